using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraEditors;
using ZalmeNia.Business_Logic_Layer.Business_Logic;
using System.Data.SqlClient;
using Data_Access_Layer.Data_Access;

namespace ZalmeNia.Presentation_Layar
{
    public partial class ProfitPurSalesAnalysisFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so one value is shared by all instances and other code.
        /// </summary>
        public static string filtercode = "";
    }
}
