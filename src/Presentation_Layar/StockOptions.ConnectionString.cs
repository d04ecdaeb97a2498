/*
 * Reads the application's configured database connection string into one static field shared by
 * the StockOptions form.
 */
using DevExpress.XtraEditors;










using System.Windows.Forms;

using FastReport;

using Newtonsoft.Json;

using System.Data.OleDb;

using Newtonsoft.Json.Linq;

using Newtonsoft;





using System.Net.Mail;


namespace ZalmeNia.Presentation_Layar

{
    public partial class StockOptions : XtraForm

    {

        /// <summary>
        /// Evaluated once, at type initialization; a config file without a "conn" entry makes that
        /// initialization fail.
        /// </summary>
        public static string conn123 = System.Configuration.ConfigurationManager.ConnectionStrings["conn"].ConnectionString;



    }

}
