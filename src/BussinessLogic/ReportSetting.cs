/*
 * Plain record of report options keyed by a long Id, with three non-nullable bool flags that stay
 * false until set.
 */
namespace ZalmeNia.BussinessLogic
{
    public class ReportSetting
    {
        public long Id { get; set; }

        public string reportName { get; set; }

        public string subReportName { get; set; }

        public string ModuleType { get; set; }

        public bool IsFixedOrCustom { get; set; }

        public bool IsShowGridLines { get; set; }

        public bool IsLandscape { get; set; }
    }
}
