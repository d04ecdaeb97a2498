/*
 * Posts VAT summary totals for held invoices and handles the filter and search controls of the
 * PostHoldInvoices form. UpdateVatAndControllAccSummary walks the stored invoice list and reloads
 * the unposted rows of tblTempStoreInv for each entry. It gives each row signed, rounded and, for
 * foreign accounts, rate-converted amounts, then sends them to the PL or SL VAT summary update
 * inside the caller's transaction. The event handlers switch the filter between a period range and
 * a date range and normalise typed periods into PP/YYYY form. They check periods against
 * intNoOfPeriods in tblNlOptions, open SearchProduct on a button or F7, and set the enter flag
 * that ResetEnterFlag clears later.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;




namespace ZalmeNia.Presentation_Layar
{
    public partial class PostHoldInvoices : DevExpress.XtraEditors.XtraForm
    {
        // Update Vat Summary
        #region UpdateVatAndControllAccSummary(SqlTransaction tran, DataTable dtStoredINV)
        /// <summary>
        /// Function to Update Vat And Controll Acc Summary
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="dtStoredINV"></param>
        private void UpdateVatAndControllAccSummary(SqlTransaction tran, DataTable dtStoredINV)
        {

            // Every query runs on the caller's SqlTransaction, so the summary updates commit or
            // roll back with the rest of the posting. Amounts come from tblTempStoreInv rows, not
            // from dtStoredINV, which only supplies entry numbers, serial numbers and invoice
            // types.
            try
            {
                #region Variables Declaration
                DataSet dsNL = null;
                string selectNLOpn;
                // Reset for every row: a row with a blank strCurrency counts as host currency.
                string custCurrency = string.Empty;
                string hostCurrency = string.Empty;
                decimal ctrlCurRate = 1;
                #endregion

                // Only the first row of tblNlOptions is read. If the table is empty or
                // strHostCurCode is blank, hostCurrency stays empty and no row is treated as
                // foreign.
                selectNLOpn = "Select * from tblNlOptions";
                dsNL = SqlHelper.ExecuteDataset(tran, CommandType.Text, selectNLOpn);

                if (dsNL != null)
                {
                    if (dsNL.Tables[0].Rows.Count > 0)
                    {
                        if (dsNL.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                        {
                            hostCurrency = dsNL.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                        }
                    }
                }


                // invNumber holds the entry number of the previously handled list row, starting at
                // 0 so the first row is always processed.
                int invNumber = 0;
                foreach (DataRow drInList in dtStoredINV.Rows)
                {


                    // A row is processed when its entry number differs from the previous row's, or
                    // when its type is B. Consecutive D rows with the same entry number are
                    // handled once, because a D query already loads the whole batch. Only adjacent
                    // repeats are skipped this way.
                    if (invNumber != Convert.ToInt32(drInList["Entry Number"]) || (invNumber == Convert.ToInt32(drInList["Entry Number"]) && drInList["InvType"].ToString().TrimEnd() == "B"))
                    {
                        #region Variables Declaration
                        string selectQuery = string.Empty;
                        invNumber = Convert.ToInt32(drInList["Entry Number"]);
                        #endregion

                        #region Select Query
                        // B selects a single line of the batch by curBatchNo and intSrNo. D
                        // selects every line of the batch. Both select only rows whose FisPosted
                        // is not 1.
                        if (drInList["InvType"].ToString().TrimEnd() == "B")
                        {
                            selectQuery = "select * from tblTempStoreInv where FisPosted<>1 and curBatchNo=" + Convert.ToInt32(drInList["Entry Number"]) + " and intSrNo=" + Convert.ToInt32(drInList["SrNo"]);
                        }
                        else if (drInList["InvType"].ToString().TrimEnd() == "D")
                        {
                            selectQuery = "select * from tblTempStoreInv where  FisPosted<>1 and curBatchNo=" + Convert.ToInt32(drInList["Entry Number"]);
                        }
                        #endregion

                        DataSet invData = SqlHelper.ExecuteDataset(tran, CommandType.Text, selectQuery);

                        // A batch with no unposted rows adds nothing to the summary.
                        if (invData.Tables[0].Rows.Count > 0)
                        {
                            #region Variables Declaration
                            // Both objects are reused for every row of the batch. Rows whose
                            // strSecDocType is not CSN, INV or CRN are skipped.
                            POPProperties objVat = new POPProperties();
                            VatSummaryProperty objVatSummary = new VatSummaryProperty();
                            #endregion

                            foreach (DataRow drInv in invData.Tables[0].Rows)
                            {


                                custCurrency = string.Empty;
                                if (drInv["strCurrency"].ToString().Trim() != "")
                                {
                                    custCurrency = drInv["strCurrency"].ToString().Trim();
                                }

                                // A row counts as foreign only when both codes are non-blank and
                                // differ. For example, host GBP with row EUR is foreign, while
                                // host GBP with a blank row currency is not. isForeignAcc is
                                // reassigned for every row before it is read.
                                if (hostCurrency.Trim() != "" && custCurrency.Trim() != "" && hostCurrency.Trim() != custCurrency.Trim())
                                {
                                    isForeignAcc = true;
                                }
                                else
                                {
                                    isForeignAcc = false;
                                }

                                // A zero curExtRate falls back to 1, so a conversion can never
                                // zero the amounts. A null value in that column makes
                                // Convert.ToDecimal throw.
                                if (Convert.ToDecimal(drInv["curExtRate"]) != 0)
                                {
                                    ctrlCurRate = Convert.ToDecimal(drInv["curExtRate"]);
                                }
                                else
                                {
                                    ctrlCurRate = 1;
                                }

                                #region VatSummaryProperty Initialization

                                // Every property is reassigned for each row, so no value from the
                                // previous row of the reused object leaks into this update.
                                objVatSummary.Period = Convert.ToInt32(drInv["sngPeriod"]);
                                objVatSummary.YearNo = Convert.ToInt32(drInv["intYearNo"]);
                                objVatSummary.CustCode = drInv["strCustCode"].ToString().TrimEnd();
                                objVatSummary.UserID = GlobalVeriables.UserID;
                                objVatSummary.ModifiedOn = DateTime.Now.Date;
                                objVatSummary.VerNo = GlobalVeriables.VersionNo;
                                objVatSummary.SLModuleCode = String.Empty;
                                objVatSummary.VATCode = drInv["strVatType"].ToString().TrimEnd();
                                // The VAT rate is looked up by code for each row inside the same
                                // transaction.
                                objVatSummary.VATRate = objVat.getVatRate(tran, objVatSummary.VATCode);
                                int result = 0;

                                // CSN keeps net and VAT positive and books the net as a negative
                                // payment and a negative settlement discount. With curNetAmt
                                // 10.005 the invoice amount is 10.01 and both payment and discount
                                // are -10.01, because MidpointRounding.AwayFromZero rounds halves
                                // away from zero.
                                if (drInv["strSecDocType"].ToString().TrimEnd() == "CSN")
                                {
                                    objVatSummary.InvSummAmount = Math.Round(Convert.ToDecimal(drInv["curNetAmt"]), 2, MidpointRounding.AwayFromZero);
                                    objVatSummary.VATSummAmount = Math.Round(Convert.ToDecimal(drInv["curVATAmt"]), 2, MidpointRounding.AwayFromZero);
                                    objVatSummary.PaytSummAmount = -Math.Round(Convert.ToDecimal(drInv["curNetAmt"]), 2, MidpointRounding.AwayFromZero);
                                    objVatSummary.SetlDiscSummAmount = -Math.Round(Convert.ToDecimal(drInv["curNetAmt"]), 2, MidpointRounding.AwayFromZero);
                                }
                                else if (drInv["strSecDocType"].ToString().TrimEnd() == "INV")
                                {
                                    // INV records net and VAT as positive amounts with no payment
                                    // or discount part.
                                    objVatSummary.InvSummAmount = Math.Round(Convert.ToDecimal(drInv["curNetAmt"]), 2, MidpointRounding.AwayFromZero);
                                    objVatSummary.VATSummAmount = Math.Round(Convert.ToDecimal(drInv["curVATAmt"]), 2, MidpointRounding.AwayFromZero);
                                    objVatSummary.PaytSummAmount = 0.00M;
                                    objVatSummary.SetlDiscSummAmount = 0.00M;

                                }
                                else if (drInv["strSecDocType"].ToString().TrimEnd() == "CRN")
                                {
                                    // CRN negates net and VAT. A credit note with curNetAmt 50.00
                                    // and curVatAmt 10.00 gives -50.00 and -10.00.
                                    objVatSummary.InvSummAmount = -Math.Round(Convert.ToDecimal(drInv["curNetAmt"]), 2, MidpointRounding.AwayFromZero);
                                    objVatSummary.VATSummAmount = -Math.Round(Convert.ToDecimal(drInv["curVatAmt"]), 2, MidpointRounding.AwayFromZero);
                                    objVatSummary.PaytSummAmount = 0.00M;
                                    objVatSummary.SetlDiscSummAmount = 0.00M;
                                }
                                else
                                {
                                    continue;
                                }

                                // The already rounded amounts are multiplied by the row's rate and
                                // rounded again to 2 places. With net 100.00 and rate 1.2345 the
                                // result is 123.45, and with payment -100.00 it is -123.45.
                                if (isForeignAcc)
                                {
                                    objVatSummary.InvSummAmount = Math.Round(objVatSummary.InvSummAmount * ctrlCurRate, 2, MidpointRounding.AwayFromZero);
                                    objVatSummary.VATSummAmount = Math.Round(objVatSummary.VATSummAmount * ctrlCurRate, 2, MidpointRounding.AwayFromZero);
                                    objVatSummary.PaytSummAmount = Math.Round(objVatSummary.PaytSummAmount * ctrlCurRate, 2, MidpointRounding.AwayFromZero);
                                    objVatSummary.SetlDiscSummAmount = Math.Round(objVatSummary.SetlDiscSummAmount * ctrlCurRate, 2, MidpointRounding.AwayFromZero);

                                }

                                // PL rows go to UpdatePLVAtSumm and SL rows to UpdateVAtSumm. Any
                                // other strTranType leaves result at 0.
                                if (drInv["strTranType"].ToString().TrimEnd() == "PL")
                                {
                                    result = objVatSummary.UpdatePLVAtSumm(tran);
                                }
                                else if (drInv["strTranType"].ToString().TrimEnd() == "SL")
                                {
                                    result = objVatSummary.UpdateVAtSumm(tran);
                                }

                                // A result of 0, including an unmatched transaction type, writes a
                                // tblSummaryLog row. That row records the 'VAtSumm' tag, form
                                // name, module type, version, user and current date. The loop then
                                // continues with the next row.
                                if (result == 0)
                                {
                                    objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('VAtSumm', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ");
                                }
                                #endregion

                            }

                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure goes back to the caller, which owns tran and decides whether to roll
                // back.
                throw ex;
            }
        }
        #endregion

        #region PostHoldInvoices Form Events

        /// <summary>
        /// Opens SearchProduct modally in NL account mode and copies the chosen code into
        /// txtNLAccCode. Focus then moves on to txtNLAnal.
        /// </summary>
        private void btnNLAcc_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct objSearch = new SearchProduct();
                // The static mode flag is set before ShowDialog, so the dialog opens in account
                // mode. It is cleared afterwards so later searches open in their default mode.
                SearchProduct.IsNLAccount = true;
                objSearch.showAddBtn = true;
                objSearch.ShowDialog();
                objSearch.showAddBtn = false;
                // The dialog returns its choice through GlobalVeriables.searchItem. An empty value
                // means nothing was chosen, and the existing text is kept.
                if (GlobalVeriables.searchItem != "")
                {
                    txtNLAccCode.Text = GlobalVeriables.searchItem;

                }
                // Both shared globals are cleared after reading, so the next search does not pick
                // up this selection.
                GlobalVeriables.searchItem = String.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                SearchProduct.IsNLAccount = false;
                txtNLAnal.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as btnNLAcc_Click, but in NL analysis mode. It fills txtNLAnal and moves focus
        /// to txtReferenceDesc.
        /// </summary>
        private void btnNLAnal_Click(object sender, EventArgs e)
        {

            try
            {
                SearchProduct objSearch = new SearchProduct();
                SearchProduct.IsNLAnalysis = true;
                objSearch.showAddBtn = true;
                objSearch.ShowDialog();
                objSearch.showAddBtn = false;
                if (GlobalVeriables.searchItem != "")
                {
                    txtNLAnal.Text = GlobalVeriables.searchItem;

                }
                GlobalVeriables.searchItem = String.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                SearchProduct.IsNLAnalysis = false;
                txtReferenceDesc.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting NL Analysis.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        private void rdbPeriod_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // CheckedChanged fires when the button is checked and when it is unchecked. Only
                // the checked case switches the filter to period mode.
                if (rdbPeriod.Checked)
                {
                    lblFromDate.Enabled = false;
                    lblToDate.Enabled = false;
                    dateEditDate.Enabled = false;
                    dateEditToDate.Enabled = false;
                    // The date editors are emptied so that a date range cannot be applied
                    // alongside the period range.
                    dateEditDate.Text = "";
                    dateEditToDate.Text = "";
                    lblFromPeriod.Enabled = true;
                    lblToPeriod.Enabled = true;
                    dateEditPeriod.Enabled = true;
                    datEditToPeriod.Enabled = true;
                    TranHeaderNInvoiceDetails objPeriod = new TranHeaderNInvoiceDetails();
                    string sql = "Select * from tblNlOptions";
                    // Rows[0] is read without a count check. An empty tblNlOptions therefore
                    // throws, and the catch below shows its message.
                    DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);

                    int minYear = 0;
                    int maxYear = 0;

                    // getMinTranYearNo reports the earliest and latest transaction years through
                    // its out parameters. A value of 0 for either one falls back to intCrntYear.
                    objPeriod.getMinTranYearNo(out minYear,out maxYear);
                    if (minYear == 0)
                    {
                        // The from period always starts at period 01. With minYear 2019 it shows
                        // "01/2019".
                        dateEditPeriod.Text = "01/" + ds.Tables[0].Rows[0]["intCrntYear"].ToString();
                    }
                    else
                    {
                        dateEditPeriod.Text = "01/" + minYear;
                    }
                    if (maxYear == 0)
                    {
                        // The to period uses the last period of the year, padded to two digits.
                        // With intNoOfPeriods 12 and intCrntYear 2021 it shows "12/2021".
                        datEditToPeriod.Text = ds.Tables[0].Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + ds.Tables[0].Rows[0]["intCrntYear"].ToString();
                    }
                    else
                    {
                        datEditToPeriod.Text = ds.Tables[0].Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + maxYear;
                    }

                    datEditToPeriod.Focus();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing filter type.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirror of rdbPeriod_CheckedChanged for date mode. It empties and disables the period
        /// editors and enables the date editors. Both dates default to today in short date format.
        /// </summary>
        private void rdbDate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (rdbDate.Checked)
                {
                    lblFromPeriod.Enabled = false;
                    lblToPeriod.Enabled = false;
                    dateEditPeriod.Enabled = false;
                    datEditToPeriod.Enabled = false;
                    dateEditPeriod.Text = "";
                    datEditToPeriod.Text = "";
                    lblFromDate.Enabled = true;
                    lblToDate.Enabled = true;
                    dateEditDate.Enabled = true;
                    dateEditToDate.Enabled = true;
                    dateEditDate.Text = DateTime.Now.ToShortDateString();
                    dateEditToDate.Text = DateTime.Now.ToShortDateString();
                    dateEditToDate.Focus();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing filter type.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// F7 opens the account search just as the button does. The KeyEventArgs is passed where
        /// the click handler expects EventArgs.
        /// </summary>
        private void txtNLAccCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnNLAcc_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening search box.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// If focus is moving to btnExit, the check is skipped so the user can leave the form. The
        /// entered text is read but not used.
        /// </summary>
        private void txtNLAccCode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ActiveControl.Name == "btnExit")
                {
                    return;
                }
                if (txtNLAccCode.Text != "")
                {
                    string str = txtNLAccCode.Text;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating NL account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// F7 opens the NL analysis search.
        /// </summary>
        private void txtNLAnal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnNLAnal_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening search box.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// F7 forwards to btnReference_Click.
        /// </summary>
        private void txtReferenceDesc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnReference_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening search box.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same early exit for btnExit as txtNLAccCode_Leave, and the text is likewise read without
        /// further use.
        /// </summary>
        private void txtNLAnal_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (ActiveControl.Name == "btnExit")
                {
                    return;
                }
                if (txtNLAnal.Text != "")
                {
                    string str = txtNLAnal.Text;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating NL analysis.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Same btnExit early exit, applied to the reference field.
        /// </summary>
        private void txtReferenceDesc_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (ActiveControl.Name == "btnExit")
                {
                    return;
                }
                if (txtReferenceDesc.Text != "")
                {
                    string str = txtReferenceDesc.Text;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating reference code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Clears the customer, NL account, NL analysis and reference fields and returns the filter
        /// to period mode.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                txtCustDesc.Text = "";
                txtCustomerAcc.Text = "";
                txtNLAccCode.Text = "";
                txtNLAnal.Text = "";
                txtReferenceDesc.Text = "";
                // Setting Checked raises rdbPeriod_CheckedChanged only if date mode was active. If
                // period mode is already on, the existing period values stay as they are.
                rdbPeriod.Checked = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while clearing details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Normalises the typed to period, adds the century, checks the period number against the
        /// company maximum, then runs ValidateDatePeriod. Any conversion error lands in the catch
        /// and shows a generic message.
        /// </summary>
        private void datEditToPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (this.ActiveControl.Name == "btnExit")
                {
                    return;
                }
                // Text already 7 characters long, such as "03/2007", is left alone. Other input is
                // rebuilt so that "3/7" becomes "03/07" and "3" becomes "3/" and then "03/00".
                if (datEditToPeriod.Text.Trim() != "" && datEditToPeriod.Text.Length != 7)
                {
                    if (datEditToPeriod.Text.Contains("/") == false)
                    {
                        datEditToPeriod.Text = datEditToPeriod.Text + "/";
                    }
                    string[] strDate = datEditToPeriod.Text.Split('/');
                    // Period 0 is raised to 1, so "0/5" becomes "01/05". Non-numeric text throws
                    // here.
                    Int32 sngPeriodBase = Convert.ToInt32(strDate[0]);
                    if (sngPeriodBase == 0)
                        sngPeriodBase = 1;
                    // A missing year part becomes 0, which is then padded to "00".
                    Int32 intYearNo = strDate[1].Length == 0 ? 0 : Convert.ToInt32(strDate[1]);

                    // Only one-digit years are padded. A three-digit year such as 123 stays
                    // unchanged and is not expanded further below.
                    datEditToPeriod.Text = sngPeriodBase.ToString().PadLeft(2, '0') + "/" + (intYearNo.ToString().Length == 1 ? intYearNo.ToString().PadLeft(2, '0') : intYearNo.ToString());

                }


                // A two-digit year after the slash gets a century prefix. Years above the current
                // two-digit year plus 12 get "19", and all others get "20".
                if (datEditToPeriod.Text != "" && datEditToPeriod.Text != null && datEditToPeriod.Text.Substring(datEditToPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    // dtYear is the last two digits of the current year, taken from its four-digit
                    // string.
                    int dtYear = Convert.ToInt32(DateTime.Now.Year.ToString().Substring(2));
                    // With a current two-digit year of 25, year 37 becomes 2037 and year 38
                    // becomes 1938.
                    if (datEditToPeriod.Text.Substring(datEditToPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(datEditToPeriod.Text.Substring(datEditToPeriod.Text.IndexOf("/") + 1)) > dtYear + 12)
                    {
                        datEditToPeriod.Text = datEditToPeriod.Text.Substring(0, (datEditToPeriod.Text.IndexOf("/") + 1)) + "19" + datEditToPeriod.Text.Substring(datEditToPeriod.Text.IndexOf("/") + 1);

                    }
                    else
                    {
                        datEditToPeriod.Text = datEditToPeriod.Text.Substring(0, (datEditToPeriod.Text.IndexOf("/") + 1)) + "20" + datEditToPeriod.Text.Substring(datEditToPeriod.Text.IndexOf("/") + 1);
                    }
                }

                // The parent of the active control is checked, so focus landing inside the
                // from-period editor counts as moving to it. In that case the range checks wait
                // until that field is left.
                if (this.ActiveControl.Parent.Name == "dateEditPeriod")
                {
                    return;
                }


                if (datEditToPeriod.Text != null && datEditToPeriod.Text != "")
                {
                    // The period number is the text before the slash. With intNoOfPeriods 12, a to
                    // period of "13/2020" is rejected and reselected.
                    int intPeriods = Convert.ToInt32(datEditToPeriod.Text.Substring(0, datEditToPeriod.Text.IndexOf('/')));
                    string selectNLOpn = "Select * from tblNlOptions";
                    DataSet dsNL = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, selectNLOpn);
                    if (dsNL.Tables[0].Rows.Count > 0)
                    {
                        int noOfPeriods = Convert.ToInt32(dsNL.Tables[0].Rows[0]["intNoOfPeriods"]);
                        if (intPeriods > noOfPeriods)
                        {
                            XtraMessageBox.Show("Period is greater than maximum number of periods.", GlobalVeriables.CompanyName);
                            datEditToPeriod.SelectAll();
                            datEditToPeriod.Focus();
                            return;
                        }
                    }
                }

                // ValidateDatePeriod judges the whole range. On failure this field shows a message
                // and takes focus back.
                if (ValidateDatePeriod() == false)
                {
                    XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    datEditToPeriod.Focus();
                    datEditToPeriod.SelectAll();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirrors datEditToPeriod_Leave for the from period, including normalisation and the
        /// century rule. It skips its checks when focus moves into datEditToPeriod.
        /// </summary>
        private void dateEditPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (this.ActiveControl.Name == "btnExit")
                {
                    return;
                }
                if (dateEditPeriod.Text.Trim() != "" && dateEditPeriod.Text.Length != 7)
                {
                    if (dateEditPeriod.Text.Contains("/") == false)
                    {
                        dateEditPeriod.Text = dateEditPeriod.Text + "/";
                    }
                    string[] strDate = dateEditPeriod.Text.Split('/');
                    Int32 sngPeriodBase = Convert.ToInt32(strDate[0]);
                    if (sngPeriodBase == 0)
                        sngPeriodBase = 1;
                    Int32 intYearNo = strDate[1].Length == 0 ? 0 : Convert.ToInt32(strDate[1]);

                    dateEditPeriod.Text = sngPeriodBase.ToString().PadLeft(2, '0') + "/" + (intYearNo.ToString().Length == 1 ? intYearNo.ToString().PadLeft(2, '0') : intYearNo.ToString());

                }



                if (dateEditPeriod.Text != "" && dateEditPeriod.Text != null && dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    int dtYear = Convert.ToInt32(DateTime.Now.Year.ToString().Substring(2));
                    if (dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1)) > dtYear + 12)
                    {
                        dateEditPeriod.Text = dateEditPeriod.Text.Substring(0, (dateEditPeriod.Text.IndexOf("/") + 1)) + "19" + dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1);

                    }
                    else
                    {
                        dateEditPeriod.Text = dateEditPeriod.Text.Substring(0, (dateEditPeriod.Text.IndexOf("/") + 1)) + "20" + dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1);
                    }
                }

                if (this.ActiveControl.Parent.Name == "datEditToPeriod")
                {
                    return;
                }


                if (dateEditPeriod.Text != "" && dateEditPeriod.Text != null)
                {
                    int intPeriods = Convert.ToInt32(dateEditPeriod.Text.Substring(0, dateEditPeriod.Text.IndexOf('/')));
                    string selectNLOpn = "Select * from tblNlOptions";
                    DataSet dsNL = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, selectNLOpn);
                    if (dsNL.Tables[0].Rows.Count > 0)
                    {
                        int noOfPeriods = Convert.ToInt32(dsNL.Tables[0].Rows[0]["intNoOfPeriods"]);
                        if (intPeriods > noOfPeriods)
                        {
                            // The wording differs from the to-period message, but the rule is the
                            // same: the period number may not exceed intNoOfPeriods.
                            XtraMessageBox.Show("Period is greater than maximum number of periods allowed for this company.", GlobalVeriables.CompanyName);
                            dateEditPeriod.SelectAll();
                            dateEditPeriod.Focus();
                            return;
                        }
                    }
                }

                // Unlike the to-period handler, a failed range here only refocuses and reselects
                // the field without showing a message.
                if (ValidateDatePeriod() == false)
                {
                    dateEditPeriod.Focus();
                    dateEditPeriod.SelectAll();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Validates the date range when leaving the from date. The check is skipped when focus
        /// goes to btnExit or into dateEditToDate.
        /// </summary>
        private void dateEditDate_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (this.ActiveControl.Name == "btnExit")
                {
                    return;
                }
                if (this.ActiveControl.Parent.Name == "dateEditToDate")
                {
                    return;
                }
                if (ValidateDatePeriod() == false)
                {
                    dateEditDate.Focus();
                    dateEditDate.SelectAll();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing date.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Validates the date range when leaving the to date. The check is skipped when focus goes
        /// to btnExit or into dateEditDate.
        /// </summary>
        private void dateEditToDate_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (this.ActiveControl.Name == "btnExit")
                {
                    return;
                }
                if (this.ActiveControl.Parent.Name == "dateEditDate")
                {
                    return;
                }
                if (ValidateDatePeriod() == false)
                {
                    dateEditToDate.Focus();
                    dateEditToDate.SelectAll();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing date.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs through BeginInvoke from the Enter handlers below. It clears enter only after the
        /// UI thread has processed the messages already queued.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }

        /// <summary>
        /// enter is set to true on entering the field. The reset is posted with BeginInvoke, so
        /// enter stays true for any handling of messages queued before it.
        /// </summary>
        private void txtCustomerAcc_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(this.ResetEnterFlag));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same enter flag handling as txtCustomerAcc_Enter, for the NL account field.
        /// </summary>
        private void txtNLAccCode_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(this.ResetEnterFlag));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same enter flag handling, for the NL analysis field.
        /// </summary>
        private void txtNLAnal_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(this.ResetEnterFlag));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same enter flag handling, for the reference field.
        /// </summary>
        private void txtReferenceDesc_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(this.ResetEnterFlag));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

    }
}
