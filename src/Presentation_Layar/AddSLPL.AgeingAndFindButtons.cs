/*
 * Fills the ageing-balance boxes for the account in txtAcc and handles the lookup buttons and the
 * delivery-address checkbox. bind_Ageing reads the current period from the sales-ledger or
 * purchase-ledger settings, chosen by GlobalVeriables.ModuleType, and points objAgeing at the
 * matching tables. It then runs the ageing for one account at the start of that period and copies
 * six balance columns into the text boxes. Each lookup handler sets a static SearchProduct flag,
 * shows the dialog modally and copies the shared GlobalVeriables results into its fields before
 * clearing them. Because those flags and globals are shared, only one lookup can be in progress at
 * a time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
namespace ZalmeNia.Presentation_Layar
{
    public partial class AddSLPL : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds one account's ageing through objAgeing and writes balances 1 to 6 into txtCurr
        /// and txtOver30days through txtOver150days. It reads settings before setting any objAgeing
        /// property. It needs a non-empty txtAcc and a readable current period and year.
        /// </summary>
        private void bind_Ageing()
        {
            DataTable dtPeriod = new DataTable();
            DataTable dtAgeing = new DataTable();
            string StartData = "";
            try
            {
                // SL, IN and SO read the sales settings. Every other module type, PL and PO
                // included, reads the purchase settings.
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    dtPeriod = objstkProp.getSLSettings().Tables[0];
                }
                else
                {
                    dtPeriod = objPop.getPLSettings().Tables[0];
                }
                // An empty settings table skips everything below, so the six boxes keep their
                // earlier text.
                if (dtPeriod.Rows.Count > 0)
                {
                    objAgeing.strClassFrom = "";
                    objAgeing.strClassTo = "";
                    // A module type that is none of SL, IN, SO, PL or PO sets no table names here,
                    // so objAgeing keeps whatever names it already held.
                    if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                    {
                        objAgeing.tblTranMaster = "tblTranHeader";
                        objAgeing.tblCustomerMaster = "tblCustomerMaster";
                        objAgeing.tblAgeingMaster = "tblAgeing";
                    }
                    else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    {
                        objAgeing.tblTranMaster = "tblPLTranHeader";
                        objAgeing.tblCustomerMaster = "tblPLCustomerMaster";
                        objAgeing.tblAgeingMaster = "tblPLAgeing";
                    }
                    // If the period or the year is blank, StartData stays empty.
                    // Convert.ToDateTime("") below then throws a FormatException, which the catch
                    // rethrows.
                    if (dtPeriod.Rows[0]["sngCrntPeriod"].ToString().Trim() != "" && dtPeriod.Rows[0]["sngNLYearNo"].ToString().Trim() != "")
                    {
                        // Builds a day/month/year string for the first day of the current period.
                        // Periods up to 9 get a leading zero, so period 3 gives "01/03/<year>".
                        // Period 0 gives "01/00/<year>", which cannot be parsed as a date.
                        if (Convert.ToInt32(dtPeriod.Rows[0]["sngCrntPeriod"]) <= 9)
                        {

                            StartData = "01" + "/" + "0" + dtPeriod.Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dtPeriod.Rows[0]["sngNLYearNo"].ToString().Trim();
                        }
                        else if (Convert.ToInt32(dtPeriod.Rows[0]["sngCrntPeriod"]) > 12)
                        {

                            StartData = "01" + "/" + 12 + "/" + dtPeriod.Rows[0]["sngNLYearNo"].ToString().Trim();
                        }
                        else
                        {
                            StartData = "01" + "/" + dtPeriod.Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dtPeriod.Rows[0]["sngNLYearNo"].ToString().Trim();
                        }
                    }
                    // Ages by period rather than by date, as at today's UTC date, in the current
                    // culture's short date format.
                    objAgeing.IsByDate = false;
                    objAgeing.gstrAsatDate = System.DateTime.UtcNow.ToShortDateString();
                    objAgeing.indexStatementFor = 0;
                    // From and to customer are the same code, so the ageing covers only the
                    // account shown on this form.
                    objAgeing.mstrCustFrom = txtAcc.Text;
                    objAgeing.mstrCustTo = txtAcc.Text;
                    // The string is parsed with the current culture, so "01/03/<year>" reads as 1
                    // March only where the culture puts the day first. From and to period are the
                    // same single date.
                    objAgeing.strFromPeriod = Convert.ToDateTime(StartData).ToShortDateString();
                    objAgeing.strToPeriod = Convert.ToDateTime(StartData).ToShortDateString();
                    objAgeing.ischkChronicalOrder = true;
                    // Runs the ageing and then builds the statement view, from whose first row the
                    // balances below are taken.
                    objAgeing.get_AgeingData();
                    dtAgeing = objAgeing.gCreateStatementRptViews();
                    // A null or empty view leaves all six boxes unchanged. Only row 0 is read,
                    // even if the view holds more rows.
                    if (dtAgeing != null && dtAgeing.Rows.Count > 0)
                    {
                       
                        // A DBNull or blank column becomes "0.00". Otherwise the value is rounded
                        // to 2 places with Math.Round's default to-even rule, so 1234.5678 becomes
                        // 1234.57 and 2.345 becomes 2.34. The result keeps the value's own digits,
                        // so it may show fewer than two decimals, unlike the "0.00" default.
                        if (dtAgeing.Rows[0]["AgeingBalance2"].ToString().Trim() != "")
                        {
                            txtOver30days.Text = Math.Round(Convert.ToDecimal(dtAgeing.Rows[0]["AgeingBalance2"]), 2).ToString().Trim();

                        }
                        else
                        {
                            txtOver30days.Text = "0.00";
                        }
                        // AgeingBalance3 goes to the over-60-days box, with the same blank and
                        // rounding rules as above.
                        if (dtAgeing.Rows[0]["AgeingBalance3"].ToString().Trim() != "")
                        {
                            txtOver60days.Text = Math.Round(Convert.ToDecimal(dtAgeing.Rows[0]["AgeingBalance3"]), 2).ToString().Trim();
                         
                        }
                        else
                        {
                            txtOver60days.Text = "0.00";
                        }
                        // AgeingBalance4 goes to the over-90-days box.
                        if (dtAgeing.Rows[0]["AgeingBalance4"].ToString().Trim() != "")
                        {
                            txtOver90days.Text = Math.Round(Convert.ToDecimal(dtAgeing.Rows[0]["AgeingBalance4"]), 2).ToString().Trim();
                  
                        }
                        else
                        {
                            txtOver90days.Text = "0.00";
                        }
                        // AgeingBalance5 goes to the over-120-days box.
                        if (dtAgeing.Rows[0]["AgeingBalance5"].ToString().Trim() != "")
                        {
                            txtOver120days.Text = Math.Round(Convert.ToDecimal(dtAgeing.Rows[0]["AgeingBalance5"]), 2).ToString().Trim();
                        }
                        else
                        {
                            txtOver120days.Text = "0.00";
                        }
                        // AgeingBalance6 goes to the over-150-days box.
                        if (dtAgeing.Rows[0]["AgeingBalance6"].ToString().Trim() != "")
                        {
                            txtOver150days.Text = Math.Round(Convert.ToDecimal(dtAgeing.Rows[0]["AgeingBalance6"]), 2).ToString().Trim();
                        }
                        else
                        {
                            txtOver150days.Text = "0.00";
                        }
                        // AgeingBalance1 is the current balance. It is read last but goes to
                        // txtCurr, ahead of the over-30-days box.
                        if (dtAgeing.Rows[0]["AgeingBalance1"].ToString().Trim() != "")
                        {
                            txtCurr.Text = Math.Round(Convert.ToDecimal(dtAgeing.Rows[0]["AgeingBalance1"]), 2).ToString().Trim();
                        }
                        else
                        {
                            txtCurr.Text = "0.00";
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows with the stack trace intact. Callers of bind_Ageing must handle the
                // error, because no message is shown here.
                throw;
            }
        }


       
        private void btnFindAccDiff_Click(object sender, System.EventArgs e)
      {
      }


       

        /// <summary>
        /// Lookup pattern shared by the handlers below. A static SearchProduct flag picks the list
        /// before ShowDialog and is cleared afterwards, so the next lookup does not open the wrong
        /// list. The chosen code comes back in GlobalVeriables.searchItem and its description in
        /// dorrevikAttachmentDesc. An empty or null result, as when the dialog is closed without a
        /// choice, leaves the field unchanged. A failure inside the dialog skips the reset lines,
        /// so the flag and globals stay set.
        /// </summary>
        private void btnVATCode_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
               
                // The VAT-code flag is set before the dialog is created. The dialog's add button
                // is switched on only while it is open.
                SearchProduct.IsVatCode = true;
                 SearchProduct fm = new  SearchProduct();
                 fm.showAddBtn = true;
                 fm.ShowDialog();
                 fm.showAddBtn = false;
                if (GlobalVeriables.searchItem  != "" && GlobalVeriables.searchItem != null)
                {
                    txtDefVatCode.Text = GlobalVeriables.searchItem;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsVatCode = false;
                return;
            }
            catch (Exception)
            {
                // Any failure is reported as a message and not rethrown. The finally block still
                // restores the cursor.
                XtraMessageBox.Show("An error occurred while searching VAT code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Warehouse lookup. It sets two flags, IsWhouseCode and IsStockReport, and clears both
        /// only on the success path.
        /// </summary>
        private void btnWarehouse_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The dialog instance is created here before its flags are set, the reverse of the
                // VAT-code handler's order.
                SearchProduct fromSearchProduct = new SearchProduct();
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                fromSearchProduct.showAddBtn = true;
                fromSearchProduct.ShowDialog();
                fromSearchProduct.showAddBtn = false;
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtWarehouse.Text = GlobalVeriables.searchItem;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsWhouseCode = false;
                // Both flags are cleared so that a later lookup opened from any handler does not
                // start in stock-report or warehouse mode.
                SearchProduct.IsStockReport = false;
                return;
            }
            catch (Exception)
            {
                // Shows a message instead of rethrowing. Flags and globals set above stay as they
                // are after an error.
                XtraMessageBox.Show("An error occurred while searching warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Nominal-account lookup for the SL control account. It fills both the code and its
        /// description.
        /// </summary>
        private void btnSLControlAc_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // IsNLAccount is the same flag used by the discount, bank and nominal-sales
                // account handlers.
                SearchProduct.IsNLAccount = true;
                SearchProduct fm = new  SearchProduct();
                fm.showAddBtn = true;
                fm.ShowDialog();
                fm.showAddBtn = false;
                // Description and code are checked separately, so a result with a code but no
                // description changes only txtSLContolAcc.
                if (GlobalVeriables.dorrevikAttachmentDesc  != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                {
                    txtSLContolAccDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                }
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtSLContolAcc.Text = GlobalVeriables.searchItem;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAccount = false;
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching currency code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Classification lookup whose list depends on the module type. SL, IN and SO use customer
        /// classifications, and PL and PO use supplier ones.
        /// </summary>
        private void btnClassification_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct fm = new  SearchProduct();
                // Other module types set neither flag, so the dialog opens with whichever flags
                // are already set.
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    SearchProduct.IsCustClassificationCode = true;
                }
                else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    SearchProduct.IsSuppClassification = true;
                }
                fm.showAddBtn = true;
                fm.ShowDialog();
                fm.showAddBtn = false;
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtClassification.Text = GlobalVeriables.searchItem;
                }
                // Clears the same flag it set, which holds only while ModuleType does not change
                // during the dialog.
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    SearchProduct.IsCustClassificationCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    SearchProduct.IsSuppClassification = false;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                GlobalVeriables.dorrevikAttachmentCode = "";
                // Moves focus to the country field after the lookup, whether or not a value was
                // chosen.
                txtCountry.Focus();
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching classification code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }


        /// <summary>
        /// Returns false, shows a message and focuses txtAcc when the account code is empty or only
        /// whitespace. Otherwise it returns true, so a caller can stop before using a blank code.
        /// </summary>
        public bool noCodeWarning()
        {
            if (this.txtAcc.Text.Trim() == "")
            {
                XtraMessageBox.Show("Account code should be entered.", GlobalVeriables.CompanyName);
                this.txtAcc.Focus();
                return false;
            }
            return true;
        }

        private void btnSeacrhCurrency_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Currency lookup, which fills only the code box.
                SearchProduct.IsCurrency = true;
                SearchProduct fm = new  SearchProduct();
                fm.showAddBtn = true;
                fm.ShowDialog();
                fm.showAddBtn = false;
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    this.txtCurrency.Text = GlobalVeriables.searchItem;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsCurrency = false;
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching currency code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnCountry_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Country lookup, which fills only the code box.
                SearchProduct.IsCountry = true;
                SearchProduct fm = new  SearchProduct();
                fm.showAddBtn = true;
                fm.ShowDialog();
                fm.showAddBtn = false;
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    this.txtCountry.Text = GlobalVeriables.searchItem;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsCountry = false;
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching country code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Nominal-account lookup for the sales discount account.
        /// </summary>
        private void btnSLDiscAcc_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAccount = true;
                SearchProduct fm = new  SearchProduct();
                fm.showAddBtn = true;
                fm.ShowDialog();
                fm.showAddBtn = false;
                // The code is copied before the description here, while the other account handlers
                // copy the description first. Both are checked independently, so either can change
                // alone.
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtSLDiscAcc.Text = GlobalVeriables.searchItem;
                }
                if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                {
                    txtSLDiscAccDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAccount = false;
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Nominal-account lookup for the bank account code and description.
        /// </summary>
        private void btnBankAcc_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAccount = true;
                SearchProduct fm = new  SearchProduct();
                fm.showAddBtn = true;
                fm.ShowDialog();
                fm.showAddBtn = false;
                if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                {
                    txtBankAccDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                }
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtBankAcc.Text = GlobalVeriables.searchItem;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAccount = false;
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Nominal-account lookup for the nominal sales account. The code goes to txtNominalAcc and
        /// the description to txtNominalSalesAccDesc.
        /// </summary>
        private void btnNomSalesAcc_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAccount = true;
                SearchProduct fm = new  SearchProduct();
                fm.showAddBtn = true;
                fm.ShowDialog();
                fm.showAddBtn = false;
                if (GlobalVeriables.dorrevikAttachmentDesc  != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                {
                    txtNominalSalesAccDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                }
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtNominalAcc.Text = GlobalVeriables.searchItem;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAccount = false;
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Keeps two captions in step with the checkbox. Checked shows "A/c For Invoices" and
        /// "Yes", and unchecked shows "A/c For Statements" and "No".
        /// </summary>
        private void chkDelAddOnly_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (chkDelAddOnly.Checked)
                {
                    lblAccdiff.Text = "A/c For Invoices";
                }
                else
                {
                    lblAccdiff.Text = "A/c For Statements";
                }
                if (chkDelAddOnly.Checked)
                {
                    chkDelAddOnly.Text = "Yes";
                }
                else
                {
                    chkDelAddOnly.Text = "No";
                }

            }
            catch (Exception)
            {
                // Rethrows unchanged, so any error reaches the event source with its stack trace.
                throw;
            }
        }
    }
}
