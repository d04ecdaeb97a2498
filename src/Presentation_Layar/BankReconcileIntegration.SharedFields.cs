using System.Data;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankReconcileIntegration : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by SelectBankToReconcile before the form opens (and by the filter screen): the
        /// bank account, the statement balance and date, and the view of the entries (filter name,
        /// date range, folio, amount range). Static, like the twin bank reconciliation form's.
        /// </summary>
        public static string selectedBankCode = string.Empty;
        public static string statementDate = string.Empty;
        public static string statBalance = string.Empty;
        public static string FilterName = string.Empty;
        public static string FromDate = string.Empty;
        public static string ToDate = string.Empty;
        public static string FolioNo = string.Empty;
        public static decimal AmountFrom = 0.00m;
        public static decimal AmountTo = 0.00m;

        /// <summary>
        /// The rule matches as the rule list dialog leaves them (its Apply? column filled in).
        /// </summary>
        private DataTable dtbankRulelist
        {
            get { return ShowBankRuleList.dtbankRule ?? new DataTable(); }
        }
    }
}
