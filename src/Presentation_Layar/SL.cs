using System.Data;
using System.Data.SqlClient;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Sales/purchase ledger data for the analysis option screens. Transactions loads the
    /// invoice lines of the selected range (PIN, NAME, ETRSERIALNUMBER, INVDate, Reference,
    /// INVAmount, VATAmount, GrossAmount, EntryNO, the relevant invoice of a credit note and the
    /// chosen grouping columns) through the ledger's own query in SLCustList, inside the
    /// caller's transaction.
    /// </summary>
    internal static class SL
    {
        public static DataSet Transactions(SqlTransaction tran, int cmbProdGroup, int cmbLocAnalysis, int cmbCustAcc, int cmbCustAnys, int cmbNomAcc,
            bool PeriodRange, bool YearRange, string FromDate, string ToDate, string FromPeriod, string ToPeriod, string FromCustAcc, string ToCustAcc,
            string FromProdGroup, string ToProdGroup, string FromLocalAnlys, string ToLocalAnlys, string FromCustClass, string ToCustClass,
            string FromNomAcc, string ToNomAcc, bool isForeignAmt)
        {
            SLCustList custList = new SLCustList();
            return custList.Transactions(tran, cmbProdGroup, cmbLocAnalysis, cmbCustAcc, cmbCustAnys, cmbNomAcc, PeriodRange, YearRange,
                FromDate, ToDate, FromPeriod, ToPeriod, FromCustAcc, ToCustAcc, FromProdGroup, ToProdGroup, FromLocalAnlys, ToLocalAnlys,
                FromCustClass, ToCustClass, FromNomAcc, ToNomAcc, isForeignAmt);
        }
    }
}
