/*
 * Reacts to each edit in the invoice line grid and keeps the row, a description label and the form
 * totals in step with it. The first checks run while FisFast is false. If no account is entered,
 * the first row's key cell is cleared and focus goes back to the account box. If the first row's
 * key value is still empty, focus is sent back into the grid. For a real data row, the handler
 * reads the account's VAT code and fills NL account, NL analysis, VAT and amounts from the
 * analysis master when a product group or analysis code is entered. It then recalculates net, VAT
 * and gross from whichever amount changed, rebuilds the description label, and re-creates the
 * column sums that feed the form totals.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ClosedXML;
using ClosedXML.Excel;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using FastReport;
using FastReport.Export.RichText;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DetailedInvoice : XtraForm
    {
        /// <summary>
        /// Every SetRowCellValue call made here raises this same event again, so the handler is
        /// re-entered many times during one user edit. FisFast is what decides whether a nested
        /// call does anything.
        /// </summary>
        private void grdvwSalesInvoice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            // Any exception ends the handler with a message box and clears FisFast. Without that
            // reset, a failure while FisFast is true would make the grid ignore all later edits.
            try
            {
                // While FisFast is true, nested calls skip all work, including the summary rebuild
                // at the end. The outer call sets it true before writing cells and false again
                // when it is done.
                if (!FisFast)
                {
                    // An empty account box means no VAT code and no master record can be looked
                    // up. Only row 0 is checked here, whatever row was edited.
                    if (txtAccount.Text == "")
                    {
                        // The value tested is the NL A/C text when the grid is linked to NL, and
                        // the gross cell otherwise. The reset below happens only if that cell
                        // already holds something.
                        if ((isLinkedToNL ? grdvwSalesInvoice.GetRowCellValue(0, "NL A/C").ToString() : grdvwSalesInvoice.GetRowCellValue(0, gross).ToString()) != "")
                        {
                            // Clears row 0's key cell so that no account or amount stays on the
                            // grid without an account. The linked grid gets an empty string and
                            // the unlinked grid gets the number 0.
                            if (isLinkedToNL)
                                grdvwSalesInvoice.SetRowCellValue(0, "NL A/C", "");
                            else
                                grdvwSalesInvoice.SetRowCellValue(0, gross, 0);
                            // The message depends on ModuleType: "PL" asks for a supplier and "SL"
                            // asks for a customer. Any other value shows no message but still
                            // resets the cell and moves focus.
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                XtraMessageBox.Show("Supplier should be entered.", GlobalVeriables.CompanyName);
                            }
                            else if (GlobalVeriables.ModuleType == "SL")
                            {
                                XtraMessageBox.Show("Customer should be entered.", GlobalVeriables.CompanyName);
                            }
                            // FisFast is left false and focus goes to the account box. The early
                            // return skips every lookup and the summary rebuild.
                            FisFast = false;
                            txtAccount.Focus();
                            return;
                        }
                    }

                    // && binds tighter than ||, so there are two alternative groups: linked with
                    // an empty row-0 NL A/C, or unlinked with an empty row-0 net. In either case,
                    // edits to any column except the analysis column ("col" + AnalName) and the
                    // product group column are refused. The editor is reopened on NL A/C or gross.
                    if (isLinkedToNL && grdvwSalesInvoice.GetRowCellValue(0, "NL A/C").ToString() == "" && e.Column.Name != "col" + AnalName && e.Column.Name != "colProductGroup" || !isLinkedToNL && grdvwSalesInvoice.GetRowCellValue(0, net).ToString() == "" && e.Column.Name != "col" + AnalName && e.Column.Name != "colProductGroup")
                    {
                        grdvwSalesInvoice.FocusedColumn = isLinkedToNL ? grdvwSalesInvoice.Columns["NL A/C"] : grdvwSalesInvoice.Columns[gross];
                        grdvwSalesInvoice.ShowEditor();
                        grdvwSalesInvoice.ClearSelection();
                        FisFast = false;
                        return;
                    }
                    // Unlinked grid only: while row 0 has no net value, an edit to the analysis
                    // column also sends focus to the net column. The ternary can only pick net
                    // here because isLinkedToNL is false.
                    if (!isLinkedToNL && grdvwSalesInvoice.GetRowCellValue(0, net).ToString() == "" && e.Column.Name == "col" + AnalName && e.Column.Name != "colProductGroup")
                    {
                        grdvwSalesInvoice.FocusedColumn = isLinkedToNL ? grdvwSalesInvoice.Columns["NL A/C"] : grdvwSalesInvoice.Columns[net];
                        grdvwSalesInvoice.ShowEditor();
                        grdvwSalesInvoice.ClearSelection();
                        FisFast = false;
                        return;
                    }
                    // This is the same rule for the product group column. Together with the two
                    // checks above, an unlinked grid accepts no edit until row 0 has a net value.
                    // A linked grid still lets analysis and product group edits through.
                    if (!isLinkedToNL && grdvwSalesInvoice.GetRowCellValue(0, net).ToString() == "" && e.Column.Name != "col" + AnalName && e.Column.Name == "colProductGroup")
                    {
                        grdvwSalesInvoice.FocusedColumn = isLinkedToNL ? grdvwSalesInvoice.Columns["NL A/C"] : grdvwSalesInvoice.Columns[net];
                        grdvwSalesInvoice.ShowEditor();
                        grdvwSalesInvoice.ClearSelection();
                        FisFast = false;
                        return;
                    }

                    // Fresh helper objects are created on every outer call. Only their lookup
                    // methods are used below.
                    POPProperties objPOP = new POPProperties();
                    StockProperties stockProp = new StockProperties();
                    AddJournalEntry objJournal = new AddJournalEntry();
                    SalesInvoiceEntry objSales = new SalesInvoiceEntry();
                    AllSetUp objSetup = new AllSetUp();

                    // The first row of this data set supplies intNlAnalCode1Size,
                    // intNlAnalCode2Size and intNlAnalCode3Size. These sizes are used to split the
                    // NL Anal. code into segments.
                    DataSet dsJournalDetails = objJournal.GetJournalInfoToBind();
                    // The edited row handle is captured before any cell write. The VAT and amount
                    // reads below use it, while the writes use FocusedRowHandle.
                    int rowHandle = grdvwSalesInvoice.FocusedRowHandle;
                    string focusedColumn = grdvwSalesInvoice.FocusedColumn.ToString();


                    // DevExpress returns null here for handles that have no data row behind them.
                    // In that case all row work is skipped, but the summaries are still rebuilt.
                    DataRow editedRow = grdvwSalesInvoice.GetDataRow(rowHandle);

                    // Holds the VAT percentage returned by getVatRate; for example, 20 means 20 %.
                    decimal prodVATRate = 0;

                    // The settings come from the PL or SL source depending on ModuleType. They
                    // stay null for any other module type.
                    DataSet dsGlobalSettings = null;
                    if (GlobalVeriables.ModuleType == "PL") dsGlobalSettings = objPOP.getPLSettings();
                    if (GlobalVeriables.ModuleType == "SL") dsGlobalSettings = stockProp.getSLSettings();

                    if (editedRow != null)
                    {
                        // From here until the handler clears FisFast, nested CellValueChanged
                        // calls caused by the writes below return at once. This means, for
                        // example, that setting VAT here does not start a second VAT calculation.
                        FisFast = true;
                        string customerSelect = string.Empty;
                        // Suppliers and customers live in different master tables. The account
                        // code is passed as a parameter.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            customerSelect = "Select * from tblPLCustomerMaster where strCustCode=@custCode";
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            customerSelect = "Select * from tblCustomerMaster where strCustCode=@custCode";
                        }
                        DataSet dsAccountDetails = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, customerSelect, new SqlParameter("@custCode", txtAccount.Text));
                        string customerVATCode = "";
                        // customerVATCode stays empty unless the account exists and isValidVatCode
                        // accepts its stored code. It is only used to fill a VAT cell that is
                        // still empty.
                        if (dsAccountDetails.Tables[0].Rows.Count > 0)
                        {
                            if (objSetup.isValidVatCode(dsAccountDetails.Tables[0].Rows[0]["strVATCode"].ToString()))
                            {
                                customerVATCode = dsAccountDetails.Tables[0].Rows[0]["strVATCode"].ToString();
                            }
                        }
                        // Only edits to the analysis or product group column drive master lookups.
                        // The other columns are handled further down.
                        if (e.Column.Name == "col" + AnalName || e.Column.Name == "colProductGroup")
                        {
                            // The product group path runs only when at least one setting uses the
                            // product group. That means either the fIsSecAnalFromProdGroup flag is
                            // set or any of the four NL lookup settings equals "PG".
                            if (e.Column.Name == "colProductGroup" && editedRow["Product Group"].ToString() != "" && editedRow["Product Group"].ToString() != null)
                            {
                                if (Convert.ToBoolean(dsGlobalSettings.Tables[0].Rows[0]["fIsSecAnalFromProdGroup"]) || dsGlobalSettings.Tables[0].Rows[0]["strNLAccLookup"].ToString() == "PG" || dsGlobalSettings.Tables[0].Rows[0]["strNLAnal1Lookup"].ToString() == "PG" || dsGlobalSettings.Tables[0].Rows[0]["strNLAnal2Lookup"].ToString() == "PG" || dsGlobalSettings.Tables[0].Rows[0]["strNLAnal3Lookup"].ToString() == "PG")
                                {
                                    string tableName = string.Empty;
                                    string nlAnalCode = string.Empty;
                                    // The analysis master table is picked from the module type.
                                    // The same table is used for both "PG" and "LA" lookups.
                                    if (GlobalVeriables.ModuleType == "PL")
                                    {
                                        tableName = "tblPlAnalMaster";
                                        objPOP.getSupplierDetails(txtAccount.Text);
                                    }
                                    else if (GlobalVeriables.ModuleType == "SL")
                                    {
                                        tableName = "tblSlAnalMaster";
                                        objPOP.getCustDetails(txtAccount.Text);
                                    }
                                    // The lookup uses the "PG" key type with the row's product
                                    // group. Only the first returned row is used below.
                                    DataSet dsAnalDetails = objSales.getAnalDetails(tableName, "PG", editedRow["Product Group"].ToString());
                                    if (dsAnalDetails != null && dsAnalDetails.Tables[0].Rows.Count > 0)
                                    {
                                        // The local analysis code is copied only when
                                        // isUseLocalAnal and the flag are both on and the master
                                        // holds a non-empty code. FisFast is dropped around the
                                        // write so the nested event runs fully. That call does the
                                        // "LA" lookup for the new code, clears FisFast and
                                        // rebuilds the sums, and then FisFast is set true again.
                                        if (isUseLocalAnal && Convert.ToBoolean(dsGlobalSettings.Tables[0].Rows[0]["fIsSecAnalFromProdGroup"]) && dsAnalDetails.Tables[0].Rows[0]["strLocalAnalCode"].ToString() != "")
                                        {
                                            FisFast = false;
                                            grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, AnalName, dsAnalDetails.Tables[0].Rows[0]["strLocalAnalCode"].ToString().ToUpper());
                                            FisFast = true;
                                        }
                                        // The NL account is overwritten only when the grid is
                                        // linked, the account lookup setting is "PG" and the
                                        // master row has a non-empty account code.
                                        if (isLinkedToNL && dsGlobalSettings.Tables[0].Rows[0]["strNLAccLookup"].ToString() == "PG" && dsAnalDetails.Tables[0].Rows[0]["strNLAccCode"].ToString() != "")
                                        {
                                            grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "NL A/C", dsAnalDetails.Tables[0].Rows[0]["strNLAccCode"].ToString());
                                        }
                                        // The master's first segment is put in front of the
                                        // current NL Anal. text; for example, "A1" and "B2C33"
                                        // give "A1B2C33".
                                        if (isLinkedToNL && dsGlobalSettings.Tables[0].Rows[0]["strNLAnal1Lookup"].ToString() == "PG")
                                        {
                                            nlAnalCode = dsAnalDetails.Tables[0].Rows[0]["strAnal1Code"].ToString() + grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "NL Anal.").ToString();
                                        }
                                        if (isLinkedToNL && dsGlobalSettings.Tables[0].Rows[0]["strNLAnal2Lookup"].ToString() == "PG")
                                        {
                                            // The second segment is replaced while the first and
                                            // third are kept. Example with sizes 2, 2 and 3, a
                                            // full code of "A1B2C33" and a master code of "X9":
                                            // the first segment is "A1", the third is Substring(4,
                                            // min(3, 3)), which is "C33", and the result is
                                            // "A1X9C33". If the code is shorter than size1 +
                                            // size2, the third segment is dropped. If it is
                                            // shorter than size1, the whole code is kept as the
                                            // first segment.
                                            string fullAnalCode = nlAnalCode != "" ? nlAnalCode : grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "NL Anal.").ToString();
                                            nlAnalCode = fullAnalCode.Length >= Convert.ToInt32(dsJournalDetails.Tables[0].Rows[0]["intNlAnalCode1Size"]) ? fullAnalCode.Substring(0, Convert.ToInt32(dsJournalDetails.Tables[0].Rows[0]["intNlAnalCode1Size"])) : fullAnalCode;
                                            string detailAnalCode = "";
                                            if (fullAnalCode.Length >= Convert.ToInt32(dsJournalDetails.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJournalDetails.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                                            {
                                                detailAnalCode = fullAnalCode.Substring(Convert.ToInt32(dsJournalDetails.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJournalDetails.Tables[0].Rows[0]["intNlAnalCode1Size"]), Math.Min(Convert.ToInt32(dsJournalDetails.Tables[0].Rows[0]["intNlAnalCode3Size"]), fullAnalCode.Length - Convert.ToInt32(dsJournalDetails.Tables[0].Rows[0]["intNlAnalCode2Size"]) - Convert.ToInt32(dsJournalDetails.Tables[0].Rows[0]["intNlAnalCode1Size"])));
                                            }
                                            nlAnalCode = nlAnalCode + dsAnalDetails.Tables[0].Rows[0]["strAnal2Code"].ToString() + detailAnalCode;
                                        }
                                        // The third segment is appended as is, without trimming
                                        // anything already there; for example, "A1X9" and "Z77"
                                        // give "A1X9Z77".
                                        if (isLinkedToNL && dsGlobalSettings.Tables[0].Rows[0]["strNLAnal3Lookup"].ToString() == "PG")
                                        {
                                            // Starts from the value the two steps above built,
                                            // or else from the cell value.
                                            nlAnalCode = (nlAnalCode != "" ? nlAnalCode : grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "NL Anal.").ToString()) + dsAnalDetails.Tables[0].Rows[0]["strAnal3Code"].ToString();
                                        }
                                        // The cell is written only when something was built, so a
                                        // lookup that produced nothing leaves the existing NL
                                        // Anal. value alone.
                                        if (isLinkedToNL && nlAnalCode != "")
                                        {
                                            grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "NL Anal.", nlAnalCode);
                                        }
                                        // An empty VAT code takes the customer's VAT code. An
                                        // empty net, VAT or gross becomes 0.00, and existing
                                        // amounts are written back as decimals. Because FisFast is
                                        // true, none of these writes recalculates anything.
                                        grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "VAT", grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "VAT").ToString() == "" ? customerVATCode : grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "VAT").ToString());
                                        grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, net, grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, net).ToString() == "" ? 0.00m : Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, net).ToString()));
                                        grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat, grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat).ToString() == "" ? 0.00m : Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat).ToString()));
                                        grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross, grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross).ToString() == "" ? 0.00m : Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross).ToString()));
                                    }
                                }
                            }
                            else if (e.Column.Name == "col" + AnalName && editedRow[AnalName].ToString() != "" && editedRow[AnalName].ToString() != null)
                            {
                                // This mirrors the product group path but is started by the
                                // analysis column. It uses the "LA" key type and lookup settings
                                // equal to "LA", and it has no local analysis step.
                                if (dsGlobalSettings.Tables[0].Rows[0]["strNLAccLookup"].ToString() == "LA" || dsGlobalSettings.Tables[0].Rows[0]["strNLAnal1Lookup"].ToString() == "LA" || dsGlobalSettings.Tables[0].Rows[0]["strNLAnal2Lookup"].ToString() == "LA" || dsGlobalSettings.Tables[0].Rows[0]["strNLAnal3Lookup"].ToString() == "LA")
                                {
                                    string tableName = string.Empty;
                                    string nlAnalCode = string.Empty;
                                    if (GlobalVeriables.ModuleType == "PL")
                                    {
                                        tableName = "tblPlAnalMaster";
                                        objPOP.getSupplierDetails(txtAccount.Text);
                                    }
                                    else if (GlobalVeriables.ModuleType == "SL")
                                    {
                                        tableName = "tblSlAnalMaster";
                                        objPOP.getCustDetails(txtAccount.Text);
                                    }
                                    // The analysis master is looked up with the "LA" key type and
                                    // the code just entered.
                                    DataSet dsAnalDetails = objSales.getAnalDetails(tableName, "LA", editedRow[AnalName].ToString());
                                    if (dsAnalDetails != null && dsAnalDetails.Tables[0].Rows.Count > 0)
                                    {
                                        if (isLinkedToNL && dsGlobalSettings.Tables[0].Rows[0]["strNLAccLookup"].ToString() == "LA" && dsAnalDetails.Tables[0].Rows[0]["strNLAccCode"].ToString() != "")
                                        {
                                            grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "NL A/C", dsAnalDetails.Tables[0].Rows[0]["strNLAccCode"].ToString());
                                        }
                                        if (isLinkedToNL && dsGlobalSettings.Tables[0].Rows[0]["strNLAnal1Lookup"].ToString() == "LA")
                                        {
                                            // The first segment is put in front of the current NL
                                            // Anal. text, exactly as in the product group path.
                                            nlAnalCode = dsAnalDetails.Tables[0].Rows[0]["strAnal1Code"].ToString() + grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "NL Anal.").ToString();
                                        }
                                        if (isLinkedToNL && dsGlobalSettings.Tables[0].Rows[0]["strNLAnal2Lookup"].ToString() == "LA")
                                        {
                                            // The second segment is replaced while the first size1
                                            // characters and at most size3 characters after
                                            // position size1 + size2 are kept. The example given
                                            // for the product group path applies here too.
                                            string fullAnalCode = nlAnalCode != "" ? nlAnalCode : grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "NL Anal.").ToString();
                                            nlAnalCode = fullAnalCode.Length >= Convert.ToInt32(dsJournalDetails.Tables[0].Rows[0]["intNlAnalCode1Size"]) ? fullAnalCode.Substring(0, Convert.ToInt32(dsJournalDetails.Tables[0].Rows[0]["intNlAnalCode1Size"])) : fullAnalCode;
                                            string detailAnalCode = "";
                                            if (fullAnalCode.Length >= Convert.ToInt32(dsJournalDetails.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJournalDetails.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                                            {
                                                detailAnalCode = fullAnalCode.Substring(Convert.ToInt32(dsJournalDetails.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJournalDetails.Tables[0].Rows[0]["intNlAnalCode1Size"]), Math.Min(Convert.ToInt32(dsJournalDetails.Tables[0].Rows[0]["intNlAnalCode3Size"]), fullAnalCode.Length - Convert.ToInt32(dsJournalDetails.Tables[0].Rows[0]["intNlAnalCode2Size"]) - Convert.ToInt32(dsJournalDetails.Tables[0].Rows[0]["intNlAnalCode1Size"])));
                                            }
                                            nlAnalCode = nlAnalCode + dsAnalDetails.Tables[0].Rows[0]["strAnal2Code"].ToString() + detailAnalCode;
                                        }
                                        if (isLinkedToNL && dsGlobalSettings.Tables[0].Rows[0]["strNLAnal3Lookup"].ToString() == "LA")
                                        {
                                            // The third segment is appended to the value built so
                                            // far, or to the current cell value if nothing was
                                            // built.
                                            nlAnalCode = (nlAnalCode != "" ? nlAnalCode : grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "NL Anal.").ToString()) + dsAnalDetails.Tables[0].Rows[0]["strAnal3Code"].ToString();
                                        }
                                        if (isLinkedToNL && nlAnalCode != "")
                                        {
                                            grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "NL Anal.", nlAnalCode);
                                        }
                                        // Empty VAT codes and amounts get the same defaults as in
                                        // the product group path, with no recalculation.
                                        grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "VAT", grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "VAT").ToString() == "" ? customerVATCode : grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "VAT").ToString());
                                        grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, net, grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, net).ToString() == "" ? 0.00m : Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, net).ToString()));
                                        grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat, grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat).ToString() == "" ? 0.00m : Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat).ToString()));
                                        grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross, grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross).ToString() == "" ? 0.00m : Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross).ToString()));
                                    }
                                }
                            }
                        }

                        // This runs for a non-empty NL account entered on a linked grid. The row
                        // is stamped with the current date and time, and its VAT code and amounts
                        // get the same defaults.
                        if (e.Column.Name == "colNLA/C" && isLinkedToNL && editedRow["NL A/C"].ToString() != "" && editedRow["NL A/C"].ToString() != null)
                        {
                            grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "Date", DateTime.Now);

                            grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "VAT", grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "VAT").ToString() == "" ? customerVATCode : grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "VAT").ToString());
                            grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, net, grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, net).ToString() == "" ? 0.00m : Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, net)));
                            grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat, grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat).ToString() == "" ? 0.00m : Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat).ToString()));
                            grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross, grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross).ToString() == "" ? 0.00m : Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross).ToString()));

                            // Editing the last data row adds a new row through AddGridRows. Focus
                            // is then set back to the edited row and the first visible column, so
                            // the description below is written to the right row.
                            if (grdvwSalesInvoice.FocusedRowHandle == grdvwSalesInvoice.DataRowCount - 1)
                            {
                                int rowNum = grdvwSalesInvoice.FocusedRowHandle;
                                AddGridRows();
                                grdvwSalesInvoice.FocusedRowHandle = rowNum;
                                grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.VisibleColumns[0];
                            }

                            // The description text is fetched for the trimmed account code and put
                            // into Description/Payee.
                            string nlName = objGlobalData.getDescription(editedRow["NL A/C"].ToString().Trim());
                            grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "Description/Payee", nlName);

                        }

                        // Column names are "col" followed by the caption with its spaces removed;
                        // for example, a caption of "Net Amt" gives "colNetAmt". This block runs
                        // when net or the VAT code changed.
                        if (e.Column.Name == "col" + net.Replace(" ", "") || e.Column.Name == "colVAT")
                        {
                            // With both net and a VAT code present, VAT = round(net × rate / 100)
                            // and gross = net + VAT. Example: a net of 100.005 rounds to 100.01,
                            // at a rate of 20 VAT is 20.002, which rounds to 20.00, and gross is
                            // 120.01. The settlement discount is reset to 0.
                            if (editedRow[net].ToString() != "" && editedRow["VAT"].ToString() != "")
                            {
                                string vatAcc = grdvwSalesInvoice.GetRowCellValue(rowHandle, grdvwSalesInvoice.Columns["VAT"]).ToString();
                                prodVATRate = objPOP.getVatRate(vatAcc);

                                // MidpointRounding.AwayFromZero turns 2.345 into 2.35, whereas the
                                // default banker's rounding would give 2.34.
                                decimal netValue = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(rowHandle, grdvwSalesInvoice.Columns[net])), 2, MidpointRounding.AwayFromZero);
                                decimal calculatedVAT = Math.Round(netValue * (prodVATRate / 100), 2, MidpointRounding.AwayFromZero);
                                grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat, calculatedVAT);
                                decimal totalVAT = Math.Round((netValue + calculatedVAT), 2, MidpointRounding.AwayFromZero);
                                grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross, totalVAT);
                                grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "settlDisc", 0);

                            }
                            else
                            {
                                // One of net or VAT code is empty. An empty net becomes 0 and
                                // gross takes the VAT amount, or 0 while that is still empty. An
                                // empty code sets the VAT amount to 0 and gross to net. If both
                                // are empty, both run and gross ends up equal to net.
                                if (editedRow[net].ToString() == "")
                                {
                                    // An empty net becomes 0.00 and gross takes the VAT amount
                                    // already in the row.
                                    grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, net, 0.00m);
                                    grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross, editedRow[vat].ToString() == "" ? 0.00m : Convert.ToDecimal(editedRow[vat]));
                                }
                                if (editedRow["VAT"].ToString() == "")
                                {
                                    // Without a VAT code there is no rate, so the VAT amount is
                                    // zeroed and gross is set to net.
                                    grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat, 0.00m);
                                    grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross, Convert.ToDecimal(editedRow[net]));
                                }
                            }
                        }
                        // A VAT amount typed by hand is kept as is and no rate is looked up. Only
                        // gross follows, as net + VAT; for example, a net of 50.00 and a VAT of
                        // 9.99 give 59.99. An empty VAT amount is first set to 0.
                        if (e.Column.Name == "col" + vat.Replace(" ", ""))
                        {
                            if (editedRow[vat].ToString() == "")
                            {
                                grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat, 0);
                            }
                            decimal netValue = 0.00m;
                            // An empty net counts as 0.00, so gross then equals the VAT amount.
                            if (grdvwSalesInvoice.GetRowCellValue(rowHandle, grdvwSalesInvoice.Columns[net]).ToString() != "")
                            {
                                netValue = Math.Round(
                                    Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(rowHandle, grdvwSalesInvoice.Columns[net])), 2,
                                    MidpointRounding.AwayFromZero);
                            }
                            // This reads the cell after the possible 0 write above, so an empty
                            // VAT amount gives 0.
                            decimal calculatedVAT = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(rowHandle, grdvwSalesInvoice.Columns[vat])), 2, MidpointRounding.AwayFromZero);
                            decimal totalVAT = Math.Round(((netValue) + (calculatedVAT)), 2, MidpointRounding.AwayFromZero);
                            grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross, totalVAT);


                        }
                        // When gross is edited, VAT is taken out of it as gross × rate / (100 +
                        // rate). Example: a gross of 120 at 20 % gives 2400 / 120 = 20.00 and a
                        // net of 100.00. A gross of 10 at 17.5 % gives 1.4893…, which rounds to
                        // 1.49, and a net of 8.51.
                        if (e.Column.Name == "col" + gross.Replace(" ", ""))
                        {
                            string acc = grdvwSalesInvoice.GetRowCellValue(rowHandle, grdvwSalesInvoice.Columns["VAT"]).ToString();
                            prodVATRate = objPOP.getVatRate(acc);
                            if (editedRow[gross].ToString() == "")
                            {
                                grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross, 0);
                            }
                            decimal grossValue = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(rowHandle, grdvwSalesInvoice.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                            decimal calculatedVAT = Math.Round((grossValue * prodVATRate) / (100 + prodVATRate), 2, MidpointRounding.AwayFromZero);
                            // Net is worked out as gross minus the rounded VAT, so net + VAT
                            // always adds back to the gross exactly.
                            decimal netValue = Math.Round((grossValue - calculatedVAT), 2, MidpointRounding.AwayFromZero);
                            grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, net, netValue);
                            grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat, calculatedVAT);


                        }
                        // Cell writes are finished at this point. The label and summary work below
                        // does not write grid cells.
                        FisFast = false;
                        // The description label is cleared when the edit is on a different row
                        // from last time. lastFocusedRow remembers the row for the next call.
                        if (lastFocusedRow != rowHandle)
                        {
                            lblGridDesc.Text = string.Empty;
                            lastFocusedRow = rowHandle;
                        }
                        // The label is rebuilt when any of product group, analysis, NL account or
                        // NL Anal. is filled. Columns.Contains guards the product group and
                        // AnalName columns, which a grid may not have.
                        if (editedRow.Table.Columns.Contains("Product Group") && editedRow["Product Group"].ToString() != "" || (editedRow.Table.Columns.Contains(AnalName) && editedRow[AnalName].ToString() != "" || (editedRow["NL A/C"].ToString() != "" || editedRow["NL Anal."].ToString() != "")))
                        {
                            lblGridDesc.Text = string.Empty;

                            string tableName = string.Empty;
                            string sqlAccDesc = string.Empty;
                            string sqlAnalCode = string.Empty;
                            DataSet dsAnalDesc = new DataSet();
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                tableName = "tblPlAnalMaster";
                            }
                            else if (GlobalVeriables.ModuleType == "SL")
                            {
                                tableName = "tblSlAnalMaster";
                            }
                            // analysisFlag picks which descriptions are shown: "P" shows the
                            // product group, "S" shows the analysis code, and any other value
                            // shows both. The product group text is assigned with "=", so it
                            // always opens the label, and later parts are appended after it.
                            if (analysisFlag == "P")
                            {
                                if (editedRow.Table.Columns.Contains("Product Group") && editedRow["Product Group"].ToString() != "" && editedRow["Product Group"].ToString() != null)
                                {
                                    dsAnalDesc = objSales.getAnalDetails(tableName, "PG", editedRow["Product Group"].ToString());
                                    if (dsAnalDesc.Tables[0].Rows.Count > 0)
                                    {
                                        lblGridDesc.Text = dsAnalDesc.Tables[0].Rows[0]["strAnalDesc"] + "; ";
                                    }
                                }
                            }
                            else if (analysisFlag == "S")
                            {
                                if (editedRow.Table.Columns.Contains(AnalName) && editedRow[AnalName].ToString() != "" || editedRow[AnalName].ToString() != null)
                                {
                                    // The analysis description from the "LA" lookup is appended,
                                    // followed by a "; " separator.
                                    dsAnalDesc = objSales.getAnalDetails(tableName, "LA", editedRow[AnalName].ToString());
                                    if (dsAnalDesc.Tables[0].Rows.Count > 0)
                                    {
                                        lblGridDesc.Text += dsAnalDesc.Tables[0].Rows[0]["strAnalDesc"] + "; ";
                                    }
                                }
                            }
                            else
                            {
                                if (editedRow.Table.Columns.Contains("Product Group") && editedRow["Product Group"].ToString() != "" && editedRow["Product Group"].ToString() != null)
                                {
                                    dsAnalDesc = objSales.getAnalDetails(tableName, "PG", editedRow["Product Group"].ToString());
                                    if (dsAnalDesc.Tables[0].Rows.Count > 0)
                                    {
                                        lblGridDesc.Text = dsAnalDesc.Tables[0].Rows[0]["strAnalDesc"] + "; ";
                                    }
                                }
                                // In the combined case, the analysis description is only added
                                // when an analysis column name is configured.
                                if (AnalName.ToString() != "")
                                {
                                    if (editedRow.Table.Columns.Contains(AnalName) && editedRow[AnalName].ToString() != "" || editedRow[AnalName].ToString() != null)
                                    {
                                        dsAnalDesc = objSales.getAnalDetails(tableName, "LA", editedRow[AnalName].ToString());
                                        if (dsAnalDesc.Tables[0].Rows.Count > 0)
                                        {
                                            lblGridDesc.Text += dsAnalDesc.Tables[0].Rows[0]["strAnalDesc"] + "; ";
                                        }
                                    }
                                }
                            }
                            // The account name comes from tblAccountMaster. Convert.ToString turns
                            // a missing row (null) or DBNull into an empty string, so nothing is
                            // appended in that case.
                            if (editedRow["NL A/C"].ToString() != "" && editedRow["NL A/C"].ToString() != null)
                            {
                                sqlAccDesc = "select strNLAccName from tblAccountMaster where strNLAccCode = @accCode";
                                string accountDesc = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlAccDesc, new SqlParameter("@accCode", editedRow["NL A/C"].ToString())));
                                if (accountDesc != "" && accountDesc != null)
                                {
                                    lblGridDesc.Text += accountDesc + "; ";
                                }
                            }
                            if (editedRow["NL Anal."].ToString() != "" || editedRow["NL Anal."].ToString() != null)
                            {
                                // The three analysis descriptions are joined inside the SQL query
                                // and looked up by the full NL Anal. code.
                                sqlAnalCode = "select strAnal1Desc+strAnal2Desc+strAnal3Desc from tblNlAnalysisMaster where strAnalCode = @analCode";
                                string analyCode = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlAnalCode, new SqlParameter("@analCode", editedRow["NL Anal."].ToString())));
                                if (analyCode != "" && analyCode != null)
                                {
                                    lblGridDesc.Text += analyCode + "; ";
                                }
                            }
                        }
                        // The last transaction number is read again on every edit of a data row.
                        // It comes from the SL or PL maximum depending on the module.
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            lblLastEntryno.Text = "Last Transaction No: " + Convert.ToDouble(objPOP.maxSLInvoiceNumber());
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            lblLastEntryno.Text = "Last Transaction No: " + Convert.ToDouble(objPOP.maxPLInvoiceNumber());
                        }
                    }

                    // The sums are cleared and added again so that SummaryValue reflects the
                    // current cell values. This runs on every outer call, even when there was no
                    // data row. The format "{0:N2}" shows two decimals in CurrCulture.
                    grdvwSalesInvoice.Columns[net].Summary.Clear();
                    grdvwSalesInvoice.Columns[vat].Summary.Clear();
                    grdvwSalesInvoice.Columns[gross].Summary.Clear();
                    grdvwSalesInvoice.Columns["settlDisc"].Summary.Clear();
                    grdvwSalesInvoice.Columns[net].Summary.Add(DevExpress.Data.SummaryItemType.Sum, net, "{0:N" + 2 + "}", CurrCulture);
                    grdvwSalesInvoice.Columns[vat].Summary.Add(DevExpress.Data.SummaryItemType.Sum, vat, "{0:N" + 2 + "}", CurrCulture);
                    grdvwSalesInvoice.Columns[gross].Summary.Add(DevExpress.Data.SummaryItemType.Sum, gross, "{0:N" + 2 + "}", CurrCulture);
                    grdvwSalesInvoice.Columns["settlDisc"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "settlDisc", "{0:N" + 2 + "}", CurrCulture);
                    // The rounded column sums are stored in grossTotal, vatTotal and netTotal. The
                    // settlement discount sum is shown in txtSettlDisc.
                    grossTotal = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.Columns[gross].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);

                    vatTotal = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.Columns[vat].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                    netTotal = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.Columns[net].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                    txtSettlDisc.Text = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.Columns["settlDisc"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero).ToString();
                }

            }
            catch (Exception ex)
            {
                // The message includes the full exception text. FisFast is cleared so the next
                // edit is handled normally.
                XtraMessageBox.Show("An error occurred while entering grid details." + ex, GlobalVeriables.CompanyName);
                FisFast = false;
            }

        }
    }
}
