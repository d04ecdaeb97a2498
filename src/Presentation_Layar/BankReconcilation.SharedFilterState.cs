/*
 * Holds the bank reconciliation form's shared state as static fields: edit mode, selected bank and
 * statement details, and the chosen filter with its folio, date and amount bounds. Static values
 * are shared by every form instance and keep their values until assigned again.
 */
using DevExpress.XtraEditors;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankReconcilation : DevExpress.XtraEditors.XtraForm
    {
        public static bool IsOnEdit = false;
        public static string selectedBankCode = string.Empty;
        /// <summary>
        /// The statement date and balance are kept as strings, not as parsed date or decimal
        /// values.
        /// </summary>
        public static string statementDate = string.Empty;
        public static string statBalance = string.Empty;
        
        public static bool FilterForm = false;
        public static bool AllItems = false;
        public static bool Uncleared = false;
        public static bool Cleared = false;
        public static bool SpecificFolio = false;
        public static bool SpecificDate = false;
        public static bool Amtrange = false;
        public static bool ReconcileDate = false;

        public static string FilterName = string.Empty;
        public static string FromDate = string.Empty;
        public static string ToDate = string.Empty;
        public static string FolioNo = string.Empty;

        public static decimal AmountFrom = 0.00m;
        public static decimal AmountTo = 0.00m;
    }
}
