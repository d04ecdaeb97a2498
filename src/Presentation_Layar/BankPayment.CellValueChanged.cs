/*
 * Validates and recalculates a bank payment grid row whenever one of its cells changes. The single
 * handler first refuses entries until a bank account, and then a date on the first row, are
 * present. It then branches on the changed column: a date fills in the accounting period, a period
 * is checked against the posting rules in tblNlOptions, an account resets the narration and
 * zero-fills the amounts, and a net, VAT or gross edit recomputes the other amounts. Afterwards it
 * refreshes the account and analysis description labels and rebuilds the column sums that feed the
 * totals. The FisFast flag, shared with the rest of the form, is raised while the handler writes
 * computed values so that nested change events skip the body.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
namespace ZalmeNia.Presentation_Layar
{
    public partial class BankPayment : DevExpress.XtraEditors.XtraForm
    {
        #region Global Veriables
        #endregion
        #region Grid view cell change
        /// <summary>
        /// Runs after a grid cell edit is committed. e.Column selects the per-column branch below,
        /// while the row data is always read from the focused row rather than from e.RowHandle.
        /// </summary>
        private void grdvwBankPayment_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // FisFast is true only while this handler is writing its own computed values, so a
                // change raised by those writes falls through untouched. Every early return below
                // sets it back to false so the next user edit is handled.
                if (FisFast == false)
                {
                    POPProperties objPOPProperties;
                    // With no bank account, the first non-empty cell found is dealt with and focus
                    // goes to the bank account box. The order is row 0 A/C, row 0 Date, then the
                    // focused row's Date, A/C, VAT, net and period. Each found cell is cleared
                    // except net, which is left as is. Only one cell is handled per change.
                    if (txtBankAcc.Text == "")
                    {
                        if (grdvwBankPayment.GetRowCellValue(0, "A/C").ToString().Trim() != "")
                        {
                            grdvwBankPayment.ClearSelection();
                            XtraMessageBox.Show("Bank Account should be entered.", GlobalVeriables.CompanyName);
                            grdvwBankPayment.SetRowCellValue(0, "A/C", "");
                            txtBankAcc.Focus();
                            FisFast = false;
                            return;
                        }
                        if (grdvwBankPayment.GetRowCellValue(0, "Date").ToString().Trim() != "")
                        {
                            grdvwBankPayment.SetRowCellValue(0, "Date", null);
                            XtraMessageBox.Show("Bank Account should be entered.", GlobalVeriables.CompanyName);
                            grdvwBankPayment.ShowEditor();
                            grdvwBankPayment.ClearSelection();
                            txtBankAcc.Focus();
                            FisFast = false;
                            return;
                        }
                        // Once row 0 is clear, the same check runs on whichever row has focus,
                        // which may itself be row 0.
                        int focusedRow = grdvwBankPayment.FocusedRowHandle;
                        if (grdvwBankPayment.GetRowCellValue(focusedRow, "Date").ToString().Trim() != "")
                        {
                            grdvwBankPayment.ClearSelection();
                            grdvwBankPayment.SetRowCellValue(focusedRow, "Date", null);
                            XtraMessageBox.Show("Bank Account should be entered.", GlobalVeriables.CompanyName);
                            txtBankAcc.Focus();
                            FisFast = false;
                            return;
                        }
                        if (grdvwBankPayment.GetRowCellValue(focusedRow, "A/C").ToString().Trim() != "")
                        {
                            grdvwBankPayment.ShowEditor();
                            grdvwBankPayment.ClearSelection();
                            grdvwBankPayment.SetRowCellValue(focusedRow, "A/C", "");
                            XtraMessageBox.Show("Bank Account should be entered.", GlobalVeriables.CompanyName);
                            txtBankAcc.Focus();
                            FisFast = false;
                            return;
                        }
                        if (grdvwBankPayment.GetRowCellValue(focusedRow, "VAT").ToString().Trim() != "")
                        {
                            grdvwBankPayment.ClearSelection();
                            grdvwBankPayment.SetRowCellValue(focusedRow, "VAT", "");
                            XtraMessageBox.Show("Bank Account should be entered.", GlobalVeriables.CompanyName);
                            txtBankAcc.Focus();
                            FisFast = false;
                            return;
                        }
                        if (grdvwBankPayment.GetRowCellValue(focusedRow, net).ToString().Trim() != "")
                        {
                            grdvwBankPayment.ClearSelection();
                            XtraMessageBox.Show("Bank Account should be entered.", GlobalVeriables.CompanyName);
                            txtBankAcc.Focus();
                            FisFast = false;
                            return;
                        }
                        if (grdvwBankPayment.GetRowCellValue(focusedRow, period).ToString().Trim() != "")
                        {
                            grdvwBankPayment.ClearSelection();
                            grdvwBankPayment.SetRowCellValue(focusedRow, period, null);
                            XtraMessageBox.Show("Bank Account should be entered.", GlobalVeriables.CompanyName);
                            txtBankAcc.Focus();
                            FisFast = false;
                            return;
                        }
                        // Nothing has been entered yet, so only the selection is cleared and
                        // processing continues.
                        grdvwBankPayment.ClearSelection();
                    }
                    // Row 0 must carry a date before its period or account is accepted. Unlike the
                    // bank account check, the entered values stay in place and only a prompt is
                    // shown.
                    if (grdvwBankPayment.GetRowCellValue(0, "Date").ToString().Trim() == "")
                    {
                        if (grdvwBankPayment.GetRowCellValue(0, period).ToString().Trim() != "")
                        {
                            XtraMessageBox.Show("Date should be entered.", GlobalVeriables.CompanyName);
                            grdvwBankPayment.ShowEditor();
                            grdvwBankPayment.ClearSelection();
                            FisFast = false;
                            return;
                        }
                        if (grdvwBankPayment.GetRowCellValue(0, "A/C").ToString().Trim() != "")
                        {
                            XtraMessageBox.Show("Date should be entered.", GlobalVeriables.CompanyName);
                            grdvwBankPayment.ShowEditor();
                            grdvwBankPayment.ClearSelection();
                            FisFast = false;
                            return;
                        }
                    }
                    objPOPProperties = new POPProperties();
                    NLAccountList acs = new NLAccountList();
                    System.Data.DataSet GlobalData = null;
                    // NL settings are fetched on every cell change. fIsReqNlAnal equal to 1 shows
                    // the analysis label, and any other number hides it. An empty value or an
                    // empty table leaves the label as it was. GlobalData is read again for the
                    // fallback period and the analysis lookup below.
                    GlobalData = acs.getNLSettings();
                    if (GlobalData != null && GlobalData.Tables[0].Rows.Count > 0)
                    {
                        if (GlobalData.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim()!="" && Convert.ToInt32(GlobalData.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim()) == 1)
                        {
                            lblAnalysisDesc.Visible = true;
                        }
                        else
                        {
                            lblAnalysisDesc.Visible = false;
                        }
                    }
                    // iRow and nwRow both come from the focused row. Later writes address
                    // FocusedRowHandle, which is put back to the same row after AddGridRows.
                    int iRow = grdvwBankPayment.FocusedRowHandle;
                    string strFocCol = grdvwBankPayment.FocusedColumn.ToString().Trim();


                    DataRow nwRow = grdvwBankPayment.GetDataRow(iRow);

                    decimal TaxRate = 0;
                    // check if it is a valid row (avoid exception for invalid row)

                    if (nwRow != null)
                    {
                        // Raised before any computed write so that the SetRowCellValue calls
                        // below, which raise CellValueChanged, do not run this handler's body
                        // again.
                        FisFast = true;
                        // A focused handle equal to DataRowCount points one past the last data
                        // row, and loadGridRows is called before that row is processed.
                        if (grdvwBankPayment.DataRowCount == grdvwBankPayment.FocusedRowHandle)
                        {
                            loadGridRows();
                        }
                           #region DateChanged
                        if (e.Column.Name == "colDate")
                        {

                            AddJournalEntry addjren = new AddJournalEntry();
                            DataSet dsDefaultPeriod = addjren.getPeriodMappingDetl();

                            // The first mapping whose datFrom to datTo range includes the row date
                            // supplies the period. It is written as a two-digit period, a slash
                            // and intYearNo: period 3 gives "03/Y" and period 11 gives "11/Y". A
                            // date that does not parse throws into the catch block.
                            if (dsDefaultPeriod.Tables[0].Rows.Count > 0)
                            {
                                for (int i = 0; i < dsDefaultPeriod.Tables[0].Rows.Count; i++)
                                {
                                    if (Convert.ToDateTime(nwRow["Date"].ToString().Trim()) >= Convert.ToDateTime(dsDefaultPeriod.Tables[0].Rows[i]["datFrom"]) && Convert.ToDateTime(nwRow["Date"].ToString().Trim()) <= Convert.ToDateTime(dsDefaultPeriod.Tables[0].Rows[i]["datTo"]))
                                    {
                                        if (Convert.ToInt32(dsDefaultPeriod.Tables[0].Rows[i]["intPeriod"].ToString().Trim()) > 9)
                                        {
                                            nwRow[period] = dsDefaultPeriod.Tables[0].Rows[i]["intPeriod"].ToString().Trim() + "/" + dsDefaultPeriod.Tables[0].Rows[i]["intYearNo"].ToString().Trim();
                                            break;
                                        }
                                        else
                                        {
                                            nwRow[period] = "0" + dsDefaultPeriod.Tables[0].Rows[i]["intPeriod"].ToString().Trim() + "/" + dsDefaultPeriod.Tables[0].Rows[i]["intYearNo"].ToString().Trim();
                                            break;
                                        }

                                    }
                                }
                            }
                            // Only an empty period falls back to the current period and year from
                            // the NL settings, padded the same way. A period left over from an
                            // earlier date with no matching mapping is kept. If GlobalData is null
                            // or has no rows, this indexing throws and ends in the catch block.
                            if (nwRow[period].ToString() == "")
                            {
                                nwRow[period] = GlobalData.Tables[0].Rows[0]["intCrntPeriod"].ToString().Trim().PadLeft(2,'0')+ "/" + GlobalData.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                            }

                            // Editing the date on the last data row appends rows through
                            // AddGridRows. Focus then goes back to that row and to its first
                            // visible column.
                            if (grdvwBankPayment.FocusedRowHandle == grdvwBankPayment.DataRowCount - 1)
                            {
                                int Row = grdvwBankPayment.FocusedRowHandle;
                                AddGridRows();
                                grdvwBankPayment.FocusedRowHandle = Row;
                                grdvwBankPayment.FocusedColumn=grdvwBankPayment.VisibleColumns[0];                            
                            }
                        #endregion
                        }
                            #region PeriodChanged
                        if (e.Column.Name == "col" + period)
                        {
                            // A dated row whose period was cleared is refused, and focus moves to
                            // the third visible column.
                            if (nwRow["Date"].ToString().Trim() != "" && nwRow["Date"].ToString().Trim() != null && nwRow[period].ToString().Trim()=="")
                            {
                                XtraMessageBox.Show("Period should be entered.", GlobalVeriables.CompanyName);
                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[2];
                                FisFast = false;
                                return;
                            }


                            if (nwRow["Date"].ToString().Trim() != "" && nwRow["Date"].ToString().Trim() != null && nwRow[period].ToString().Trim() != "" && nwRow[period].ToString().Trim() != null)
                            {
                                // The period text is split on '/' into a period number and a year.
                                // A value without a slash, or with a non-numeric part, throws and
                                // ends in the catch block.
                                string[] split = nwRow[period].ToString().Split('/');
                                int periodNo = Convert.ToInt32(split[0]);
                                AddJournalEntry add = new AddJournalEntry();
                                // getNoOfPeriods sets the upper bound. For example, with 12
                                // periods the values 1 to 12 pass, while 0 or 13 is refused and
                                // focus goes to the second visible column.
                                if (periodNo > add.getNoOfPeriods() || periodNo <= 0)
                                {
                                    XtraMessageBox.Show("Period should be between 1 and " + add.getNoOfPeriods(), ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                    grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[1];
                                    FisFast = false;
                                    return;
                                }                               
                                int intPeriodNo = 0;
                                int intOpeningYear = 0;
                                DataSet dsOptions = null;
                                string strSql = "Select * from tblNlOptions";
                                dsOptions = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                                intPeriodNo = Convert.ToInt32(split[0]);
                                intOpeningYear = Convert.ToInt32(split[1]);
                                // A two-digit year YY is read as 20YY. The rebuilt text also drops
                                // the period's leading zero, so "05/YY" is written back as
                                // "5/20YY".
                                if (split[1].ToString().Length == 2)
                                {
                                    intOpeningYear = Convert.ToInt32("20" + split[1]);
                                }
                                string strPassPeriod = intPeriodNo.ToString() + "/" + intOpeningYear.ToString();
                                // The checks run against the first tblNlOptions row in this order:
                                // future year, previous year, future period, previous period. The
                                // first rule that fails stops the handler. With no options row,
                                // any period within range passes.
                                if (dsOptions.Tables[0].Rows.Count > 0)
                                {
                                    if (intOpeningYear > Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntYear"]) && !Convert.ToBoolean(dsOptions.Tables[0].Rows[0]["fIsAllowPostFutureYear"]))
                                    {
                                        XtraMessageBox.Show("Posting to future year is not allowed.", GlobalVeriables.CompanyName);
                                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[1];
                                        FisFast = false;
                                        return;
                                    }

                                    if (intOpeningYear < Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntYear"]) && !Convert.ToBoolean(dsOptions.Tables[0].Rows[0]["fIsAllowPostPrevYear"]))
                                    {
                                        XtraMessageBox.Show("Posting to previous year is not allowed.", GlobalVeriables.CompanyName);
                                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[1];
                                        FisFast = false;
                                        return;
                                    }

                                    // When future periods are barred, a later period in the
                                    // current year is refused, and so is any later year, even
                                    // where future years are allowed.
                                    if (!Convert.ToBoolean(dsOptions.Tables[0].Rows[0]["fIsAllowPostFuturePeriod"]))
                                    {
                                        if ((intOpeningYear == Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntYear"]) && intPeriodNo > Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntPeriod"])) || intOpeningYear > Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntYear"]))
                                        {
                                            XtraMessageBox.Show("Posting to future period is not allowed.", GlobalVeriables.CompanyName);
                                            grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[1];
                                            FisFast = false;
                                            return;
                                        }
                                    }
                                    // When previous periods are barred, an earlier period in the
                                    // current year is refused, and so is any earlier year, even
                                    // where previous years are allowed.
                                    if (!Convert.ToBoolean(dsOptions.Tables[0].Rows[0]["fIsAllowPostPrevPeriod"]))
                                    {
                                        if ((intPeriodNo < Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntPeriod"]) && intOpeningYear == Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntYear"])) || intOpeningYear < Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntYear"]))
                                        {
                                            XtraMessageBox.Show("Posting to previous period is not allowed.", GlobalVeriables.CompanyName);
                                            grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[1];
                                            FisFast = false;
                                            return;
                                        }
                                    }


                                }
                                // This write happens while FisFast is true, so it replaces the
                                // typed period with the normalised text without validating it
                                // again.
                                grdvwBankPayment.SetRowCellValue(grdvwBankPayment.FocusedRowHandle, "Period", strPassPeriod);
                            }
                            #endregion
                        }
                        if (e.Column.Name == "colA/C")
                        {
                            // IsLastDescriptionSet stays true, and FisFast false, while Narration
                            // is written. If that write raises this handler again, it runs in full
                            // but skips the "VAT should be entered" prompt, which tests this flag.
                            IsLastDescriptionSet = true;
                            string strLastDescription = string.Empty;
                            // The narration becomes the bank reconcile description when
                            // isfromReconcile is set; otherwise it is emptied.
                            if (isfromReconcile)
                            {
                                strLastDescription = BankReconcileDescription;
                            }
                            FisFast = false;
                            grdvwBankPayment.SetRowCellValue(grdvwBankPayment.FocusedRowHandle, "Narration", strLastDescription);
                            FisFast = true;
                            IsLastDescriptionSet = false;
                            // Blank net, VAT and gross amounts become 0.00, while filled ones are
                            // written back unchanged as decimals.
                            grdvwBankPayment.SetRowCellValue(grdvwBankPayment.FocusedRowHandle, net, grdvwBankPayment.GetRowCellValue(grdvwBankPayment.FocusedRowHandle, net).ToString()==""?0.00M: Convert.ToDecimal(grdvwBankPayment.GetRowCellValue(grdvwBankPayment.FocusedRowHandle, net)));
                            grdvwBankPayment.SetRowCellValue(grdvwBankPayment.FocusedRowHandle, vat, grdvwBankPayment.GetRowCellValue(grdvwBankPayment.FocusedRowHandle, vat).ToString() == ""?0.00M:Convert.ToDecimal(grdvwBankPayment.GetRowCellValue(grdvwBankPayment.FocusedRowHandle, vat).ToString()));
                            grdvwBankPayment.SetRowCellValue(grdvwBankPayment.FocusedRowHandle, gross, grdvwBankPayment.GetRowCellValue(grdvwBankPayment.FocusedRowHandle, gross).ToString() == ""?0.00M:Convert.ToDecimal(grdvwBankPayment.GetRowCellValue(grdvwBankPayment.FocusedRowHandle, gross).ToString()));
                        }
                        #region AmountChanged
                        // A change to the net amount or to the VAT column recomputes VAT and
                        // gross. The "VAT" column holds the code passed to getVatRate, while vat
                        // names the amount column. For net 10.05 at rate 17.5, VAT 1.75875 rounds
                        // away from zero to 1.76 and gross is 11.81.
                        if (e.Column.Name == "col" + net || e.Column.Name == "colVAT")
                        {
                            if (nwRow[net].ToString().Trim() != "")
                            {
                                string strVatCode = grdvwBankPayment.GetRowCellValue(iRow, grdvwBankPayment.Columns["VAT"]).ToString().Trim();
                                TaxRate = objPOPProperties.getVatRate(strVatCode);
                                decimal NetAmt = Convert.ToDecimal(grdvwBankPayment.GetRowCellValue(iRow, grdvwBankPayment.Columns[net]));
                                decimal VatAmt = 0;
                                VatAmt = Math.Round(NetAmt * (TaxRate / 100), 2, MidpointRounding.AwayFromZero);
                                grdvwBankPayment.SetRowCellValue(grdvwBankPayment.FocusedRowHandle, vat, VatAmt);
                                decimal sumNetVat = 0;
                                sumNetVat = Math.Round((NetAmt + VatAmt), 2, MidpointRounding.AwayFromZero);
                                grdvwBankPayment.SetRowCellValue(grdvwBankPayment.FocusedRowHandle, gross, sumNetVat);
                            }
                            else
                                if (nwRow[net].ToString() == "")
                                {
                                    grdvwBankPayment.SetRowCellValue(grdvwBankPayment.FocusedRowHandle, net, 0.00M);
                                }
                        }
                        #endregion

                        // A hand-edited VAT amount is kept, and gross becomes net plus VAT without
                        // rounding. An emptied VAT amount is first set to 0.
                        if (e.Column.Name == "col" + vat)
                        {
                            if (nwRow[vat].ToString() == "")
                            {
                                grdvwBankPayment.SetRowCellValue(grdvwBankPayment.FocusedRowHandle, vat, 0);
                            }
                            decimal NetAmtt = Convert.ToDecimal(grdvwBankPayment.GetRowCellValue(iRow, grdvwBankPayment.Columns[net]));
                            decimal VatAmtt = Convert.ToDecimal(grdvwBankPayment.GetRowCellValue(iRow, grdvwBankPayment.Columns[vat]));
                            decimal sumNetVatt = NetAmtt + VatAmtt;
                            grdvwBankPayment.SetRowCellValue(grdvwBankPayment.FocusedRowHandle, gross, sumNetVatt);

                        }
                        // Column names omit the spaces in the field name, hence the Replace. An
                        // edited gross is split back using the rate for the VAT code: gross 10 at
                        // rate 20 gives net 1000/120 = 8.33 and VAT 1.67. VAT is taken as gross
                        // minus net, so the two add up to the gross rounded to two places.
                        if (e.Column.Name == "col" + gross.Replace(" ", ""))
                        {

                            string strVatCode = grdvwBankPayment.GetRowCellValue(iRow, grdvwBankPayment.Columns["VAT"]).ToString();
                            TaxRate = objPOPProperties.getVatRate(strVatCode);
                            if (nwRow[gross].ToString() == "")
                            {
                                grdvwBankPayment.SetRowCellValue(grdvwBankPayment.FocusedRowHandle, gross, 0);
                            }
                                decimal totalAmt = Math.Round(Convert.ToDecimal(grdvwBankPayment.GetRowCellValue(iRow, grdvwBankPayment.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                                decimal netAmt = Math.Round(totalAmt * 100 / (100 + TaxRate), 2, MidpointRounding.AwayFromZero);
                                decimal toaltaxAmt = Math.Round(totalAmt - netAmt, 2, MidpointRounding.AwayFromZero);
                                grdvwBankPayment.SetRowCellValue(grdvwBankPayment.FocusedRowHandle, net, netAmt);
                                grdvwBankPayment.SetRowCellValue(grdvwBankPayment.FocusedRowHandle, vat, toaltaxAmt);

                        }
                        // Computed writes are finished, so lowering the flag here lets the next
                        // edit run the handler. The narration check below returns with the flag
                        // already false.
                        FisFast = false;
                        // lastFocusedRow remembers the row whose labels are shown. Moving to
                        // another row blanks both description labels before they are filled again.
                        if (lastFocusedRow != iRow) //when new row focused
                        {
                            lblAccDesc.Text = string.Empty;
                            lblAnalysisDesc.Text = string.Empty;
                            lastFocusedRow = iRow;
                        }
                        DataSet dsAcc = new DataSet();
                        // The account name is looked up only once the row has both a date and an
                        // account. Otherwise the label keeps its text, which is blank on a newly
                        // focused row.
                        if (nwRow["Date"].ToString().Trim() != "" && nwRow["A/C"].ToString().Trim() != "" && nwRow["A/C"].ToString().Trim() != "")
                        {
                            dsAcc = nlAcc.get_AccountDetails(nwRow["A/C"].ToString().Trim());
                            if (dsAcc != null && dsAcc.Tables[0].Rows.Count > 0)
                            {
                                if (dsAcc.Tables[0].Rows[0]["strNLAccName"].ToString().Trim() != "")
                                {
                                    lblAccDesc.Text = dsAcc.Tables[0].Rows[0]["strNLAccName"].ToString().Trim();
                                }
                                else
                                {
                                    lblAccDesc.Text = "";
                                }
                            }
                        }
                        // Editing the narration of a dated row that has an account but neither a
                        // net amount nor a VAT code prompts for the VAT code. Focus moves to the
                        // third visible column, and totals are not refreshed on this path.
                        if (e.Column.Name == "colNarration" && nwRow["Date"].ToString().Trim() != "" && nwRow["Date"].ToString().Trim() != null && nwRow["A/C"].ToString().Trim() != "" && nwRow[net].ToString().Trim() == "" && nwRow["VAT"].ToString().Trim() == "" && !IsLastDescriptionSet)
                        {
                            XtraMessageBox.Show("VAT should be entered.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                            grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[2];
                            return;
                        }
                        // When analysis is required and the row has a non-empty Analysis column,
                        // the label shows the three analysis descriptions joined with no
                        // separator.
                        if (GlobalData != null && GlobalData.Tables[0].Rows.Count > 0 && GlobalData.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim() != "" && Convert.ToInt32(GlobalData.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim()) == 1 && nwRow.Table.Columns.Contains("Analysis") && nwRow["Analysis"].ToString().Trim() != "")
                        {
                            dsAcc = nlAcc.get_AnalysisDetails(nwRow["Analysis"].ToString().Trim());
                            if (dsAcc != null && dsAcc.Tables[0].Rows.Count > 0)
                            {
                                if (dsAcc.Tables[0].Rows[0]["strAnal1Desc"].ToString().Trim() != "" || dsAcc.Tables[0].Rows[0]["strAnal2Desc"].ToString().Trim() != "" || dsAcc.Tables[0].Rows[0]["strAnal3Desc"].ToString().Trim() != "")
                                {
                                    lblAnalysisDesc.Text = dsAcc.Tables[0].Rows[0]["strAnal1Desc"].ToString().Trim() + dsAcc.Tables[0].Rows[0]["strAnal2Desc"].ToString().Trim() + dsAcc.Tables[0].Rows[0]["strAnal3Desc"].ToString().Trim();
                                }
                                else
                                {
                                    lblAnalysisDesc.Text = "";
                                }
                            }
                        }
                        // The sum summaries are cleared and added again on each change, so each
                        // amount column holds exactly one total item. The rounded totals are kept
                        // in grossTotal, vatTotal and netTotal, and txtInputTotal shows the gross
                        // total.
                        GridColumnSummaryItem net_summary = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, net, "{0:0.00}");
                        GridColumnSummaryItem vat_summary = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, vat, "{0:0.00}");
                        GridColumnSummaryItem gross_summary = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, gross, "{0:0.00}");
                        grdvwBankPayment.Columns[net].Summary.Clear();
                        grdvwBankPayment.Columns[vat].Summary.Clear();
                        grdvwBankPayment.Columns[gross].Summary.Clear();
                        grdvwBankPayment.Columns[net].Summary.Add(net_summary);
                        grdvwBankPayment.Columns[vat].Summary.Add(vat_summary);
                        grdvwBankPayment.Columns[gross].Summary.Add(gross_summary);

                        grossTotal = Math.Round(Convert.ToDecimal(gross_summary.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        vatTotal = Math.Round(Convert.ToDecimal(vat_summary.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        netTotal = Math.Round(Convert.ToDecimal(net_summary.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        txtInputTotal.Text = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero).ToString();
                        
                    }
                }

                return;
            }
            catch (Exception)
            {
                FisFast = false;
                XtraMessageBox.Show("An error occurred while binding data to grid.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                // The cursor reset runs on every exit, including the early returns.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
