/*
 * Records a journal entry with VAT on one form. It saves an exchange rate and handles the form's
 * buttons, field Leave events and grid edits. SaveExchangeRate writes the rounded rate to the
 * currency master within a transaction the caller supplies. Leaving the date box fills the period
 * from the period mapping table and moves focus to the period box. That box's Leave handler turns
 * entries such as "3/5" into "MM/YYYY", then checks them against the NL options posting rules and
 * any periodic template range. Grid edits keep each line one-sided, recompute line VAT and refresh
 * the form-level totals r1–r4, CostDifference and the difference label.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;

using DevExpress.Utils;

using DevExpress.XtraBars;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;


namespace ZalmeNia.Presentation_Layar
{
    public partial class VATJournal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Writes only when the account is foreign and the rate box is non-blank. It also needs a
        /// currency code to know which row to update, so a blank code writes nothing. The 1.00
        /// default is never stored. The update runs on the caller's transaction, so it commits or
        /// rolls back together with the rest of the caller's work. Rate text that is not a number
        /// raises a conversion exception, which reaches the caller.
        /// </summary>
        public void SaveExchangeRate(SqlTransaction tran)
        {
            try
            {
                string strSQL = string.Empty;
                decimal dblCurrentLastupRate = 1.00m;
                if (isForeignAcc && txtExchangeRate.Text.Trim() != "")
                {
                    // Rounds to two places with midpoints away from zero: 1.23456 becomes 1.23 and
                    // 1.235 becomes 1.24.
                    dblCurrentLastupRate = Math.Round(Convert.ToDecimal(txtExchangeRate.Text), 2, MidpointRounding.AwayFromZero);
                    if (txtCurrency.Text != "")
                    {
                        // The rate and the currency code are sent as parameters, not spliced into
                        // the SQL text.
                        strSQL = " update tblCurrencyMaster set curLastUprate = @rate where strCurCode = @curCode";
                        Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strSQL,
                            new SqlParameter("@rate", dblCurrentLastupRate),
                            new SqlParameter("@curCode", txtCurrency.Text)));
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged so the caller, who owns the transaction, sees the failure.
                throw;
            }
        }

        #region Events
        /// <summary>
        /// Runs only after the user confirms, and No is the default button. It resets the form to a
        /// blank entry. The row count in length is set before loadGridRows runs. Navigation is
        /// enabled with Last and Next turned off. The Add handler then runs with the same arguments
        /// to open a new entry. Any error shows a generic message, and the cursor is always reset.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("Do you want to exit from the new entry?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {

                    InitialiseComponents();
                    TraverseControls(this, true);
                    bindJournalGrid();

                    // Reads the grid row count from the first row of the NL settings. An empty
                    // settings table throws here, and the catch below shows the cancellation
                    // error.
                    length = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intTranRowCount"]);

                    loadGridRows();

                    Update_CurrencyManager();
                    navButtons(true);
                    btnLast.Enabled = false;
                    btnNext.Enabled = false;
                    TraverseControls(this, false);

                    // Reuses the Add button's handler so cancelling lands directly in a fresh new
                    // entry.
                    btnAdd_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while cancellation.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Closes the form and then disposes it. Any exception is shown as a message, not raised.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing the form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Acts only when the focused line has a non-blank account; blank lines are left as they
        /// are. A removed line is replaced with a new row, and focus goes back to the first row and
        /// the first visible column. If the focused handle is not a data row, GetDataRow returns
        /// null. Reading the account then throws, and the catch shows the delete error.
        /// </summary>
        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow gv = grdvwJournal.GetDataRow(grdvwJournal.FocusedRowHandle);
                if (gv["A/C"].ToString().Trim() != "" && gv["A/C"].ToString().Trim() != null)
                {
                    grdvwJournal.DeleteRow(grdvwJournal.FocusedRowHandle);
                    // Adds a row in place of the deleted one. Grid AddNewRow comes first, then the
                    // form's addNewRow routine.
                    grdvwJournal.AddNewRow();
                    addNewRow();
                    grdvwJournal.FocusedRowHandle = 0;
                    grdvwJournal.FocusedColumn = grdvwJournal.VisibleColumns[0];
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while deleting line.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks the template code only while the save button reads "Save" and the box is
        /// non-blank. An unknown code shows a message, and focus and selection return to the box so
        /// the user must correct it. A known code re-runs the TextChanged handler with the same
        /// arguments.
        /// </summary>
        private void txtTemplate_Leave(object sender, EventArgs e)
        {
            try
            {
                string strTemplSQL = string.Empty;
                NLAccountList objForm = new NLAccountList();

                if (btnSave.Text == "Save" && txtTemplate.Text.Trim() != "")
                {
                    // Doubles single quotes so a code such as AB'C becomes 'AB''C' and stays
                    // inside the SQL string literal.
                    strTemplSQL = "select * from tblTemplHeader where strTemplCode = '" + txtTemplate.Text.Replace("'", "''") + "'";
                    if (!objForm.IsExist(strTemplSQL))
                    {
                        XtraMessageBox.Show("Template name is not available.", GlobalVeriables.CompanyName);
                        txtTemplate.Focus();
                        txtTemplate.SelectAll();
                        return;
                    }
                    txtTemplate_TextChanged(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating template.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Checks the period in stages, and the first failure shows a message and returns with
        /// focus on the box. The stages are: normalise the text, expand a two-digit year, require
        /// "MM/YYYY", check the period number, apply the NL options posting rules, then apply the
        /// periodic template checks. All checking is skipped when focus is moving to Finish or
        /// Cancel, so the user can leave without fixing the period.
        /// </summary>
        private void txtPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ActiveControl.Name == "btnFinish" || ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                int ff = 0;
                int yy = 0;

                // Rebuilds any text that is not already seven characters. The month is padded to
                // two digits, and a one-digit year is padded to two: "3/5" becomes "03/05" and
                // "3/2024" becomes "03/2024". Text with no '/' fails on s[1], and non-numeric
                // parts fail to convert. Both reach the generic period error.
                if ((txtPeriod.Text.Trim() != "") && (txtPeriod.Text.Length != 7))
                {
                    string[] s = txtPeriod.Text.Split('/');
                    if (s[0].ToString().Trim() != "")
                    {
                        ff = Convert.ToInt32(s[0]);
                    }
                    if (s[1].ToString().Trim() != "")
                    {
                        yy = Convert.ToInt32(s[1]);
                    }
                    txtPeriod.Text = ff.ToString().PadLeft(2, '0') + "/" + (yy.ToString().Length == 1 ? yy.ToString().PadLeft(2, '0') : yy.ToString());

                }

                // Expands a two-digit year using a pivot of the current year's last two digits
                // plus 12. If those digits are 30, the pivot is 42: "03/43" becomes "03/1943" and
                // "03/42" becomes "03/2042".
                if (txtPeriod.Text != "" && txtPeriod.Text != null && (txtPeriod.Text.Substring((txtPeriod.Text.IndexOf("/") + 1)).Length == 2))
                {
                    int currCent = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));

                    if ((txtPeriod.Text.Substring((txtPeriod.Text.IndexOf("/") + 1)).Length == 2) && (Convert.ToInt32(txtPeriod.Text.Substring((txtPeriod.Text.IndexOf("/") + 1))) > (currCent + 12)))
                    {
                        txtPeriod.Text = txtPeriod.Text.Substring(0, txtPeriod.Text.IndexOf("/") + 1) + "19" + txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        txtPeriod.Text = txtPeriod.Text.Substring(0, txtPeriod.Text.IndexOf("/") + 1) + "20" + txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1);
                    }
                }
                else if (txtPeriod.Text.Length != 7)
                {
                    XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
                    txtPeriod.Focus();
                    txtPeriod.SelectAll();
                    return;
                }
                // From here on the text is exactly "MM/YYYY", so fixed substrings can be taken
                // safely.
                if (txtPeriod.Text != "" && txtPeriod.Text != null && txtPeriod.Text.Length == 7)
                {
                    ff = Convert.ToInt32(txtPeriod.Text.Split('/')[0]);

                    AddJournalEntry objJournal = new AddJournalEntry();
                    // The period number must lie between 1 and the count that getNoOfPeriods
                    // returns. The count is fetched again for the message.
                    if (ff > objJournal.getNoOfPeriods() || ff <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + objJournal.getNoOfPeriods().ToString(), GlobalVeriables.CompanyName);
                        txtPeriod.Focus();
                        return;
                    }

                    int CurPrd = 0, CurYr = 0;
                    DataSet dsNLSettings1 = null;
                    // Reads the NL options again from the database for these checks, rather than
                    // using the dsNLSettings copy held by the form.
                    string strSQL2 = "Select * from tblNlOptions";
                    dsNLSettings1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL2);

                    CurPrd = Convert.ToInt32(txtPeriod.Text.Substring(0, 2));
                    // The year is the four characters after the slash, so "07/2031" gives period 7
                    // and year 2031.
                    CurYr = Convert.ToInt32(txtPeriod.Text.Substring((txtPeriod.Text.IndexOf('/') + 1), 4));
                    // If there is no options row, none of the four posting-rule checks apply.
                    if (dsNLSettings1.Tables[0].Rows.Count > 0)
                    {
                        // Each rule compares the entry with the options' current year and period.
                        // Take a current period of 06 in year Y. "07/Y" is a future period. Any
                        // month in a later year is a future year and also a future period. "05/Y"
                        // and any month in an earlier year count as previous periods.
                        if ((CurYr > Convert.ToInt32(dsNLSettings1.Tables[0].Rows[0]["intCrntYear"]) && (!(Convert.ToBoolean(dsNLSettings1.Tables[0].Rows[0]["fIsAllowPostFutureYear"])))))
                        {
                            XtraMessageBox.Show("Posting to future year is not allowed.", GlobalVeriables.CompanyName);
                            txtPeriod.SelectAll();
                            txtPeriod.Focus();
                            return;
                        }
                        if ((CurYr < Convert.ToInt32(dsNLSettings1.Tables[0].Rows[0]["intCrntYear"])) && (!(Convert.ToBoolean(dsNLSettings1.Tables[0].Rows[0]["fIsAllowPostPrevYear"]))))
                        {
                            XtraMessageBox.Show("Posting to previous year is not allowed.", GlobalVeriables.CompanyName);
                            txtPeriod.SelectAll();
                            txtPeriod.Focus();
                            return;
                        }
                        if (!(Convert.ToBoolean(dsNLSettings1.Tables[0].Rows[0]["fIsAllowPostFuturePeriod"])))
                        {
                            // A later year counts as a future period too. With this flag off, a
                            // next-year posting is refused even when future years are allowed.
                            if ((CurYr == Convert.ToInt32(dsNLSettings1.Tables[0].Rows[0]["intCrntYear"]) && CurPrd > Convert.ToInt32(dsNLSettings1.Tables[0].Rows[0]["intCrntPeriod"])) || (CurYr > Convert.ToInt32(dsNLSettings1.Tables[0].Rows[0]["intCrntYear"])))
                            {
                                XtraMessageBox.Show("Posting to future period is not allowed.", GlobalVeriables.CompanyName);
                                txtPeriod.SelectAll();
                                txtPeriod.Focus();
                                return;
                            }
                        }
                        if (!(Convert.ToBoolean(dsNLSettings1.Tables[0].Rows[0]["fIsAllowPostPrevPeriod"])))
                        {
                            // Likewise, any earlier year counts as a previous period. With this
                            // flag off, such postings are refused even when previous years are
                            // allowed.
                            if ((CurPrd < Convert.ToInt32(dsNLSettings1.Tables[0].Rows[0]["intCrntPeriod"]) && CurYr == Convert.ToInt32(dsNLSettings1.Tables[0].Rows[0]["intCrntYear"])) || (CurYr < Convert.ToInt32(dsNLSettings1.Tables[0].Rows[0]["intCrntYear"])))
                            {
                                XtraMessageBox.Show("Posting to previous period is not allowed.", GlobalVeriables.CompanyName);
                                txtPeriod.SelectAll();
                                txtPeriod.Focus();
                                return;
                            }
                        }
                    }

                    // Extra checks for periodic journals. The first prevents a second posting of
                    // the same periodic template for one period. The second keeps the period
                    // within the form's StartPeriod to EndPeriod range.
                    if (isPeriodic)
                    {
                        if (txtTemplate.Text.Trim() != "")
                        {
                            DataSet dsTempl = new DataSet();
                            DataSet dsTemplDetl = new DataSet();

                            // Fills the template header set and the detail set through out
                            // parameters. Both must have rows before the posted check runs.
                            objJournal.getTemplateDetails(txtTemplate.Text, out dsTemplDetl, out dsTempl);

                            if (dsTempl != null && dsTempl.Tables[0].Rows.Count > 0 && dsTemplDetl != null && dsTemplDetl.Tables[0].Rows.Count > 0)
                            {
                                // Runs only when the header's fIsPeriodic flag is non-blank and
                                // true. yy is now the four-digit year from the normalised text,
                                // and getTempPostedJournal is asked whether this template is
                                // already posted for that period and year.
                                if (dsTempl.Tables[0].Rows[0]["fIsPeriodic"].ToString().Trim() != "" && Convert.ToBoolean(dsTempl.Tables[0].Rows[0]["fIsPeriodic"]))
                                {
                                    string[] Txtper;
                                    Txtper = txtPeriod.Text.Split('/');
                                    if (Txtper[0].ToString().Trim() != "")
                                    {
                                        ff = Convert.ToInt32(Txtper[0]);
                                    }
                                    if (Txtper[1].ToString().Trim() != "")
                                    {
                                        yy = Convert.ToInt32(Txtper[1]);
                                    }
                                    if (objJournal.getTempPostedJournal(txtTemplate.Text, ff, yy))
                                    {
                                        XtraMessageBox.Show("The " + txtTemplate.Text + " template is already posted for this period.", GlobalVeriables.CompanyName);
                                        txtPeriod.Focus();
                                        txtPeriod.SelectAll();
                                        return;
                                    }
                                }
                            }
                        }

                        int startPrd = 0, startyr = 0, prdEnd = 0, yrend = 0;
                        // StartPeriod and EndPeriod are split as "period/year". A blank one leaves
                        // its parts at zero, and then the range check below is skipped entirely.
                        if (StartPeriod.Trim() != "")
                        {
                            string[] start;
                            start = StartPeriod.Split('/');
                            startPrd = Convert.ToInt32(start[0]);
                            startyr = Convert.ToInt32(start[1]);
                        }

                        if (EndPeriod.Trim() != "")
                        {
                            string[] End;
                            End = EndPeriod.Split('/');
                            prdEnd = Convert.ToInt32(End[0]);
                            yrend = Convert.ToInt32(End[1]);
                        }

                        if (startPrd > 0 && startyr > 0 && prdEnd > 0 && yrend > 0)
                        {
                            // When the range lies within one year, the year must match. The period
                            // itself must lie between the start and end periods.
                            if (startyr == yrend)
                            {
                                if (CurYr > startyr || CurYr < startyr)
                                {
                                    XtraMessageBox.Show("Periodic journal can not be posted to a period outside the specified range.\nPlease amend the template.", GlobalVeriables.CompanyName);
                                    txtPeriod.Focus();
                                    txtPeriod.SelectAll();
                                    return;
                                }
                                if (ff > prdEnd || ff < startPrd)
                                {
                                    XtraMessageBox.Show("Periodic journal can not be posted to a period outside the specified range.\nPlease amend the template.", GlobalVeriables.CompanyName);
                                    txtPeriod.Focus();
                                    txtPeriod.SelectAll();
                                    return;
                                }
                            }
                            else if (startyr != yrend)
                            {
                                // For a range spanning years, say 10/Y to 03/Y+1: "09/Y" is
                                // rejected as before the start, "02/Y+1" is accepted, and "04/Y+1"
                                // is rejected as after the end. Any period in a year strictly
                                // between the two ends is accepted.
                                if (CurYr < startyr || CurYr > yrend || (CurYr == startyr && ff < startPrd) || (CurYr == yrend && ff > prdEnd))
                                {
                                    XtraMessageBox.Show("Periodic journal can not be posted to a period outside the specified range.\nPlease amend the template.", GlobalVeriables.CompanyName);
                                    txtPeriod.Focus();
                                    txtPeriod.SelectAll();
                                    return;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Reached when a non-empty period is still not seven characters after
                    // normalising and expansion, for example when it has a three-digit month.
                    XtraMessageBox.Show("Period should not be blank.", GlobalVeriables.CompanyName);
                    txtPeriod.Focus();
                    txtPeriod.SelectAll();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A non-blank date sets the period from the date, then focus moves to the period box so
        /// its own Leave checks run when the user leaves it. A blank date shows a message and keeps
        /// focus on the date. Errors from loadPeriodInfo, such as an unparseable date, show their
        /// raw exception message.
        /// </summary>
        private void dateTrandate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (dateTrandate.Text != "")
                {
                    loadPeriodInfo();
                    txtPeriod.Focus();
                    txtPeriod.SelectAll();
                }
                if (dateTrandate.Text == "")
                {
                    XtraMessageBox.Show("Date should not be blank.", GlobalVeriables.CompanyName);
                    dateTrandate.Focus();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Scans the period mapping rows in order and uses the first whose datFrom to datTo range
        /// contains the date. Both ends count, so a date equal to datTo matches. A match with
        /// period 3 and year number Y gives "03/Y"; the year number is used as stored, without
        /// padding. If no row matches, the current period and year from dsNLSettings are used. If
        /// that table is empty too, the box is left unchanged. Exceptions pass to the caller, and
        /// the cursor is restored either way.
        /// </summary>
        private void loadPeriodInfo()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                int pf = 0;
                POPProperties objPOPP = new POPProperties();
                StockProperties objstkproperty = new StockProperties();
                AddJournalEntry Gerealledger = new AddJournalEntry();
                DataSet dsAccPrd = Gerealledger.getPeriodMappingDetl();

                if (dsAccPrd.Tables[0].Rows.Count > 0)
                {
                    for (int pr = 0; pr < dsAccPrd.Tables[0].Rows.Count; pr++)
                    {
                        if (Convert.ToDateTime(dateTrandate.Text) >= Convert.ToDateTime(dsAccPrd.Tables[0].Rows[pr]["datFrom"]) && Convert.ToDateTime(dateTrandate.Text) <= Convert.ToDateTime(dsAccPrd.Tables[0].Rows[pr]["datTo"]))
                        {
                            txtPeriod.Text = dsAccPrd.Tables[0].Rows[pr]["intPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + (dsAccPrd.Tables[0].Rows[pr]["intYearNo"].ToString().Trim());
                            pf = 1;
                            break;
                        }
                    }
                }
                if (pf == 0)
                {
                    if (dsNLSettings.Tables[0].Rows.Count > 0)
                    {
                        txtPeriod.Text = dsNLSettings.Tables[0].Rows[0]["intCrntPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + dsNLSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Works on the focused row, not on e.RowHandle. It handles the edited column by matching
        /// its name against "col" plus the field name with spaces removed, so a field "Dr Amt"
        /// would match column "colDrAmt". After the row work, the totals and difference label are
        /// rebuilt for every edit, including edits on rows with no data row.
        /// </summary>
        private void grdvwJournal_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                AddJournalEntry objform = new AddJournalEntry();
                POPProperties objPOPP = new POPProperties();
                int Index = grdvwJournal.FocusedRowHandle;
                string GridCurrCol = grdvwJournal.FocusedColumn.ToString().Trim();
                DataRow dr = grdvwJournal.GetDataRow(Index);

                if (dr != null)
                {
                    // A new account resets the line: its description becomes the remembered
                    // jrnlDescription and all four amounts become 0.00. The account description
                    // label is also refreshed.
                    if (e.Column.Name == "colA/C")
                    {
                        grdvwJournal.SetRowCellValue(Index, "Description/Payee", jrnlDescription);
                        grdvwJournal.SetRowCellValue(Index, strDebit, "0.00");
                        grdvwJournal.SetRowCellValue(Index, strCredit, "0.00");
                        grdvwJournal.SetRowCellValue(Index, strDrVAT, "0.00");
                        grdvwJournal.SetRowCellValue(Index, strCrVAT, "0.00");

                        // If the edit was on the last data row, AddGridRows extends the grid.
                        // Focus is then put back on the same row and first column so it does not
                        // move to the new rows.
                        if (grdvwJournal.FocusedRowHandle == (grdvwJournal.DataRowCount - 1))
                        {
                            int cr = grdvwJournal.FocusedRowHandle;

                            AddGridRows();
                            grdvwJournal.FocusedRowHandle = cr;
                            grdvwJournal.FocusedColumn = grdvwJournal.VisibleColumns[0];

                        }
                        lblAccDesc.Visible = true;
                        if (dr["A/C"].ToString() != "")
                        {
                            lblAccDesc.Text = objform.GetDescription(dr["A/C"].ToString());
                        }
                        else
                        {
                            lblAccDesc.Text = "";
                        }
                    }
                    else if (e.Column.Name == "col" + strDebit.Replace(" ", ""))
                    {
                        // A blank debit becomes zero along with its VAT. Any other debit text
                        // clears both credit fields, so a line is never debit and credit at once.
                        // The test compares text, so only the exact text "0.00" counts as zero.
                        if (dr[strDebit].ToString().Trim() == "")
                        {
                            dr[strDebit] = "0.00";
                            dr[strDrVAT] = "0.00";
                        }
                        if (dr[strDebit].ToString().Trim() != "0.00")
                        {
                            dr[strCredit] = "0.00";
                            dr[strCrVAT] = "0.00";
                        }
                    }
                    else if (e.Column.Name == "col" + strCredit.Replace(" ", ""))
                    {
                        if (dr[strCredit].ToString().Trim() == "")
                        {
                            dr[strCredit] = "0.00";
                            dr[strCrVAT] = "0.00";
                        }
                        if (dr[strCredit].ToString().Trim() != "0.00")
                        {
                            dr[strDebit] = "0.00";
                            dr[strDrVAT] = "0.00";
                        }
                    }
                    else if (e.Column.Name == "col" + strDrVAT.Replace(" ", ""))
                    {
                        // VAT edits follow the same rule: a non-zero debit VAT clears the credit
                        // amount and credit VAT, and the credit VAT case clears the debit side.
                        if (dr[strDrVAT].ToString().Trim() == "")
                        {
                            dr[strDrVAT] = "0.00";
                        }
                        if (dr[strDrVAT].ToString().Trim() != "0.00")
                        {
                            dr[strCredit] = "0.00";
                            dr[strCrVAT] = "0.00";
                        }
                    }
                    else if (e.Column.Name == "col" + strCrVAT.Replace(" ", ""))
                    {
                        if (dr[strCrVAT].ToString().Trim() == "")
                        {
                            dr[strCrVAT] = "0.00";
                        }
                        if (dr[strCrVAT].ToString().Trim() != "0.00")
                        {
                            dr[strDebit] = "0.00";
                            dr[strDrVAT] = "0.00";
                        }
                    }

                    // When the VAT code changes on a line with an account, VAT is recomputed for
                    // both sides. Each side's VAT is its amount times the rate over 100, rounded
                    // to two places away from zero: 125.50 at rate 20 gives 25.10, and 12.25 at
                    // rate 10 gives 1.225, which becomes 1.23. A zero amount gives 0.00 VAT.
                    if (e.Column.Name == "colVATCode" && dr["A/C"].ToString().Trim() != "" && dr["VATCode"].ToString().Trim() != "")
                    {
                        string vatcode = grdvwJournal.GetRowCellValue(Index, grdvwJournal.Columns["VATCode"]).ToString().Trim();
                        decimal vatrate = objPOPP.getVatRate(vatcode);

                        if (Convert.ToDecimal(dr[strDebit]) != 0)
                        {
                            dr[strDrVAT] = Math.Round((Convert.ToDecimal(dr[strDebit]) * (vatrate / 100)), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            dr[strDrVAT] = "0.00";
                        }

                        if (Convert.ToDecimal(dr[strCredit]) != 0)
                        {
                            dr[strCrVAT] = Math.Round((Convert.ToDecimal(dr[strCredit]) * (vatrate / 100)), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            dr[strCrVAT] = "0.00";
                        }
                    }
                    // An amount edit recomputes VAT only for its own side. The opposite side was
                    // already zeroed above when the new amount was non-zero.
                    if (e.Column.Name == "col" + strDebit.Replace(" ", ""))
                    {
                        if (dr["A/C"].ToString().Trim() != "" && dr["VATCode"].ToString().Trim() != "")
                        {
                            string vatcode = grdvwJournal.GetRowCellValue(Index, grdvwJournal.Columns["VATCode"]).ToString().Trim();
                            decimal vatrate = objPOPP.getVatRate(vatcode);

                            if (Convert.ToDecimal(dr[strDebit]) != 0)
                            {
                                dr[strDrVAT] = Math.Round((Convert.ToDecimal(dr[strDebit]) * (vatrate / 100)), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                dr[strDrVAT] = "0.00";
                            }
                        }
                    }
                    else if (e.Column.Name == "col" + strCredit.Replace(" ", ""))
                    {
                        if (dr["A/C"].ToString().Trim() != "" && dr["VATCode"].ToString().Trim() != "")
                        {
                            string vatcode = grdvwJournal.GetRowCellValue(Index, grdvwJournal.Columns["VATCode"]).ToString().Trim();
                            decimal vatrate = objPOPP.getVatRate(vatcode);

                            if (Convert.ToDecimal(dr[strCredit]) != 0)
                            {
                                dr[strCrVAT] = Math.Round((Convert.ToDecimal(dr[strCredit]) * (vatrate / 100)), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                dr[strCrVAT] = "0.00";
                            }
                        }
                    }
                    // A description typed on a line that has an account is remembered. The next
                    // account change on any line then copies it into that line.
                    if (e.Column.Name == "colDescription/Payee")
                    {
                        string strAccountNo = dr["A/C"].ToString().Trim();
                        string strJrnlDesc = dr["Description/Payee"].ToString().Trim();

                        if (strAccountNo != "")
                        {
                            jrnlDescription = strJrnlDesc;
                        }
                    }
                }
                // The four Sum summaries are rebuilt on each change: cleared, then added again.
                // The debit, credit, debit VAT and credit VAT totals are read into r1–r4, rounded
                // to two places.
                GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strDebit, "{0:0.00}");
                GridColumnSummaryItem item1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strCredit, "{0:0.00}");

                GridColumnSummaryItem VatItem1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strDrVAT, "{0:0.00}");
                GridColumnSummaryItem VatItem2 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strCrVAT, "{0:0.00}");

                grdvwJournal.Columns[strDebit].Summary.Clear();
                grdvwJournal.Columns[strCredit].Summary.Clear();

                grdvwJournal.Columns[strDebit].Summary.Add(item);
                grdvwJournal.Columns[strCredit].Summary.Add(item1);

                grdvwJournal.Columns[strDrVAT].Summary.Clear();
                grdvwJournal.Columns[strCrVAT].Summary.Clear();

                grdvwJournal.Columns[strDrVAT].Summary.Add(VatItem1);
                grdvwJournal.Columns[strCrVAT].Summary.Add(VatItem2);

                r1 = Math.Round(Convert.ToDecimal(item.SummaryValue), 2, MidpointRounding.AwayFromZero);
                r2 = Math.Round(Convert.ToDecimal(item1.SummaryValue), 2, MidpointRounding.AwayFromZero);
                r3 = Math.Round(Convert.ToDecimal(VatItem1.SummaryValue), 2, MidpointRounding.AwayFromZero);
                r4 = Math.Round(Convert.ToDecimal(VatItem2.SummaryValue), 2, MidpointRounding.AwayFromZero);

                // The difference compares debits plus debit VAT with credits plus credit VAT. For
                // example, 100 + 20 against 50 + 10 gives 60.00 with the suffix Dr. The suffix is
                // Cr when credits are larger and absent when the two sides balance.
                CostDifference = Convert.ToDecimal(Math.Abs(r1 + r3 - (r2 + r4)));

                if ((r1 + r3) > (r2 + r4))
                {
                    lblDifference.Text = @"Difference:  " + Convert.ToDecimal((Math.Abs(r1 + r3 - (r2 + r4))).ToString().Trim()) + " Dr";
                }
                else if ((r2 + r4) > (r1 + r3))
                {
                    lblDifference.Text = @"Difference:  " + Convert.ToDecimal((Math.Abs(r1 + r3 - (r2 + r4))).ToString().Trim()) + " Cr";
                }
                else
                {
                    lblDifference.Text = @"Difference:  " + Convert.ToDecimal((Math.Abs(r1 + r3 - (r2 + r4))).ToString().Trim());
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        private void grdvwJournal_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        #endregion
    }
}
