/*
 * Handles keyboard and focus events for the range inputs of SalesAnalysisSummaryOption. Pressing
 * F7 in any from or to box runs that field's lookup button handler, so the keyboard and the mouse
 * share one search path. Period boxes take "period/year" text. Their Leave handlers rewrite it
 * into a two-digit period and a four-digit year. Their Validating handlers then cancel the focus
 * change when the period exceeds MaxPeriodNo, and the main period pair also checks against the
 * journal period count and uses validatePeriod to keep the from value no later than the to value.
 */
using System;

namespace ZalmeNia.Presentation_Layar
{
    partial class SalesAnalysisSummaryOption
    {

        #region Add and Remove Events

        /// <summary>
        /// F7 runs the same handler as clicking the matching lookup button, and the KeyEventArgs is
        /// passed on as that handler's EventArgs. Any other key does nothing, and every from/to box
        /// below follows this pattern.
        /// </summary>
        private void txtProdGroup_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                btnProdGroup_Click(sender, e);
            }
        }

        private void txtProductGroupTo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                btnFindProdgroupTo_Click(sender, e);
            }
        }

        private void txtLocalAnalysis_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                btnSearchLocalAnal_Click(sender, e);
            }
        }

        private void txtLocalAnalysisTo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                btnFindLocalAnalysisTo_Click(sender, e);
            }
        }

        private void txtCustomerAcc_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                btnFindCustAcc_Click(sender, e);
            }
        }

        private void txtCustomerAccTo_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                btnFindCustAccTo_Click(sender, e);
            }
        }

        private void txtCustAnalysis_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                btnFindCustAnalysis_Click(sender, e);
            }
        }

        private void txtCustAnalysisTo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                btnFindCustAnalTo_Click(sender, e);
            }
        }
       
        private void txtSummaryPeriodFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                // The expansion runs only when the text after the first slash is exactly two
                // characters, for example "03/25". With no slash, IndexOf returns -1, so the whole
                // text counts as the year part.
                if (txtSummaryPeriodFrom.Text != "" && txtSummaryPeriodFrom.Text != null && txtSummaryPeriodFrom.Text.Substring(txtSummaryPeriodFrom.Text.IndexOf("/") + 1).Length == 2)
                {
                    // These are the last two digits of the current year, so 2024 gives 24.
                    int year = Convert.ToInt32(DateTime.Now.Year.ToString().Substring(2));
                    string strBuildYear = txtSummaryPeriodFrom.Text.Substring(txtSummaryPeriodFrom.Text.IndexOf("/") + 1);
                    // Two-digit years more than twelve ahead of the current one are taken as
                    // 1900s. With the year 2024 the pivot is 36, so "03/45" becomes "03/1945"
                    // while "03/36" becomes "03/2036".
                    if (txtSummaryPeriodFrom.Text.Substring(txtSummaryPeriodFrom.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtSummaryPeriodFrom.Text.Substring(txtSummaryPeriodFrom.Text.IndexOf("/") + 1)) > year + 12)
                        txtSummaryPeriodFrom.Text = txtSummaryPeriodFrom.Text.Substring(0, txtSummaryPeriodFrom.Text.IndexOf("/") + 1) + "19" + strBuildYear;
                    else
                        txtSummaryPeriodFrom.Text = txtSummaryPeriodFrom.Text.Substring(0, txtSummaryPeriodFrom.Text.IndexOf("/") + 1) + "20" + strBuildYear;
                }
            }
            catch (Exception)
            {
                // A non-numeric year makes Convert.ToInt32 throw, and the handler lands here with
                // the text left as typed.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while Summary period leave.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void txtSummaryPeriodTo_Leave(object sender, EventArgs e)
        {
            try
            {
                // This is the same two-digit year expansion as the summary from box, applied to
                // the summary to box.
                if (txtSummaryPeriodTo.Text != "" && txtSummaryPeriodTo.Text != null && txtSummaryPeriodTo.Text.Substring(txtSummaryPeriodTo.Text.IndexOf("/") + 1).Length == 2)
                {
                    int year = Convert.ToInt32(DateTime.Now.Year.ToString().Substring(2));
                    string strBuildYear = txtSummaryPeriodTo.Text.Substring(txtSummaryPeriodTo.Text.IndexOf("/") + 1);
                    if (txtSummaryPeriodTo.Text.Substring(txtSummaryPeriodTo.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtSummaryPeriodTo.Text.Substring(txtSummaryPeriodTo.Text.IndexOf("/") + 1)) > year + 12)
                        txtSummaryPeriodTo.Text = txtSummaryPeriodTo.Text.Substring(0, txtSummaryPeriodTo.Text.IndexOf("/") + 1) + "19" + strBuildYear;
                    else
                        txtSummaryPeriodTo.Text = txtSummaryPeriodTo.Text.Substring(0, txtSummaryPeriodTo.Text.IndexOf("/") + 1) + "20" + strBuildYear;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while Summary period leave.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void txtPeriodFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the box by moving to the cancel button skips all formatting and
                // validation, so the user can cancel without error messages.
                if (this.ActiveControl.Name == "btnCancel") return;
                int period = 0; int year = 0;
                // Text that is not already seven characters ("pp/yyyy") is rebuilt from its
                // slash-separated parts. A blank part counts as 0, so "3/5" becomes "03/05" and
                // "/24" becomes "00/24".
                if (txtPeriodFrom.Text.Trim() != "" && txtPeriodFrom.Text.Length != 7)
                {
                    string[] Peroid = txtPeriodFrom.Text.Split('/');
                    if (Peroid[0].ToString().Trim() != "")
                        period = Convert.ToInt32(Peroid[0]);
                    // Text with no slash yields a one-element array, so this index throws and the
                    // outer catch shows the generic message.
                    if (Peroid[1].ToString().Trim() != "")
                        year = Convert.ToInt32(Peroid[1]);
                    txtPeriodFrom.Text = (period.ToString().PadLeft(2, '0')) + "/" + (year.ToString().Length == 1 ? year.ToString().PadLeft(2, '0') : year.ToString());
                }
                // The two-digit year is expanded with the same pivot rule as the summary boxes, so
                // "03/05" becomes "03/2005" and the text reaches the seven-character form.
                if (txtPeriodFrom.Text != "" && txtPeriodFrom.Text != null && txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1).Length == 2)
                {
                    int iYear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1)) > iYear + 12)
                        txtPeriodFrom.Text = txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf("/") + 1) + "19" + txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1);
                    else
                        txtPeriodFrom.Text = txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf("/") + 1) + "20" + txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1);
                }
                else if (txtPeriodFrom.Text.Length != 7)
                {
                    // Control reaches here when the year part is not two digits and the text is
                    // not seven characters, for example "03/205". An empty box also ends up here,
                    // so leaving it blank shows this message and returns focus.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    txtPeriodFrom.Focus();
                    txtPeriodFrom.SelectAll();
                    return;
                }
                // Only a full "pp/yyyy" value gets its period checked against the count returned
                // by getNoOfPeriods. The valid range is 1 through that count, so 00 is rejected.
                if (txtPeriodFrom.Text != "" && txtPeriodFrom.Text != null && txtPeriodFrom.Text.Length == 7)
                {
                    period = Convert.ToInt32(txtPeriodFrom.Text.Split('/')[0]);
                    ZalmeNia.BussinessLogic.AddJournalEntry addjournal = new ZalmeNia.BussinessLogic.AddJournalEntry();
                    if (period > addjournal.getNoOfPeriods() || period <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + addjournal.getNoOfPeriods(), ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtPeriodFrom.Focus();
                        return;
                    }
                }
                if (!validatePeriod())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    // If focus has moved into txtPeriodTo, focus is not pulled back here. That
                    // lets the user correct the other end of the range without the two Leave
                    // handlers fighting over focus.
                    if (this.ActiveControl.Parent.Name == "txtPeriodTo") return;
                    txtPeriodFrom.Focus();
                    return;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while Summary period leave.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                // This runs on every exit, including the early returns, and puts the cursor back
                // to the default.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void txtPeriodTo_Leave(object sender, EventArgs e)
        {
            try
            {
                // This mirrors txtPeriodFrom_Leave step for step for the to box, with the same
                // normalisation, year expansion, period-count check and range check.
                if (this.ActiveControl.Name == "btnCancel") return;
                int period = 0; int year = 0;
                if (txtPeriodTo.Text.Trim() != "" && txtPeriodTo.Text.Length != 7)
                {
                    string[] Peroid = txtPeriodTo.Text.Split('/');
                    if (Peroid[0].ToString().Trim() != "")
                        period = Convert.ToInt32(Peroid[0]);
                    if (Peroid[1].ToString().Trim() != "")
                        year = Convert.ToInt32(Peroid[1]);
                    txtPeriodTo.Text = (period.ToString().PadLeft(2, '0')) + "/" + (year.ToString().Length == 1 ? year.ToString().PadLeft(2, '0') : year.ToString());
                }
                if (txtPeriodTo.Text != "" && txtPeriodTo.Text != null && txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1).Length == 2)
                {
                    int iYear =Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1)) > iYear + 12)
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
                    ZalmeNia.BussinessLogic.AddJournalEntry addjournal = new ZalmeNia.BussinessLogic.AddJournalEntry();
                    if (period > addjournal.getNoOfPeriods() || period <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + addjournal.getNoOfPeriods(), ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtPeriodTo.Focus();
                        return;
                    }
                }
                if (!validatePeriod())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    // If focus has moved into txtPeriodFrom, focus is not forced back to this box,
                    // so the user can fix the range from either end.
                    if (this.ActiveControl.Parent.Name == "txtPeriodFrom") return;
                    txtPeriodTo.Focus();
                    return;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while summary period leave.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Returns false only when both period boxes hold text and the from value falls after the
        /// to value. If either box is empty, the result is true. Each side is split at the first
        /// slash into a period and a year.
        /// </summary>
        private bool validatePeriod()
        {
            try
            {
                bool blnReturn = true;

                if (txtPeriodFrom.Text != "" && txtPeriodTo.Text != "")
                {
                    int PeriodFrom = 0, YearFrom = 0, PeriodTo = 0, YearTo = 0;
                    PeriodFrom = Convert.ToInt32(txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf('/')));
                    YearFrom = Convert.ToInt32(txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf('/') + 1));
                    PeriodTo = Convert.ToInt32(txtPeriodTo.Text.Substring(0, txtPeriodTo.Text.IndexOf('/')));
                    YearTo = Convert.ToInt32(txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf('/') + 1));
                    // The year is compared first, and the period only breaks ties. "05/2024" to
                    // "03/2024" fails, while "12/2023" to "01/2024" passes.
                    if ((YearFrom == YearTo && PeriodFrom > PeriodTo) || (YearFrom > YearTo))
                        blnReturn = false;

                }
                return blnReturn;
            }
            catch (Exception)
            {
                // Parse failures go up to the calling Leave handler, whose catch shows the generic
                // error message.
                throw;
            }
        }

        /// <summary>
        /// In WinForms, Leave fires before Validating, so this check sees text already reformatted
        /// by the Leave handler. Only text longer than two characters is checked, and the part
        /// before the first slash is compared with MaxPeriodNo.
        /// </summary>
        private void txtSummaryPeriodFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (txtSummaryPeriodFrom.Text != "" && txtSummaryPeriodFrom.Text.Length > 2)
                {
                    string strPeriod = txtSummaryPeriodFrom.Text;
                    // With no slash this becomes Substring(0, -1), which throws. The catch then
                    // shows a message without cancelling, so focus is allowed to move.
                    strPeriod = strPeriod.Substring(0, txtSummaryPeriodFrom.Text.IndexOf("/"));
                    if (MaxPeriodNo < Convert.ToInt32(strPeriod))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period is greater than the maximum number of periods allowed for this company..", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        // Cancelling the Validating event keeps focus in the box until the period
                        // is at or below MaxPeriodNo. Zero and negative periods are not rejected
                        // by this check.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This applies the same MaxPeriodNo check as the summary from box to the summary to box.
        /// </summary>
        private void txtSummaryPeriodTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (txtSummaryPeriodTo.Text != "" && txtSummaryPeriodTo.Text.Length > 2)
                {
                    string strPeriod = txtSummaryPeriodTo.Text;
                    strPeriod = strPeriod.Substring(0, txtSummaryPeriodTo.Text.IndexOf("/"));
                    if (MaxPeriodNo < Convert.ToInt32(strPeriod))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period is greater than the maximum number of periods allowed for this company..", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This is the same MaxPeriodNo check for the main period from box. It runs after
        /// txtPeriodFrom_Leave has already checked the period against getNoOfPeriods.
        /// </summary>
        private void txtPeriodFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (txtPeriodFrom.Text != "" && txtPeriodFrom.Text.Length > 2)
                {
                    string strPeriod = txtPeriodFrom.Text;
                    strPeriod = strPeriod.Substring(0, txtPeriodFrom.Text.IndexOf("/"));
                    if (MaxPeriodNo < Convert.ToInt32(strPeriod))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period is greater than the maximum number of periods allowed for this company..", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This is the same MaxPeriodNo check for the main period to box, run after
        /// txtPeriodTo_Leave has formatted its text.
        /// </summary>
        private void txtPeriodTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (txtPeriodTo.Text != "" && txtPeriodTo.Text.Length > 2)
                {
                    string strPeriod = txtPeriodTo.Text;
                    strPeriod = strPeriod.Substring(0, txtPeriodTo.Text.IndexOf("/"));
                    if (MaxPeriodNo < Convert.ToInt32(strPeriod))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period is greater than the maximum number of periods allowed for this company..", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The check box caption follows its state, reading "Yes" when checked and "No" otherwise,
        /// so the label always shows the current choice.
        /// </summary>
        private void chkShowFCAmt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkShowFCAmt.Checked)
                {
                    chkShowFCAmt.Text = "Yes";
                }
                else
                {
                    chkShowFCAmt.Text = "No";
                }
            }
            catch (Exception)
            {
               
                throw;
            }
        }
        #endregion
    }
}
