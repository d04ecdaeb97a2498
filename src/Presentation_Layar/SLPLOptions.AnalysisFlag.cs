/*
 * Gives the SLPLOptions form one process-wide flag string.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SLPLOptions : XtraForm
    {
        /// <summary>
        /// Static, so every SLPLOptions instance sees the same value.
        /// </summary>
        public static string analysisFlag = "";
    }
}
