/*
 * Holds a rule's int RuleId, which defaults to 0, and two string members.
 */
namespace ZalmeNia.BussinessLogic
{
    public partial class tblRulesMaster
    {
        public int RuleId { get; set; }
        public string TranType { get; set; }
        public string Description { get; set; }
    }
}
