/*
 * Posts period-summary rows for a bank payment or receipt batch, and drives the form's record
 * navigation and grid header buttons. newsaveDatePeriodSummary runs inside the caller's
 * SqlTransaction and reuses one DatePeriodProperties object for every row of drPayments. For each
 * row it can post three summaries: the bank account from the gross amount, the row's nominal
 * account from the net amount, and a VAT account from the VAT amount. The First, Previous, Next
 * and Last handlers share objCurMng, a CurrencyManager over dtDocumentList bound through
 * txtBankJournalNo; Next and Last use objCurMng without creating it, so it must already be set
 * when they run. The grid handlers require Date, Period and A/C to be filled, in that order,
 * before amounts are edited or a header-button lookup is opened.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using ZalmeNia.Presentation_Layar;
using Microsoft.VisualBasic;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraPrinting;
using FastReport;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankPayment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every query and save here goes through tran, so all postings commit or roll back
        /// together under the caller's control. If the bank code in txtBankAcc has no match, the
        /// method returns before writing anything and leaves the transaction open for the caller.
        /// </summary>
        private void newsaveDatePeriodSummary(SqlTransaction tran)
        {
            try
            {
                AddJournalEntry objJurnal = new AddJournalEntry();
                // The first row of dtInfo supplies intNlAnalCode1Size, intNlAnalCode2Size and
                // intNlAnalCode3Size, which are used below to cut an analysis code into its three
                // segments.
                DataSet dtInfo = objJurnal.GetJournalInfoToBind(tran);
                DatePeriodProperties objDatePeriod = new DatePeriodProperties();
                string strSql = string.Empty;
                string strSql1 = string.Empty;
                strSql1 = "select * from tblNlOptions";
                strSql = "select * from tblAccountMaster where strNLAccCode = @AccCode";
                // The bank code is passed as the @AccCode parameter rather than joined into the
                // SQL text.
                DataSet dtAcc = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSql, new SqlParameter("@AccCode", txtBankAcc.Text));
                // Only the first row of tblNlOptions is read, for strPaytVatAccCode and
                // strRcptVatAccCode. If the table is empty, the VAT step below is skipped for
                // every row.
                DataSet dtacc1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSql1);
                if (dtAcc.Tables[0].Rows.Count == 0 || dtAcc.Tables[0].Rows[0]["strNLAccCode"].ToString().Trim() == "")
                {
                    XtraMessageBox.Show("Bank Account is invalid", GlobalVeriables.CompanyName);
                    txtBankAcc.Focus();
                    txtBankAcc.SelectAll();
                    return;
                }
                // These values are set once and shared by every posting in the loop. Each posting
                // overwrites only NlAccCode, the analysis codes, the period fields, CurDebit and
                // CurCredit.
                objDatePeriod.UserId = GlobalVeriables.UserID;
                objDatePeriod.VerNo = GlobalVeriables.VersionNo;
                objDatePeriod.ModifiedOn = DateTime.Now.Date;
                objDatePeriod.GroupCode = string.Empty;
                objDatePeriod.NetAmount = 0;
                objDatePeriod.CrBudget = 0;
                objDatePeriod.DrBudget = 0;
                objDatePeriod.AnalCode = string.Empty;
                string[] arperiod;
                for (int i = 0; i < drPayments.Length; i++)
                {
                    // The loop ends at the first row with a blank A/C. Rows after that row are
                    // never posted, even if they are filled in.
                    if (Convert.ToString(drPayments[i]["A/C"]) == null || Convert.ToString(drPayments[i]["A/C"]).Trim() == "")
                        break;
                    // When Analysis is false, the row's Analysis column is ignored and all
                    // analysis segments are cleared further down.
                    if (Analysis)
                    {
                        objDatePeriod.AnalCode = Convert.ToString(drPayments[i]["Analysis"]).Trim(' ');
                    }
                    else
                    {
                        objDatePeriod.AnalCode = "";
                    }
                    // The code must be at least intNlAnalCode1Size characters long, because the
                    // first Substring needs that many. Worked example with sizes 2, 3 and 3:
                    // "AB123XY" gives Anal1 "AB". Its length 7 is at least 5, so Anal2 is "123".
                    // Seven is less than 8, so Anal3 takes the rest, "XY". "AB1" gives Anal1 "AB",
                    // Anal2 "1" and an empty Anal3.
                    if (objDatePeriod.AnalCode.Trim() != "" && objDatePeriod.AnalCode != null)
                    {
                        objDatePeriod.Anal1Code = objDatePeriod.AnalCode.Substring(0, Convert.ToInt32(dtInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                        if (objDatePeriod.AnalCode.Length >= (objDatePeriod.Anal1Code.Length + Convert.ToInt32(dtInfo.Tables[0].Rows[0]["intNlAnalCode2Size"])))
                        {
                            objDatePeriod.Anal2Code = objDatePeriod.AnalCode.Substring(Convert.ToInt32(dtInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dtInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                            // If the code is longer than the three sizes added together, Anal3
                            // takes exactly intNlAnalCode3Size characters, and any characters
                            // after that are not stored in a segment.
                            if (objDatePeriod.AnalCode.Length >= (objDatePeriod.Anal1Code.Length + objDatePeriod.Anal2Code.Length + Convert.ToInt32(dtInfo.Tables[0].Rows[0]["intNlAnalCode3Size"])))
                            {
                                objDatePeriod.Anal3Code = objDatePeriod.AnalCode.Substring((Convert.ToInt32(dtInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dtInfo.Tables[0].Rows[0]["intNlAnalCode1Size"])), Convert.ToInt32(dtInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                            }
                            else
                            {
                                objDatePeriod.Anal3Code = objDatePeriod.AnalCode.Substring((Convert.ToInt32(dtInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dtInfo.Tables[0].Rows[0]["intNlAnalCode1Size"])));
                            }
                        }
                        else
                        {
                            // A code that ends inside the second segment puts all of its remaining
                            // characters into Anal2 and leaves Anal3 empty.
                            objDatePeriod.Anal2Code = objDatePeriod.AnalCode.Substring(Convert.ToInt32(dtInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                            objDatePeriod.Anal3Code = string.Empty;
                        }
                    }
                    else
                    {
                        objDatePeriod.AnalCode = string.Empty;
                        objDatePeriod.Anal1Code = string.Empty;
                        objDatePeriod.Anal2Code = string.Empty;
                        objDatePeriod.Anal3Code = string.Empty;
                    }
                    DateTime dtmonthenddate=Convert.ToDateTime(drPayments[i]["Date"]);
                    // This gives the last day of the month of the row's Date. It moves to the 1st,
                    // adds one month, then subtracts one day. A February date in a leap year
                    // becomes the 1st of February, then the 1st of March, then the 29th of
                    // February.
                    objDatePeriod.MonthEndDate = new DateTime(dtmonthenddate.Year, dtmonthenddate.Month, 1).AddMonths(1).AddDays(-1);               
                    // The text before the first '/' becomes TRanPeriod and the text after it
                    // becomes TranYear. A Period with no slash, or with non-numeric parts, throws,
                    // and the catch passes the exception to the caller.
                    arperiod = Convert.ToString(drPayments[i]["Period"]).Split('/');
                    objDatePeriod.TRanPeriod = Convert.ToInt32(arperiod[0]);
                    objDatePeriod.TranYear = Convert.ToInt32(arperiod[1]);
                    // The first posting for each row goes to the bank account found above, and its
                    // amount comes from the gross column.
                    objDatePeriod.NlAccCode = dtAcc.Tables[0].Rows[0]["strNLAccCode"].ToString().Trim();
                    objDatePeriod.CurDebit = 0;
                    objDatePeriod.CurCredit = 0;
                    // For payments, a positive gross credits the bank and a negative gross debits
                    // it by the absolute value. Rounding is to 2 places away from zero, so a gross
                    // of -12.345 becomes a CurDebit of 12.35.
                    if (ModuleName == "Cashbook Payment" || TranForm == "BBP")
                    {
                        if (Convert.ToDecimal(drPayments[i][gross]) > 0.00M)
                        {
                            objDatePeriod.CurDebit = 0;
                            objDatePeriod.CurCredit = Math.Round(Convert.ToDecimal(drPayments[i][gross]), 2, MidpointRounding.AwayFromZero);
                        }
                        else if (Convert.ToDecimal(drPayments[i][gross]) < 0.00M)
                        {
                            objDatePeriod.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][gross]), 2, MidpointRounding.AwayFromZero));
                            objDatePeriod.CurCredit = 0;
                        }                       
                    }
                    else if (ModuleName == "Cashbook Receipts" || TranForm == "BBR")
                    {
                        // Receipts reverse the payment direction: a positive gross debits the bank
                        // and a negative gross credits it.
                        if (Convert.ToDecimal(drPayments[i][gross]) > 0.00M)
                        {
                            objDatePeriod.CurDebit = Math.Round(Convert.ToDecimal(drPayments[i][gross]), 2, MidpointRounding.AwayFromZero);
                            objDatePeriod.CurCredit = 0;
                        }
                        else if (Convert.ToDecimal(drPayments[i][gross]) < 0.00M)
                        {
                            objDatePeriod.CurCredit =Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][gross]), 2, MidpointRounding.AwayFromZero));
                            objDatePeriod.CurDebit = 0;
                        }
                    }
                    // The bank posting is saved even when gross is zero or neither module test
                    // matches; in those cases both sides stay 0.
                    objDatePeriod.SavePeriodDateSummary(tran);
                    //Save Nominal
                    objDatePeriod.NlAccCode = Convert.ToString(drPayments[i]["A/C"]);
                    objDatePeriod.CurDebit = 0;
                    objDatePeriod.CurCredit = 0;

                    // For payments, the nominal account is debited where the bank was credited, so
                    // a positive net is a debit and a negative net is a credit.
                    if (ModuleName == "Cashbook Payment" || TranForm == "BBP")
                    {
                        if (Convert.ToDecimal(drPayments[i][net]) > 0.00M)
                        {
                            objDatePeriod.CurDebit = Math.Round(Convert.ToDecimal(drPayments[i][net]), 2, MidpointRounding.AwayFromZero);
                            objDatePeriod.CurCredit = 0;
                        }
                        else if (Convert.ToDecimal(drPayments[i][net]) < 0.00M)
                        {
                            objDatePeriod.CurDebit = 0;
                            objDatePeriod.CurCredit = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][net]), 2, MidpointRounding.AwayFromZero));
                        }                       
                    }
                    else if (ModuleName == "Cashbook Receipts" || TranForm == "BBR")
                    {
                        // For receipts, a positive net credits the nominal account and a negative
                        // net debits it.
                        if (Convert.ToDecimal(drPayments[i][net]) > 0.00M)
                        {
                            objDatePeriod.CurDebit = 0;
                            objDatePeriod.CurCredit = Math.Round(Convert.ToDecimal(drPayments[i][net]), 2, MidpointRounding.AwayFromZero);
                        }
                        else if (Convert.ToDecimal(drPayments[i][net]) < 0.00M)
                        {
                            objDatePeriod.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][net]), 2, MidpointRounding.AwayFromZero));
                            objDatePeriod.CurCredit = 0;
                        }
                    }
                    // Like the bank posting, the nominal posting is saved even when net is zero.
                    objDatePeriod.SavePeriodDateSummary(tran);

                    // The amounts are cleared so the VAT step does not carry over the nominal
                    // amounts when it matches neither sign.
                    objDatePeriod.CurDebit = 0;
                    objDatePeriod.CurCredit = 0;
                    //save Vat

                    if (dtacc1.Tables[0].Rows.Count > 0)
                    {
                        // VAT is posted only when the VAT account code for the current direction
                        // is not blank.
                        if ((ModuleName == "Cashbook Payment" || TranForm == "BBP"))
                        {
                            if (dtacc1.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != "" && dtacc1.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != null)
                            {
                                // The payment VAT account replaces the nominal account for this
                                // third posting and keeps the row's period and analysis values.
                                objDatePeriod.NlAccCode = dtacc1.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim();


                                if (ModuleName == "Cashbook Payment" || TranForm == "BBP")
                                {
                                    // Payment VAT follows the nominal side: a positive VAT debits
                                    // the VAT account and a negative VAT credits it.
                                    if (Convert.ToDecimal(drPayments[i][vat]) > 0.00M)
                                    {
                                        objDatePeriod.CurDebit = Math.Round(Convert.ToDecimal(drPayments[i][vat]), 2, MidpointRounding.AwayFromZero);
                                        objDatePeriod.CurCredit = 0;
                                    }
                                    else if (Convert.ToDecimal(drPayments[i][vat]) < 0.00M)
                                    {
                                        objDatePeriod.CurDebit = 0;
                                        objDatePeriod.CurCredit = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][vat]), 2, MidpointRounding.AwayFromZero));
                                    }

                                }
                                // Unlike the bank and nominal postings, a zero VAT amount writes
                                // no row.
                                if (Math.Abs(Convert.ToDecimal(drPayments[i][vat])) != 0.00M)
                                    objDatePeriod.SavePeriodDateSummary(tran);
                                // Moves on to the next payment row, so the receipt VAT block is
                                // not also checked for this row. If the payment VAT account is
                                // blank, control falls through to the receipt block, which runs
                                // only when the receipt condition also holds.
                                continue;
                            }
                        }
                        if ((ModuleName == "Cashbook Receipts" || TranForm == "BBR"))
                        {
                            // The receipt VAT account is used only when strRcptVatAccCode is not
                            // blank.
                            if (dtacc1.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() != "" && dtacc1.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() != null)
                            {
                                if (ModuleName == "Cashbook Receipts" || TranForm == "BBR")
                                {
                                    objDatePeriod.NlAccCode = dtacc1.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim();

                                    // Receipt VAT follows the receipt nominal side: a positive VAT
                                    // credits the VAT account and a negative VAT debits it.
                                    if (Convert.ToDecimal(drPayments[i][vat]) > 0.00M)
                                    {
                                        objDatePeriod.CurDebit = 0;
                                        objDatePeriod.CurCredit = Math.Round(Convert.ToDecimal(drPayments[i][vat]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else if (Convert.ToDecimal(drPayments[i][vat]) < 0.00M)
                                    {
                                        objDatePeriod.CurDebit = Math.Abs(Math.Round(Convert.ToDecimal(drPayments[i][vat]), 2, MidpointRounding.AwayFromZero));
                                        objDatePeriod.CurCredit = 0;
                                    }

                                }
                                // As with payments, a zero receipt VAT amount writes no row.
                                if (Math.Abs(Convert.ToDecimal(drPayments[i][vat])) != 0.00M)
                                    objDatePeriod.SavePeriodDateSummary(tran);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is passed on so that the caller holding tran sees the failure.
                throw ex;
            }
        }
        private void btnBrowse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Runs only for the Folio column, the column named "col" followed by the value of net, and
        /// the VAT column. It checks Date, then Period, then A/C, stops at the first blank one, and
        /// moves focus to visible column 0, 1 or 2 so the user fills that value first.
        /// </summary>
        private void grdvwBankPayment_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // The row is taken from the grid's focused row, not from e.
                int handle = grdvwBankPayment.FocusedRowHandle;
                string cname = grdvwBankPayment.FocusedColumn.ToString().Trim();
                DataRow dr = grdvwBankPayment.GetDataRow(handle);
                if (dr != null)
                {
                    if (e.Column.Name == "colFolio" || e.Column.Name == "col" + net || e.Column.Name == "colVAT")
                    {
                        if (dr["Date"].ToString().Trim() == "")
                        {
                            XtraMessageBox.Show("Date should be entered.", GlobalVeriables.CompanyName);
                            grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[0];
                            return;
                        }
                        else if (dr["Date"].ToString().Trim() != "" && dr["Date"].ToString().Trim() != null && dr[period].ToString().Trim() == "")
                        {
                            XtraMessageBox.Show("Period should be entered.", GlobalVeriables.CompanyName);
                            grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[1];
                            grdvwBankPayment.ClearSelection();
                            return;
                        }
                        else if (dr["Date"].ToString().Trim() != "" && dr["Date"].ToString().Trim() != null && dr[period].ToString().Trim() != "" && dr[period].ToString().Trim() != null && dr["A/C"].ToString().Trim() == "")
                        {
                            XtraMessageBox.Show("Nomianl Account should be entered.", GlobalVeriables.CompanyName);
                            grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[2];
                            grdvwBankPayment.ClearSelection();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the checks is shown as a general grid message rather than passed
                // to the caller.
                XtraMessageBox.Show("An error occurred while loading grid.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Moves to the first journal in dtDocumentList. When txtBankJournalNo is blank, the
        /// binding and objCurMng are built first, so the CurrencyManager exists before Position is
        /// set.
        /// </summary>
        private void btnFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                //Navigate to first record
                this.Cursor = Cursors.WaitCursor;
                isCurrencyManager = true;
                txtBankJournalNo.Visible = true;
                if ((txtBankJournalNo).Text.Trim() == "")
                {
                    txtBankJournalNo.DataBindings.Clear();
                    txtBankJournalNo.DataBindings.Add("Text", dtDocumentList, "Journal");
                    // The CurrencyManager comes from the text box's BindingContext for
                    // dtDocumentList, so changing its Position changes the Journal value shown in
                    // the text box.
                    objCurMng = (CurrencyManager)txtBankJournalNo.BindingContext[dtDocumentList];
                }
                objCurMng.Position = 0;
                // On the first record, First and Previous are disabled and Next and Last are
                // enabled.
                if (objCurMng.Position == 0)
                {
                    btnPrev.Enabled = false;
                    btnFirst.Enabled = false;
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                if (objCurMng.Position == 0)
                {
                    // Writes the first row's Journal to the text box directly. On an empty
                    // dtDocumentList, Rows[0] throws and the catch shows the record message.
                    txtBankJournalNo.Text = dtDocumentList.Rows[0]["Journal"].ToString().Trim();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Finds the current row by matching the text box's Journal value, then moves one row back.
        /// At row 0, or when nothing matches, it wraps to the last row.
        /// </summary>
        private void btnPrevious_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                isCurrencyManager = true;
                DataRow[] objDataRow = null;
                if ((txtBankJournalNo).Text.Trim() != "")
                {
                    // The text is parsed as a decimal to build the filter, so "00125" gives
                    // "Journal=125". Non-numeric text throws and shows the record message. In this
                    // branch objCurMng is not created, so it must already exist.
                    objDataRow = dtDocumentList.Select("Journal=" + Convert.ToDecimal(txtBankJournalNo.Text).ToString());

                }
                else
                {
                    // With a blank journal number, the binding is rebuilt and objCurMng is set,
                    // but nothing is matched, so intIndex stays 0 and the move below goes to the
                    // last row.
                    txtBankJournalNo.DataBindings.Clear();
                    if (dtDocumentList.Rows.Count > 0)
                    {
                        txtBankJournalNo.DataBindings.Add("Text", dtDocumentList, "Journal");
                    }
                    objCurMng = (CurrencyManager)txtBankJournalNo.BindingContext[dtDocumentList];
                }
                // A default of 0 means "not found" is handled the same way as being on the first
                // row.
                int intIndex = 0;
                if (objDataRow != null && objDataRow.Length != 0)
                {
                    intIndex = dtDocumentList.Rows.IndexOf(objDataRow[0]);
                }
                txtBankJournalNo.Visible = true;
                // Example: on index 3 the position becomes 2. On index 0, or with no match, a
                // non-empty list of 5 rows goes to position 4.
                if ((intIndex - 1) >= 0)
                {
                    objCurMng.Position = intIndex - 1;
                }
                else if (dtDocumentList.Rows.Count > 0)
                {
                    objCurMng.Position = dtDocumentList.Rows.Count - 1;
                }
                else
                {
                    objCurMng.Position = 0;
                }
                //To disable & Enable back the buttons
                if (objCurMng.Position == 0)
                {
                    btnPrev.Enabled = false;
                    btnFirst.Enabled = false;
                    btnNext.Enabled = true;
                    btnLast.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                if (objCurMng.Position == 0)
                {
                    // On the first record, the Journal value is written to the text box directly,
                    // as btnFirst does.
                    txtBankJournalNo.Text = dtDocumentList.Rows[0]["Journal"].ToString().Trim();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Finds the current row by its Journal value and sets Position one past it. With no match,
        /// intIndex stays 0, so the move goes to the second row.
        /// </summary>
        private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                //Navigate to next record
                this.Cursor = Cursors.WaitCursor;
                isCurrencyManager = true;
                DataRow[] objDataRow = null;
                if (dtDocumentList.Rows.Count > 0)
                {
                    // The journal text is parsed as a decimal here without a blank check. Blank or
                    // non-numeric text throws, and the catch shows the record message.
                    objDataRow = dtDocumentList.Select("Journal=" + Convert.ToDecimal(txtBankJournalNo.Text).ToString());
                }
                int intIndex = 0;
                if (objDataRow != null && objDataRow.Length != 0)
                {
                    intIndex = dtDocumentList.Rows.IndexOf(objDataRow[0]);
                }
                txtBankJournalNo.Visible = true;
                objCurMng.Position = intIndex + 1;
                // On the final row, Next and Last are disabled; on any other row, all four buttons
                // are enabled.
                if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                {
                    btnLast.Enabled = false;
                    btnNext.Enabled = false;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Jumps to the last row of dtDocumentList with the existing objCurMng and updates the
        /// buttons in the same way as btnNext.
        /// </summary>
        private void btnLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Default;
                isCurrencyManager = true;
                txtBankJournalNo.Visible = true;
                objCurMng.Position = dtDocumentList.Rows.Count - 1;
                if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                {
                    btnLast.Enabled = false;
                    btnNext.Enabled = false;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
       
        private void lblEntryDetails_TextChanged(object sender, EventArgs e)
        {

        }
       
        /// <summary>
        /// Checks only the control named txtBankAcc, and skips blank text. When no bank matches the
        /// code, it puts the trimmed upper-case text into GlobalVeriables.searchItem while
        /// btnAccSearch_Click runs, then clears it. e.Cancel is not set, so focus is not held by
        /// the validation event; focus is returned with an explicit Focus call.
        /// </summary>
        private void txtBankAcc_Validating(object sender, CancelEventArgs e)
        {
            try
            {               
                string txt = "";
                TextEdit tn = (TextEdit)sender;
                if (tn.Text != "")
                {
                    txt = tn.Text.Trim().ToUpper();
                    if (tn.Name == "txtBankAcc")
                    {
                        // The lookup uses the untrimmed text as typed, while the search gets the
                        // trimmed, upper-cased text.
                        DataSet dt = dorrevikBank.get_AllBankDetail(txtBankAcc.Text);
                        // A null DataSet, or one with no rows in its first table, both count as an
                        // invalid code.
                        if (dt == null || dt.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Invalid Bank account code.", GlobalVeriables.CompanyName);
                            GlobalVeriables.searchItem = txt;
                            btnAccSearch_Click(sender, e);
                            txtBankAcc.Focus();
                            GlobalVeriables.searchItem = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating bank account code. ", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Converts the screen mouse position to grid coordinates and returns true only when the
        /// point is on col's header and inside the button rectangle that objMasterAcc works out
        /// from that header's bounds.
        /// </summary>
        private bool IsMouseOverHeaderButton(DevExpress.XtraGrid.Columns.GridColumn col)
        {
            Point pt = grdBankPayment.PointToClient(Control.MousePosition);
            GridHitInfo info = grdvwBankPayment.CalcHitInfo(pt);
            if (info.InColumnPanel && info.Column == col)
            {
                Rectangle r1 = objMasterAcc.GetColumnHeaderBounds(grdvwBankPayment, info.Column);
                r1 = objMasterAcc.GetButtonBoundsByHeaderBounds(r1);
                if (r1.Contains(pt))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Header buttons are drawn only while btnSave is enabled. The Analysis button is drawn
        /// only while lblAnalysisDesc is visible.
        /// </summary>
        private void grdvwBankPayment_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                if (btnSave.Enabled == true)
                {
                    objMasterAcc.DrawColumnsHeader("A/C", grdBankPayment, grdvwBankPayment, e);
                    if (lblAnalysisDesc.Visible == true)
                    {
                        objMasterAcc.DrawColumnsHeader("Analysis", grdBankPayment, grdvwBankPayment, e);
                    }
                    objMasterAcc.DrawColumnsHeader("VAT", grdBankPayment, grdvwBankPayment, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading grid.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Handles clicks on the A/C, Analysis and VAT header buttons, in that order, so only the
        /// first matching column acts. Each branch first checks that its prerequisites are filled
        /// in. It opens a lookup only when the clicked column is also the focused column.
        /// </summary>
        private void grdvwBankPayment_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (IsMouseOverHeaderButton(grdvwBankPayment.Columns["A/C"]))
                {
                    // The account lookup needs a bank account first, so focus goes back to
                    // txtBankAcc.
                    if (txtBankAcc.Text == "")
                    {
                        txtBankAcc.Focus();
                        return;
                    }
                    // A null cell value makes ToString throw, and the catch shows the grid
                    // message. Period is compared without trimming, unlike Date.
                    string txtDate = grdvwBankPayment.GetRowCellValue(grdvwBankPayment.FocusedRowHandle, "Date").ToString();
                    string txtPeriod = grdvwBankPayment.GetRowCellValue(grdvwBankPayment.FocusedRowHandle, "Period").ToString();
                    if (txtDate.Trim() == "" || txtPeriod == "")
                    {
                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[0];
                        grdvwBankPayment.ShowEditor();
                        grdvwBankPayment.ClearSelection();
                        return;
                    }
                    else if (grdvwBankPayment.FocusedColumn == grdvwBankPayment.Columns["A/C"])
                    {
                        // Marking the mouse event handled stops the grid from also processing the
                        // click on the header.
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        // isPressed is set and the header is repainted before the lookup opens.
                        // This branch does not change colname, so colname keeps its previous
                        // value.
                        isPressed = true;
                        grdvwBankPayment.InvalidateColumnHeader(grdvwBankPayment.Columns["A/C"]);
                        objMasterAcc.DoClickHeaderButton(grdvwBankPayment, grdvwBankPayment.FocusedRowHandle, grdvwBankPayment.Columns["A/C"], InitNominalAccount());
                    }
                }
                else if (IsMouseOverHeaderButton(grdvwBankPayment.Columns["Analysis"]))
                {
                    // Analysis and VAT lookups both require the row's A/C to be filled. If it is
                    // blank, the first visible column is opened for editing instead.
                    string txtAcc = grdvwBankPayment.GetRowCellValue(grdvwBankPayment.FocusedRowHandle, "A/C").ToString();
                    if (txtAcc.Trim() == "")
                    {
                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[0];
                        grdvwBankPayment.ShowEditor();
                        grdvwBankPayment.ClearSelection();
                        return;
                    }
                    else if (grdvwBankPayment.FocusedColumn == grdvwBankPayment.Columns["Analysis"])
                    {
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        // colname records which header button was pressed last, for use with the
                        // shared isPressed flag.
                        colname = "Analysis";
                        grdvwBankPayment.InvalidateColumnHeader(grdvwBankPayment.Columns["Analysis"]);
                        objMasterAcc.DoClickHeaderButton(grdvwBankPayment, grdvwBankPayment.FocusedRowHandle, grdvwBankPayment.Columns["Analysis"], InitNominalAnalysis());

                    }
                }
                else if (IsMouseOverHeaderButton(grdvwBankPayment.Columns["VAT"]))
                {
                    string txtAcc = grdvwBankPayment.GetRowCellValue(grdvwBankPayment.FocusedRowHandle, "A/C").ToString();
                    if (txtAcc.Trim() == "")
                    {
                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[0];
                        grdvwBankPayment.ShowEditor();
                        grdvwBankPayment.ClearSelection();
                        return;
                    }
                    else if (grdvwBankPayment.FocusedColumn == grdvwBankPayment.Columns["VAT"])
                    {
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "VAT";
                        grdvwBankPayment.InvalidateColumnHeader(grdvwBankPayment.Columns["VAT"]);
                        objMasterAcc.DoClickHeaderButton(grdvwBankPayment, grdvwBankPayment.FocusedRowHandle, grdvwBankPayment.Columns["VAT"], InitVat());

                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading grid.", GlobalVeriables.CompanyName);
            }
        }
    }
}
