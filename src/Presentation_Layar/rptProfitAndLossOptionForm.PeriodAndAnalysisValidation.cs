/*
 * Validates the period and analysis-code filters on the profit and loss options form as the user
 * types and leaves each field. For periods, txtToPeriod_Leave rewrites loose "PP/YY" style input
 * into "PP/YYYY", checks the period number against the count from AddJournalEntry, and then calls
 * validatePeriod to check the From/To order. ValidateDatePeriod applies a similar order check in
 * either period or date mode, depending on cboSelectBy. For the three analysis pairs, KeyDown
 * handlers move focus along a fixed chain or hand F7 to the matching lookup button handler. Leave
 * handlers check each code against tblNLAnalysisMaster through validateAnalysisCode and check the
 * From/To pair through validate_Range. setAnalysisCode passes data to and from the SearchProduct
 * dialog through static flags and GlobalVeriables fields, which it sets before the dialog opens
 * and clears after it closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptProfitAndLossOptionForm : DevExpress.XtraEditors.XtraForm
    {
        #region Events
        /// <summary>
        /// Normalises, expands and range-checks txtToPeriod when focus leaves it. On bad input it
        /// shows a message, returns focus to the field, and leaves the text as far as it got
        /// rewritten. The steps run in order: pad, expand the year, check the period count, then
        /// check the range against txtFromPeriod. Each step relies on the text shape the step
        /// before produced.
        /// </summary>
        private void txtToPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

               

                // Skips all validation when focus has gone to Cancel, so the user can close the
                // form without being held by an error on this field.
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                if (txtToPeriod.Text.Trim() != "")
                {
                    // Only text that is not already 7 characters long is rebuilt. For example,
                    // "3/5" becomes "03/05" and "3/2024" becomes "03/2024". Text without a "/" has
                    // no second element, so the index throws and the outer catch shows the generic
                    // error.
                    if (txtToPeriod.Text.Length != 7)
                    {
                        string[] strPeriodDate;
                        string strToPeriod;
                        int intFromPeriod;
                        int intToPeriod;

                        strPeriodDate = txtToPeriod.Text.Split('/');
                        intFromPeriod = Convert.ToInt32(strPeriodDate[0]);
                        // An empty year part, as in "3/", parses as 0 and is padded to "03/00".
                        // The next step then expands it like any other two-digit year.
                        intToPeriod = strPeriodDate[1].Length == 0 ? 0 : Convert.ToInt32(strPeriodDate[1]);

                        // The period part is always padded to two digits. The year part is padded
                        // only when it has a single digit, so a four-digit year passes through
                        // unchanged.
                        strToPeriod = intFromPeriod.ToString().PadLeft(2, '0') + "/" + (intToPeriod.ToString().Length == 1 ? intToPeriod.ToString().PadLeft(2, '0') : intToPeriod.ToString());
                        txtToPeriod.Text = strToPeriod;
                    }

                    // A two-digit year is widened to four digits with a sliding century. If the
                    // two-digit current year were 20, then "05/40" (40 > 32) becomes "05/1940",
                    // while "05/30" becomes "05/2030".
                    if (txtToPeriod.Text != null && txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf(@"/") + 1).Length == 2)
                    {
                        // Takes the last two digits of the four-digit current year.
                        int currentYear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));

                        if (txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf(@"/") + 1).Length == 2 && Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf(@"/") + 1)) > currentYear + 12)
                        {
                            txtToPeriod.Text = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf(@"/") + 1) + @"19" + txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf(@"/") + 1);
                        }
                        else
                        {
                            txtToPeriod.Text = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf(@"/") + 1) + @"20" + txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf(@"/") + 1);
                        }
                    }
                    else
                    {
                        // The year part is not two digits here. Anything other than the full
                        // 7-character "PP/YYYY" form, such as "03/123", is rejected before any
                        // range check runs.
                        if (txtToPeriod.Text.Length != 7)
                        {
                            XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
                            this.txtToPeriod.Focus();
                            this.txtToPeriod.SelectAll();
                            return;
                        }
                    }

                    // Only the expanded "PP/YYYY" form reaches this check. The period number must
                    // lie in 1 to getNoOfPeriods(), so "00/2020" and any number above the
                    // configured count are rejected.
                    if (txtToPeriod.Text != null && txtToPeriod.Text.Length == 7)
                    {
                        string[] Period;
                        int period1;

                        Period = txtToPeriod.Text.Split('/');
                        period1 = Convert.ToInt32(Period[0]);
                        AddJournalEntry objgl = new AddJournalEntry();
                        if (period1 > objgl.getNoOfPeriods() || period1 <= 0)
                        {
                            XtraMessageBox.Show("Period should be between 1 and " + objgl.getNoOfPeriods().ToString(), GlobalVeriables.CompanyName);
                            this.txtToPeriod.Focus();
                            return;
                        }
                    }

                    // When focus has moved into the From period editor (found through the focused
                    // control's Parent), the range check is left for later, so the user can
                    // correct the From side first.
                    if (this.ActiveControl.Parent.Name == "txtFromPeriod")
                    {
                        return;
                    }

                    // The range check only applies when both period boxes are shown. In date mode
                    // they may be hidden, and the check would then compare stale text.
                    if (txtFromPeriod.Visible == true && txtToPeriod.Visible == true)
                    {
                        if (validatePeriod() == false)
                        {
                            XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                            if (this.ActiveControl.Parent.Name == "txtFromPeriod")
                            {
                                return;
                            }
                            else
                            {
                                this.txtToPeriod.Focus();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Also catches parse failures from Convert.ToInt32, such as letters in the period
                // or year part, so the user sees one generic message instead of an unhandled
                // exception.
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Restores the cursor on every path, including the early returns above.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns false only when txtFromPeriod is after txtToPeriod. Either box being empty
        /// counts as valid. Both texts must hold a "/" with numbers on both sides, or parsing
        /// throws.
        /// </summary>
        private bool validatePeriod()
        {
            try
            {
                bool blnStatus = true;

                if (txtFromPeriod.Text != "" && txtToPeriod.Text != "")
                {
                    int intFromPeriod = 0;
                    int intFromYear = 0;
                    int intToPeriod = 0;
                    int intToYear = 0;

                    intFromPeriod = Convert.ToInt32(txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/')));
                    intFromYear = Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1));
                    intToPeriod = Convert.ToInt32(txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/')));
                    intToYear = Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1));

                    // The year is compared first and the period only breaks a tie. Period 11 of
                    // year Y to period 2 of year Y+1 is valid, while period 5 to period 3 of the
                    // same year is not.
                    if ((intFromYear == intToYear && intFromPeriod > intToPeriod) || (intFromYear > intToYear))
                    {
                        blnStatus = false;
                    }
                }

                return blnStatus;
            }
            catch (Exception)
            {
                // Parse errors go back to the caller, which in txtToPeriod_Leave ends in its
                // generic error message.
                throw;
            }
        }

        /// <summary>
        /// Checks the filter range for whichever mode cboSelectBy selects: index 1 is periods and
        /// index 0 is dates. Unlike validatePeriod, an empty field here makes the result false. Any
        /// other index leaves the result true.
        /// </summary>
        private bool ValidateDatePeriod()
        {
            try
            {
                bool blnStatus = true;

                if (cboSelectBy.SelectedIndex == 1)
                {

                    // This uses the same ordering rule as validatePeriod: a later From year, or
                    // the same year with a higher From period, is invalid.
                    if (txtFromPeriod.Text != "" && txtToPeriod.Text != "")
                    {
                        int intFromPeriod = Convert.ToInt32(txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/')));
                        int intToPeriod = Convert.ToInt32(txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/')));
                        int intFromYear = Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1));
                        int intToYear = Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1));

                        if ((intFromPeriod > intToPeriod && intFromYear == intToYear) || (intFromYear > intToYear))
                        {
                            blnStatus = false;
                        }
                        else
                        {
                            blnStatus = true;
                        }
                    }
                    else
                    {
                        blnStatus = false;
                    }
                }
                else if (cboSelectBy.SelectedIndex == 0)
                {
                    // Both date texts must be present and parse with Convert.ToDateTime. Text that
                    // does not parse throws to the caller.
                    if (datFromDate.Text != "" && datToDate.Text != "")
                    {

                        // Rejects a From date after the To date, and either date earlier than the
                        // fixed lower bound in the literal. Equal dates pass.
                        if (Convert.ToDateTime(datFromDate.Text) > Convert.ToDateTime(datToDate.Text) || Convert.ToDateTime(datFromDate.Text) < Convert.ToDateTime("01/01/1753") || Convert.ToDateTime(datToDate.Text) < Convert.ToDateTime("01/01/1753"))
                        {
                            blnStatus = false;
                        }
                        else
                        {
                            blnStatus = true;
                        }
                    }
                    else
                    {
                        blnStatus = false;
                    }


                }
                return blnStatus;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// F7 is handed straight to btnFromAnal1_Click with this handler's sender and args. Enter
        /// moves on: to the lookup button when the box is empty, otherwise to txtToAnal1 with its
        /// text selected so typing replaces it.
        /// </summary>
        private void txtFromAnal1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Other keys fall through with no effect except the brief wait cursor.
                if (e.KeyCode == Keys.F7)
                {
                    btnFromAnal1_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (txtFromAnal1.Text == "")
                    {
                        btnFromAnal1.Focus();
                    }
                    else
                    {
                        txtToAnal1.Focus();
                        txtToAnal1.SelectAll();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading search form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same pattern as the From handler. Enter from a filled box continues the chain to
        /// txtFromAnal2.
        /// </summary>
        private void txtToAnal1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (e.KeyCode == Keys.F7)
                {
                    btnToAnal1_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (txtToAnal1.Text == "")
                    {
                        btnToAnal1.Focus();
                    }
                    else
                    {
                        txtFromAnal2.Focus();
                        txtFromAnal2.SelectAll();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading search form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same pattern for the second analysis pair. Enter from a filled box goes to txtToAnal2.
        /// </summary>
        private void txtFromAnal2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (e.KeyCode == Keys.F7)
                {
                    btnFromAnal2_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (txtFromAnal2.Text == "")
                    {
                        btnFromAnal2.Focus();
                    }
                    else
                    {
                        txtToAnal2.Focus();
                        txtToAnal2.SelectAll();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading search form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Enter from a filled box crosses to the third pair at txtFromAnal3.
        /// </summary>
        private void txtToAnal2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (e.KeyCode == Keys.F7)
                {
                    btnToAnal2_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (txtToAnal2.Text == "")
                    {
                        btnToAnal2.Focus();
                    }
                    else
                    {
                        txtFromAnal3.Focus();
                        txtFromAnal3.SelectAll();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading search form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same pattern for the third analysis pair. Enter from a filled box goes to txtToAnal3.
        /// </summary>
        private void txtFromAnal3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (e.KeyCode == Keys.F7)
                {
                    btnFromAnal3_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (txtFromAnal3.Text == "")
                    {
                        btnFromAnal3.Focus();
                    }
                    else
                    {
                        txtToAnal3.Focus();
                        txtToAnal3.SelectAll();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading search form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This is the end of the analysis chain. Enter from a filled box goes to cboScalingFactor,
        /// which gets no SelectAll because it is a combo box.
        /// </summary>
        private void txtToAnal3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (e.KeyCode == Keys.F7)
                {
                    btnToAnal3_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (txtToAnal3.Text == "")
                    {
                        btnToAnal3.Focus();
                    }
                    else
                    {
                        cboScalingFactor.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading search form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks the From analysis-1 code when focus leaves. First it checks that the code exists
        /// in the strAnal1Code column, then that the From/To pair forms a valid range. An empty box
        /// skips both checks.
        /// </summary>
        private void txtFromAnal1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving toward Cancel skips validation, as in txtToPeriod_Leave.
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                if (txtFromAnal1.Text != "")
                {
                    // An unknown code shows a message and then calls btnFromAnal1_Click. Focus and
                    // selection are then set back on this box, and the method returns before any
                    // range check.
                    if (this.validateAnalysisCode("strAnal1Code", txtFromAnal1.Text, txtFromAnal1) == false)
                    {
                        XtraMessageBox.Show("Invalid analysis code.", GlobalVeriables.CompanyName);
                        btnFromAnal1_Click(sender, e);
                        txtFromAnal1.Focus();
                        txtFromAnal1.SelectAll();
                        return;
                    }

                    // When the user has just stepped into the partner To box, the range check is
                    // left to that box's own Leave handler.
                    if (this.ActiveControl.Parent.Name == "txtToAnal1")
                    {
                        return;
                    }

                    // The range is only checked once both ends are filled. The last argument is a
                    // TextEdit that validate_Range receives but does not read in its shown body.
                    if (txtToAnal1.Text != "" && this.validate_Range(txtFromAnal1.Text, txtToAnal1.Text, "strAnal1Code", txtFromAnal1) == false)
                    {
                        XtraMessageBox.Show("Invalid analysis-1 range.", GlobalVeriables.CompanyName);
                        txtFromAnal1.Focus();
                        txtFromAnal1.SelectAll();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating analysis-1 code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // This sets the form's Cursor property, unlike the KeyDown handlers, which set
                // Cursor.Current.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirrors txtFromAnal1_Leave for the To end of analysis 1. It skips the range check when
        /// focus has moved into txtFromAnal1.
        /// </summary>
        private void txtToAnal1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                if (txtToAnal1.Text != "")
                {
                    if (this.validateAnalysisCode("strAnal1Code", txtToAnal1.Text, txtToAnal1) == false)
                    {
                        XtraMessageBox.Show("Invalid analysis code.", GlobalVeriables.CompanyName);
                        btnToAnal1_Click(sender, e);
                        txtToAnal1.Focus();
                        txtToAnal1.SelectAll();
                        return;
                    }

                    if (this.ActiveControl.Parent.Name == "txtFromAnal1")
                    {
                        return;
                    }

                    // The range is always passed From first, whichever box is being left, so the
                    // order check is the same from both sides.
                    if (txtFromAnal1.Text != "" && this.validate_Range(txtFromAnal1.Text, txtToAnal1.Text, "strAnal1Code", txtToAnal1) == false)
                    {
                        XtraMessageBox.Show("Invalid analysis-1 range.", GlobalVeriables.CompanyName);
                        txtToAnal1.Focus();
                        txtToAnal1.SelectAll();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating analysis-1 code.");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow for the From end of analysis 2, using column strAnal2Code and
        /// btnFromAnal2_Click.
        /// </summary>
        private void txtFromAnal2_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                if (txtFromAnal2.Text != "")
                {
                    if (this.validateAnalysisCode("strAnal2Code", txtFromAnal2.Text, txtFromAnal2) == false)
                    {
                        XtraMessageBox.Show("Invalid analysis code.", GlobalVeriables.CompanyName);
                        btnFromAnal2_Click(sender, e);
                        txtFromAnal2.Focus();
                        txtFromAnal2.SelectAll();
                        return;
                    }

                    if (this.ActiveControl.Parent.Name == "txtToAnal2")
                    {
                        return;
                    }

                    // Passes txtToAnal2 as the last argument, unlike the analysis-1 From handler.
                    // validate_Range does not read that argument.
                    if (txtToAnal2.Text != "" && this.validate_Range(txtFromAnal2.Text, txtToAnal2.Text, "strAnal2Code", txtToAnal2) == false)
                    {
                        XtraMessageBox.Show("Invalid analysis-2 range.", GlobalVeriables.CompanyName);
                        txtFromAnal2.Focus();
                        txtFromAnal2.SelectAll();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating analysis-2 code.");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow for the To end of analysis 2. It skips the range check when focus has moved
        /// into txtFromAnal2.
        /// </summary>
        private void txtToAnal2_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                if (txtToAnal2.Text != "")
                {
                    if (this.validateAnalysisCode("strAnal2Code", txtToAnal2.Text, txtToAnal2) == false)
                    {
                        XtraMessageBox.Show("Invalid analysis code.", GlobalVeriables.CompanyName);
                        btnToAnal2_Click(sender, e);
                        txtToAnal2.Focus();
                        txtToAnal2.SelectAll();
                        return;
                    }

                    if (this.ActiveControl.Parent.Name == "txtFromAnal2")
                    {
                        return;
                    }

                    if (txtFromAnal2.Text != "" && this.validate_Range(txtFromAnal2.Text, txtToAnal2.Text, "strAnal2Code", txtToAnal2) == false)
                    {
                        XtraMessageBox.Show("Invalid analysis-2 range.", GlobalVeriables.CompanyName);
                        txtToAnal2.Focus();
                        txtToAnal2.SelectAll();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating analysis-2 code.");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow for the From end of analysis 3, using column strAnal3Code and
        /// btnFromAnal3_Click.
        /// </summary>
        private void txtFromAnal3_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                if (txtFromAnal3.Text != "")
                {
                    if (this.validateAnalysisCode("strAnal3Code", txtFromAnal3.Text, txtFromAnal3) == false)
                    {
                        XtraMessageBox.Show("Invalid analysis code.", GlobalVeriables.CompanyName);
                        btnFromAnal3_Click(sender, e);
                        txtFromAnal3.Focus();
                        txtFromAnal3.SelectAll();
                        return;
                    }

                    if (this.ActiveControl.Parent.Name == "txtToAnal3")
                    {
                        return;
                    }

                    if (txtToAnal3.Text != "" && this.validate_Range(txtFromAnal3.Text, txtToAnal3.Text, "strAnal3Code", txtFromAnal3) == false)
                    {
                        XtraMessageBox.Show("Invalid analysis-3 range.", GlobalVeriables.CompanyName);
                        txtFromAnal3.Focus();
                        txtFromAnal3.SelectAll();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating analysis-3 code.");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow for the To end of analysis 3. It skips the range check when focus has moved
        /// into txtFromAnal3.
        /// </summary>
        private void txtToAnal3_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                if (txtToAnal3.Text != "")
                {
                    if (this.validateAnalysisCode("strAnal3Code", txtToAnal3.Text, txtToAnal3) == false)
                    {
                        XtraMessageBox.Show("Invalid analysis code.", GlobalVeriables.CompanyName);
                        btnToAnal3_Click(sender, e);
                        txtToAnal3.Focus();
                        txtToAnal3.SelectAll();
                        return;
                    }

                    if (this.ActiveControl.Parent.Name == "txtFromAnal3")
                    {
                        return;
                    }

                    if (txtFromAnal3.Text != "" && this.validate_Range(txtFromAnal3.Text, txtToAnal3.Text, "strAnal3Code", txtToAnal3) == false)
                    {
                        XtraMessageBox.Show("Invalid analysis-3 range.", GlobalVeriables.CompanyName);
                        txtToAnal3.Focus();
                        txtToAnal3.SelectAll();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating analysis-3 code.");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Helper Functions
        /// <summary>
        /// Sets a analysis code to the TextEdit specified.
        /// The user can shift the focus to the specified Control in this function.
        /// </summary>
        /// <param name="NLAnalysisNo">An Integer value speifying the analysis number</param>
        /// <param name="txtAnalCode">
        /// The TextBox in which the analysis code has to be set
        /// </param>
        /// <param name="txtFocusField">Focus to be shifted to specified control</param>
        public void setAnalysisCode(int NLAnalysisNo, TextEdit txtAnalCode, TextEdit txtFocusField)
        {
            try
            {
                // Opens SearchProduct as a modal lookup for analysis number NLAnalysisNo. Values
                // go in and come back through static fields, not through the dialog object.
                SearchProduct obj = new SearchProduct();

                // These statics are set before ShowDialog, so they are already in place while the
                // dialog is open.
                SearchProduct.IsNLAnal = true;
                SearchProduct.NLAnalNo = NLAnalysisNo;

                // ShowDialog blocks until the lookup closes, so the result read below comes from
                // that one session.
                obj.ShowDialog();

                // An empty dorrevikAttachmentCode means nothing was chosen. The text box is then
                // left unchanged and focus is not moved.
                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtAnalCode.Text = GlobalVeriables.dorrevikAttachmentCode;

                    // A null txtFocusField is allowed and simply leaves focus where the dialog
                    // left it.
                    if (txtFocusField != null)
                    {
                        txtFocusField.Focus();
                    }
                }
                // Clears the shared result fields and the IsNLAnal flag after the dialog closes,
                // so a later lookup does not see this one's values. If an exception is rethrown
                // above, this reset does not run.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsNLAnal = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This Function Validates The Analysis Code Enter By The User
        /// </summary>
        /// <param name="strAnalCode">Analysis To Which It To Be Validate</param>
        /// <param name="analCode">Analysis Code</param>
        /// <param name="txtanalcode">Textbox</param>
        /// <returns>True If Analysis Code Is Valid Else False Will Be Return</returns>
        public bool validateAnalysisCode(string strAnalCode, string analCode, TextEdit txtanalcode)
        {
            try
            {
                bool blnStatus = true;
                // strAnalCode is inserted as a column name without quoting, so callers pass fixed
                // names such as "strAnal1Code". The code value is quoted with its single quotes
                // doubled, and null is treated as an empty string.
                string strSQL = "select " + strAnalCode + " from tblNLAnalysisMaster where " + strAnalCode + "='" + (analCode ?? "").Replace("'", "''") + "'";

                // ExecuteScalar gives the first column of the first row, or null when no row
                // matches. Convert.ToString turns null into "", so a missing code, or one stored
                // as an empty value, returns false.
                if (Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL)) == "")
                {
                    blnStatus = false;
                }

                return (blnStatus);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// To validate whether the entered range is valid or not
        /// </summary>
        /// <param name="strFromAnalCode">Contains From Analysis code</param>
        /// <param name="strToAnalCode">Contains To Analysis code</param>
        /// <param name="strAnalCode">Analysis code</param>
        /// <param name="txtAnalCode">For Intercom To Analysis To validate from Generel Ledger Module</param>
        /// <returns>Return True Or False</returns>
        public bool validate_Range(string strFromAnalCode, string strToAnalCode, string strAnalCode, TextEdit txtAnalCode)
        {
            try
            {
                bool blnStatus = true;
                // Returns false when IsExist reports false for a BETWEEN query over the
                // strAnalCode column. Both quoted bounds have their single quotes doubled, and
                // null becomes an empty string.
                NLReportQueries objRepQueries = new NLReportQueries();

                // SQL BETWEEN includes both bounds and matches nothing when From sorts after To.
                // For two codes that already exist, the query therefore has rows exactly when From
                // sorts at or before To. For example, From "B" and To "A" fails.
                string strSQL = @"Select * from tblNLAnalysisMaster where " + strAnalCode + " between '" + (strFromAnalCode ?? "").Replace("'", "''") + "' and '" + (strToAnalCode ?? "").Replace("'", "''") + "'";

                // The result depends only on IsExist's answer. Any database error is rethrown to
                // the Leave handlers, which show their generic message.
                if (objRepQueries.IsExist(strSQL) == false)
                {
                    blnStatus = false;
                }

                return blnStatus;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion
    }
}
