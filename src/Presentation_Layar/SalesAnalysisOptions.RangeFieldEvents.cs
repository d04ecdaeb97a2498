/*
 * Handles the field-level events of the sales analysis options form. It keeps the period-range and
 * year-range options mutually exclusive, and switches the explanatory labels and the two range
 * groups' controls to match. As the user leaves each from or to box (product group, local
 * analysis, customer or supplier account, customer analysis, nominal account), it checks the typed
 * code. Most checks branch on GlobalVeriables.ModuleType, using the SL tables or methods for "SL"
 * and the PL ones for "PL", while nominal accounts use one table for both. A code that isn't found
 * is cleared and the matching lookup button handler runs so the user can pick one; a found code
 * moves focus along the from, to, combo order. The nominal lookups get their result through static
 * state on GlobalVeriables and SearchProduct, which they set around the dialog and reset
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using ZalmeNia.BussinessLogic;
using DevExpress.LookAndFeel;
using ZalmeNia.DataAccess;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System.Resources;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SalesAnalysisOptions : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads the bounds of whichever range option is ticked into locals: the period bounds come
        /// from the two text boxes and the year bounds from the date editors' displayed Text. A
        /// pair whose option is unticked stays as empty strings.
        /// </summary>
        public void checkValidation()
        {
            string strPeriodTo = string.Empty;
            string strPeriodFrom = string.Empty;
            string strYearTo = string.Empty;
            string strYearFrom = string.Empty;
            if (chkRangeofPeriod.Checked)
            {
                strPeriodFrom= txtPeriodFrom.Text;
                strPeriodTo = txtPeriodTo.Text;
            }
            if (chkRangeofYears.Checked)
            {
                strYearFrom= datEditFromYear.Text;
                strYearTo = datEditToYear.Text;
            }
        }
        /// <summary>
        /// Close and then Dispose, so this form instance is released once the user cancels and is
        /// not meant to be shown again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }
        /// <summary>
        /// Runs whenever the period option changes, whether the user clicked it or the year handler
        /// set it. Example: the user ticks periods while years is ticked. The first branch lays out
        /// periods and unticks years. The year handler then sees years off and periods on, so it
        /// takes its period branch and reapplies the same layout. If the user unticks periods while
        /// years is off, the last branch ticks years and the year handler takes over.
        /// </summary>
        private void chkRangeofPeriod_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRangeofPeriod.Checked == true)
            {
                // The three labels together hold one sentence split over three lines. The period
                // and year versions differ only in the words period and year.
                labelControl1.Text = "This option will report the total figures for selected range of periods in a spread sheet style";
                labelControl2.Text = "screen, with each period in one column. In addition, the totals for all selected periods will be";
                labelControl3.Text = "printed in the last column.";
                Object objCtrl = null;
                // Each control in the year group is passed to checkControl with false, and each
                // control in the period group with true. What that flag changes on a control is
                // decided inside checkControl.
                foreach (Object objCtrlLoopVariable in grpYearRange.Controls)
                {
                    objCtrl = objCtrlLoopVariable;
                    checkControl(objCtrl, false);
                }
                foreach (Object objCtrlLoopVariable in grpPeriodRange.Controls)
                {
                    objCtrl = objCtrlLoopVariable;
                    checkControl(objCtrl, true);
                }
                // This is set only after the period layout is applied. When years was ticked, this
                // assignment re-enters the year handler, which finds periods already on and
                // reapplies the period layout instead of undoing it.
                chkRangeofYears.Checked = false;
            }
            else if (chkRangeofYears.Checked)
            {
                // Reached when the year handler has just unticked periods while years is on. It
                // reapplies the year layout, which that handler has already applied, and changes
                // neither checkbox.
                labelControl1.Text = "This option will report the total figures for selected range of years in a spread sheet style";
                labelControl2.Text = "screen, with each year in one column. In addition, the totals for all selected years will be";
                labelControl3.Text = "printed in the last column.";
                Object objCtrl = null;
                foreach (Object objCtrlLoopVariable in grpPeriodRange.Controls)
                {
                    objCtrl = objCtrlLoopVariable;
                    checkControl(objCtrl, false);
                }
                foreach (Object objCtrlLoopVariable in grpYearRange.Controls)
                {
                    objCtrl = objCtrlLoopVariable;
                    checkControl(objCtrl, true);
                }
                
            }
            else if (chkRangeofYears.Checked==false && chkRangeofPeriod.Checked==false)
            {
                // Both off can only mean the user has just unticked periods. Ticking years hands
                // control to the year handler, which applies the year layout and unticks periods,
                // already off.
                chkRangeofYears.Checked = true;
            }
        }
        /// <summary>
        /// Mirror of the period handler with the roles swapped. A ticked year option lays out the
        /// year group and unticks periods; unticking years while periods is off ticks periods, so
        /// the user cannot clear both options this way.
        /// </summary>
        private void chkRangeofYears_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRangeofYears.Checked == true)
            {
                labelControl1.Text = "This option will report the total figures for selected range of years in a spread sheet style";
                labelControl2.Text = "screen, with each year in one column. In addition, the totals for all selected years will be";
                labelControl3.Text = "printed in the last column.";
                Object objCtrl = null;
                foreach (Object objCtrlLoopVariable in grpPeriodRange.Controls)
                {
                    objCtrl = objCtrlLoopVariable;
                    checkControl(objCtrl, false);
                }
                foreach (Object objCtrlLoopVariable in grpYearRange.Controls)
                {
                    objCtrl = objCtrlLoopVariable;
                    checkControl(objCtrl, true);
                }
                // Set after the year layout, so the re-entered period handler sees years on and
                // reapplies the year layout in its second branch.
                chkRangeofPeriod.Checked = false;
            }
            else if (chkRangeofPeriod.Checked)
            {
                // Reached when the period handler has just unticked years while periods is on. It
                // reapplies the period layout and leaves both checkboxes as they are.
                labelControl1.Text = "This option will report the total figures for selected range of periods in a spread sheet style";
                labelControl2.Text = "screen, with each period in one column. In addition, the totals for all selected periods will be";
                labelControl3.Text = "printed in the last column.";
                Object objCtrl = null;
                foreach (Object objCtrlLoopVariable in grpYearRange.Controls)
                {
                    objCtrl = objCtrlLoopVariable;
                    checkControl(objCtrl, false);
                }
                foreach (Object objCtrlLoopVariable in grpPeriodRange.Controls)
                {
                    objCtrl = objCtrlLoopVariable;
                    checkControl(objCtrl, true);
                }
            }
            else if (chkRangeofYears.Checked==false && chkRangeofPeriod.Checked==false)
            {
                // The user unticked years directly. Ticking periods makes the period handler lay
                // out the period group and untick years again.
                chkRangeofPeriod.Checked = true;
            }
        }
        /// <summary>
        /// F7 in the from-account box opens the same lookup as its button by calling the click
        /// handler directly, with KeyEventArgs passed as the EventArgs. Any exception from the
        /// lookup is rethrown unchanged.
        /// </summary>
        private void txtCustomerAcc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnFindCustAcc_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Same F7 shortcut for the to-account box, routed to the to-account lookup handler.
        /// </summary>
        private void txtCustomerAccTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnFindCustAccTo_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        private void cmbLocalAnalysis_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// When the user leaves the box, checks the typed from product group against the current
        /// module's analysis master: rows with strAnalType 'PG' and exactly this code. Blank or
        /// whitespace-only text skips the check, and a ModuleType other than SL or PL does nothing
        /// at all.
        /// </summary>
        private void txtProdGroup_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (txtProdGroup.Text.Trim() != "")
                    {
                        string query;
                        // The code goes in as a SqlParameter rather than as text in the query, so
                        // quotes in it need no escaping. Only the row count is used here; the
                        // selected columns are not read.
                        query = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblSLAnalMaster WHERE strAnalType='PG' and strAnalCode = @AnalCode  order by strAnalCode";

                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@AnalCode", this.txtProdGroup.Text));
                        // A null DataSet and an empty first table both count as not found. Any
                        // exception from the query or this check is caught below and shown as a
                        // generic search message instead.
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Sales Product code not exist.", GlobalVeriables.CompanyName);
                            txtProdGroup.Text = string.Empty;
                            // The lookup opens with the box already cleared, so the user picks a
                            // valid code from the list instead of retyping it.
                            btnProdGroup_Click(sender, e);
                        }
                        else
                        {
                            txtProductGroupTo.Focus();
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    // Same check against the purchase-side master table, with a purchase wording
                    // in the not-found message.
                    if (txtProdGroup.Text.Trim() != "")
                    {
                        string query1;
                        query1 = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblPLAnalMaster WHERE strAnalType='PG' and strAnalCode = @AnalCode  order by strAnalCode";
                        DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query1, new SqlParameter("@AnalCode", this.txtProdGroup.Text));
                        if (ds1 == null || ds1.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Purchase Product code not exist.", GlobalVeriables.CompanyName);
                            txtProdGroup.Text = string.Empty;
                            btnProdGroup_Click(sender, e);
                        }
                        else
                        {
                            txtProductGroupTo.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching product group.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// To-side counterpart of the product group check. A missing code opens the to-side lookup;
        /// a found one moves focus on to cmbProductGroup.
        /// </summary>
        private void txtProductGroupTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (txtProductGroupTo.Text.Trim() != "")
                    {
                        string query;
                        query = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblSLAnalMaster WHERE strAnalType='PG' and strAnalCode = @AnalCode  order by strAnalCode";
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@AnalCode", this.txtProductGroupTo.Text));
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Sales Product code not exist.", GlobalVeriables.CompanyName);
                            txtProductGroupTo.Text = string.Empty;
                            btnFindProdgroupTo_Click(sender, e);
                        }
                        else
                        {
                            cmbProductGroup.Focus();
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (txtProductGroupTo.Text.Trim() != "")
                    {
                        string query1;
                        query1 = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblPLAnalMaster WHERE strAnalType='PG' and strAnalCode = @AnalCode  order by strAnalCode";
                        DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query1, new SqlParameter("@AnalCode", this.txtProductGroupTo.Text));
                        if (ds1 == null || ds1.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Purchase Product code not exist.", GlobalVeriables.CompanyName);
                            txtProductGroupTo.Text = string.Empty;
                            btnFindProdgroupTo_Click(sender, e);
                        }
                        else
                        {
                            cmbProductGroup.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching product group.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Checks the from local analysis code against rows of type 'LA' in the module's master
        /// table. The GROUP BY folds repeated rows for one code into a single row, but only whether
        /// any row comes back decides the outcome.
        /// </summary>
        private void txtLocalAnalysis_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (this.txtLocalAnalysis.Text.Trim() != "")
                    {
                        string query;
                        query = "SELECT tblSLAnalMaster.strAnalCode as Code, tblSLAnalMaster.strAnalDesc as Description From tblSLAnalMaster Where (((tblSLAnalMaster.strAnalType) = 'LA')) and tblSLAnalMaster.strAnalCode = @AnalCode GROUP BY tblSLAnalMaster.strAnalDesc, tblSLAnalMaster.strAnalCode";

                        // The untrimmed text is sent as the parameter, so leading or trailing
                        // spaces that passed the blank test above are part of the code that is
                        // matched.
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@AnalCode", this.txtLocalAnalysis.Text));
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Local analysis code not exist.", GlobalVeriables.CompanyName);
                            txtLocalAnalysis.Text = string.Empty;
                            btnSearchLocalAnal_Click(sender, e);
                        }
                        else
                        {
                            txtLocalAnalysisTo.Focus();
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (this.txtLocalAnalysis.Text.Trim() != "")
                    {
                        string query;
                        query = "SELECT tblPLAnalMaster.strAnalCode as Code, tblPLAnalMaster.strAnalDesc as Description From tblPLAnalMaster Where (((tblPLAnalMaster.strAnalType) = 'LA')) and tblPLAnalMaster.strAnalCode = @AnalCode GROUP BY tblPLAnalMaster.strAnalDesc, tblPLAnalMaster.strAnalCode";
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@AnalCode", this.txtLocalAnalysis.Text));
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Local analysis code not exist.", GlobalVeriables.CompanyName);
                            txtLocalAnalysis.Text = string.Empty;
                            btnSearchLocalAnal_Click(sender, e);
                        }
                        else
                        {
                            txtLocalAnalysisTo.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching local analysis.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// To-side local analysis check. In SL a found code moves focus to cmbLocalAnalysis; in PL
        /// a found code leaves focus wherever the user moved it.
        /// </summary>
        private void txtLocalAnalysisTo_Leave(object sender, EventArgs e)
        {

            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (this.txtLocalAnalysisTo.Text.Trim() != "")
                    {
                        string query;
                        query = "SELECT tblSLAnalMaster.strAnalCode as Code, tblSLAnalMaster.strAnalDesc as Description From tblSLAnalMaster Where (((tblSLAnalMaster.strAnalType) = 'LA')) and tblSLAnalMaster.strAnalCode = @AnalCode GROUP BY tblSLAnalMaster.strAnalDesc, tblSLAnalMaster.strAnalCode";
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@AnalCode", this.txtLocalAnalysisTo.Text));
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Local analysis code not exist.", GlobalVeriables.CompanyName);
                            txtLocalAnalysisTo.Text = string.Empty;
                            btnFindLocalAnalysisTo_Click(sender, e);
                        }
                        else
                        {
                            cmbLocalAnalysis.Focus();
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (this.txtLocalAnalysisTo.Text.Trim() != "")
                    {
                        string query;
                        query = "SELECT tblPLAnalMaster.strAnalCode as Code, tblPLAnalMaster.strAnalDesc as Description From tblPLAnalMaster Where (((tblPLAnalMaster.strAnalType) = 'LA')) and tblPLAnalMaster.strAnalCode = @AnalCode GROUP BY tblPLAnalMaster.strAnalDesc, tblPLAnalMaster.strAnalCode";
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@AnalCode", this.txtLocalAnalysisTo.Text));
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Local analysis code not exist.", GlobalVeriables.CompanyName);
                            txtLocalAnalysisTo.Text = string.Empty;
                            btnFindLocalAnalysisTo_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching local analysis.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Checks the from account differently by module: SL asks isValidDeliveryAcc and PL asks
        /// isValidSupplier, both on a new SLCustListProperties instance. A returned string that is
        /// blank after trimming is treated as not found.
        /// </summary>
        private void txtCustomerAcc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SLCustListProperties SLCustlistproperties = new SLCustListProperties();
                    if (this.txtCustomerAcc.Text.Trim() != "" && this.txtCustomerAcc.Text.Trim() != null)
                    {
                        string strDeliveryAccName = string.Empty;
                        // An exception here, including one from trimming the returned value, goes
                        // to the catch and shows the generic account search message.
                        if (SLCustlistproperties.isValidDeliveryAcc(this.txtCustomerAcc.Text).Trim() == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invoice Account not found.", GlobalVeriables.CompanyName);
                            txtCustomerAcc.Text = "";
                            btnFindCustAcc_Click(sender, e);
                        }
                        else
                        {
                            txtCustomerAccTo.Focus();
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SLCustListProperties SLCustlistproperties = new SLCustListProperties();
                    if (this.txtCustomerAcc.Text.Trim() != "" && this.txtCustomerAcc.Text.Trim() != null)
                    {
                        string strDeliveryAccName = string.Empty;
                        if (SLCustlistproperties.isValidSupplier(this.txtCustomerAcc.Text).Trim() == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invoice Account not found.", GlobalVeriables.CompanyName);
                            txtCustomerAcc.Text = "";
                            btnFindCustAcc_Click(sender, e);
                        }
                        else
                        {
                            txtCustomerAccTo.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// To-side account check using the same SL and PL validators. A found account moves focus
        /// to cmbCustAccount, and a missing one opens the to-account lookup.
        /// </summary>
        private void txtCustomerAccTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SLCustListProperties SLCustlistproperties = new SLCustListProperties();
                    if (this.txtCustomerAccTo.Text.Trim() != "" && this.txtCustomerAccTo.Text.Trim() != null)
                    {
                        string strDeliveryAccName = string.Empty;
                        if (SLCustlistproperties.isValidDeliveryAcc(this.txtCustomerAccTo.Text).Trim() == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invoice Account not found.", GlobalVeriables.CompanyName);
                            txtCustomerAccTo.Text = "";
                            btnFindCustAccTo_Click(sender, e);
                        }
                        else
                        {
                            cmbCustAccount.Focus();
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SLCustListProperties SLCustlistproperties = new SLCustListProperties();
                    if (this.txtCustomerAccTo.Text.Trim() != "" && this.txtCustomerAccTo.Text != null)
                    {
                        string strDeliveryAccName = string.Empty;
                        if (SLCustlistproperties.isValidSupplier(this.txtCustomerAccTo.Text).Trim() == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invoice Account not found.", GlobalVeriables.CompanyName);
                            txtCustomerAccTo.Text = "";
                            btnFindCustAccTo_Click(sender, e);
                        }
                        else
                        {
                            cmbCustAccount.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Checks the from customer analysis code against rows of type 'CC'. This query has no
        /// ORDER BY or GROUP BY, which does not matter because only the row count is tested.
        /// </summary>
        private void txtCustAnalysis_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (this.txtCustAnalysis.Text.Trim() != "")
                    {
                        string query;
                        query = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblSlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@AnalCode", this.txtCustAnalysis.Text));
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtCustAnalysis.Text = string.Empty;
                            btnFindCustAnalysis_Click(sender, e);
                        }
                        else
                        {
                            txtCustAnalysisTo.Focus();
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (this.txtCustAnalysis.Text.Trim() != "")
                    {
                        string query;
                        query = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblPlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@AnalCode", this.txtCustAnalysis.Text));
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtCustAnalysis.Text = string.Empty;
                            btnFindCustAnalysis_Click(sender, e);
                        }
                        else
                        {
                            txtCustAnalysisTo.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// To-side customer analysis check. It reopens the to-side lookup on a miss and moves focus
        /// to cmbCustAnalysis on a hit, in both modules.
        /// </summary>
        private void txtCustAnalysisTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (this.txtCustAnalysisTo.Text.Trim() != "")
                    {
                        string query;
                        query = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblSlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@AnalCode", this.txtCustAnalysisTo.Text));
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtCustAnalysisTo.Text = string.Empty;
                            btnFindCustAnalTo_Click(sender, e);
                        }
                        else
                        {
                            cmbCustAnalysis.Focus();
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (this.txtCustAnalysisTo.Text.Trim() != "")
                    {
                        string query;
                        query = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblPlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@AnalCode", this.txtCustAnalysisTo.Text));
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtCustAnalysisTo.Text = string.Empty;
                            btnFindCustAnalTo_Click(sender, e);
                        }
                        else
                        {
                            cmbCustAnalysis.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Nominal accounts are checked in tblAccountMaster whatever the ModuleType is. A false
        /// result from NL.IsExist is treated as not found.
        /// </summary>
        private void txtNominalAccFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtNominalAccFrom.Text.Trim() != "")
                {
                    string query = "";
                    // The code is placed inside a quoted SQL literal, so each single quote is
                    // doubled to keep the literal closed. For example, AB'1 becomes
                    // strNLAccCode='AB''1'.
                    query = "Select * from tblAccountMaster where strNLAccCode='" + this.txtNominalAccFrom.Text.Replace("'", "''") + "'";
                    if (!NL.IsExist(query))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Account not exist.", GlobalVeriables.CompanyName);
                        txtNominalAccFrom.Text = "";
                        btnNominalAccFrom_Click(sender, e);
                    }
                    else
                    {
                        txtNominalAccTo.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// To-side nominal account check, built the same way. A found account moves focus on to
        /// cmbNominalAcc.
        /// </summary>
        private void txtNominalAccTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtNominalAccTo.Text.Trim() != "")
                {
                    string query = "";
                    query = "Select * from tblAccountMaster where strNLAccCode='" + txtNominalAccTo.Text.Replace("'", "''") + "'";
                    if (!NL.IsExist(query))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Account not exist.", GlobalVeriables.CompanyName);
                        txtNominalAccTo.Text = "";
                        btnNominalAccTo_Click(sender, e);
                    }
                    else
                    {
                        cmbNominalAcc.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Opens the shared SearchProduct dialog for a ledger account. The chosen code comes back
        /// through GlobalVeriables.dorrevikAttachmentCode, not from the dialog object.
        /// </summary>
        private void btnNominalAccFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // This static flag is set before the dialog is created and shown, and reset at the
                // end of the try, so SearchProduct opened later starts with it false.
                SearchProduct.IsNLAccount = true;
                SearchProduct searchitem = new SearchProduct();
                searchitem.ShowDialog();
                // A blank shared code means the dialog closed without a choice. Focus returns to
                // the box with its text selected so the user can type over it.
                if (GlobalVeriables.dorrevikAttachmentCode.Trim() != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    this.txtNominalAccFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                    txtNominalAccTo.Focus();
                }
                else
                {
                    txtNominalAccFrom.Focus();
                    txtNominalAccFrom.SelectAll();
                }
                // Both nominal lookup buttons read the same dorrevikAttachmentCode. Clearing it
                // and the related globals here keeps one pick from being taken as the result of
                // the next dialog that closes without a selection.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAccount = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs on success and on error, so the wait cursor set at the start never stays on
                // after the lookup.
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Same flow as the from-side lookup, but it fills txtNominalAccTo and moves on to
        /// cmbNominalAcc. It sets and resets the same static flag and shared globals.
        /// </summary>
        private void btnNominalAccTo_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is shown only while the dialog is being built; the finally block
                // always restores the default cursor.
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAccount = true;
                SearchProduct searchitem = new SearchProduct();
                searchitem.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode.Trim() != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    this.txtNominalAccTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    cmbNominalAcc.Focus();
                }
                else
                {
                    txtNominalAccTo.Focus();
                    txtNominalAccTo.SelectAll();
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAccount = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
