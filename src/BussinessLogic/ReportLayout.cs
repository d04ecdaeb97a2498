/*
 * Plain data record of a report layout keyed by a long Id, with names, type, part and a default
 * flag.
 */
namespace ZalmeNia.BussinessLogic
{
    public class ReportLayout
    {
        public long Id { get; set; }

        public string reportName { get; set; }

        public string reportType { get; set; }

        public string subReportName { get; set; }

        public string childReportName { get; set; }

        /// <summary>
        /// Despite its name this is a string, so any binary content has to be carried in a text
        /// encoding.
        /// </summary>
        public string reportBytes { get; set; }

        public string reportPart { get; set; }

        public bool IsDefault { get; set; }
    }
}
