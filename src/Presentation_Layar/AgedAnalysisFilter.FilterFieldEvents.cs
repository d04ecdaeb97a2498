/*
 * Handles field-level events on the aged-analysis filter form. It checks the account and
 * classification range boxes against sales-ledger or purchase-ledger data, chosen by
 * GlobalVeriables.ModuleType ("SL" or "PL"); any other value makes those checks do nothing. It
 * opens lookups from keys or failed checks, flips Yes/No captions on option checkboxes, switches
 * the report inputs between dates and periods, and maps configured exit and save keys to the
 * cancel and OK handlers. Currency lookups pass data through shared static state:
 * SearchProduct.IsFCCurrency and GlobalVeriables.searchItem are set before the dialog and cleared
 * after it.
 */
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AgedAnalysisFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Checks the start of the account range when the box loses focus. In SL mode the text goes
        /// through isValidDeliveryAcc and in PL mode through isValidSupplier, both on
        /// SLCustListProperties. An empty returned string counts as "not found". Blank input is
        /// skipped, so an empty range bound stays allowed.
        /// </summary>
        private void txtCustFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SLCustListProperties objSLCustList = new SLCustListProperties();

                    if (txtCustFrom.Text.Trim() != "" && txtCustFrom.Text.Trim() != null)
                    {
                        // The untrimmed text is passed to the lookup, although only the trimmed
                        // text was tested for blank above.
                        if (objSLCustList.isValidDeliveryAcc(txtCustFrom.Text).Trim() == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invoice account not found.", GlobalVeriables.CompanyName);
                            txtCustFrom.Text = "";
                            // After the box is cleared, control passes to the same handler the
                            // From button uses, with this leave event's sender and args, so the
                            // user can choose again.
                            btnCustFrom_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SLCustListProperties objSLCustList = new SLCustListProperties();

                    if (txtCustFrom.Text.Trim() != "" && txtCustFrom.Text.Trim() != null)
                    {
                        if (objSLCustList.isValidSupplier(txtCustFrom.Text).Trim() == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invoice account not found.", GlobalVeriables.CompanyName);
                            txtCustFrom.Text = "";
                            btnCustFrom_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, including a database error from the lookup, ends in this message
                // and the box keeps whatever text it had.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same rules as txtCustFrom_Leave, applied to the end of the account range and its button
        /// handler.
        /// </summary>
        private void txtCustTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SLCustListProperties objSLCustList = new SLCustListProperties();

                    if (txtCustTo.Text.Trim() != "" && txtCustTo.Text.Trim() != null)
                    {
                        if (objSLCustList.isValidDeliveryAcc(txtCustTo.Text).Trim() == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invoice account not found.", GlobalVeriables.CompanyName);
                            txtCustTo.Text = "";
                            btnCustTo_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SLCustListProperties objSLCustList = new SLCustListProperties();

                    if (txtCustTo.Text.Trim() != "" && txtCustTo.Text.Trim() != null)
                    {
                        if (objSLCustList.isValidSupplier(txtCustTo.Text).Trim() == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invoice account not found.", GlobalVeriables.CompanyName);
                            txtCustTo.Text = "";
                            btnCustTo_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account.", GlobalVeriables.CompanyName);
            }
        }

        private void txtClassificationFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (txtClassificationFrom.Text.Trim() != "")
                    {
                        // strAnalCode is selected twice, raw and aliased as Code, but this handler
                        // only looks at the row count.
                        string lstrSQL = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblSlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";
                        
                        DataSet dsts = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, lstrSQL, new SqlParameter("@AnalCode", txtClassificationFrom.Text));

                        // The null test runs first, so Tables[0] is never read from a null
                        // DataSet. A result with no tables would throw on Tables[0] and land in
                        // the catch below.
                        if (dsts == null || dsts.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtClassificationFrom.Text = string.Empty;
                            // Clears the box, then runs the From classification button's handler
                            // with this event's sender and args.
                            btnClassificationFrom_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (txtClassificationFrom.Text.Trim() != "")
                    {
                        string lstrSQL = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblPlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";

                        DataSet dsts = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, lstrSQL, new SqlParameter("@AnalCode", txtClassificationFrom.Text));

                        if (dsts == null || dsts.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtClassificationFrom.Text = string.Empty;
                            btnClassificationFrom_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Mirror of txtClassificationFrom_Leave for the end of the classification range, with the
        /// same SL and PL tables and the 'CC' filter.
        /// </summary>
        private void txtClassificationTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (txtClassificationTo.Text.Trim() != "")
                    {
                        string lstrSQL = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblSlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";

                        DataSet dsts = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, lstrSQL, new SqlParameter("@AnalCode", txtClassificationTo.Text));

                        if (dsts == null || dsts.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtClassificationTo.Text = string.Empty;
                            btnClassificationTo_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (txtClassificationTo.Text.Trim() != "")
                    {
                        string lstrSQL = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblPlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";

                        DataSet dsts = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, lstrSQL, new SqlParameter("@AnalCode", txtClassificationTo.Text));

                        if (dsts == null || dsts.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtClassificationTo.Text = string.Empty;
                            btnClassificationTo_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Dispatches F7 by the sender's control Name, so this one handler can serve all four range
        /// boxes. Names not listed do nothing. A sender that is not a TextEdit makes the cast yield
        /// null, and reading Name then throws into the catch.
        /// </summary>
        private void txtCustFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    switch ((sender as DevExpress.XtraEditors.TextEdit).Name)
                    {
                        case "txtCustFrom": btnCustFrom_Click(sender, e); break;
                        case "txtCustTo": btnCustTo_Click(sender, e); break;
                        case "txtClassificationFrom": btnClassificationFrom_Click(sender, e); break;
                        case "txtClassificationTo": btnClassificationTo_Click(sender, e); break;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Shows the checkbox state as "Yes" or "No". Default report settings are saved only while
        /// radioGroup1 is on index 0; at any other index only the caption changes.
        /// </summary>
        private void chkIsLandsacpe_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkIsLandsacpe.Checked)
                {
                    chkIsLandsacpe.Text = "Yes";
                }
                else
                {
                    chkIsLandsacpe.Text = "No";
                }
                if (radioGroup1.SelectedIndex == 0)
                {
                    SaveDefReportSettings();
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack, so the failure reaches whatever raised the
                // event.
                throw;
            }
        }

        /// <summary>
        /// Copies the radio index, a fixed true for grid lines and the landscape flag into
        /// objReportSetting, then persists it. It is only called when radioGroup1.SelectedIndex is
        /// 0, so IsFixedOrCustom is written as 0 on that path.
        /// </summary>
        private void SaveDefReportSettings()
        {
            try
            {
                objReportSetting.IsFixedOrCustom = radioGroup1.SelectedIndex;
                objReportSetting.IsShowGridLines = true;
                objReportSetting.IsLandscape = chkIsLandsacpe.Checked;
                objReportSetting.SaveReportSetting();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void chkUseEcchRate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the caption follows the checked state; the value is read through Checked
                // elsewhere.
                if (chkUseEcchRate.Checked)
                {
                    chkUseEcchRate.Text = "Yes";
                }
                else
                {
                    chkUseEcchRate.Text = "No";
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating rate.", GlobalVeriables.CompanyName);
            }
        }

        private void chkShowFCCurrValue_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Caption only, as with chkUseEcchRate.
                if (chkShowFCCurrValue.Checked)
                {
                    chkShowFCCurrValue.Text = "Yes";
                }
                else
                {
                    chkShowFCCurrValue.Text = "No";
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating FC value.", GlobalVeriables.CompanyName);
            }
        }

        private void chkExFCAmt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking this hides the actual-exchange-rate and show-base-currency rows, both
                // label and checkbox. Their Checked values are not reset, so a hidden option keeps
                // the state it had before it was hidden.
                if (chkExFCAmt.Checked)
                {
                    chkExFCAmt.Text = "Yes";
                    lblUseActualExch.Visible = false;
                    chkUseEcchRate.Visible = false;
                    lblShowBaseCurr.Visible = false;
                    chkShowFCCurrValue.Visible = false;
                }
                else
                {
                    chkExFCAmt.Text = "No";
                    lblUseActualExch.Visible = true;
                    chkUseEcchRate.Visible = true;
                    lblShowBaseCurr.Visible = true;
                    chkShowFCCurrValue.Visible = true;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating FC amount.", GlobalVeriables.CompanyName);
            }
        }

        private void btnExchRate_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the exchange-rate form modally; nothing is read back from it here.
                ExchangeRate objAddExchangeRate = new ExchangeRate();
                objAddExchangeRate.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading exchange rate.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Runs through BeginInvoke from txtCustFrom_Enter, so the enter flag is cleared only after
        /// the message being handled when focus arrived has finished.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }

        /// <summary>
        /// Part of a select-all-on-click scheme shared with the MouseDown and MouseUp handlers
        /// through the enter and needSelect fields. The flag is true only from the moment focus
        /// arrives until the queued ResetEnterFlag runs.
        /// </summary>
        private void txtCustFrom_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(this.ResetEnterFlag));
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Example: if Enter is raised while the same mouse press is being handled, enter is still
        /// true here. needSelect becomes true and enter flips to false, so MouseUp selects all. If
        /// focus arrived earlier by keyboard, the queued reset has already set enter to false and
        /// needSelect is false.
        /// </summary>
        private void txtCustFrom_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtCustFrom_MouseUp(object sender, MouseEventArgs e)
        {
            // Selecting on mouse-up rather than on Enter keeps the click itself from replacing the
            // selection with a caret. The sender is cast, so the handler can be wired to any
            // TextEdit.
            if (needSelect)
            {
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
            }
        }

        /// <summary>
        /// The exit and save keys come from GlobalVeriables.Exit and GlobalVeriables.Save, numeric
        /// strings parsed and cast to Keys. Both tests run independently, so if both settings hold
        /// the same key, cancel and then OK are both invoked.
        /// </summary>
        private void AgedAnalysisFilter_KeyDown(object sender, KeyEventArgs e)
        {
            int i = 0;
            try
            {
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    // i records that the exit path was started, so the catch can choose its
                    // message. If parsing Exit throws, i is still 0 and the "saving" message is
                    // shown. If cancel ran and a later step throws, i is 1 and the "closing"
                    // message is shown.
                    i = 1;
                    btnCancel_Click(sender, e);
                }
                
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Save))
                {
                    btnOk_Click(sender, e);
                }
            }
            catch (Exception)
            {
                if (i == 1)
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
            }
        }

        private void datAsAtDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // A cleared date box is refilled with today's date in the current culture's short
                // format, so the as-at date is never left blank.
                if (datAsAtDate.Text == "")
                {
                    datAsAtDate.Text = DateTime.Now.ToShortDateString();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing date.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Currency lookup for the From box. The static SearchProduct.IsFCCurrency is set before
        /// the dialog is built and shown and is reset afterwards. The dialog's answer comes back
        /// through GlobalVeriables.searchItem and is copied into the box only if it is non-empty.
        /// </summary>
        private void btnFromCurrency_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsFCCurrency = true;
                SearchProduct Srch = new SearchProduct();
                Srch.showAddBtn = true;
                Srch.ShowDialog();
                Srch.showAddBtn = false;

                // When this runs from txtFromCurrency_Validating, searchItem starts out holding
                // the typed code. Whatever the dialog leaves there is what gets written to the
                // box.
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtFromCurrency.Text = GlobalVeriables.searchItem;
                }
                // Clears the shared search results, including the two attachment globals, so the
                // next lookup anywhere does not pick up this one's values.
                GlobalVeriables.searchItem = "";
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsFCCurrency = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching currency code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Resets the cursor in finally, so the wait cursor is cleared even when the dialog
                // throws.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as btnFromCurrency_Click, writing the result to txtToCurrency.
        /// </summary>
        private void btnToCurrency_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsFCCurrency = true;
                SearchProduct Srch = new SearchProduct();
                Srch.showAddBtn = true;
                Srch.ShowDialog();
                Srch.showAddBtn = false;

                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtToCurrency.Text = GlobalVeriables.searchItem;
                }
                GlobalVeriables.searchItem = "";
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsFCCurrency = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching currency code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtFromCurrency_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Validates both currency boxes, told apart by sender Name. Empty text passes without a
        /// check. Otherwise the trimmed, upper-cased code must exist in tblCurrencyMaster and must
        /// differ from GlobalVeriables.gstrHostCurCode; entering the host currency is therefore
        /// treated as not found. e.Cancel is never set, so this handler never holds focus through
        /// validation.
        /// </summary>
        private void txtFromCurrency_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                SLCustListProperties objSLCustList = new SLCustListProperties();
                bool blnFound = false;
                string code = "";
                var currTxt = (DevExpress.XtraEditors.TextEdit)sender;
                if (currTxt.Text != "")
                {
                    code = currTxt.Text.Trim().ToUpper();
                    // The typed code is embedded in the SQL text with single quotes doubled.
                    // IsExist reports whether the query returns anything.
                    blnFound = objSLCustList.IsExist("select * from tblCurrencyMaster where strCurCode<> '" + GlobalVeriables.gstrHostCurCode + "' and strCurCode='" + code.Replace("'", "''") + "'");
                    switch (currTxt.Name)
                    {
                        case "txtFromCurrency":
                            if (!blnFound)
                            {
                                // Seeds the lookup with the typed code, opens it, returns focus to
                                // the box, and clears searchItem again so the seed does not leak
                                // into later lookups.
                                GlobalVeriables.searchItem = code;
                                btnFromCurrency_Click(sender, e);
                                txtFromCurrency.Focus();
                                GlobalVeriables.searchItem = "";
                            }
                            break;
                        case "txtToCurrency":
                            if (!blnFound)
                            {
                                // Same sequence for the To box and its lookup.
                                GlobalVeriables.searchItem = code;
                                btnToCurrency_Click(sender, e);
                                txtToCurrency.Focus();
                                GlobalVeriables.searchItem = "";
                            }
                            break;
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The search key is configurable through GlobalVeriables.Search, parsed as an integer key
        /// code. A non-numeric setting throws into the catch on every key press.
        /// </summary>
        private void txtFromCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Search))
                {
                    btnFromCurrency_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching currency code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same as txtFromCurrency_KeyDown, opening the To currency lookup.
        /// </summary>
        private void txtToCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Search))
                {
                    btnToCurrency_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching currency code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Index 0 selects date mode: the date editors are shown and both are reset to today. Any
        /// other index selects period mode: the period boxes are shown. Switching modes overwrites
        /// whatever the user had entered in the inputs that become visible.
        /// </summary>
        private void cboReportBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (cboReportBy.SelectedIndex == 0)
                {
                    lblReportDate.Text = "Aged balance report date";
                    lblPaymentDate.Text = "Include payments up to date";
                    groupControl2.Text = "Report Dates";
                    datReportDate.Visible = true;
                    datPaymentDate.Visible = true;
                    txtReportPeriod.Visible = false;
                    txtPaymentPeriod.Visible = false;
                    datPaymentDate.Text = DateTime.Now.ToShortDateString();
                    datReportDate.Text = DateTime.Now.ToShortDateString();
                }
                else
                {
                    lblReportDate.Text = "Aged balance report period";
                    lblPaymentDate.Text = "Include payments up to period";
                    groupControl2.Text = "Report Periods";
                    datReportDate.Visible = false;
                    datPaymentDate.Visible = false;
                    txtReportPeriod.Visible = true;
                    txtPaymentPeriod.Visible = true;
                    // Period text is the current period padded to two digits, a slash, then the
                    // year number, both taken from the first row of dsSLPLSettings. Example:
                    // period 3 and year number 5 give "03/5", while period 12 stays "12". A
                    // settings table with no rows throws and lands in the catch. Both period boxes
                    // get the same value.
                    txtReportPeriod.Text = dsSLPLSettings.Tables[0].Rows[0]["sngCrntPeriod"].ToString().PadLeft(2, '0') + "/" + dsSLPLSettings.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                    txtPaymentPeriod.Text = dsSLPLSettings.Tables[0].Rows[0]["sngCrntPeriod"].ToString().PadLeft(2, '0') + "/" + dsSLPLSettings.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing report settings.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void cmbAgedAnalysis_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Changing the aged-analysis selection reloads the whole form through loadform.
                // Any exception is rethrown to the caller.
                loadform();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
