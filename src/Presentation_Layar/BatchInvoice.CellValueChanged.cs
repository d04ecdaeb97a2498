/*
 * Handles edits to the batch invoice/credit note grid, filling in and recalculating the rest of
 * the row from the cell that changed. A form-level FisFast flag blocks re-entry: it is set while
 * the handler writes cells, because each SetRowCellValue raises this same event again. It is
 * cleared briefly where a nested run is wanted. Account edits pull defaults (date, VAT code, NL
 * account, analysis codes) from the SL or PL customer tables and dsSLPLSettings, according to
 * GlobalVeriables.ModuleType. Product group and local analysis edits splice analysis segments into
 * the NL analysis code, sized by the journal setup. Amount edits derive net, VAT and gross from
 * each other, and the column footer sums and batch total are rebuilt afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZalmeNia.BussinessLogic;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BatchInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region Methods

        
        /// <summary>
        /// Runs on every cell change in grdvwBatchInv. Any exception is caught at the bottom: it
        /// clears FisFast and shows a generic message, so one bad value does not leave the grid
        /// locked.
        /// </summary>
        private void grdvwBatchInv_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                #region Method invoked by the cell value changed event

                // While FisFast is true, this call came from the handler's own SetRowCellValue and
                // is ignored. This stops the handler from recursing on the cells it fills.
                if (!FisFast)
                {
                    string strSelectQuery = "";
                    // Nothing is derived until the first grid row has an account. Until then,
                    // focus goes back to the first visible column with its editor open, and the
                    // handler leaves before the totals are touched.
                    if (grdvwBatchInv.GetRowCellValue(0, "Account").ToString() == "")
                    {
                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.VisibleColumns[0];
                        grdvwBatchInv.ShowEditor();
                        grdvwBatchInv.ClearSelection();
                        return;
                    }
                    AddJournalEntry objAddJounEntry = new AddJournalEntry();
                    SalesInvoiceEntry objInvoiceEntry = new SalesInvoiceEntry();
                    POPProperties objpop = new POPProperties();
                    StockProperties objSP = new StockProperties();
                    AllSetUp objall = new AllSetUp();
                    // Journal setup row; its intNlAnalCode1Size/2Size/3Size columns give the
                    // segment lengths used to splice the NL analysis code in the product group and
                    // local analysis branches.
                    DataSet dssetup = objAddJounEntry.GetJournalInfoToBind();

                    // The focused row handle is the row being edited. indexNumber and
                    // FocusedRowHandle are used interchangeably below because nothing moves the
                    // focus in between.
                    int indexNumber = grdvwBatchInv.FocusedRowHandle;

                    string fieldname = grdvwBatchInv.FocusedColumn.ToString();

                    DataRow drwRes = grdvwBatchInv.GetDataRow(indexNumber);

                    string accCode = string.Empty;

                    // Stays 0 unless an amount branch looks up a rate, so txtVarRate shows 0 after
                    // non-amount edits.
                    decimal vatRate = 0;

                    // With no data row behind the handle, the switch is skipped, but the column
                    // summaries and totals below are still rebuilt.
                    if (drwRes != null)
                    {
                        // From here on, every cell the handler writes is kept from re-running the
                        // derivations, except where FisFast is cleared on purpose.
                        FisFast = true;
                        switch (e.Column.Name)
                        {
                            // Account changed: look up the customer or supplier, then reset and
                            // default the row's other cells.
                            case "colAccount":
                                if (drwRes["Account"].ToString() != "" && drwRes["Account"].ToString() != null)
                                {
                                    accCode = drwRes["Account"].ToString();

                                    #region Check for fc account in batch entry

                                    string chk = string.Empty;

                                    // The module type picks the master table: tblPLCustomerMaster
                                    // for purchase ledger, tblCustomerMaster for sales ledger. The
                                    // same choice is made for the mirror-account check below.
                                    if (GlobalVeriables.ModuleType == "PL")
                                    {

                                        strSelectQuery = "Select * from tblPLCustomerMaster where strCustCode=@CustCode";

                                    }
                                    else if (GlobalVeriables.ModuleType == "SL")
                                    {

                                        strSelectQuery = "Select * from tblCustomerMaster where strCustCode=@CustCode";

                                    }


                                    DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSelectQuery,
                                        new SqlParameter("@CustCode", accCode));

                                    if (GlobalVeriables.ModuleType == "PL")
                                    {

                                        chk = "select * from tblPLCustomerMaster where strMirrorAccCode = @MirrorAccCode";

                                    }
                                    else if (GlobalVeriables.ModuleType == "SL")
                                    {

                                        chk = "select * from tblCustomerMaster where strMirrorAccCode = @MirrorAccCode";

                                    }

                                    // An account that appears as another record's strMirrorAccCode
                                    // counts as a foreign-currency account. The user is warned and
                                    // sent back to the Account cell, and the handler then carries
                                    // on filling the row.
                                    DataSet dsfc = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, chk,
                                        new SqlParameter("@MirrorAccCode", accCode));

                                    if (dsfc != null && dsfc.Tables[0].Rows.Count > 0)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Foreign currency account(s) are not allowed in batch invoice/credit note\n" +
                                            "Please used in detailed invoice/credit note screen.", GlobalVeriables.CompanyName);

                                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["Account"];
                                        grdvwBatchInv.ShowEditor();

                                    }

                                    #endregion Check for fc account in batch entry

                                    // Setting "A" defaults the date to the ledger's as-at date
                                    // when one is stored, otherwise to today. Any other setting
                                    // always uses today. The date is set before loadPeriodInfo
                                    // runs below, so the period can be worked out from it.
                                    if (GlobalVeriables.DefaultDateinLoginScreen == "A")
                                    {
                                        if (dsSLPLSettings.Tables[0].Rows[0]["datAsAtDate"].ToString() != "")
                                            grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Date",
                                                Convert.ToDateTime(dsSLPLSettings.Tables[0].Rows[0]["datAsAtDate"]));
                                        else
                                            grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Date", DateTime.Now.ToShortDateString());
                                    }
                                    else
                                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Date", DateTime.Now.ToShortDateString());

                                    // The customer's VAT code is copied only when the customer
                                    // exists and AllSetUp accepts the code as valid.
                                    if (ds.Tables[0].Rows.Count > 0 && objall.isValidVatCode(ds.Tables[0].Rows[0]["strVATCode"].ToString()))
                                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "VAT", ds.Tables[0].Rows[0]["strVATCode"]);

                                    loadPeriodInfo(dsSLPLSettings);

                                    // The NL account defaults to the customer's sales account only
                                    // under four conditions: the ledger is linked to NL, an NL
                                    // account lookup is configured, the NL A/C cell is still empty
                                    // and the customer was found. An account the user already
                                    // typed is kept.
                                    if (isLinkedToNL && dsSLPLSettings.Tables[0].Rows[0]["strNLAccLookup"].ToString() != "" && drwRes["NL A/C"].ToString() == "" && ds.Tables[0].Rows.Count > 0)
                                    {
                                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "NL A/C", ds.Tables[0].Rows[0]["strCustSalesAccCode"].ToString());
                                    }

                                    // When any NL lookup is "CC", the codes come from the analysis
                                    // master row for the customer's class code.
                                    if (dsSLPLSettings.Tables[0].Rows[0]["strNLAccLookup"].ToString() == "CC"
                                        || dsSLPLSettings.Tables[0].Rows[0]["strNLAnal1Lookup"].ToString() == "CC"
                                        || dsSLPLSettings.Tables[0].Rows[0]["strNLAnal2Lookup"].ToString() == "CC"
                                        || dsSLPLSettings.Tables[0].Rows[0]["strNLAnal3Lookup"].ToString() == "CC")
                                    {
                                        string analTable = string.Empty;
                                        DataSet dsCust = null;
                                        // PL reads the supplier record and tblPlAnalMaster; SL
                                        // reads the customer record and tblSlAnalMaster.
                                        if (GlobalVeriables.ModuleType == "PL")
                                        {
                                            analTable = "tblPlAnalMaster";
                                            dsCust = objpop.getSupplierDetails(drwRes["Account"].ToString());
                                        }
                                        else if (GlobalVeriables.ModuleType == "SL")
                                        {
                                            analTable = "tblSlAnalMaster";
                                            dsCust = objpop.getCustDetails(drwRes["Account"].ToString());
                                        }

                                        string custCode = string.Empty;
                                        string analCodes = string.Empty;

                                        // The class code is the key for the "CC" analysis lookup.
                                        // The VAT cell is overwritten here from the customer
                                        // details whether or not the earlier validity check
                                        // passed.
                                        if (dsCust.Tables[0].Rows.Count > 0)
                                        {
                                            custCode = dsCust.Tables[0].Rows[0]["strCustClassCode"].ToString();
                                            grdvwBatchInv.SetRowCellValue(indexNumber, "VAT", dsCust.Tables[0].Rows[0]["strVatCode"].ToString());
                                        }
                                        // If the customer was not found, custCode stays empty and
                                        // the lookup runs with an empty key.
                                        DataSet dsanalmas = objInvoiceEntry.getAnalDetails(analTable, "CC", custCode);
                                        if (dsanalmas != null && dsanalmas.Tables[0].Rows.Count > 0)
                                        {
                                            // The class-based NL account is written only if the NL
                                            // A/C cell is still empty, so it does not override the
                                            // customer's sales account set just above.
                                            if (isLinkedToNL && dsSLPLSettings.Tables[0].Rows[0]["strNLAccLookup"].ToString() == "CC"
                                                && dsanalmas.Tables[0].Rows[0]["strNLAccCode"].ToString() != "" && drwRes["NL A/C"].ToString() == "")
                                            {
                                                grdvwBatchInv.SetRowCellValue(indexNumber, "NL A/C",
                                                    dsanalmas.Tables[0].Rows[0]["strNLAccCode"].ToString());
                                            }

                                            // The three segments are concatenated in order for
                                            // whichever lookups are "CC". Example: anal 1 and 3 on
                                            // "CC" with codes "S1" and "Z9" give "S1Z9"; anal 2 is
                                            // left out entirely, not padded.
                                            if (isLinkedToNL && dsSLPLSettings.Tables[0].Rows[0]["strNLAnal1Lookup"].ToString() == "CC")
                                                analCodes = dsanalmas.Tables[0].Rows[0]["strAnal1Code"].ToString();
                                            if (isLinkedToNL && dsSLPLSettings.Tables[0].Rows[0]["strNLAnal2Lookup"].ToString() == "CC")
                                                analCodes += dsanalmas.Tables[0].Rows[0]["strAnal2Code"].ToString();
                                            if (isLinkedToNL && dsSLPLSettings.Tables[0].Rows[0]["strNLAnal3Lookup"].ToString() == "CC")
                                                analCodes += dsanalmas.Tables[0].Rows[0]["strAnal3Code"].ToString();

                                            // The built code replaces the whole NL Anal. cell,
                                            // even when it is empty because no segment lookup was
                                            // "CC".
                                            if (isLinkedToNL)
                                            {
                                                grdvwBatchInv.SetRowCellValue(indexNumber, "NL Anal.", analCodes.ToString().Trim());
                                            }
                                        }

                                        
                                    }
                                    
                                    // A new account clears the amounts and Details. FisFast is
                                    // still true, so these writes do not trigger the VAT
                                    // calculations.
                                    grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, net, 0.00m);
                                    grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, vat, 0.00m);
                                    grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, gross, 0.00m);
                                    string strAcc = "";
                                    grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Details", strAcc);


                                    // The account name box is filled only when the master lookup
                                    // found a row; otherwise it keeps its previous text.
                                    if (ds.Tables[0].Rows.Count > 0)
                                        txtAccountName.Text = ds.Tables[0].Rows[0]["strCustName"].ToString();
                                }
                                // The last transaction number label refreshes on every Account
                                // edit, even when the account was cleared.
                                if (GlobalVeriables.ModuleType == "SL")
                                    lblLastEntryno.Text = "Last Transaction No: " + Convert.ToDouble(objpop.maxSLInvoiceNumber()).ToString();
                                else if (GlobalVeriables.ModuleType == "PL")
                                    lblLastEntryno.Text = "Last Transaction No: " + Convert.ToDouble(objpop.maxPLInvoiceNumber()).ToString();

                                // Once the focused handle reaches the number of data rows,
                                // loadGridRows is called.
                                if (grdvwBatchInv.DataRowCount == grdvwBatchInv.FocusedRowHandle) loadGridRows();
                                break;
                            case "colDate":
                                // A new date can fall in a different period, so the period info is
                                // reloaded.
                                loadPeriodInfo(dsSLPLSettings);
                                break;
                            case "colPeriod":
                                // Only a period typed as month, slash and a two-digit year is
                                // expanded; longer years and inputs without a slash are left
                                // unchanged.
                                if (drwRes["Period"].ToString() != "" && drwRes["Period"].ToString() != null && drwRes["Period"].ToString().Contains("/") && drwRes["Period"].ToString().Substring(
                                    drwRes["Period"].ToString().IndexOf("/") + 1).Length == 2)
                                {
                                    string actualPeriod = drwRes["Period"].ToString();
                                    string strMonth = actualPeriod.Substring(0, actualPeriod.IndexOf("/"));
                                    // The two-digit current year is the pivot for choosing the
                                    // century.
                                    int currentFinYear = Convert.ToInt32(DateTime.Now.Year.ToString().Substring(2));
                                    // A two-digit year more than 12 past the current one is read
                                    // as 19xx, anything else as 20xx. Example: with current year
                                    // 24, "3/99" (99 > 36) becomes "03/1999" and "3/25" becomes
                                    // "03/2025". The month is always padded to two digits.
                                    if (actualPeriod.Substring(actualPeriod.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(actualPeriod.Substring(
                                        actualPeriod.IndexOf("/") + 1)) > currentFinYear + 12)
                                    {
                                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Period",
                                            strMonth.PadLeft(2, '0') + "/19" + actualPeriod.Substring(actualPeriod.IndexOf("/") + 1));
                                    }
                                    else
                                    {
                                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Period",
                                            strMonth.PadLeft(2, '0') + "/20" + actualPeriod.Substring(actualPeriod.IndexOf("/") + 1)); //Period Calculation
                                    }
                                }
                                break;
                            case "colProd.Group":
                                if (drwRes["Prod. Group"].ToString() != "" && drwRes["Prod. Group"].ToString() != null)
                                {

                                    // Product group defaults apply only when secondary analysis
                                    // comes from the product group or some NL lookup is "PG".
                                    if (Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["fIsSecAnalFromProdGroup"]) ||
                                        dsSLPLSettings.Tables[0].Rows[0]["strNLAccLookup"].ToString() == "PG" ||
                                        dsSLPLSettings.Tables[0].Rows[0]["strNLAnal1Lookup"].ToString() == "PG" ||
                                        dsSLPLSettings.Tables[0].Rows[0]["strNLAnal2Lookup"].ToString() == "PG" ||
                                        dsSLPLSettings.Tables[0].Rows[0]["strNLAnal3Lookup"].ToString() == "PG")
                                    {
                                        #region Check and load the values aacording to Prod Group

                                        string analTable = string.Empty;
                                        string acc = string.Empty;
                                        if (GlobalVeriables.ModuleType == "PL")
                                        {
                                            analTable = "tblPlAnalMaster";
                                            DataSet dsCust = objpop.getSupplierDetails(drwRes["Account"].ToString());


                                        }
                                        else if (GlobalVeriables.ModuleType == "SL")
                                        {
                                            analTable = "tblSlAnalMaster";
                                            DataSet dsCust = objpop.getCustDetails(drwRes["Account"].ToString());


                                        }

                                        // The analysis master row is keyed by the product group
                                        // code typed in the cell.
                                        DataSet dsanalmas = objInvoiceEntry.getAnalDetails(analTable, "PG", drwRes["Prod. Group"].ToString());
                                        if (dsanalmas != null && dsanalmas.Tables[0].Rows.Count > 0)
                                        {
                                            // FisFast is cleared around this write so the nested
                                            // event runs the local analysis branch for the new
                                            // code. That branch can then fill the NL account and
                                            // analysis from the local analysis master. The flag is
                                            // set again at once so the rest of this call is not
                                            // repeated.
                                            if (isUseLocalAnal && Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["fIsSecAnalFromProdGroup"])
                                                    && dsanalmas.Tables[0].Rows[0]["strLocalAnalCode"].ToString() != "")
                                            {
                                                FisFast = false;
                                                grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, AnalName, dsanalmas.Tables[0].Rows[0]["strLocalAnalCode"].ToString());
                                                FisFast = true;
                                            }
                                            // FisFast is cleared again so the nested event runs
                                            // the "colNLA/C" case. That case clears Details and
                                            // shows the account name for the new NL account.
                                            if (isLinkedToNL && dsSLPLSettings.Tables[0].Rows[0]["strNLAccLookup"].ToString() == "PG" &&
                                                dsanalmas.Tables[0].Rows[0]["strNLAccCode"].ToString() != "")
                                            {
                                                FisFast = false;
                                                grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "NL A/C", dsanalmas.Tables[0].Rows[0]["strNLAccCode"].ToString());
                                                FisFast = true;
                                            }

                                            if (isLinkedToNL && dsSLPLSettings.Tables[0].Rows[0]["strNLAnal1Lookup"].ToString() == "PG")
                                            {
                                                // For segment 1, the product group's code is put in
                                                // front of the whole current NL Anal. cell value; it
                                                // is not trimmed to the segment size.
                                                acc = dsanalmas.Tables[0].Rows[0]["strAnal1Code"].ToString() + grdvwBatchInv.GetRowCellValue(grdvwBatchInv.FocusedRowHandle
                                                    , "NL Anal.").ToString();
                                            }
                                            if (isLinkedToNL && dsSLPLSettings.Tables[0].Rows[0]["strNLAnal2Lookup"].ToString() == "PG")
                                            {
                                                // For segment 2, the value built so far (or else the
                                                // cell) is cut after segment 1. The product group's
                                                // code follows, then at most intNlAnalCode3Size
                                                // characters taken after segments 1 and 2. Example:
                                                // sizes 2/2/3, "ABCDEFG" and code "XY" give "AB" +
                                                // "XY" + "EFG" = "ABXYEFG".
                                                string fullAcc = acc != "" ? acc : grdvwBatchInv.GetRowCellValue(grdvwBatchInv.FocusedRowHandle, "NL Anal.").ToString();
                                                acc = fullAcc.Length >= (Convert.ToInt32(dssetup.Tables[0].Rows[0]["intNlAnalCode1Size"])) ? fullAcc.Substring(0,
                                                    (Convert.ToInt32(dssetup.Tables[0].Rows[0]["intNlAnalCode1Size"]))) : fullAcc;
                                                string rightPart = "";
                                                // The third part is kept only if the value is longer
                                                // than segments 1 and 2 together; a shorter value
                                                // loses everything after segment 1.
                                                if (fullAcc.Length >= (Convert.ToInt32(dssetup.Tables[0].Rows[0]["intNlAnalCode2Size"])
                                                    + Convert.ToInt32(dssetup.Tables[0].Rows[0]["intNlAnalCode1Size"])))
                                                {
                                                    int rightStart = Convert.ToInt32(dssetup.Tables[0].Rows[0]["intNlAnalCode2Size"]) +
                                                       Convert.ToInt32(dssetup.Tables[0].Rows[0]["intNlAnalCode1Size"]);
                                                    rightPart = fullAcc.Substring(rightStart,
                                                       Math.Min(Convert.ToInt32(dssetup.Tables[0].Rows[0]["intNlAnalCode3Size"]), fullAcc.Length - rightStart));
                                                }
                                                acc = acc + dsanalmas.Tables[0].Rows[0]["strAnal2Code"].ToString() + rightPart;

                                            }
                                            // For segment 3, the product group's code is appended
                                            // to the value built so far, or else to the cell
                                            // value.
                                            if (isLinkedToNL && dsSLPLSettings.Tables[0].Rows[0]["strNLAnal3Lookup"].ToString() == "PG")
                                                acc = (acc != "" ? acc : grdvwBatchInv.GetRowCellValue(grdvwBatchInv.FocusedRowHandle, "NL Anal.").ToString())
                                                    + dsanalmas.Tables[0].Rows[0]["strAnal3Code"].ToString();
                                            // The cell is left alone when no segment lookup was
                                            // "PG", so the user's own analysis code stays.
                                            if (acc != "")
                                                grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "NL Anal.", acc);
                                        }


                                        #endregion Check and load the values aacording to Prod Group
                                    }
                                }
                                break;
                            // NL account changed: Details is cleared and the account name looked
                            // up. An unknown code leaves txtNLAccName as it was.
                            case "colNLA/C":
                                string strDetails = "";
                                grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "Details", strDetails);
                                string strNLQuery = "select * from tblAccountMaster where strNLAccCode=@NLAccCode";
                                DataSet dsNLAcc = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strNLQuery,
                                    new SqlParameter("@NLAccCode", drwRes["NL A/C"].ToString()));
                                if (dsNLAcc.Tables[0].Rows.Count > 0)
                                    txtNLAccName.Text = dsNLAcc.Tables[0].Rows[0]["strNLAccName"].ToString();
                                break;
                            case "colNLAnal.":
                                // A non-blank NL analysis code that isExist rejects ends the
                                // handler at once: it clears the flag and skips the summary
                                // rebuild below. A blank code passes.
                                if (drwRes["NL Anal."].ToString().Trim() != "" && !objInvoiceEntry.isNlAnalExist(drwRes["NL Anal."].ToString().Trim()))
                                {
                                    FisFast = false;
                                    return;
                                }
                                break;

                        }
                        // The local analysis column is named "col" plus the AnalName field. It
                        // runs after the switch, both for direct edits and for the nested call
                        // made from the product group branch.
                        if ((e.Column.Name == "col" + AnalName) && drwRes[AnalName].ToString().Trim() != "" && drwRes[AnalName].ToString() != null)
                        {
                            if (dsSLPLSettings.Tables[0].Rows[0]["strNLAccLookup"].ToString() == "LA" ||
                                                dsSLPLSettings.Tables[0].Rows[0]["strNLAnal1Lookup"].ToString() == "LA" ||
                                                dsSLPLSettings.Tables[0].Rows[0]["strNLAnal2Lookup"].ToString() == "LA" ||
                                                dsSLPLSettings.Tables[0].Rows[0]["strNLAnal3Lookup"].ToString() == "LA")
                            {
                                #region Check and load the values aacording to Loc Anal

                                string analTable = string.Empty;
                                string acc = string.Empty;
                                if (GlobalVeriables.ModuleType == "PL")
                                {
                                    analTable = "tblPlAnalMaster";
                                    DataSet dsCust = objpop.getSupplierDetails(drwRes["Account"].ToString());


                                }
                                else if (GlobalVeriables.ModuleType == "SL")
                                {
                                    analTable = "tblSlAnalMaster";
                                    DataSet dsCust = objpop.getCustDetails(drwRes["Account"].ToString());


                                }

                                // The analysis master row is keyed by the local analysis code in
                                // the row.
                                DataSet dsanalmas = objInvoiceEntry.getAnalDetails(analTable, "LA", drwRes[AnalName].ToString());
                                
                                if (dsanalmas != null && dsanalmas.Tables[0].Rows.Count > 0)
                                {
                                    // As in the product group branch, the flag is cleared so the
                                    // nested "colNLA/C" case clears Details and loads the account
                                    // name.
                                    if (isLinkedToNL && dsSLPLSettings.Tables[0].Rows[0]["strNLAccLookup"].ToString() == "LA" &&
                                                    dsanalmas.Tables[0].Rows[0]["strNLAccCode"].ToString() != "")
                                    {
                                        FisFast = false;
                                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "NL A/C", dsanalmas.Tables[0].Rows[0]["strNLAccCode"].ToString());
                                        FisFast = true;
                                    }
                                    // Segment 1 is handled as for product groups: the location's
                                    // code is put in front of the whole current cell value.
                                    if (isLinkedToNL && dsSLPLSettings.Tables[0].Rows[0]["strNLAnal1Lookup"].ToString() == "LA")
                                    {
                                        acc = dsanalmas.Tables[0].Rows[0]["strAnal1Code"].ToString() + grdvwBatchInv.GetRowCellValue(grdvwBatchInv.FocusedRowHandle
                                            , "NL Anal.").ToString();
                                    }
                                    if (isLinkedToNL && dsSLPLSettings.Tables[0].Rows[0]["strNLAnal2Lookup"].ToString() == "LA")
                                    {
                                        string fullAcc = acc != "" ? acc : grdvwBatchInv.GetRowCellValue(grdvwBatchInv.FocusedRowHandle, "NL Anal.").ToString();
                                        // Starts from the value built so far, or else the cell value, keeps its first
                                        // intNlAnalCode1Size characters and appends the location's
                                        // second code. Example: with a size of 2, "ABCD" and "ZZ"
                                        // give "ABZZ".
                                        acc = fullAcc.Length >= (Convert.ToInt32(dssetup.Tables[0].Rows[0]["intNlAnalCode1Size"])) ? fullAcc.Substring(0,
                                            (Convert.ToInt32(dssetup.Tables[0].Rows[0]["intNlAnalCode1Size"]))) : fullAcc;

                                        // The third segment is carried over only when the value is
                                        // longer than segments 1 and 2 together. Example: sizes
                                        // 2/2/3 with "ABCDEFG" keep "EFG", giving "AB" + code +
                                        // "EFG".
                                        string rightPart = "";
                                        if (fullAcc.Length >= (Convert.ToInt32(dssetup.Tables[0].Rows[0]["intNlAnalCode2Size"])
                                            + Convert.ToInt32(dssetup.Tables[0].Rows[0]["intNlAnalCode1Size"])))
                                        {
                                            int rightStart = Convert.ToInt32(dssetup.Tables[0].Rows[0]["intNlAnalCode2Size"]) +
                                               Convert.ToInt32(dssetup.Tables[0].Rows[0]["intNlAnalCode1Size"]);
                                            rightPart = fullAcc.Substring(rightStart,
                                               Math.Min(Convert.ToInt32(dssetup.Tables[0].Rows[0]["intNlAnalCode3Size"]), fullAcc.Length - rightStart));
                                        }
                                        acc = acc + dsanalmas.Tables[0].Rows[0]["strAnal2Code"].ToString() + rightPart;
                                    }
                                    // Segment 3 appends the location's code to the value built so
                                    // far, or else to the cell.
                                    if (isLinkedToNL && dsSLPLSettings.Tables[0].Rows[0]["strNLAnal3Lookup"].ToString() == "LA")
                                        acc = (acc != "" ? acc : grdvwBatchInv.GetRowCellValue(grdvwBatchInv.FocusedRowHandle, "NL Anal.").ToString())
                                            + dsanalmas.Tables[0].Rows[0]["strAnal3Code"].ToString();
                                    // The NL Anal. cell is written only when some segment lookup
                                    // was "LA" and produced text.
                                    if (acc != "")
                                        grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, "NL Anal.", acc);
                                }


                                #endregion Check and load the values aacording to Local Anal

                            }

                        }
                    
                        // Column names are "col" plus the field name without spaces, so this
                        // matches the net amount column or the VAT code column. Either change
                        // triggers a forward calculation from net.
                        if (e.Column.Name == "col" + net.Replace(" ", "") || e.Column.Name == "colVAT")
                        {

                            if (drwRes[net].ToString() != "" && drwRes["VAT"].ToString() != "")
                            {

                                string strVatCode = grdvwBatchInv.GetRowCellValue(indexNumber, grdvwBatchInv.Columns["VAT"]).ToString();
                                vatRate = objpop.getVatRate(strVatCode);
                                decimal decVat = Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(indexNumber, grdvwBatchInv.Columns[net]));
                                // VAT is net times rate over 100, rounded half away from zero to
                                // two places, and gross is net plus that VAT. Example: net 100.00
                                // at 17.5 gives VAT 17.50 and gross 117.50; net 10.03 at 20 gives
                                // 2.006, rounded to 2.01, and gross 12.04.
                                decimal vatAmt = Math.Round((decVat) * (vatRate / 100), 2, MidpointRounding.AwayFromZero);
                                grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, vat, vatAmt);
                                decimal grossAmt = Math.Round(decVat + vatAmt, 2, MidpointRounding.AwayFromZero);
                                grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, gross, grossAmt);

                            }
                            else
                            {
                                // With no net amount, net is zeroed and gross takes the VAT amount
                                // as it stands. With no VAT code, the VAT amount is zeroed and
                                // gross equals net.
                                if (drwRes[net].ToString() == "")
                                {
                                    grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, net, 0.00m);
                                    grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, gross, Convert.ToDecimal(drwRes[vat]));
                                }
                                if (drwRes["VAT"].ToString() == "")
                                {
                                    grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, vat, 0.00m);
                                    grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, gross, Convert.ToDecimal(drwRes[net]));
                                }
                            }
                        }
                        // VAT amount typed by hand: net is kept and gross becomes net plus the VAT
                        // entered, with no rate applied. Example: net 100.00 and VAT 15.00 give
                        // gross 115.00. A blank VAT is set to 0 first so the conversion below has
                        // a number.
                        if (e.Column.Name == "col" + vat.Replace(" ", ""))
                        {
                            #region if Vat Entered

                            decimal decVat;
                            decVat = 0;
                            if (drwRes[vat].ToString() == "")
                                grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, vat, 0);

                            decimal decNet = Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(indexNumber, grdvwBatchInv.Columns[net]));

                            decVat = Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(indexNumber, grdvwBatchInv.Columns[vat]));
                            decimal grossAmt = Math.Round(decNet + decVat, 2, MidpointRounding.AwayFromZero);
                            grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, gross, grossAmt);

                            #endregion if VAT Entered
                        }
                        // Gross typed by hand: the VAT is taken out of the gross at the row's VAT
                        // code rate. A blank gross is set to 0 first.
                        if (e.Column.Name == "col" + gross.Replace(" ", ""))
                        {
                            if (drwRes[gross].ToString() == "")
                            {
                                grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, gross, 0);
                            }

                            string strVatCode = grdvwBatchInv.GetRowCellValue(indexNumber, grdvwBatchInv.Columns["VAT"]).ToString();
                            vatRate = objpop.getVatRate(strVatCode);
                            decimal grossAmt = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(indexNumber, grdvwBatchInv.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                            // VAT is gross times rate over (100 + rate), and net is what remains,
                            // so the two always add back to the rounded gross. Example: gross
                            // 120.00 at 20 gives VAT 20.00 and net 100.00; gross 10.00 at 17.5
                            // gives 1.4893…, rounded to 1.49, and net 8.51.
                            decimal vatAmt = Math.Round((grossAmt) * (vatRate) / (100 + vatRate), 2, MidpointRounding.AwayFromZero);
                            decimal netAmt = Math.Round(grossAmt - vatAmt, 2, MidpointRounding.AwayFromZero);

                            grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, net, netAmt);
                            grdvwBatchInv.SetRowCellValue(grdvwBatchInv.FocusedRowHandle, vat, vatAmt);



                        }
                        // Re-arms the handler for the next user edit; without this, every later
                        // change would be ignored.
                        FisFast = false;

                    }

                    // The footer sums are removed and added again on every change. They show two
                    // decimals in CurrCulture, and their current values are read straight after.
                    grdvwBatchInv.Columns[net].Summary.Clear();
                    grdvwBatchInv.Columns[vat].Summary.Clear();
                    grdvwBatchInv.Columns[gross].Summary.Clear();
                    grdvwBatchInv.Columns[net].Summary.Add(DevExpress.Data.SummaryItemType.Sum, net, "{0:N" + 2 + "}", CurrCulture);
                    grdvwBatchInv.Columns[vat].Summary.Add(DevExpress.Data.SummaryItemType.Sum, vat, "{0:N" + 2 + "}", CurrCulture);
                    grdvwBatchInv.Columns[gross].Summary.Add(DevExpress.Data.SummaryItemType.Sum, gross, "{0:N" + 2 + "}", CurrCulture);



                    // The form-level totals are the footer sums rounded half away from zero to two
                    // places. The batch total box shows the gross total.
                    grossTotal = Math.Round(Convert.ToDecimal(grdvwBatchInv.Columns[gross].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                    vatTotal = Math.Round(Convert.ToDecimal(grdvwBatchInv.Columns[vat].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                    netTotal = Math.Round(Convert.ToDecimal(grdvwBatchInv.Columns[net].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                    // Shows the rate from this call only, which is 0 when no amount branch ran.
                    txtVarRate.Text = Math.Round(Convert.ToDecimal(vatRate), 2, MidpointRounding.AwayFromZero).ToString();
                    txtBatchTotal.Text = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero).ToString();

                }
                #endregion Method invoked by the cell value changed event

            }
            catch (Exception)
            {
                // The flag is cleared here too, so the grid keeps responding after a failed
                // conversion or lookup.
                FisFast = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while entering grid details.", GlobalVeriables.CompanyName);
            }

        }
        #endregion Methods

    }
}
