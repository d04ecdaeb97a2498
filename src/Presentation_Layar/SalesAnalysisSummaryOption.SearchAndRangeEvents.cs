/*
 * Lets the user pick a range of report filter codes (local analysis, customer or supplier
 * accounts, and customer or supplier analysis) through modal search dialogs, switch between three
 * report layouts, and check typed codes against the database.
 * DataAccess.GlobalVeriables.ModuleType picks the branch: "SL" uses sales dialogs and
 * tblSLAnalMaster, "PL" uses purchase dialogs and tblPLAnalMaster, and any other value does
 * nothing. Each search sets a static mode flag on SearchProduct or an instance flag on
 * FindDomecticInvoice, shows the dialog, then reads the chosen code from the shared globals
 * searchItem or dorrevikAttachmentCode. The globals and flags are then cleared so the next search
 * starts clean. The three layout check boxes call each other's CheckedChanged handlers when they
 * change one another, and those handlers enable or disable the matching group boxes through
 * checkControl.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using ZalmeNia.BussinessLogic;


namespace ZalmeNia.Presentation_Layar
{
    public partial class SalesAnalysisSummaryOption : DevExpress.XtraEditors.XtraForm
    {



        # region " To open Analysis window for local analysis "

        /// <summary>
        /// Fills the upper bound of the local analysis range. Sales runs SearchProduct with
        /// IsSalesman and purchase runs it with IsDepartment; in both cases the choice comes back
        /// in dorrevikAttachmentCode.
        /// </summary>
        private void btnFindLocalAnalysisTo_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is put back to the default in the finally block, even when the
                // search throws.
                Cursor.Current = Cursors.WaitCursor;

                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct analysis = new SearchProduct();
                    // IsSalesman is static, so it is set before ShowDialog and cleared once the
                    // dialog has closed; otherwise later SearchProduct dialogs anywhere would open
                    // in salesman mode.
                    SearchProduct.IsSalesman = true;
                    analysis.ShowDialog();

                    // A null, empty or whitespace-only code means nothing was chosen. The current
                    // text is kept, and it is focused and selected so the user can type over it.
                    if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != null && DataAccess.GlobalVeriables.dorrevikAttachmentCode.Trim() != "")
                    {
                        txtLocalAnalysisTo.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtLocalAnalysisTo.Focus();
                        txtLocalAnalysisTo.SelectAll();
                    }

                    // Both globals are cleared so the next search cannot pick up this dialog's
                    // result as its own.
                    DataAccess.GlobalVeriables.searchItem = "";
                    DataAccess.GlobalVeriables.dorrevikAttachmentCode = "";
                    // Focus moves on to the local analysis combo, which follows the upper bound
                    // field.
                    cmbLocalAnalysis.Focus();
                    SearchProduct.IsSalesman = false;
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct analysis = new SearchProduct();
                    // IsDepartment is static like IsSalesman, and it is cleared below once the
                    // dialog has closed.
                    SearchProduct.IsDepartment = true;
                    analysis.ShowDialog();

                    if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != null && DataAccess.GlobalVeriables.dorrevikAttachmentCode.Trim() != "")
                    {
                        txtLocalAnalysisTo.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtLocalAnalysisTo.Focus();
                        txtLocalAnalysisTo.SelectAll();
                    }

                    DataAccess.GlobalVeriables.searchItem = "";
                    DataAccess.GlobalVeriables.dorrevikAttachmentCode = "";
                    cmbLocalAnalysis.Focus();
                    SearchProduct.IsDepartment = false;
                }

            }
            catch (Exception ex)
            {
                // Every exception gets the same message with the company name as its caption, and
                // its details are not shown.
                XtraMessageBox.Show("An error occurred while searching local analysis.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        #endregion

        #region " To open Analysis window for Customer Code "

        /// <summary>
        /// Opens the account search for the lower bound of the customer or supplier range. Sales
        /// uses FindDomecticInvoice, which returns its choice in searchItem. Purchase uses
        /// SearchProduct in supplier mode, which returns it in dorrevikAttachmentCode.
        /// </summary>
        private void btnFindCustAcc_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    // isCustomerCode is an instance flag, so it only affects this dialog object.
                    FindDomecticInvoice CustomerCode = new FindDomecticInvoice();
                    CustomerCode.isCustomerCode = true;
                    CustomerCode.ShowDialog();

                    // Only the empty string counts as "nothing chosen" here, because this branch
                    // reads searchItem rather than dorrevikAttachmentCode.
                    if (DataAccess.GlobalVeriables.searchItem != "")
                    {
                        txtCustomerAcc.Text = DataAccess.GlobalVeriables.searchItem;                        
                    }
                    else
                    {
                        txtCustomerAcc.Focus();
                        txtCustomerAcc.SelectAll();
                    }
                    DataAccess.GlobalVeriables.searchItem = "";
                    // Focus moves to the upper bound field, so a lower-then-upper search flows
                    // naturally.
                    txtCustomerAccTo.Focus();
                    CustomerCode.isCustomerCode = false;
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    // The static supplier flag is set before the dialog is constructed and shown,
                    // and it is cleared below after the result has been read.
                    SearchProduct.IsSupplierCode = true;
                    SearchProduct openItem = new SearchProduct();
                    openItem.ShowDialog();

                    if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != null &&
                        DataAccess.GlobalVeriables.dorrevikAttachmentCode.Trim() != "")
                    {
                        txtCustomerAcc.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtCustomerAcc.Focus();
                        txtCustomerAcc.SelectAll();
                    }

                    // dorrevikAttachmentDesc is cleared along with the code, because the supplier
                    // search also fills it.
                    DataAccess.GlobalVeriables.searchItem = string.Empty;
                    DataAccess.GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    DataAccess.GlobalVeriables.dorrevikAttachmentDesc = "";
                    SearchProduct.IsSupplierCode = false;
                    txtCustomerAccTo.Focus();
                }



            }
            catch (Exception ex)
            {
                // Each failure, in either module branch, ends here with a generic message.
                XtraMessageBox.Show("An error occurred while searching account.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        #endregion

        #region " To open Analysis window for Customer Code To"

        /// <summary>
        /// Fills the upper bound of the customer or supplier range. It does the same as
        /// btnFindCustAcc_Click but writes txtCustomerAccTo and then moves focus to cmbCustAccount.
        /// </summary>
        private void btnFindCustAccTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    FindDomecticInvoice CustomerCode = new FindDomecticInvoice();
                    CustomerCode.isCustomerCode = true;
                    CustomerCode.ShowDialog();

                    // An empty searchItem leaves the typed upper bound as it is and selects it for
                    // editing.
                    if (DataAccess.GlobalVeriables.searchItem != "")
                    {
                        txtCustomerAccTo.Text = DataAccess.GlobalVeriables.searchItem;
                    }
                    else
                    {
                        txtCustomerAccTo.Focus();
                        txtCustomerAccTo.SelectAll();
                    }
                    DataAccess.GlobalVeriables.searchItem = "";
                    cmbCustAccount.Focus();
                    CustomerCode.isCustomerCode = false;
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct.IsSupplierCode = true;
                    SearchProduct openItem = new SearchProduct();
                    openItem.ShowDialog();

                    if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != null &&
                        DataAccess.GlobalVeriables.dorrevikAttachmentCode.Trim() != "")
                    {
                        txtCustomerAccTo.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtCustomerAccTo.Focus();
                        txtCustomerAccTo.SelectAll();
                    }

                    // All three shared globals are cleared, because the supplier search fills the
                    // description as well as the code.
                    DataAccess.GlobalVeriables.searchItem = string.Empty;
                    DataAccess.GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    DataAccess.GlobalVeriables.dorrevikAttachmentDesc = "";
                    SearchProduct.IsSupplierCode = false;
                    cmbCustAccount.Focus(); 
                }



            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching account.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        #endregion

        #region " To open Analysis window for Customer Analysis "

        /// <summary>
        /// Fills the lower bound of the analysis range. Sales searches customer classifications
        /// (IsCustClassificationCode) and purchase searches supplier classifications
        /// (IsSuppClassification). Both return their result in dorrevikAttachmentCode.
        /// </summary>
        private void btnFindCustAnalysis_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct analysis = new SearchProduct();
                    SearchProduct.IsCustClassificationCode = true;
                    analysis.ShowDialog();

                    // This check only rules out the empty string, so any other value the dialog
                    // leaves, including a whitespace-only one, is copied into the text box.
                    if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        txtCustAnalysis.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtCustAnalysis.Focus();
                        txtCustAnalysis.SelectAll();
                    }

                    DataAccess.GlobalVeriables.searchItem = "";
                    DataAccess.GlobalVeriables.dorrevikAttachmentCode = "";
                    // Focus moves on to the upper bound analysis field.
                    txtCustAnalysisTo.Focus();
                    SearchProduct.IsCustClassificationCode = false;
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct analysis = new SearchProduct();
                    // IsSuppClassification is static and stays set until it is cleared after the
                    // dialog closes.
                    SearchProduct.IsSuppClassification = true;
                    analysis.ShowDialog();

                    if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        txtCustAnalysis.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtCustAnalysis.Focus();
                        txtCustAnalysis.SelectAll();
                    }

                    DataAccess.GlobalVeriables.searchItem = "";
                    DataAccess.GlobalVeriables.dorrevikAttachmentCode = "";
                    txtCustAnalysisTo.Focus();
                    SearchProduct.IsSuppClassification = false;
                }



            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching analysis.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        #endregion

        #region " To open Analysis window for Customer Analysis To"

        /// <summary>
        /// Fills the upper bound of the analysis range with the same dialog and flag as the lower
        /// bound. The result goes into txtCustAnalysisTo and focus moves to cmbCustAnalysis.
        /// </summary>
        private void btnFindCustAnalTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct analysis = new SearchProduct();
                    SearchProduct.IsCustClassificationCode = true;
                    analysis.ShowDialog();

                    // An empty result keeps the existing upper bound and selects it so the user
                    // can retype it.
                    if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        txtCustAnalysisTo.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtCustAnalysisTo.Focus();
                        txtCustAnalysisTo.SelectAll();
                    }

                    DataAccess.GlobalVeriables.searchItem = "";
                    DataAccess.GlobalVeriables.dorrevikAttachmentCode = "";
                    cmbCustAnalysis.Focus();
                    SearchProduct.IsCustClassificationCode = false;
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct analysis = new SearchProduct();
                    SearchProduct.IsSuppClassification = true;
                    analysis.ShowDialog();

                    if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        txtCustAnalysisTo.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtCustAnalysisTo.Focus();
                        txtCustAnalysisTo.SelectAll();
                    }

                    DataAccess.GlobalVeriables.searchItem = "";
                    DataAccess.GlobalVeriables.dorrevikAttachmentCode = "";
                    cmbCustAnalysis.Focus();
                    SearchProduct.IsSuppClassification = false;
                }



            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching analysis.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        #endregion

        /// <summary>
        /// Close is followed by Dispose, so the form's resources are released as soon as the user
        /// cancels.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {            
            this.Close();
            this.Dispose();
        }




        /// <summary>
        /// Handles the "range of periods" box, one of three layout boxes that behave like a radio
        /// group. The branch for whichever box is checked sets the three description labels and
        /// enables only that layout's group box.
        /// </summary>
        private void chkRangeofPeriod_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkRangeofPeriod.Checked == true )
                {
                    this.labelControl1.Text = "This option will report the total figures for selected range of periods in a spread sheet style";
                    this.labelControl2.Text = "screen, with each period in one column. In addition, the totals for all selected periods will be";
                    this.labelControl3.Text = "printed in the last column.";

                    // checkControl is called for every child control of each group with true or
                    // false. Exactly one of the three groups gets true, so only the chosen
                    // layout's inputs are active.
                    foreach (Object ctl in this.grpYearRange.Controls)
                    {
                        checkControl(ctl,false);
                    }
                    foreach (Object ctl in this.grpPeriodRange.Controls)
                    {
                        checkControl(ctl, true);
                    }
                    foreach (Object ctl in this.grpPeriodSummary.Controls)
                    {
                        checkControl(ctl, false);
                    }

                    // Unchecking the other two boxes fires their own CheckedChanged handlers. For
                    // example, if the user checks this box while Years is checked,
                    // chkRangeofYears_CheckedChanged runs with Years false and Period true and
                    // applies the period layout again.
                    this.chkRangeofYears.Checked = false;
                    this.chkPeriodSummary.Checked = false;
                }
                else if (chkRangeofYears.Checked == true)
                {
                    this.labelControl1.Text = "This option will report the total figures for selected range of years in a spread sheet style";
                    this.labelControl2.Text = "screen, with each year in one column. In addition, the totals for all selected years will be";                    
                    this.labelControl3.Text = "printed in the last column.";

                    foreach (Object ctl in this.grpPeriodRange.Controls)
                    {
                        checkControl(ctl, false);
                    }
                    foreach (Object ctl in this.grpYearRange.Controls)
                    {
                        checkControl(ctl, true);
                    }
                    foreach (Object ctl in this.grpPeriodSummary.Controls)
                    {
                        checkControl(ctl, false);
                    }
                }
                else if (chkPeriodSummary.Checked == true)
                {
                    this.labelControl1.Text = "This option will report the total for selected period (or) range of periods in one column.";
                    this.labelControl2.Text = "In addition, you can select two more columns to show values for Year to Date, Same";
                    this.labelControl3.Text = "Period of previous Year, Previous Year YTD. etc.";

                    foreach (Object ctl in this.grpPeriodRange.Controls)
                    {
                        checkControl(ctl, false);
                    }
                    foreach (Object ctl in this.grpYearRange.Controls)
                    {
                        checkControl(ctl, false);
                    }
                    foreach (Object ctl in this.grpPeriodSummary.Controls)
                    {
                        checkControl(ctl, true);
                    }
                    this.chkRangeofPeriod.Checked = false;
                    this.chkRangeofYears.Checked = false;   
                }
                else
                {
                    // If the user clears the only checked box, Period Summary is checked. Its
                    // handler then applies the summary layout, so a layout is always chosen.
                    if (this.chkRangeofYears.Checked == false && this.chkRangeofPeriod.Checked == false && this.chkPeriodSummary.Checked == false)  
                    {
                        this.chkPeriodSummary.Checked = true;                        
                    }
                }
                
              
            }
            catch (Exception w)
            {
                // The bare throw rethrows the exception with its original stack, so errors from
                // checkControl reach the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// Handles the "range of years" box. It mirrors chkRangeofPeriod_CheckedChanged, but with
        /// the year branch first.
        /// </summary>
        private void chkRangeofYears_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkRangeofYears.Checked == true)
                {
                    this.labelControl1.Text = "This option will report the total figures for selected range of years in a spread sheet style";
                    this.labelControl2.Text = "screen, with each year in one column. In addition, the totals for all selected years will be";
                    this.labelControl3.Text = "printed in the last column.";

                    foreach (Object ctl in this.grpPeriodRange.Controls)
                    {
                        checkControl(ctl, false);
                    }
                    foreach (Object ctl in this.grpYearRange.Controls)
                    {
                        checkControl(ctl, true);
                    }
                    foreach (Object ctl in this.grpPeriodSummary.Controls)
                    {
                        checkControl(ctl, false);
                    }

                    // Clearing these two boxes fires their handlers. With Years checked, those
                    // handlers fall into their Years branch and keep the year layout.
                    this.chkRangeofPeriod.Checked = false;
                    this.chkPeriodSummary.Checked = false;
                }                
                else if (chkRangeofPeriod.Checked == true)
                {
                    // This branch applies the period layout but leaves the other boxes alone. It
                    // runs when Years is unchecked, for example from inside the period handler,
                    // while Period stays checked.
                    this.labelControl1.Text = "This option will report the total figures for selected range of periods in a spread sheet style";
                    this.labelControl2.Text = "screen, with each period in one column. In addition, the totals for all selected periods will be";
                    this.labelControl3.Text = "printed in the last column.";

                    foreach (Object ctl in this.grpYearRange.Controls)
                    {
                        checkControl(ctl, false);
                    }
                    foreach (Object ctl in this.grpPeriodSummary.Controls)
                    {
                        checkControl(ctl, false);
                    }
                    foreach (Object ctl in this.grpPeriodRange.Controls)
                    {
                        checkControl(ctl, true);
                    }
                }
                else if (chkPeriodSummary.Checked == true)
                {
                    this.labelControl1.Text = "This option will report the total for selected period (or) range of periods in one column.";
                    this.labelControl2.Text = "In addition, you can select two more columns to show values for Year to Date, Same";
                    this.labelControl3.Text = "Period of previous Year, Previous Year YTD. etc.";

                    foreach (Object ctl in this.grpPeriodRange.Controls)
                    {
                        checkControl(ctl, false);
                    }
                    foreach (Object ctl in this.grpYearRange.Controls)
                    {
                        checkControl(ctl, false);
                    }
                    foreach (Object ctl in this.grpPeriodSummary.Controls)
                    {
                        checkControl(ctl, true);
                    }
                    this.chkRangeofPeriod.Checked = false;
                    this.chkRangeofYears.Checked = false;
                }
                else
                {
                    // Clearing Years when no other box is checked falls back to Period Summary.
                    if (this.chkRangeofYears.Checked == false && this.chkRangeofPeriod.Checked == false && this.chkPeriodSummary.Checked == false) 
                    {
                        this.chkPeriodSummary.Checked = true;
                    }
                }
            }
            catch (Exception w)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles the "period summary" box. The summary layout enables only grpPeriodSummary,
        /// which holds the optional extra columns such as year-to-date.
        /// </summary>
        private void chkPeriodSummary_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkPeriodSummary.Checked == true)
                {
                    this.labelControl1.Text = "This option will report the total for selected period (or) range of periods in one column.";
                    this.labelControl2.Text = "In addition, you can select two more columns to show values for Year to Date, Same";
                    this.labelControl3.Text = "Period of previous Year, Previous Year YTD. etc.";

                    foreach (Object ctl in this.grpPeriodRange.Controls)
                    {
                        checkControl(ctl, false);
                    }
                    foreach (Object ctl in this.grpYearRange.Controls)
                    {
                        checkControl(ctl, false);
                    }
                    foreach (Object ctl in this.grpPeriodSummary.Controls)
                    {
                        checkControl(ctl, true);
                    }
                    // Clearing the range boxes triggers their handlers. Because Summary is now
                    // checked, each of them reapplies the summary layout.
                    this.chkRangeofPeriod.Checked = false;
                    this.chkRangeofYears.Checked = false;
                }
                
                else if (chkRangeofPeriod.Checked == true)
                {
                    this.labelControl1.Text = "This option will report the total figures for selected range of periods in a spread sheet style";
                    this.labelControl2.Text = "screen, with each period in one column. In addition, the totals for all selected periods will be";
                    this.labelControl3.Text = "printed in the last column.";

                    foreach (Object ctl in this.grpYearRange.Controls)
                    {
                        checkControl(ctl, false);
                    }
                    foreach (Object ctl in this.grpPeriodSummary.Controls)
                    {
                        checkControl(ctl, false);
                    }
                    foreach (Object ctl in this.grpPeriodRange.Controls)
                    {
                        checkControl(ctl, true);
                    }


                }
                else if (chkRangeofYears.Checked == true)
                {
                    this.labelControl1.Text = "This option will report the total figures for selected range of years in a spread sheet style";
                    this.labelControl2.Text = "screen, with each year in one column. In addition, the totals for all selected years will be";
                    this.labelControl3.Text = "printed in the last column.";
                    
                    foreach (Object ctl in this.grpPeriodRange.Controls)
                    {
                        checkControl(ctl, false);
                    }
                    foreach (Object ctl in this.grpPeriodSummary.Controls)
                    {
                        checkControl(ctl, false);
                    }
                    foreach (Object ctl in this.grpYearRange.Controls)
                    {
                        checkControl(ctl, true);
                    }
                }
                else
                {
                    if (this.chkRangeofYears.Checked == false && this.chkRangeofPeriod.Checked == false && this.chkPeriodSummary.Checked == false)
                    {
                        // Unlike the other two handlers, the fallback here is Range of Periods.
                        // Unchecking Summary when it is the only box switches the form to the
                        // period layout.
                        this.chkRangeofPeriod.Checked = true;
                    }
                }
            }
            catch (Exception w)
            {
                throw;
            }
        }

        /// <summary>
        /// F7 in the lower account field opens the same search as its button. Other keys pass
        /// through untouched.
        /// </summary>
        private void txtCustomerAcc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                this.btnFindCustAcc_Click(sender, e);
            }
        }

        /// <summary>
        /// F7 in the upper account field opens the upper bound account search.
        /// </summary>
        private void txtCustomerAccTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                this.btnFindCustAccTo_Click(sender, e);
            }
        }

        private void cmbLocalAnalysis_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #region Leave Events

        /// <summary>
        /// Checks, when focus leaves the field, that the typed product group code exists as a 'PG'
        /// row in the module's analysis master table. If it does not, the field is cleared and the
        /// product group search opens so the user can pick a valid code.
        /// </summary>
        private void txtProdGroup_Leave(object sender, EventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    // Blank or whitespace-only text skips the check, so an empty field is allowed.
                    // Any other text is sent exactly as typed, untrimmed.
                    if (txtProdGroup.Text.Trim() != "")
                    {
                        string sSQL = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblSLAnalMaster WHERE strAnalType='PG' and strAnalCode = @AnalCode  order by strAnalCode";
                        // The code is passed as a SQL parameter rather than joined into the query
                        // text. Only whether a row comes back matters; the selected columns are
                        // not read.
                        DataSet dset = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sSQL, new SqlParameter("@AnalCode", txtProdGroup.Text));
                        // A null DataSet or an empty first table both count as "code not found".
                        if (dset == null || dset.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Sales Product code not exist.", DataAccess.GlobalVeriables.CompanyName);
                            txtProdGroup.Text = string.Empty;
                            // The button handler is called directly with this event's sender and
                            // arguments, so the search dialog opens straight away after the error
                            // message.
                            btnProdGroup_Click(sender, e);
                        }
                    }
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    if (txtProdGroup.Text.Trim() != "")
                    {
                        string sSQL = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblPLAnalMaster WHERE strAnalType='PG' and strAnalCode = @AnalCode  order by strAnalCode";
                        DataSet dset = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sSQL, new SqlParameter("@AnalCode", txtProdGroup.Text));
                        if (dset == null || dset.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Purchase Product code not exist.", DataAccess.GlobalVeriables.CompanyName);
                            txtProdGroup.Text = string.Empty;
                            btnProdGroup_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Database errors are caught here and shown as a generic message, and focus leaves
                // the field as normal.
                XtraMessageBox.Show("An error occurred while validating product group.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Validates the upper bound product group in the same way as txtProdGroup_Leave. An
        /// unknown code is cleared and the upper bound search is reopened.
        /// </summary>
        private void txtProductGroupTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    if (txtProductGroupTo.Text.Trim() != "")
                    {
                        string sSQL = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblSLAnalMaster WHERE strAnalType='PG' and strAnalCode = @AnalCode  order by strAnalCode";
                        DataSet dset = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sSQL, new SqlParameter("@AnalCode", txtProductGroupTo.Text));
                        if (dset == null || dset.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Sales Product code not exist.", DataAccess.GlobalVeriables.CompanyName);
                            txtProductGroupTo.Text = string.Empty;
                            // Reopens the upper bound product group search, so the user can pick a
                            // valid code without going back to the button.
                            btnFindProdgroupTo_Click(sender, e);
                        }
                    }
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    if (txtProductGroupTo.Text.Trim() != "")
                    {
                        string sSQL = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblPLAnalMaster WHERE strAnalType='PG' and strAnalCode = @AnalCode  order by strAnalCode";
                        DataSet dset = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sSQL, new SqlParameter("@AnalCode", txtProductGroupTo.Text));
                        if (dset == null || dset.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Purchase Product code not exist.", DataAccess.GlobalVeriables.CompanyName);
                            txtProductGroupTo.Text = string.Empty;
                            btnFindProdgroupTo_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show("An error occurred while validating product group.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Validates the lower bound local analysis code against 'LA' rows of the module's analysis
        /// master table, and opens the local analysis search when no match is found.
        /// </summary>
        private void txtLocalAnalysis_Leave(object sender, EventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    if (txtLocalAnalysis.Text.Trim() != "")
                    {
                        // GROUP BY merges rows that share a code and description. This only
                        // affects the row count, and any count above zero passes.
                        string sSQL = "SELECT tblSLAnalMaster.strAnalCode as Code, tblSLAnalMaster.strAnalDesc as Description From tblSLAnalMaster Where (((tblSLAnalMaster.strAnalType) = 'LA')) and tblSLAnalMaster.strAnalCode = @AnalCode GROUP BY tblSLAnalMaster.strAnalDesc, tblSLAnalMaster.strAnalCode";
                        DataSet dset = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sSQL, new SqlParameter("@AnalCode", txtLocalAnalysis.Text));
                        if (dset == null || dset.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Local analysis code not exist.", DataAccess.GlobalVeriables.CompanyName);
                            txtLocalAnalysis.Text = string.Empty;
                            btnSearchLocalAnal_Click(sender, e);
                        }
                    }
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    if (txtLocalAnalysis.Text.Trim() != "")
                    {
                        string sSQL = "SELECT tblPLAnalMaster.strAnalCode as Code, tblPLAnalMaster.strAnalDesc as Description From tblPLAnalMaster Where (((tblPLAnalMaster.strAnalType) = 'LA')) and tblPLAnalMaster.strAnalCode = @AnalCode GROUP BY tblPLAnalMaster.strAnalDesc, tblPLAnalMaster.strAnalCode";
                        DataSet dset = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sSQL, new SqlParameter("@AnalCode", txtLocalAnalysis.Text));
                        if (dset == null || dset.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Local analysis code not exist.", DataAccess.GlobalVeriables.CompanyName);
                            txtLocalAnalysis.Text = string.Empty;
                            // Purchase mode opens the same local analysis search button handler as
                            // sales mode after clearing the field.
                            btnSearchLocalAnal_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Any failure during the lookup, such as a connection error, shows this message
                // and leaves the typed code in place.
                XtraMessageBox.Show("An error occurred while validating local analysis.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        #endregion
    }
}
