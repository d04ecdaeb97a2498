/*
 * Plain record of an email address keyed by a long Id, with a nullable short flag.
 */
namespace ZalmeNia.BussinessLogic
{
    public class SendEmailId
    {
        public long Id { get; set; }

        public string EmailId { get; set; }

        public short? isLastEntered { get; set; }
    }
}
