/*
 * Plain record of per-report print settings keyed by a long Id. It holds four nullable decimal
 * margins, a nullable integer orientation and a nullable integer flag.
 */
namespace ZalmeNia.BussinessLogic
{
    public class ReportPrintCustomization
    {
        public long Id { get; set; }

        public string reportType { get; set; }

        public string ReportName { get; set; }

        public decimal? LeftMargin { get; set; }

        public decimal? RightMargin { get; set; }

        public decimal? TopMargin { get; set; }

        public decimal? BottomMargin { get; set; }

        public int? Orientation { get; set; }

        public int? fIsShowVatRegnNo { get; set; }
    }
}
