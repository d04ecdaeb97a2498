/*
 * Holds one rule row as three ints and two strings. RuleId has the same name and int type as
 * tblRulesMaster.RuleId.
 */
namespace ZalmeNia.BussinessLogic
{
    public partial class tblRulesDetail
    {
        public int id { get; set; }
        public int RuleId { get; set; }
        public int SrNo { get; set; }
        public string ColumnName { get; set; }
        public string Value { get; set; }
    }
}
