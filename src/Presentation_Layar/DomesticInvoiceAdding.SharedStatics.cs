/*
 * Static fields of the invoice form hold state that every instance of the form shares, and their
 * values stay set after a form closes until some code assigns them again.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;


namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        #region Public Variables
        public static string src = ""; //the form from which the current is called 
        public static string selectedDoc = string.Empty;

        /// <summary>
        /// These start as empty strings and zero, so any read before an assignment gets those
        /// values instead of null.
        /// </summary>
        public static string strOldVatAccount = "";
        public static string strOldCnrtAccount = "";
        public static string strOldBankAccount = "";
        public static string strOldSettDiscAcc = "";
        public static decimal oldBankAmount = 0;
        public static decimal oldSettAmount = 0;

        //For Document Save

        public static DataSet dsDocSource = new DataSet();
        public static string DocumentLoad = string.Empty;
        /// <summary>
        /// This flag starts true, unlike the other flags here, which start false.
        /// </summary>
        public static bool isEditFromGrid = true;
        public static bool isUpdateRate = false;
        public static string BankAccountReconcile = string.Empty;
        public static bool isFromBankReconcile = false;
        #endregion
    }

}
