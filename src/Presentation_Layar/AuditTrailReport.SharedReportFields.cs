/*
 * Declares static report settings on the audit trail form, so one copy is shared by every instance
 * and can be read without an instance; each starts empty, null or zero until assigned.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FastReport;
using System.Data;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AuditTrailReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays null until assigned, so code reading it must check for null first.
        /// </summary>
        public static DataSet dsGridList = null;
        public static string grpLevel = string.Empty;
        public static string labelNames = string.Empty;
        public static string groupByFilter1 = string.Empty;
        public static string groupByFilter2 = string.Empty;
        public static string ReportName = string.Empty;
        public static string ChildReportName = string.Empty;
        public static string FormName = string.Empty;
        /// <summary>
        /// Holds zero until some code sets another value.
        /// </summary>
        public static int ReportType = 0;
    }
}
