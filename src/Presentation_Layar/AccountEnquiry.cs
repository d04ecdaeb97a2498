/*
 * A dialog that collects an account code and a from/to period range, each period written as
 * two-digit period, slash, four-digit year, and then opens AccountEnquiryReport for them. The
 * account comes from typing or from the SearchProduct dialog; once it matches a row in
 * tblAccountMaster, the name and default periods are filled from the database through objNLProp.
 * Each period box is reformatted and checked when it loses focus, and OK checks the order of the
 * two periods again before it shows the report. Data crosses forms through static members of
 * GlobalVeriables, SearchProduct and AccountEnquiryReport, so each handler sets or clears those
 * fields around the dialog it opens.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AccountEnquiry : DevExpress.XtraEditors.XtraForm
    {
        #region Declaration

        /// <summary>
        /// Supplies the earliest and latest transaction periods, overall or for one account code,
        /// and the existence check on account queries.
        /// </summary>
        NLAccountList objNLProp = new NLAccountList();
        StockProperties dorrevik = new StockProperties();
        public static string filtercode = String.Empty;
        /// <summary>
        /// Holds the result of the last ValidateDatePeriod call, which writes this field and then
        /// returns it.
        /// </summary>
        bool isValidRange = true;

        #endregion

        #region Form Load

        /// <summary>
        /// Constructor
        /// </summary>
        public AccountEnquiry()
        {
            // Builds the controls and wires the handlers; the three text boxes share the
            // click-to-select handlers further down.
            InitializeComponent();
        }

        /// <summary>
        /// Load form
        /// </summary>
        private void AccountEnquiry_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Before any account is chosen, the range defaults to the earliest and latest
                // transaction periods over all accounts; choosing an account later replaces the
                // start with that account's own earliest period.
                txtPeriodFrom.Text = objNLProp.get_MinTranPeriod().ToString().Trim();
                txtPeriodTo.Text = objNLProp.get_MaxTranPeriod().ToString().Trim(); 
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
        #region Search Code

        /// <summary>
        ///  Search 
        /// </summary>
        private void btnAccSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The static flag is raised only while the search dialog is open and lowered after
                // it returns, so SearchProduct can tell this caller from others.
                SearchProduct.IsNLAccount = true;

                SearchProduct objfrmP = new SearchProduct();
                objfrmP.ShowDialog();

                // The search dialog hands back its choice through GlobalVeriables, and an empty or
                // null value means nothing was picked, so the boxes keep their text.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    // Setting txtAcc.Text also fires txtAcc_TextChanged, which looks the code up
                    // and refreshes the name and both periods.
                    txtPeriodFrom.Focus();
                }
                if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                {
                    txtName.Text = GlobalVeriables.dorrevikAttachmentDesc;
                }

                // The shared result fields are cleared straight away, so a later search, here or
                // on another form, never reads this choice again.
                GlobalVeriables.searchItem = "";
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";

                SearchProduct.IsNLAccount = false;
                Cursor.Current = Cursors.Default;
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

        #endregion

        #region Leave Account

        /// <summary>
        ///  Account Leave
        /// </summary>
        private void txtAcc_Leave(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // An empty code skips all checks, so the user can leave the box blank and move on;
                // OK then asks for a code.
                if (txtAcc.Text != "")
                {
                    string strSel = "";
                    DataSet ds = null;

                    // Single quotes in the code are doubled so the typed value stays inside the
                    // SQL string literal.
                    strSel = "Select * from tblAccountMaster where strNLAccCode='" + txtAcc.Text.Replace("'", "''") + "'";
                    // An unknown code clears the name and puts focus back into the code box with
                    // its text selected, which keeps the user in this box until the code is valid
                    // or empty.
                    if (!objNLProp.IsExist(strSel))
                    {
                        XtraMessageBox.Show("Invalid account code.", GlobalVeriables.CompanyName);
                        txtName.Text = "";
                        txtAcc.Focus();
                        txtAcc.SelectAll();
                        return;
                    }
                    else
                    {
                        ds = SqlHelper.ExecuteDataset(Connection.conn, System.Data.CommandType.Text, strSel);
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            txtName.Text = ds.Tables[0].Rows[0]["strNLAccName"].ToString().Trim();
                            // The start period uses the account-specific overload, while the end
                            // period always uses the overall latest period.
                            txtPeriodFrom.Text = objNLProp.get_MinTranPeriod(txtAcc.Text).ToString().Trim();
                           txtPeriodTo.Text = objNLProp.get_MaxTranPeriod().ToString().Trim();
                        }

                    }
                    
                }
                Cursor.Current=Cursors.Default;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while leaving account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Text Changed

        /// <summary>
        /// Account Code TextChanged
        /// </summary>
        private void txtAcc_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Runs on every keystroke and fills the name and periods only when the text
                // exactly matches an account code; partial codes give no message here, because
                // txtAcc_Leave reports them.
                if (txtAcc.Text != "")
                {
                    string strSel = "";
                    DataSet ds = null;

                    strSel = "Select * from tblAccountMaster where strNLAccCode='" + txtAcc.Text.Replace("'", "''") + "'";
                    if (objNLProp.IsExist(strSel))
                    {
                        ds = SqlHelper.ExecuteDataset(Connection.conn, System.Data.CommandType.Text, strSel);
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            txtName.Text = ds.Tables[0].Rows[0]["strNLAccName"].ToString().Trim();
                            txtPeriodFrom.Text = objNLProp.get_MinTranPeriod(txtAcc.Text).ToString().Trim();
                            // Each exact match overwrites both period boxes, so periods typed
                            // before the code is finished are replaced.
                            txtPeriodTo.Text = objNLProp.get_MaxTranPeriod().ToString().Trim();
                        }
                    }
                    
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region KeyDown

        /// <summary>
        /// Account code key down 
        /// </summary>
        private void txtAcc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // GlobalVeriables.Search holds a key code as a numeric string; it is parsed and
                // cast to Keys, so a configured shortcut opens the same search as the button.
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Search))
                {
                    btnAccSearch_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region OK


        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Nothing is shown without an account code; the name and periods may still be
                // empty at this point.
                if (txtAcc.Text != "")
                {
                    int intPeriodFrom = 1;
                    int intPeriodFromYear = 2016;

                    int intPeriodTo = 12;
                    int intPeriodToYear = 2016;

                    // The report reads its input from static fields, so they are reset or filled
                    // here before the report dialog is opened.
                    GlobalVeriables.ChildReportName = "";
                    GlobalVeriables.ReportPart = "";
                    AccountEnquiryReport rpt = new AccountEnquiryReport();
                    AccountEnquiryReport.selectedCode = txtAcc.Text;
                    AccountEnquiryReport.Desc = txtName.Text;

                    // An empty box falls back to the account's earliest or the overall latest
                    // period for the report only; the text boxes keep their contents.
                    if (txtPeriodFrom.Text != "")
                    {
                        AccountEnquiryReport.PeriodFrom = txtPeriodFrom.Text;
                    }
                    else
                    {
                        AccountEnquiryReport.PeriodFrom = objNLProp.get_MinTranPeriod(txtAcc.Text).ToString().Trim();
                    }

                    if (txtPeriodTo.Text != "")
                    {
                        AccountEnquiryReport.PeriodTo = txtPeriodTo.Text;
                    }
                    else
                    {
                        AccountEnquiryReport.PeriodTo = objNLProp.get_MaxTranPeriod().ToString().Trim();
                    }

                    // Splits the box text into period and year, e.g. "11/2024" gives 11 and 2024,
                    // and then checks the order again, since the user may not have left a box
                    // before pressing OK.
                    string[] strSplit = txtPeriodFrom.Text.Split('/');
                    intPeriodFrom = Convert.ToInt32(strSplit[0]);
                    intPeriodFromYear = Convert.ToInt32(strSplit[1]);

                    string[] strSplit1 = txtPeriodTo.Text.Split('/');
                    intPeriodTo = Convert.ToInt32(strSplit1[0]);
                    intPeriodToYear = Convert.ToInt32(strSplit1[1]);

                    // The period is compared only when the years are equal; a later from-year is
                    // rejected on its own. E.g. "11/2024" to "02/2024" fails the first test, while
                    // "11/2023" to "02/2024" passes.
                    if (intPeriodFromYear == intPeriodToYear && intPeriodFrom > intPeriodTo)
                    {
                        XtraMessageBox.Show("From period is greater than to period.", GlobalVeriables.CompanyName);
                        txtPeriodTo.Focus();
                        txtPeriodTo.SelectAll();
                        return;
                    }
                    else if (intPeriodFromYear > intPeriodToYear)
                    {
                        XtraMessageBox.Show("From Year is greater than to year.", GlobalVeriables.CompanyName);
                        txtPeriodTo.Focus();
                        txtPeriodTo.SelectAll();
                        return;
                    }

                    // Shown modally, so this form waits until the report dialog is closed.
                    rpt.ShowDialog();
                }
                else
                {
                    XtraMessageBox.Show("Account code should be entered.", GlobalVeriables.CompanyName);
                    txtAcc.Focus();
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Exit

        /// <summary>
        /// Close form
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Dispose follows Close so the form's controls and image collection are released
                // at once.
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Form key down
        /// </summary>
        private void AccountEnquiry_KeyDown(object sender, KeyEventArgs e)
        {
            // Records which shortcut was being handled, so the catch block shows a closing message
            // or a saving message as needed.
            int intExceptionFlg = 0;
            try
            {
                // KeyPreview is on, so the form sees these configured keys before the focused
                // control does; the Exit key closes the form and the Save key runs the same path
                // as OK.
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    intExceptionFlg = 1;
                    btnExit_Click(sender, e);
                }
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Save))
                {
                    btnOK_Click(sender, e);
                }
            }
            catch (Exception)
            {
                if (intExceptionFlg == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
            }
        }

        #endregion

        #region Col From Leave

        /// <summary>
        /// Col From OnLeave Validation
        /// </summary>
        private void txtPeriodFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                // When focus is moving to the Exit button, validation is skipped so the user can
                // close the form without being stopped by period messages.
                if (this.ActiveControl.Name == "btnExit")
                {
                    return;
                }

                if (txtPeriodFrom.Text.Trim() != "")
                {
                    #region Format

                    // A value not yet seven characters long is rebuilt as two-digit period, slash,
                    // year. E.g. "3/24" gives "03/24", "0/24" gives "01/24" because a zero period
                    // becomes 1, and "3" gets a slash added, so its year part is empty and becomes
                    // "00".
                    if (txtPeriodFrom.Text.Trim() != "" && txtPeriodFrom.Text.Length != 7)
                    {
                        if (!txtPeriodFrom.Text.Contains("/"))
                        {
                            txtPeriodFrom.Text = txtPeriodFrom.Text + "/";
                        }

                        string[] strSplitDate = txtPeriodFrom.Text.Split('/');
                        int intDay = Convert.ToInt32(strSplitDate[0]);

                        if (intDay == 0)
                        {
                            intDay = 1;
                        }

                        // Despite its name, intMonth holds the year part here; an empty year part
                        // counts as 0, and a single digit is padded to two.
                        int intMonth = strSplitDate[1].Length == 0 ? 0 : Convert.ToInt32(strSplitDate[1]);

                        txtPeriodFrom.Text = intDay.ToString().PadLeft(2, '0') + "/" + (intMonth.ToString().Length == 1 ? intMonth.ToString().PadLeft(2, '0') : intMonth.ToString());

                    }

                    #endregion

                    #region Auto replce

                    // A two-digit year is widened to four digits using the current year's last two
                    // digits Y as a pivot: values above Y + 12 get "19" in front and the rest get
                    // "20". With Y = 25, "03/40" becomes "03/1940" and "03/24" becomes "03/2024".
                    if (txtPeriodFrom.Text != "" && txtPeriodFrom.Text != null && txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1).Length == 2)
                    {
                        int intYear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                        if (txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1)) > (intYear + 12))
                        {
                            txtPeriodFrom.Text = txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf("/") + 1) + "19" + txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1);
                        }
                        else
                        {
                            txtPeriodFrom.Text = txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf("/") + 1) + "20" + txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1);
                        }
                    }

                    #endregion

                    // Only a full "PP/YYYY" value goes on to the database checks; any other length
                    // is left as it was after reformatting, with no message.
                    if (txtPeriodFrom.Text.Length == 7)
                    {

                        // When focus is going into the other period box, the checks wait, so a
                        // pair being edited is not rejected halfway; that box's own Leave handler
                        // checks the range later.
                        if (this.ActiveControl.Parent.Name == "txtPeriodTo")
                        {
                            return;
                        }

                        #region Validation

                        int intMonth = 0;
                        // The first two characters are the period number, which is compared with
                        // intNoOfPeriods from the first row of tblNlOptions. E.g. with 12 periods,
                        // "13/2024" is rejected; with no options row, only period 0 is rejected.
                        intMonth = Convert.ToInt32(txtPeriodFrom.Text.Substring(0, 2));

                        int intYear = 0;
                        intYear = Convert.ToInt32(txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf('/') + 1, 4));

                        string strSel = "Select * from tblNlOptions";
                        DataSet dsPrd = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSel);
                        if ((dsPrd.Tables[0].Rows.Count > 0 && intMonth > Convert.ToInt32(dsPrd.Tables[0].Rows[0]["intNoOfPeriods"])) || intMonth == 0)
                        {
                            XtraMessageBox.Show("Invalid period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                            txtPeriodFrom.SelectAll();
                            txtPeriodFrom.Focus();
                            return;
                        }

                        #endregion

                        // After the period itself passes, the pair is checked for order; a failure
                        // keeps focus in this box but does not change its text.
                        if (!ValidateDatePeriod())
                        {
                            XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                            txtPeriodFrom.Focus();
                            txtPeriodFrom.SelectAll();
                        }
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while validating period.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Validate Date Period
        /// </summary>
        private Boolean ValidateDatePeriod()
        {
            try
            {
                if (txtPeriodFrom.Text != "" && txtPeriodTo.Text != "")
                {
                    // Both boxes are split at their first slash into period and year; each side
                    // must hold digits, or Convert throws and the exception goes up to the caller.
                    int intFromMonth = Convert.ToInt32(txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf('/')));
                    int intToMonth = Convert.ToInt32(txtPeriodTo.Text.Substring(0, txtPeriodTo.Text.IndexOf('/')));

                    int intFromYear = Convert.ToInt32(txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf('/') + 1));
                    int intToYear = Convert.ToInt32(txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf('/') + 1));

                    // The range is invalid when the from-year is later, or when the years are
                    // equal and the from-period is later. E.g. "11/2024" to "02/2024" is invalid,
                    // while "11/2023" to "02/2024" is valid.
                    if ((intFromMonth > intToMonth && (intFromYear == intToYear)) || intFromYear > intToYear)
                    {
                        isValidRange = false;
                    }
                    else
                    {
                        isValidRange = true;
                    }
                }
                else
                {
                    // One empty box makes the range invalid, even though the boxes may be empty
                    // when the form opens.
                    isValidRange = false;
                }

                return isValidRange;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Col From OnLeave Validation
        /// </summary>
        private void txtPeriodTo_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same rules as txtPeriodFrom_Leave, applied to the end of the range; leaving for
                // the Exit button skips all checks.
                if (this.ActiveControl.Name == "btnExit")
                {
                    return;
                }

                if (txtPeriodTo.Text.Trim() != "")
                {
                    #region Format

                    // E.g. "12/24" becomes "12/2024" through the same reformatting and year
                    // widening as the from-box.
                    if (txtPeriodTo.Text.Trim() != "" && txtPeriodTo.Text.Length != 7)
                    {
                        if (!txtPeriodTo.Text.Contains("/"))
                        {
                            txtPeriodTo.Text = txtPeriodTo.Text + "/";
                        }

                        String[] strSplitDate = txtPeriodTo.Text.Split('/');
                        int intDay = Convert.ToInt32(strSplitDate[0]);

                        if (intDay == 0)
                        {
                            intDay = 1;
                        }

                        int intMonth = strSplitDate[1].Length == 0 ? 0 : Convert.ToInt32(strSplitDate[1]);

                        txtPeriodTo.Text = intDay.ToString().PadLeft(2, '0') + "/" + (intMonth.ToString().Length == 1 ? intMonth.ToString().PadLeft(2, '0') : intMonth.ToString());

                    }

                    #endregion

                    #region Auto replce

                    if (txtPeriodTo.Text != "" && txtPeriodTo.Text != null && txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1).Length == 2)
                    {
                        int intYear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                        if (txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1)) > (intYear + 12))
                        {
                            txtPeriodTo.Text = txtPeriodTo.Text.Substring(0, txtPeriodTo.Text.IndexOf("/") + 1) + "19" + txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1);
                        }
                        else
                        {
                            txtPeriodTo.Text = txtPeriodTo.Text.Substring(0, txtPeriodTo.Text.IndexOf("/") + 1) + "20" + txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1);
                        }
                    }

                    #endregion

                    if (txtPeriodTo.Text.Length == 7)
                    {

                        // Moving into the from-box delays the checks, so the user can fix both
                        // ends of the range before either is rejected.
                        if (this.ActiveControl.Parent.Name == "txtPeriodFrom")
                        {
                            return;
                        }

                        #region Validation

                        int intMonth = 0;
                        intMonth = Convert.ToInt32(txtPeriodTo.Text.Substring(0, 2));

                        int intYear = 0;
                        intYear = Convert.ToInt32(txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf('/') + 1, 4));

                        string strSel = "Select * from tblNlOptions";
                        DataSet dsPrd = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSel);
                        // The end period must also lie between 1 and the configured number of
                        // periods when tblNlOptions has a row.
                        if ((dsPrd.Tables[0].Rows.Count > 0 && intMonth > Convert.ToInt32(dsPrd.Tables[0].Rows[0]["intNoOfPeriods"])) || intMonth == 0)
                        {
                            XtraMessageBox.Show("Invalid period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                            txtPeriodTo.SelectAll();
                            txtPeriodTo.Focus();
                            return;
                        }

                        #endregion

                        // The order check here uses the same ValidateDatePeriod as the from-box,
                        // so both boxes apply one rule.
                        if (!ValidateDatePeriod())
                        {
                            XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                            txtPeriodTo.Focus();
                            txtPeriodTo.SelectAll();
                        }
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while validating period.", GlobalVeriables.CompanyName);
            }
        }

        #endregion





        /// <summary>
        /// Queued by txtAcc_Enter with BeginInvoke, so it runs only after the focus change and any
        /// mouse messages already waiting have been handled.
        /// </summary>
        private void ResetEnterFlag()
        {
            // Methods may or may not be directly called as a result for focus.  The cell could
            // also be determined by a click on the form surface or via on a dialog box that this
            // form launched.  In both of these events the control gets focus through some other 
            // mechanism than the TAB key.  Here we explicitly reset the enter flag #-) 
            enter = false;
        }

        #region Select Text

        /// <summary>
        /// Shared by the account and both period boxes; entering a box by Tab or by mouse first
        /// sets the flag that the mouse handlers read.
        /// </summary>
        private void txtAcc_Enter(object sender, EventArgs e)
        {
            try
            {
                // first set the enter state
                enter = true;
                // Now schedule a method to toggle back to false.
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        //This method always sets needSelect equal to the state of enter. 
        //It then toggles the state of enter so that if we got in here because 
        //someothing else occurred that set the enter state we now set it so that the next
        //time through it will default to select. 

        private void txtAcc_MouseDown(object sender, MouseEventArgs e)
        {
            // A click that gave the box focus finds enter still true, so the whole text is
            // selected on mouse-up; a later click in a box that already has focus finds it false
            // and only places the caret.
            needSelect = enter;
            enter = !enter;
        }

        //This event is called just after the MouseDown event. Here we decide 
        //whether or not we actually select the value of the cell element
        private void txtAcc_MouseUp(object sender, MouseEventArgs e)
        {
            //needSelect is set in the MouseDown event.  
            //Here we intent on using MouseUp as mnuch as possible
            // to ensure that the up arrow is in a proper position.
            // but if the previous state of the enter flag suggests
            // it we select instead.
            if (needSelect)
            {
                (sender as TextEdit).SelectAll();
            }
        }

        // magic member used to control selection
        bool needSelect;

        // magic member used to control selection
        bool enter;

        #endregion


    }
}
