/*
 * Handles the check-box and leave events for the range filters of the AuditTrailOptions form.
 * Three check boxes choose filtering by accounting period, by date or by transaction number, and
 * each one enables its own From/To inputs and disables the others. When a From or To box loses
 * focus, its text is checked. Transaction numbers are compared with the highest journal number in
 * the module's header table. Periods are normalized to MM/YYYY and checked against the period
 * count and against each other through validatePeriod. Customer, supplier or nominal codes are
 * looked up, and an invalid code clears the box and opens a search dialog whose choice comes back
 * through static fields on GlobalVeriables and SearchProduct; GlobalVeriables.ModuleType picks the
 * "SL" or "PL" variant.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
namespace ZalmeNia.Presentation_Layar
{
    public partial class AuditTrailOptions : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Selecting period mode enables the four period controls, disables the number and date
        /// controls, and unchecks the other two boxes. Unchecking them raises their own
        /// CheckedChanged handlers, and because chkPeriod is already checked by then, the
        /// all-unchecked fallback in chkDate_CheckedChanged does not fire.
        /// </summary>
        private void chkPeriod_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (chkPeriod.Checked == true)
                {
                    lblTransactionPeriod.Enabled = true;
                    txtTransPeriodFrom.Enabled = true;
                    lblTransPeriodTo.Enabled = true;
                    txtTransPeriodTo.Enabled = true;
                    chkDate.Checked = false;
                    chkTransactionNo.Checked = false;
                    lblTransactionNo.Enabled = false;
                    txtTransNoFrom.Enabled = false;
                    labelTransNoTo.Enabled = false;
                    txtTransNoTo.Enabled = false;
                    lblTransactionDate.Enabled = false;
                    datTransDateForm.Enabled = false;
                    lblTransDateTo.Enabled = false;
                    datTransDateTo.Enabled = false;
                    // Calls loadPeriod only when either bound is blank, so a range the user
                    // already typed survives switching to another mode and back.
                    if(txtTransPeriodFrom.Text=="" || txtTransPeriodTo.Text=="")
                    {
                        loadPeriod();
                    }
                }
                else
                {
                    // Reached when the user unchecks period mode. If that leaves no mode selected,
                    // chkTransactionNo is checked again so one range filter stays selected.
                    if (chkPeriod.Checked == false && chkDate.Checked == false && chkTransactionNo.Checked == false)
                    {
                        chkTransactionNo.Checked = true;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from the enabling code or loadPeriod ends here as a message. The
                // check-box changes already made are not rolled back.
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirror of chkPeriod_CheckedChanged for date mode: enables the two date pickers and their
        /// labels, disables the period and number inputs, and unchecks the other two boxes.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (chkDate.Checked == true)
                {
                    lblTransactionDate.Enabled = true;
                    datTransDateForm.Enabled = true;
                    lblTransDateTo.Enabled = true;
                    datTransDateTo.Enabled = true;
                    chkPeriod.Checked = false;
                    chkTransactionNo.Checked = false;
                    lblTransactionNo.Enabled = false;
                    txtTransNoFrom.Enabled = false;
                    labelTransNoTo.Enabled = false;
                    txtTransNoTo.Enabled = false;
                    lblTransactionPeriod.Enabled = false;
                    txtTransPeriodFrom.Enabled = false;
                    lblTransPeriodTo.Enabled = false;
                    txtTransPeriodTo.Enabled = false;
                    // Empty Text on either picker triggers loadDate, and pickers that already show
                    // a value keep it.
                    if(datTransDateForm.Text=="" || datTransDateTo.Text=="")
                    {
                        loadDate();
                    }
                }
                else
                {
                    // Same fallback as in chkPeriod_CheckedChanged: with all three boxes
                    // unchecked, transaction-number mode is selected again.
                    if (chkPeriod.Checked == false && chkDate.Checked == false && chkTransactionNo.Checked == false)
                    {
                        chkTransactionNo.Checked = true;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks a typed start transaction number against the largest curSLJrnlNo in the current
        /// module's header table. It does not compare the value with txtTransNoTo.
        /// </summary>
        private void txtTransNoFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtTransNoFrom.Text != "")
                {
                    Int32 maxNo = 1;
                    String query=String.Empty;
                    // SL reads tblTranHeader and PL reads tblPLTranHeader, both through the column
                    // curSLJrnlNo.
                    if(GlobalVeriables.ModuleType=="SL")
                    {
                         query = "select max(curSLJrnlNo) as maxNo from tblTranHeader";
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        query = "select max(curSLJrnlNo) as maxNo from tblPLTranHeader";
                    }
                    
                    System.Data.DataSet maxRecords = SqlHelper.ExecuteDataset(Connection.conn, System.Data.CommandType.Text, query);
                    // maxNo keeps its default of 1 when the query returns no row or a NULL
                    // maximum, because DBNull turns into an empty string here. With an empty
                    // table, any number above 1 is therefore rejected.
                    if (maxRecords != null && maxRecords.Tables[0].Rows.Count > 0)
                    {
                        if (maxRecords.Tables[0].Rows[0]["maxNo"].ToString().Trim() != "")
                        {
                            maxNo = Convert.ToInt32(maxRecords.Tables[0].Rows[0]["maxNo"]);
                        }
                    }

                    // Example: with a highest stored number of 250, typing 300 shows the message
                    // and puts focus back with the text selected, while 250 or less passes. Text
                    // that is not an integer makes Convert.ToInt32 throw, which ends in the
                    // generic message instead.
                    if (Convert.ToInt32(txtTransNoFrom.Text) > maxNo)
                    {
                        XtraMessageBox.Show("Transaction number not exist.", GlobalVeriables.CompanyName);
                        txtTransNoFrom.Focus();
                        txtTransNoFrom.SelectAll();
                    }
                }
            }
            catch (Exception)
            {
                // Exceptions from the query or the conversion land here; the box keeps its text
                // and focus is not moved back.
                XtraMessageBox.Show("An error occurred while validating transaction number.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same check as txtTransNoFrom_Leave, applied to the end of the number range.
        /// </summary>
        private void txtTransNoTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtTransNoTo.Text != "")
                {
                    Int32 maxNo = 1;
                    String query = String.Empty;
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        query = "select max(curSLJrnlNo) as maxNo from tblTranHeader";
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        query = "select max(curSLJrnlNo) as maxNo from tblPLTranHeader";
                    }

                    System.Data.DataSet maxRecords = SqlHelper.ExecuteDataset(Connection.conn, System.Data.CommandType.Text, query);
                    if (maxRecords != null && maxRecords.Tables[0].Rows.Count > 0)
                    {
                        if (maxRecords.Tables[0].Rows[0]["maxNo"].ToString().Trim() != "")
                        {
                            maxNo = Convert.ToInt32(maxRecords.Tables[0].Rows[0]["maxNo"]);
                        }
                    }

                    if (Convert.ToInt32(txtTransNoTo.Text) > maxNo)
                    {
                        XtraMessageBox.Show("Transaction number not exist.", GlobalVeriables.CompanyName);
                        txtTransNoTo.Focus();
                        txtTransNoTo.SelectAll();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating transaction number.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Normalizes and validates the start period. The stored form is seven characters, MM/YYYY.
        /// Shorter input is padded and two-digit years are widened before the month is checked
        /// against the number of periods and the range is checked against txtTransPeriodTo.
        /// </summary>
        private void txtTransPeriodFrom_Leave(object sender, EventArgs e)
        {
            Int32 Month = 0, Year = 0;
            try
            {
                
                // Leaving the box for btnCancel skips every check, so the user can reach btnCancel
                // without being pulled back here.
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                if (txtTransPeriodFrom.Text.Trim() != "")
                {
                    // Text that is not already seven characters is rebuilt as a zero-padded month,
                    // a slash and the year, and one-digit years are padded to two. Example: '3/5'
                    // becomes '03/05', and '3/2030' becomes '03/2030'. An empty side is read as 0.
                    // Input with no slash has no Period[1] and throws, which ends in the generic
                    // message.
                    if (txtTransPeriodFrom.Text.Length != 7)
                    {
                        String[] Period = txtTransPeriodFrom.Text.Split('/');
                        if (Period[0].ToString() != "")
                        {
                            Month = Convert.ToInt32(Period[0]);
                        }
                        if (Period[1].ToString() != "")
                        {
                            Year = Convert.ToInt32(Period[1]);
                        }
                        txtTransPeriodFrom.Text = Month.ToString().PadLeft(2, '0') + '/' +
                                                        (Year.ToString().Length == 1 ? Year.ToString().PadLeft(2, '0') : Year.ToString());
                    }
                }
                // A two-digit year part is widened to four digits using a sliding window: it gets
                // '19' when it is more than twelve above the current two-digit year, otherwise
                // '20'. Example with a current two-digit year of 25: '03/40' has 40 > 37 and
                // becomes '03/1940', while '03/05' becomes '03/2005'.
                if (txtTransPeriodFrom.Text != "" && txtTransPeriodFrom.Text != null && txtTransPeriodFrom.Text.Substring(txtTransPeriodFrom.Text.IndexOf("/") + 1).Length == 2)
                {
                    Int32 currYear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtTransPeriodFrom.Text.Substring(txtTransPeriodFrom.Text.IndexOf("/") + 1).Length == 2 && (Convert.ToInt32(txtTransPeriodFrom.Text.Substring(txtTransPeriodFrom.Text.IndexOf("/") + 1))) > (currYear + 12))
                        txtTransPeriodFrom.Text = txtTransPeriodFrom.Text.Substring(0, txtTransPeriodFrom.Text.IndexOf("/") + 1) + "19" + txtTransPeriodFrom.Text.Substring(txtTransPeriodFrom.Text.IndexOf("/") + 1);
                    else
                        txtTransPeriodFrom.Text = txtTransPeriodFrom.Text.Substring(0, txtTransPeriodFrom.Text.IndexOf("/") + 1) + "20" + txtTransPeriodFrom.Text.Substring(txtTransPeriodFrom.Text.IndexOf("/") + 1);
                }
                else if (txtTransPeriodFrom.Text.Length != 7)
                {
                    // Reached when the year part is not two digits and the text is still not seven
                    // characters long, for example '03/123'. An empty box also lands here and is
                    // reported as invalid.
                    XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                    txtTransPeriodFrom.Focus();
                    txtTransPeriodFrom.SelectAll();
                    return;
                }

                // Only a seven-character value reaches the month check. The month must lie between
                // 1 and getNoOfPeriods() from a new AddJournalEntry. For example, with 12 periods,
                // '13/2030' and '00/2030' are rejected and focus returns to this box.
                if (txtTransPeriodFrom.Text != "" && txtTransPeriodFrom.Text != null && txtTransPeriodFrom.Text.Length == 7)
                {
                    Month = Convert.ToInt32(txtTransPeriodFrom.Text.Split('/')[0]);

                    AddJournalEntry journal = new AddJournalEntry();
                    if (Month > journal.getNoOfPeriods() || Month <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + journal.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                        txtTransPeriodFrom.Focus();
                        return;
                    }
                }
                // The cross-field check runs even when the other box is still empty, and in that
                // case validatePeriod passes.
                if (!validatePeriod())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    // The name of the active control's parent is compared here. When it is
                    // txtTransPeriodTo, the message is still shown but focus is left there instead
                    // of being pulled back.
                    if (this.ActiveControl.Parent.Name == "txtTransPeriodTo")
                    {
                        return;
                    }
                    else
                    {
                        txtTransPeriodFrom.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same normalization, year window and checks as txtTransPeriodFrom_Leave, applied to the
        /// end period. Here the month is read only after a trimmed-empty test on its part.
        /// </summary>
        private void txtTransPeriodTo_Leave(object sender, EventArgs e)
        {
            Int32 Month = 0, Year = 0;
            try
            {
                
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                if (txtTransPeriodTo.Text.Trim() != "")
                {
                    if (txtTransPeriodTo.Text.Length != 7)
                    {
                        String[] Period = txtTransPeriodTo.Text.Split('/');
                        if (Period[0].ToString() != "")
                        {
                            Month = Convert.ToInt32(Period[0]);
                        }
                        if (Period[1].ToString() != "")
                        {
                            Year = Convert.ToInt32(Period[1]);
                        }
                        txtTransPeriodTo.Text = Month.ToString().PadLeft(2, '0') + '/' +
                                                        (Year.ToString().Length == 1 ? Year.ToString().PadLeft(2, '0') : Year.ToString());
                    }
                }
                if (txtTransPeriodTo.Text != "" && txtTransPeriodTo.Text != null && txtTransPeriodTo.Text.Substring(txtTransPeriodTo.Text.IndexOf("/") + 1).Length == 2)
                {
                    Int32 currYear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtTransPeriodTo.Text.Substring(txtTransPeriodTo.Text.IndexOf("/") + 1).Length == 2 && (Convert.ToInt32(txtTransPeriodTo.Text.Substring(txtTransPeriodTo.Text.IndexOf("/") + 1))) > (currYear + 12))
                        txtTransPeriodTo.Text = txtTransPeriodTo.Text.Substring(0, txtTransPeriodTo.Text.IndexOf("/") + 1) + "19" + txtTransPeriodTo.Text.Substring(txtTransPeriodTo.Text.IndexOf("/") + 1);
                    else
                        txtTransPeriodTo.Text = txtTransPeriodTo.Text.Substring(0, txtTransPeriodTo.Text.IndexOf("/") + 1) + "20" + txtTransPeriodTo.Text.Substring(txtTransPeriodTo.Text.IndexOf("/") + 1);
                }
                else if (txtTransPeriodTo.Text.Length != 7)
                {
                    XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                    txtTransPeriodTo.Focus();
                    txtTransPeriodTo.SelectAll();
                    return;
                }
                if (txtTransPeriodTo.Text != "" && txtTransPeriodTo.Text != null && txtTransPeriodTo.Text.Length == 7)
                {
                    string[] Period = txtTransPeriodTo.Text.Split('/');
                    if (Period[0].ToString().Trim() != "")
                    {
                        Month = Convert.ToInt32(Period[0]);
                    }

                    AddJournalEntry journal = new AddJournalEntry();
                    if (Month > journal.getNoOfPeriods() || Month <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + journal.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                        txtTransPeriodTo.Focus();
                        return;
                    }
                }
                if (!validatePeriod())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    // Mirror rule: when the parent's name is txtTransPeriodFrom, focus is left
                    // there after the range message.
                    if (this.ActiveControl.Parent.Name == "txtTransPeriodFrom")
                    {
                        return;
                    }
                    else
                    {
                        txtTransPeriodTo.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns true when the range is acceptable or either box is empty, and false only when
        /// the start period comes after the end. The year is compared first, and the month only
        /// within the same year: '11/2029' to '02/2030' passes, while '05/2030' to '03/2030' fails.
        /// A value without a slash makes Substring throw, and the catch rethrows the exception to
        /// the calling Leave handler's own catch.
        /// </summary>
        private Boolean validatePeriod()
        {
            try
            {
                Boolean inValid = true;
                if (txtTransPeriodFrom.Text != "" && txtTransPeriodTo.Text != "")
                {
                    Int32 PeriodMonthFrom = 0, PeriodMonthTo = 0, PeriodYearTo = 0, PeriodYearFrom = 0;
                    PeriodMonthFrom = Convert.ToInt32(txtTransPeriodFrom.Text.Substring(0, (txtTransPeriodFrom.Text.IndexOf('/'))));
                    PeriodYearFrom = Convert.ToInt32(txtTransPeriodFrom.Text.Substring(txtTransPeriodFrom.Text.IndexOf('/') + 1));
                    PeriodMonthTo = Convert.ToInt32(txtTransPeriodTo.Text.Substring(0, (txtTransPeriodTo.Text.IndexOf('/'))));
                    PeriodYearTo = Convert.ToInt32(txtTransPeriodTo.Text.Substring(txtTransPeriodTo.Text.IndexOf('/') + 1));
                    if ((PeriodYearFrom == PeriodYearTo && PeriodMonthFrom > PeriodMonthTo) || PeriodYearFrom > PeriodYearTo)
                    {
                        inValid = false;
                    }
                }
                return inValid;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This method has no body, so leaving either date picker performs no check here.
        /// </summary>
        private void datTransDateForm_Leave(object sender, EventArgs e)
        {

        }

        private void datTransDateTo_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Validates a typed start account code for the current module. SL codes go through
        /// isValidDeliveryAcc and PL codes through isValidSupplier, both on SLCustListProperties,
        /// and an empty-string result counts as not found. Blank text is never looked up.
        /// </summary>
        private void txtCustAcc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SLCustListProperties SL = new SLCustListProperties();
                    if (txtCustAcc.Text != "" && txtCustAcc.Text != null)
                    {
                        String Query = String.Empty;
                        if (SL.isValidDeliveryAcc(txtCustAcc.Text) == "")
                        {
                            // An unknown code is cleared and the search dialog from
                            // btnCustAccFrom_Click is opened so the user can pick a listed code.
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid customer code.", GlobalVeriables.CompanyName);
                            txtCustAcc.Text = "";
                            btnCustAccFrom_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SLCustListProperties SL = new SLCustListProperties();
                    if (txtCustAcc.Text != "" && txtCustAcc.Text != null)
                    {
                        String Query = String.Empty;
                        if (SL.isValidSupplier(txtCustAcc.Text) == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid supplier code.", GlobalVeriables.CompanyName);
                            txtCustAcc.Text = "";
                            btnCustAccFrom_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same as txtCustAcc_Leave for the end of the account range; a failed code opens the
        /// dialog from btnCustAccTo_Click.
        /// </summary>
        private void txtCustAccTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SLCustListProperties SL = new SLCustListProperties();
                    if (txtCustAccTo.Text != "" && txtCustAccTo.Text != null)
                    {
                        String Query = String.Empty;
                        if (SL.isValidDeliveryAcc(txtCustAccTo.Text) == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid customer code.", GlobalVeriables.CompanyName);
                            txtCustAccTo.Text = "";
                            btnCustAccTo_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SLCustListProperties SL = new SLCustListProperties();
                    if (txtCustAccTo.Text != "" && txtCustAccTo.Text != null)
                    {
                        String Query = String.Empty;
                        if (SL.isValidSupplier(txtCustAccTo.Text) == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid supplier code.", GlobalVeriables.CompanyName);
                            txtCustAccTo.Text = "";
                            btnCustAccTo_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the account picker for the start code and copies the choice into txtCustAcc. The
        /// dialogs hand back their result through static fields, so those fields are read only
        /// after ShowDialog returns and are reset afterwards, which keeps an earlier choice from
        /// reaching the next lookup.
        /// </summary>
        private void btnCustAccFrom_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    // SL mode uses FindDomecticInvoice with isCustomerCode set, and its selection
                    // arrives in GlobalVeriables.searchItem. Focus moves on to txtCustAccTo
                    // whether or not a code was chosen.
                    FindDomecticInvoice domOrders = new FindDomecticInvoice();
                    domOrders.isCustomerCode = true;
                    domOrders.ShowDialog();

                    if (GlobalVeriables.searchItem != null && GlobalVeriables.searchItem != "")
                    {
                        txtCustAcc.Text = GlobalVeriables.searchItem;
                    }

                    GlobalVeriables.searchItem = "";
                    txtCustAccTo.Focus();
                    domOrders.isCustomerCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    // PL mode sets the static SearchProduct.IsSupplierCode before creating the
                    // dialog and clears it at the end, so the flag is not left set for later
                    // SearchProduct dialogs. The chosen code arrives in
                    // GlobalVeriables.dorrevikAttachmentCode, and focus only moves on when a code
                    // came back.
                    SearchProduct.IsSupplierCode = true;
                    SearchProduct searchProduct = new SearchProduct();
                    searchProduct.ShowDialog();

                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtCustAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                        txtCustAccTo.Focus();
                    }
                    // All three shared fields are cleared, even though this branch reads only
                    // dorrevikAttachmentCode.
                    GlobalVeriables.searchItem = String.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    SearchProduct.IsSupplierCode = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Same picker flow as btnCustAccFrom_Click for the end code, writing to txtCustAccTo and
        /// moving focus on to txtNomAccFrom.
        /// </summary>
        private void btnCustAccTo_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    FindDomecticInvoice domOrders = new FindDomecticInvoice();
                    domOrders.isCustomerCode = true;
                    domOrders.ShowDialog();

                    if (GlobalVeriables.searchItem != null && GlobalVeriables.searchItem != "")
                    {
                        txtCustAccTo.Text = GlobalVeriables.searchItem;
                    }

                    GlobalVeriables.searchItem = "";
                    txtNomAccFrom.Focus();
                    domOrders.isCustomerCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct.IsSupplierCode = true;
                    SearchProduct searchProduct = new SearchProduct();
                    searchProduct.ShowDialog();

                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtCustAccTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                        txtNomAccFrom.Focus();
                    }
                    GlobalVeriables.searchItem = String.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    SearchProduct.IsSupplierCode = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Validates the start nominal account by building a lookup on
        /// tblAccountMaster.strNLAccCode and passing it to NL.IsExist. Single quotes in the typed
        /// code are doubled so the text stays one SQL string literal. Any result other than true
        /// clears the box and opens btnNomAccFrom_Click.
        /// </summary>
        private void txtNomAccFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                String query = "";
           
                if (txtNomAccFrom.Text != "")
                {
                    query = "Select * from tblAccountMaster where strNLAccCode='" + txtNomAccFrom.Text.Replace("'", "''") + "'";
                    if (NL.IsExist(query) != true)
                    {
                        XtraMessageBox.Show("Invalid nominal account.", GlobalVeriables.CompanyName);
                        txtNomAccFrom.Text = "";
                        btnNomAccFrom_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating nominal account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same as txtNomAccFrom_Leave for the end code; a failure opens btnNomAccTo_Click.
        /// </summary>
        private void txtNomAccTo_Leave(object sender, EventArgs e)
        {
            try
            {
                String query = "";
                if (txtNomAccTo.Text != "")
                {
                    query = "Select * from tblAccountMaster where strNLAccCode='" + txtNomAccTo.Text.Replace("'", "''") + "'";
                    if (NL.IsExist(query) != true)
                    {
                        XtraMessageBox.Show("Invalid nominal account.", GlobalVeriables.CompanyName);
                        txtNomAccTo.Text = "";
                        btnNomAccTo_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating nominal account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the nominal account picker using SearchProduct in IsNLAccount mode and reads the
        /// chosen code from GlobalVeriables.dorrevikAttachmentCode after the modal dialog closes.
        /// It then clears the three shared fields and the flag, as the PL branch of
        /// btnCustAccFrom_Click does. Focus moves to txtNomAccTo only when a code was returned.
        /// </summary>
        private void btnNomAccFrom_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct.IsNLAccount = true;
                SearchProduct searchProduct = new SearchProduct();
                searchProduct.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtNomAccFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                    txtNomAccTo.Focus();
                }
                GlobalVeriables.searchItem = String.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAccount = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating nominal account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
