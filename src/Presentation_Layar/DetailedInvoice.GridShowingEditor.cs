/*
 * Validates and pre-fills the invoice grid whenever the user is about to open a cell editor in
 * grdvwSalesInvoice. The handler walks each row from the top down to the focused one. It checks
 * that the account box is filled, that earlier rows have a nominal account or a non-zero gross
 * amount, and that analysis codes are present where the settings demand them. On the first problem
 * it shows a message, moves focus to the offending cell and opens the editor there. For the
 * focused row it reads the customer or supplier record and the settings to fill NL A/C, NL Anal.,
 * VAT, Date and amounts, using the FisShowingFast flag to keep its own nested editor events from
 * re-running these checks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrintingLinks;
using ZalmeNia.Presentation_Layar ; 

namespace ZalmeNia.Presentation_Layar  
{
    public partial class DetailedInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handles the grid's ShowingEditor event. Throughout, the required column is NL A/C when
        /// isLinkedToNL is true and the gross column otherwise. A row is incomplete when that
        /// column is blank, or, for gross, when it equals zero. e.Cancel is never set here; the
        /// handler steers the user by moving focus and calling ShowEditor instead.
        /// </summary>
        private void grdvwSalesInvoice_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Any exception inside lands in the catch, which clears FisShowingFast and shows a
            // generic message. Examples are Convert.ToDecimal on non-numeric text, or reading
            // Rows[0] of an empty result.
            try
            {
                // The handler raises FisShowingFast around its own focus moves and ShowEditor
                // calls. ShowEditor raises ShowingEditor again, so this guard stops those nested
                // events from re-running validation and repeating messages.
                if (!FisShowingFast)
                {

                    // Focus is captured once up front because the branches below change
                    // FocusedRowHandle and FocusedColumn, while the loop still needs the position
                    // the user originally targeted.
                    int focusedHandle = grdvwSalesInvoice.FocusedRowHandle;
                    // The column's string form is compared with the required column's name in the
                    // loop, to tell whether the user is opening that column itself.
                    string focusedColumnName = grdvwSalesInvoice.FocusedColumn.ToString();
                    // drCurrent is the focused row. It is read only for its NL Anal. value in the
                    // validity check further down, while the loop's dr is the row being walked.
                    DataRow drCurrent = grdvwSalesInvoice.GetDataRow(focusedHandle);
                    // AbsoluteIndex gives the column's position regardless of visibility. Every
                    // before/after decision below compares this value with the absolute index of
                    // NL A/C, NL Anal. or gross.
                    int currentColIndex = grdvwSalesInvoice.FocusedColumn.AbsoluteIndex;

                    // obj supplies getAnalDetails and isNlAnalExist for the lookups below.
                    SalesInvoiceEntry obj = new SalesInvoiceEntry();

                    this.grdvwSalesInvoice.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;

                    // Nothing can be defaulted without an account code, so an empty account box
                    // stops all further checks. The wording depends on the module; for a
                    // ModuleType other than PL or SL, no message appears but focus still moves.
                    if (txtAccount.Text == "")
                    {

                        FisShowingFast = true;
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            XtraMessageBox.Show("Supplier should be entered.", GlobalVeriables.CompanyName);
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            XtraMessageBox.Show("Customer should be entered.", GlobalVeriables.CompanyName);
                        }


                        
                        // Focus goes to row 0's required column and its editor is opened while
                        // FisShowingFast is still raised, so that opening does not re-trigger this
                        // check.
                        grdvwSalesInvoice.FocusedRowHandle = 0;
                        grdvwSalesInvoice.FocusedColumn = isLinkedToNL == true ? grdvwSalesInvoice.Columns["NL A/C"] : grdvwSalesInvoice.Columns[gross];
                        grdvwSalesInvoice.ShowEditor();
                        FisShowingFast = false;

                        return;
                    }

                    // Walks rows 0 through the focused handle inclusive; rows below the focused
                    // one are never examined. Most exits use break, which leaves the loop and then
                    // the method, while the analysis-code checks use return. Example: with focus
                    // on row 2, rows 0 and 1 go through the previous-row and incomplete-row tests,
                    // and row 2 also through the focused-row tests.
                    for (int i = 0; i <= focusedHandle; i++)
                    {
                        DataRow dr = grdvwSalesInvoice.GetDataRow(i);

                        // Entered only for the focused row, and only when the user is opening the
                        // required column or that column already has a value. Every path inside
                        // ends in break or return, so the loop stops at the focused row.
                        if ((focusedHandle == i && focusedColumnName == (isLinkedToNL == true ? "NL A/C" : gross)) || (focusedHandle == i && (isLinkedToNL == true ? dr["NL A/C"].ToString().Trim() != "" : dr[gross].ToString().Trim() != "")))
                        {
                            // An analysis code is demanded when analysis is not bypassed and
                            // Product Group is blank. This applies when local analysis is on and
                            // the row has a Product Group column, or when the settings row in
                            // dsSlDetls has strNLAccLookup set to PG.
                            if ((isBypassAnal == false  && isUseLocalAnal == true && dr.Table.Columns.Contains("Product Group") == true && dr["Product Group"].ToString() == "") || (isBypassAnal == false && dsSlDetls.Tables[0].Rows[0]["strNLAccLookup"].ToString() == "PG" && dr["Product Group"].ToString() == ""))
                            {
                                int index = isLinkedToNL == true ? grdvwSalesInvoice.Columns["NL A/C"].AbsoluteIndex : grdvwSalesInvoice.Columns[gross].AbsoluteIndex;

                                // The complaint fires only when the user is at or past the
                                // required column and the column named by AnalName exists and is
                                // empty. Focus then goes to the first visible column.
                                if (currentColIndex >= index && dr.Table.Columns.Contains(AnalName) == true && dr[AnalName].ToString() == "")
                                {
                                    FisShowingFast = true;
                                    XtraMessageBox.Show("Atleast one analysis code should be entered.", GlobalVeriables.CompanyName);
                                    grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.VisibleColumns[0];
                                    grdvwSalesInvoice.ShowEditor();
                                    FisShowingFast = false;
                                    return;
                                }
                            }

                            // Entered when the focused row's required column is blank, or, without
                            // NL linking, holds zero. For gross, the blank test comes first so
                            // Convert.ToDecimal never sees an empty string.
                            if ((isLinkedToNL == true && dr["NL A/C"].ToString().Trim() == "") || (isLinkedToNL == false && (dr[gross].ToString().Trim() == "" || Convert.ToDecimal(dr[gross]) == (decimal)0.00)))
                            {
                                int index = isLinkedToNL == true ? grdvwSalesInvoice.Columns["NL A/C"].AbsoluteIndex : grdvwSalesInvoice.Columns[gross].AbsoluteIndex;

                                // When linked and the user has jumped past NL A/C, focus is pulled
                                // back to NL A/C on this row.
                                if (isLinkedToNL == true && currentColIndex > index)
                                {
                                    FisShowingFast = true;
                                    XtraMessageBox.Show("Nominal account should be entered.", GlobalVeriables.CompanyName);
                                    grdvwSalesInvoice.FocusedRowHandle = i;
                                    grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns["NL A/C"];
                                    grdvwSalesInvoice.ShowEditor();
                                    FisShowingFast = false;
                                    break;
                                }


                                // When the user opens a column at or before the required one on
                                // any row but the first, the previous row must have a non-zero
                                // gross; otherwise focus moves up to that row's gross cell.
                                // Example: focus on row 3 at NL A/C with row 2's gross at 0.00
                                // gives the message and moves focus to row 2.
                                if (currentColIndex <= index && i != 0)
                                {
                                    DataRow drPrevRow = grdvwSalesInvoice.GetDataRow(i - 1);
                                    index = grdvwSalesInvoice.Columns[net].AbsoluteIndex;

                                    // The ternary converts only non-empty text, so a blank gross
                                    // is caught by the first test and never parsed.
                                    if ((drPrevRow[gross].ToString() == "") || (drPrevRow[gross].ToString() != "" ? Convert.ToDecimal(drPrevRow[gross]) == 0.00M : false))
                                    {
                                        FisShowingFast = true;
                                        XtraMessageBox.Show("Invoice amount should be entered.", GlobalVeriables.CompanyName);
                                        grdvwSalesInvoice.FocusedRowHandle = i - 1;
                                        grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns[gross];
                                        grdvwSalesInvoice.ShowEditor();
                                        grdvwSalesInvoice.ShowEditor();
                                        FisShowingFast = false;
                                        break;
                                    }
                                }

                                // Table names follow ModuleType, with PL using the tblPL tables
                                // and SL the SL ones. With any other ModuleType the query text
                                // stays empty.
                                string queryToExecute = string.Empty;
                                string analLookupTableName = string.Empty;

                                if (GlobalVeriables.ModuleType == "PL")
                                {
                                    queryToExecute = "Select * from tblPLCustomerMaster where strCustCode=@CustCode";
                                    analLookupTableName = "tblPLAnalMaster";
                                }

                                if (GlobalVeriables.ModuleType == "SL")
                                {
                                    queryToExecute = "Select * from tblCustomerMaster where strCustCode=@CustCode";
                                    analLookupTableName = "tblSLAnalMaster";
                                }

                                // The account code is passed as the @CustCode parameter rather
                                // than placed in the SQL text.
                                DataSet dsCust = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, queryToExecute, new SqlParameter("@CustCode", txtAccount.Text));
                                // If no master row matches, no defaults are applied and the loop
                                // ends at the break after this block.
                                if (dsCust.Tables[0].Rows.Count > 0)
                                {
                                    string strAcc = "";
                                    string strNLAcc = "";
                                    AllSetUp objSetup = new AllSetUp();
                                    // The record's VAT code is kept only if AllSetUp accepts it.
                                    // Otherwise strAcc stays empty and a blank VAT cell stays
                                    // blank.
                                    if (objSetup.isValidVatCode(dsCust.Tables[0].Rows[0]["strVATCode"].ToString()) == true)
                                    {
                                        strAcc = dsCust.Tables[0].Rows[0]["strVATCode"].ToString();
                                    }
                                    // A non-empty strCustSalesAccCode is written straight into row
                                    // i's NL A/C and kept in strNLAcc. strNLAcc later decides
                                    // whether analysis code 1 is taken from the class lookup.
                                    if (dsCust != null && dsCust.Tables[0].Rows.Count > 0 && dsCust.Tables[0].Rows[0]["strCustSalesAccCode"].ToString() != null && dsCust.Tables[0].Rows[0]["strCustSalesAccCode"].ToString() != "")
                                    {
                                        strNLAcc = dsCust.Tables[0].Rows[0]["strCustSalesAccCode"].ToString();
                                        grdvwSalesInvoice.SetRowCellValue(i, "NL A/C", strNLAcc);
                                    }


                                    // When the settings take the nominal account from the customer
                                    // class (CC), the class's analysis row is read from the
                                    // module's analysis table by strCustClassCode.
                                    if (dsSlDetls.Tables[0].Rows[0]["strNLAccLookup"].ToString() == "CC")
                                    {
                                        string strNLNominalAccValue = "";

                                        DataSet dsAnalDetls = obj.getAnalDetails(analLookupTableName, "CC", dsCust.Tables[0].Rows[0]["strCustClassCode"].ToString());

                                        // Class defaults apply only with NL linking and when the
                                        // class has an analysis row; otherwise NL A/C keeps the
                                        // master value.
                                        if (isLinkedToNL == true && dsAnalDetls.Tables[0].Rows.Count > 0)
                                        {
                                            FisFast = true;

                                            // The class's nominal account overwrites the focused
                                            // row's NL A/C, including any value just copied from
                                            // the master record. Each write is bracketed by
                                            // FisFast true/false, so the flag is set only during
                                            // that single cell write.
                                            grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "NL A/C", dsAnalDetls.Tables[0].Rows[0]["strNLAccCode"].ToString());

                                            FisFast = false;

                                            // NL Anal. is built by concatenation. Analysis code 1
                                            // is added only if its lookup is CC and the master
                                            // gave no sales account; codes 2 and 3 are then
                                            // appended if their lookups are CC. Example: lookups 1
                                            // and 3 set to CC, a master account present and
                                            // strAnal3Code X9 give X9.
                                            if (dsSlDetls.Tables[0].Rows[0]["strNLAnal1Lookup"].ToString() == "CC" && strNLAcc == "")
                                            {
                                                strNLNominalAccValue = dsAnalDetls.Tables[0].Rows[0]["strAnal1Code"].ToString();
                                            }
                                            if (dsSlDetls.Tables[0].Rows[0]["strNLAnal2Lookup"].ToString() == "CC")
                                            {
                                                strNLNominalAccValue = strNLNominalAccValue + dsAnalDetls.Tables[0].Rows[0]["strAnal2Code"].ToString();
                                            }
                                            if (dsSlDetls.Tables[0].Rows[0]["strNLAnal3Lookup"].ToString() == "CC")
                                            {
                                                strNLNominalAccValue = strNLNominalAccValue + dsAnalDetls.Tables[0].Rows[0]["strAnal3Code"].ToString();
                                            }
                                            // Row i is the focused row in this branch, so the
                                            // analysis string lands on the row being entered.
                                            grdvwSalesInvoice.SetRowCellValue(i, "NL Anal.", strNLNominalAccValue.ToString());
                                        }
                                    }

                                    // This is a fallback for when the row is linked, a lookup mode
                                    // is set, and the row's NL A/C is still empty. It writes the
                                    // master's sales account code, which may be empty, to the
                                    // focused row.
                                    if (isLinkedToNL == true && dsSlDetls.Tables[0].Rows[0]["strNLAccLookup"].ToString() != "" && dr["NL A/C"].ToString().Trim() == "")
                                    {
                                        FisFast = true;
                                        grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "NL A/C", dsCust.Tables[0].Rows[0]["strCustSalesAccCode"].ToString());

                                        FisFast = false;
                                    }

                                    // The focused row's Date is stamped with the current local
                                    // date and time each time this branch runs.
                                    grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "Date", DateTime.Now);

                                    // With NL linking, defaults stop if NL A/C is still blank
                                    // after the lookups. Otherwise VAT gets strAcc only when
                                    // empty, and net, VAT amount and gross are rewritten as
                                    // decimals, with blanks becoming 0.00.
                                    if (isLinkedToNL == true)
                                    {
                                        if (grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "NL A/C").ToString().Trim() == "")
                                        {
                                            break;
                                        }

                                        FisFast = true;
                                        grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "VAT", grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "VAT").ToString() == "" ? strAcc : grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "VAT").ToString());
                                        FisFast = false;

                                        FisFast = true;
                                        // Each amount cell is read as text: empty becomes 0.00M,
                                        // and anything else is parsed with Convert.ToDecimal, so
                                        // non-numeric text throws into the catch.
                                        grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, net, grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, net).ToString() == "" ? 0.00M : Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, net).ToString()));
                                        FisFast = false;

                                        FisFast = true;
                                        grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat, grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat).ToString() == "" ? 0.00M : Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat).ToString()));
                                        FisFast = false;

                                        FisFast = true;
                                        grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross, grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross).ToString() == "" ? 0.00M : Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross).ToString()));
                                        FisFast = false;

                                        break;
                                    }
                                    // Without NL linking, the same VAT and amount defaults are
                                    // applied with no NL A/C precondition.
                                    FisFast = true;
                                    grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "VAT", grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "VAT").ToString() == "" ? strAcc : grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, "VAT").ToString());
                                    FisFast = false;
                                    FisFast = true;
                                    grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, net, grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, net).ToString() == "" ? 0.00M : Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, net).ToString()));
                                    FisFast = false;

                                    FisFast = true;
                                    grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat, grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat).ToString() == "" ? 0.00M : Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat).ToString()));
                                    FisFast = false;

                                    FisFast = true;
                                    grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross, grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross).ToString() == "" ? 0.00M : Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross).ToString()));
                                    FisFast = false;

                                    break;
                                }
                                // Reached only when the master lookup found no row; the loop ends
                                // without filling anything.
                                break;
                            }

                            // The focused row's required column has a value, or the user is
                            // opening it. The remaining checks apply only once NL A/C is filled.
                            if (dr["NL A/C"].ToString().Trim() != "")
                            {
                                int index = grdvwSalesInvoice.Columns["NL Anal."].AbsoluteIndex;

                                // Applies when NL analysis is required and the user is past the NL
                                // Anal. column. A non-empty code that isNlAnalExist reports as
                                // missing sends focus back to NL Anal. drCurrent and dr are the
                                // same focused row here.
                                if (isLinkedToNL == true && isReqNLAnal == true && dr["NL Anal."].ToString() != "" && obj.isNlAnalExist(drCurrent["NL Anal."].ToString()) == false && index < currentColIndex)
                                {
                                    XtraMessageBox.Show("Invalid NL analysis code.", GlobalVeriables.CompanyName);
                                    grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns["NL Anal."];
                                    grdvwSalesInvoice.ShowEditor();
                                }

                                index = grdvwSalesInvoice.Columns[gross].AbsoluteIndex;
                                // Once the user is past the gross column, a blank or 0.00 gross
                                // sends focus to this row's gross cell.
                                if (dr[gross].ToString() == "" || (dr[gross].ToString() != "" ? Convert.ToDecimal(dr[gross]) == 0.00M : false))
                                {
                                    if (currentColIndex > index)
                                    {
                                        FisShowingFast = true;
                                        XtraMessageBox.Show("Invoice amount should be entered.", GlobalVeriables.CompanyName);
                                        grdvwSalesInvoice.FocusedRowHandle = i;
                                        grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns[gross];
                                        grdvwSalesInvoice.ShowEditor();
                                        FisShowingFast = false;
                                        break;
                                    }
                                }
                            }
                            // Whatever the outcome, processing ends at the focused row.
                            break;
                        }

                        // When focus is below row 0, each pass also inspects the row above the
                        // current one, or row 0 itself when i is 0. So row 0 is checked twice, at
                        // i = 0 and i = 1.
                        if (focusedHandle > 0)
                        {
                            DataRow checkedRow = null;
                            if (i == 0)
                            {
                                checkedRow = grdvwSalesInvoice.GetDataRow(i);

                            }
                            else if (i > 0)
                            {
                                checkedRow = grdvwSalesInvoice.GetDataRow(i - 1);
                            }

                            // When linked, a previous row without NL A/C sends focus to that row's
                            // NL A/C. At i = 0 nothing happens here, because the redirecting
                            // branch requires i > 0.
                            if (isLinkedToNL == true && checkedRow["NL A/C"].ToString().Trim() == "")
                            {
                                int index = grdvwSalesInvoice.Columns["NL A/C"].AbsoluteIndex;

                                if (currentColIndex < index && focusedHandle < i)
                                {
                                    continue;
                                }

                                else if (i > 0)
                                {
                                    if (i == 0)
                                    {
                                        grdvwSalesInvoice.FocusedRowHandle = i;
                                    }
                                    else if (i > 0)
                                    {
                                        grdvwSalesInvoice.FocusedRowHandle = i - 1;
                                    }

                                    grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns["NL A/C"];
                                    FisShowingFast = true;
                                    grdvwSalesInvoice.ShowEditor();
                                    // The message is skipped when the user was already opening the
                                    // NL A/C column, though focus still moves up to the earlier
                                    // row.
                                    if (currentColIndex != index)
                                    {
                                        XtraMessageBox.Show("Nominal account should be entered.", GlobalVeriables.CompanyName);
                                    }
                                    FisShowingFast = false;
                                    break;
                                }
                            }

                            // The previous row's gross is checked when the row is linked with NL
                            // A/C set, or unlinked with gross blank or zero. A blank or zero gross
                            // moves focus to that row's gross cell. Example: unlinked, focus on
                            // row 1 and row 0's gross at 0.00 give the message at i = 0, and focus
                            // goes to row 0.
                            if ((isLinkedToNL == true && checkedRow["NL A/C"].ToString().Trim() != "") || (isLinkedToNL == false && (checkedRow[gross].ToString().Trim() == "" || Convert.ToDecimal(checkedRow[gross]) == (decimal)0.00)))
                            {

                                int index = grdvwSalesInvoice.Columns[gross].AbsoluteIndex;
                                if (checkedRow[gross].ToString() == "" || (checkedRow[gross].ToString() != "" ? Convert.ToDecimal(checkedRow[gross]) == 0.00M : false))
                                {
                                    FisShowingFast = true;
                                    XtraMessageBox.Show("Invoice amount should be entered.", GlobalVeriables.CompanyName);
                                    if (i == 0)
                                    {
                                        grdvwSalesInvoice.FocusedRowHandle = i;
                                    }
                                    else if (i > 0)
                                    {
                                        grdvwSalesInvoice.FocusedRowHandle = i - 1;
                                    }
                                    grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns[gross];
                                    grdvwSalesInvoice.ShowEditor();
                                    FisShowingFast = false;
                                    break;
                                }
                            }
                        }





                        // Row i's own required column is still empty. For the focused row, this
                        // means the user is not opening the required column and it has no value.
                        if ((isLinkedToNL == true && dr["NL A/C"].ToString().Trim() == "") || (isLinkedToNL == false && (dr[gross].ToString().Trim() == "" || Convert.ToDecimal(dr[gross]) == (decimal)0.00)))
                        {
                            // FisShowingFast is raised for the whole block so the grid writes and
                            // focus changes below do not re-enter validation. It is cleared on
                            // each exit path and at the end.
                            FisShowingFast = true;
                            int index;
                            // Only the focused row gets defaults; earlier incomplete rows go
                            // straight to the focus redirects below.
                            if (focusedHandle == i)
                            {
                                POPProperties objPOP = new POPProperties();
                                StockProperties objStock = new StockProperties();
                                string strAnalTblName = string.Empty;
                                string strNLAccValue = string.Empty;
                                DataSet dsAnal = null;
                                DataSet dsSLSettings = null;

                                // PL reads settings through getPLSettings and the record through
                                // getSupplierDetails; SL uses getSLSettings and getCustDetails.
                                // Rows[0] is read without a count check, so an unknown account, or
                                // a ModuleType that leaves dsAnal null, throws into the catch.
                                if (GlobalVeriables.ModuleType == "PL")
                                {
                                    dsSLSettings = objPOP.getPLSettings();
                                    strAnalTblName = "tblPlAnalMaster";
                                    dsAnal = objPOP.getSupplierDetails(txtAccount.Text);
                                }
                                if (GlobalVeriables.ModuleType == "SL")
                                {
                                    dsSLSettings = objStock.getSLSettings();
                                    strAnalTblName = "tblSlAnalMaster";
                                    dsAnal = objPOP.getCustDetails(txtAccount.Text);
                                }

                                string strAnal1Code = dsAnal.Tables[0].Rows[0]["strCustClassCode"].ToString();
                                string strVATAccount = "";
                                string strNLAcc = "";
                                AllSetUp objSetup = new AllSetUp();
                                if (objSetup.isValidVatCode(dsAnal.Tables[0].Rows[0]["strVatCode"].ToString()) == true)
                                {
                                    strVATAccount = dsAnal.Tables[0].Rows[0]["strVatCode"].ToString();
                                }
                                // As in the focused-row branch, a non-empty strCustSalesAccCode
                                // goes into row i's NL A/C and is kept in strNLAcc.
                                if (dsAnal != null && dsAnal.Tables[0].Rows.Count > 0 && dsAnal.Tables[0].Rows[0]["strCustSalesAccCode"].ToString() != null && dsAnal.Tables[0].Rows[0]["strCustSalesAccCode"].ToString() != "")
                                {
                                    strNLAcc = dsAnal.Tables[0].Rows[0]["strCustSalesAccCode"].ToString();
                                    grdvwSalesInvoice.SetRowCellValue(i, "NL A/C", strNLAcc);
                                }

                                FisFast = true;
                                // VAT is overwritten with the record's VAT code when AllSetUp
                                // accepts it, or with an empty string when it does not, even if a
                                // value was already there.
                                grdvwSalesInvoice.SetRowCellValue(i, "VAT", strVATAccount);
                                FisFast = false;

                                if (isLinkedToNL == true)
                                {
                                    // Class-based defaults are fetched when linked and any of the
                                    // four lookup settings is CC.
                                    if (dsSLSettings.Tables[0].Rows[0]["strNLAccLookup"].ToString() == "CC" || dsSLSettings.Tables[0].Rows[0]["strNLAnal1Lookup"].ToString() == "CC" || dsSLSettings.Tables[0].Rows[0]["strNLAnal2Lookup"].ToString() == "CC" || dsSLSettings.Tables[0].Rows[0]["strNLAnal3Lookup"].ToString() == "CC")
                                    {
                                        DataSet dsAnalDetls = obj.getAnalDetails(strAnalTblName, "CC", strAnal1Code);

                                        if (dsAnalDetls != null && dsAnalDetls.Tables[0].Rows.Count > 0)
                                        {
                                            // Here the class's nominal account is used only when
                                            // the master had no sales account. Analysis code 1 is
                                            // taken whenever its lookup is CC, and codes 2 and 3
                                            // are appended in order.
                                            if (dsSLSettings.Tables[0].Rows[0]["strNLAccLookup"].ToString() == "CC" && strNLAcc == "")
                                            {
                                                grdvwSalesInvoice.SetRowCellValue(i, "NL A/C", dsAnalDetls.Tables[0].Rows[0]["strNLAccCode"].ToString());
                                            }
                                            if (dsSLSettings.Tables[0].Rows[0]["strNLAnal1Lookup"].ToString() == "CC")
                                            {
                                                strNLAccValue = dsAnalDetls.Tables[0].Rows[0]["strAnal1Code"].ToString();
                                            }
                                            if (dsSLSettings.Tables[0].Rows[0]["strNLAnal2Lookup"].ToString() == "CC")
                                            {
                                                strNLAccValue = strNLAccValue + dsAnalDetls.Tables[0].Rows[0]["strAnal2Code"].ToString();
                                            }
                                            if (dsSLSettings.Tables[0].Rows[0]["strNLAnal3Lookup"].ToString() == "CC")
                                            {
                                                strNLAccValue = strNLAccValue + dsAnalDetls.Tables[0].Rows[0]["strAnal3Code"].ToString();
                                            }

                                            grdvwSalesInvoice.SetRowCellValue(i, "NL Anal.", strNLAccValue.ToString());

                                            // Whenever class details were found, the focused row's
                                            // net, VAT amount and gross are reset to 0.00,
                                            // replacing any amounts already in those cells.
                                            grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, net, 0.00M);
                                            grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, vat, 0.00M);
                                            grdvwSalesInvoice.SetRowCellValue(grdvwSalesInvoice.FocusedRowHandle, gross, 0.00M);
                                            FisShowingFast = false;
                                        }
                                    }
                                }

                                // Uses the same analysis-code rule as the focused-row block: past
                                // the required column with an empty AnalName column, focus goes to
                                // the first visible column and the method returns.
                                if ((isBypassAnal == false && isUseLocalAnal == true && dr.Table.Columns.Contains("Product Group") == true && dr["Product Group"].ToString() == "") || (isBypassAnal == false && dsSlDetls.Tables[0].Rows[0]["strNLAccLookup"].ToString() == "PG" && dr["Product Group"].ToString() == ""))
                                {
                                    index = isLinkedToNL == true ? grdvwSalesInvoice.Columns["NL A/C"].AbsoluteIndex : grdvwSalesInvoice.Columns[gross].AbsoluteIndex;
                                    if (currentColIndex >= index && dr.Table.Columns.Contains(AnalName) == true && dr[AnalName].ToString() == "")
                                    {
                                        FisShowingFast = true;
                                        XtraMessageBox.Show("Atleast one analysis code should be entered.", GlobalVeriables.CompanyName);
                                        grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.VisibleColumns[0];
                                        grdvwSalesInvoice.ShowEditor();
                                        FisShowingFast = false;
                                        return;
                                    }
                                }
                            }

                            // For any incomplete row, focus goes to that row's missing field once
                            // the user is at or beyond it, checking NL A/C first when linked and
                            // then gross. Example: linked, row 1 with an empty NL A/C, and the
                            // user opening a column at or after NL A/C on row 3 send focus to row
                            // 1's NL A/C at i = 1.
                            index = grdvwSalesInvoice.Columns["NL A/C"].AbsoluteIndex;
                            if (isLinkedToNL == true && currentColIndex >= index)
                            {
                                grdvwSalesInvoice.FocusedRowHandle = i;
                                grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns["NL A/C"];
                                FisShowingFast = true;
                                grdvwSalesInvoice.ShowEditor();

                                XtraMessageBox.Show("Nominal account should be entered.", GlobalVeriables.CompanyName);
                                FisShowingFast = false;
                                break;
                            }

                            // When not linked, or when linked but the user is before NL A/C, gross
                            // is enforced from the gross column onward.
                            index = grdvwSalesInvoice.Columns[gross].AbsoluteIndex;
                            if (currentColIndex >= index)
                            {
                                grdvwSalesInvoice.FocusedRowHandle = i;
                                grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns[gross];
                                FisShowingFast = true;
                                grdvwSalesInvoice.ShowEditor();
                                XtraMessageBox.Show("Invoice amount should be entered.", GlobalVeriables.CompanyName);
                                FisShowingFast = false;
                                break;
                            }
                            // If the user is still before the relevant column, the flag is cleared
                            // and the loop moves on to the next row.
                            FisShowingFast = false;
                        }

                    }


                }
            }
            catch (Exception)
            {
                // Clearing the flag here keeps a failure from leaving validation switched off for
                // later editor events.
                FisShowingFast = false;
                XtraMessageBox.Show("An error occurred while initializing grid.", GlobalVeriables.CompanyName);
            }
        }
    }
}
