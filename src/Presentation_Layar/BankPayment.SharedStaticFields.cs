/*
 * Declares static fields on the BankPayment form that all its instances share; each starts empty
 * or false and keeps its value until reassigned.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace ZalmeNia.Presentation_Layar
{
    public partial class BankPayment : DevExpress.XtraEditors.XtraForm
    {
        public static string selectedBankCode = string.Empty;
        public static string FormName = string.Empty;
        public static string ModuleType = string.Empty;
        public static string ModuleName = string.Empty;

        public static string TranForm = string.Empty;
        /// <summary>
        /// Being static, once set true it stays true for later forms until code resets it.
        /// </summary>
        public static bool isfromReconcile = false;
    }
}
