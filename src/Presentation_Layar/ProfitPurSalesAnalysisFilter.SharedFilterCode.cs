/*
 * Holds one static filter code string shared across the analysis filter form.
 */
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraEditors;
using System.Data.SqlClient;

namespace ZalmeNia.Presentation_Layar
{
    public partial class ProfitPurSalesAnalysisFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so every instance sees one value; it starts as an empty string.
        /// </summary>
        public static string filtercode = "";
    }
}
