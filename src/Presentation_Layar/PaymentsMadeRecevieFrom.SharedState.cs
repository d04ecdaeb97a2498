/*
 * Static fields shared by every instance of this partial form, holding the chosen account, bank
 * code, form names and a bank-reconcile flag.
 */
using System;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PaymentsMadeRecevieFrom : DevExpress.XtraEditors.XtraForm
    {
        #region property
        public static String selectedAccount = string.Empty,selectedBankCode = string.Empty;
        public static String formName = string.Empty;
        public static String FormshowName = string.Empty;
        /// <summary>
        /// Being static, it keeps its value across form openings until reassigned.
        /// </summary>
        public static bool isFromBankReconcile = false;
        #endregion
    }
}
