using System;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    partial class SalesAnalysisOptions
    {
        private void txtPeriodFrom_Leave(object sender, EventArgs e)
        {
            try
            {   

                if (this.ActiveControl.Name == "btnCancel")
                    return;

                int period = 0,year=0;
                if (txtPeriodFrom.Text.Trim() != "" && txtPeriodFrom.Text.Length != 7)
                {
                    string[] Vals = txtPeriodFrom.Text.Split('/');
                    if (Vals[0].ToString().Trim() != "")
                        period = Convert.ToInt32(Vals[0]);
                    if (Vals[1].ToString().Trim() != "")
                        year = Convert.ToInt32(Vals[1]);

                    txtPeriodFrom.Text = period.ToString().PadLeft(2, '0') + "/" + (year.ToString().Length == 1 ? year.ToString().PadLeft(2, '0') : year.ToString());
                }

                if (txtPeriodFrom.Text != "" && txtPeriodFrom.Text != null && txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1).Length == 2)
                {
                    int CurYear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));

                    if (txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1)) > CurYear + 12)
                        txtPeriodFrom.Text = txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf("/") + 1) + "19" + txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1);
                    else
                        txtPeriodFrom.Text = txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf("/") + 1) + "20" + txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1);
                }
                else if (txtPeriodFrom.Text.Length != 7)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    txtPeriodFrom.Focus();
                    txtPeriodFrom.SelectAll();
                    return;
                }

                if (txtPeriodFrom.Text != "" && txtPeriodFrom.Text != null && txtPeriodFrom.Text.Length == 7)
                {
                    period = Convert.ToInt32(txtPeriodFrom.Text.Split('/')[0]);
                    ZalmeNia.BussinessLogic.AddJournalEntry objJurnal = new ZalmeNia.BussinessLogic.AddJournalEntry();
                    if (period > objJurnal.getNoOfPeriods() || period <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + objJurnal.getNoOfPeriods().ToString(), ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtPeriodFrom.Focus();
                        return;
                    }
                }

                if (!validatePeriod())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    if (this.ActiveControl.Parent.Name != "txtPeriodTo")
                        txtPeriodFrom.Focus();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while Summary period leave.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void txtPeriodTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                    return;

                int period = 0, year = 0;
                if (txtPeriodTo.Text.Trim() != "" && txtPeriodTo.Text.Length != 7)
                {
                    string[] Vals = txtPeriodTo.Text.Split('/');

                    if (Vals[0].ToString().Trim() != "")
                        period = Convert.ToInt32(Vals[0]);
                    if (Vals[1].ToString().Trim() != "")
                        year = Convert.ToInt32(Vals[1]);

                    txtPeriodTo.Text = period.ToString().PadLeft(2, '0') + "/" + (year.ToString().Length == 1 ? year.ToString().PadLeft(2, '0') : year.ToString());
                }

                if (txtPeriodTo.Text != "" && txtPeriodTo.Text != null && txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1).Length == 2)
                {
                    int CurYear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));

                    if (txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1)) > CurYear + 12)
                        txtPeriodTo.Text = txtPeriodTo.Text.Substring(0, txtPeriodTo.Text.IndexOf("/") + 1) + "19" + txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1);
                    else
                        txtPeriodTo.Text = txtPeriodTo.Text.Substring(0, txtPeriodTo.Text.IndexOf("/") + 1) + "20" + txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1);
                }
                else if (txtPeriodTo.Text.Length != 7)
                {

                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    txtPeriodTo.Focus();
                    txtPeriodTo.SelectAll();
                    return;
                }

                if (txtPeriodTo.Text != "" && txtPeriodTo.Text != null && txtPeriodTo.Text.Length == 7)
                {
                    period = Convert.ToInt32(txtPeriodTo.Text.Split('/')[0]);

                    ZalmeNia.BussinessLogic.AddJournalEntry objJurnal = new ZalmeNia.BussinessLogic.AddJournalEntry();
                    if (period > objJurnal.getNoOfPeriods() || period <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + objJurnal.getNoOfPeriods().ToString(), ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtPeriodTo.Focus();
                        return;
                    }
                }

                if (!validatePeriod())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    if (this.ActiveControl.Parent.Name != "txtPeriodFrom")
                        txtPeriodTo.Focus();

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while Summary period leave.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private bool validatePeriod()
        {
            try
            {
                bool value = true;

                if (txtPeriodFrom.Text != "" && txtPeriodTo.Text != "")
                {
                    int fromP = 0, fromYear = 0, toP = 0, toYear = 0;
                    fromP = Convert.ToInt32(txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf('/')));
                    fromYear = Convert.ToInt32(txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf('/') + 1));

                    toP = Convert.ToInt32(txtPeriodTo.Text.Substring(0, txtPeriodTo.Text.IndexOf('/')));
                    toYear = Convert.ToInt32(txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf('/') + 1));

                    if ((fromYear == toYear && fromP > toP) || fromYear > toYear)
                        value = false;
                }

                return value;

            }
            catch (Exception ex)
            {

                throw;
            }
        }

        private void txtProdGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnProdGroup_Click(sender, e);
            }
        }

        private void txtProductGroupTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnFindProdgroupTo_Click(sender, e);
            }
        }

        private void txtLocalAnalysis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnSearchLocalAnal_Click(sender, e);
            }
        }

        private void txtLocalAnalysisTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnFindLocalAnalysisTo_Click(sender, e);
            }
        }

        private void txtCustAnalysis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnFindCustAnalysis_Click(sender, e);
            }
        }

        private void txtCustAnalysisTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnFindCustAnalTo_Click(sender, e);
            }
        }

        private void txtNominalAccFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnNominalAccFrom_Click(sender, e);
            }
        }

        private void txtNominalAccTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btnNominalAccTo_Click(sender, e);
            }
        }

        private void chkShowFCAmt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkShowFCAmt.Checked == true)
                {
                    chkShowFCAmt.Text = "Yes"; 
                }
                else
                {
                    chkShowFCAmt.Text = "No"; 
                }

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            int exit = 0;
            try
            {
                if ((int)keyData == int.Parse(ZalmeNia.DataAccess.GlobalVeriables.Exit))
                {
                    exit = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }

            }
            catch (Exception ex)
            {
                if (exit == 1)
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
