/*
 * Lets the statement filter form edit and save its statement report layout, validate its date
 * fields and react to its checkboxes and hotkeys. Edit Layout loads one of four .frx templates,
 * chosen by module type and the foreign-currency checkbox, then calls CallReport with empty tables
 * and then getReportDesign. The designer's custom dialog events only set isOpenDesigner or
 * isSaveDesigner. The open and save report events that follow read and clear those flags to choose
 * between OpenReport, SaveAsReport (a named layout stored through ReportLayoutsQueries) and
 * SaveReport (overwrites openedRptId). The fields enter and needSelect are shared by the Enter,
 * MouseDown and MouseUp handlers of txtMessage and datAsAtDate.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
using FastReport;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StatementFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raises isEditReport for the span of the three calls and lowers it after them. The
        /// template has to be loaded by setReportPath before CallReport binds the empty tables to
        /// it, so the layout can be opened without fetching statement data.
        /// </summary>
        private void btnEditLayout_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                isEditReport = true;
                setReportPath();
                CallReport(new DataTable(), new DataTable());   // Call with empty
                getReportDesign();
                isEditReport = false;
            }
            catch (Exception ex)
            {
                // The exception is joined to the text by string concatenation, so the message
                // shows the full exception string, stack trace included.
                XtraMessageBox.Show("An error occurred while editing report layout." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the path from the application's startup folder: the Reports\SL or Reports\PL
        /// subfolder comes from GlobalVeriables.ModuleType, and the file is rptFCStatment when
        /// chkShowFCAmt is checked, otherwise rptStatment. For any other module type nothing is
        /// loaded, and report keeps whatever it already held. Exceptions are rethrown to the
        /// caller.
        /// </summary>
        private void setReportPath()
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    // Example: ModuleType "SL" with Show FC checked loads
                    // Reports\SL\rptFCStatment.frx.
                    if (chkShowFCAmt.Checked)
                    {
                        report.Load(Application.StartupPath + "\\Reports\\SL\\rptFCStatment.frx");
                    }
                    else
                    {
                        report.Load(Application.StartupPath + "\\Reports\\SL\\rptStatment.frx");
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (chkShowFCAmt.Checked)
                    {
                        report.Load(Application.StartupPath + "\\Reports\\PL\\rptFCStatment.frx");
                    }
                    else
                    {
                        report.Load(Application.StartupPath + "\\Reports\\PL\\rptStatment.frx");
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles the designer's Save As. The layout name comes from SaveDialogForm, and the
        /// rptName argument is never read. ChildReportName is set from the selected report type
        /// while the dialog and the queries run, and the finally block clears it again.
        /// </summary>
        private void SaveAsReport(Report report, string rptName)
        {
            try
            {
                GlobalVeriables.ChildReportName = cmbRportType.SelectedItem.ToString().Trim();
                BussinessLogic.ReportLayoutsQueries objRptLayout = new BussinessLogic.ReportLayoutsQueries();
                SaveDialogForm objSaveRptLayout = new SaveDialogForm();
                // An empty filter fetches every stored layout. The dialog gets this list, and the
                // default-flag loops below reuse it. It is read before any insert, so a newly
                // inserted layout never appears in it.
                DataTable dtRprt = objRptLayout.getReportlayoutsList(string.Empty);
                objSaveRptLayout.dtRptLayoutList = dtRprt;
                objSaveRptLayout.ShowDialog();
                string reportName = objSaveRptLayout.rptName;

                // An empty name from the dialog means nothing is saved, but the finally block
                // still clears the globals.
                if (reportName != "")
                {
                    string reportString = report.SaveToString().Trim();
                    // Looks up the chosen name. A row means the name exists, and only the first
                    // row's Id is overwritten, and only after the user answers Yes; the default
                    // button is No.
                    DataTable dt = objRptLayout.getReportlayoutsList(reportName);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if ((XtraMessageBox.Show("The report already exist" + "\n" + " Do you want to replace it with new data?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes))
                        {
                            int Id = Convert.ToInt32(dt.Rows[0]["Id"]);
                            // isDefaultFlag is stored as 1 or 0 together with the new layout text.
                            objRptLayout.UpdateLayout(Id, Convert.ToInt32(objSaveRptLayout.isDefaultFlag), reportString);

                            // Rewrites the flag of every layout in the earlier list so that only
                            // the replaced one is 1. Example: list Ids 3, 5 and 7 with Id 5
                            // replaced gives UpdateLayout(3,0), UpdateLayout(5,1) and
                            // UpdateLayout(7,0), each with string.Empty as the third argument.
                            if (objSaveRptLayout.isDefaultFlag)
                            {
                                int l;
                                foreach (DataRow tabRow in dtRprt.Rows)
                                {
                                    if (Convert.ToInt32(tabRow["Id"]) == Id)
                                    {
                                        l = 1;
                                    }
                                    else
                                    {
                                        l = 0;
                                    }
                                    objRptLayout.UpdateLayout(Convert.ToInt32(tabRow["Id"]), l, string.Empty);
                                }
                            }
                        }
                    }
                    else
                    {
                        // A new name is inserted with its flag. When it is the default, every
                        // layout from the pre-insert list is set to 0, so the inserted layout is
                        // the only one flagged among them.
                        objRptLayout.InsertNewLayout(reportName, reportString, Convert.ToInt32(objSaveRptLayout.isDefaultFlag));

                        if (objSaveRptLayout.isDefaultFlag)
                        {
                            if (dtRprt != null && dtRprt.Rows.Count > 0)
                            {
                                foreach (DataRow tabRow in dtRprt.Rows)
                                {
                                    objRptLayout.UpdateLayout(Convert.ToInt32(tabRow["Id"]), 0, string.Empty);
                                }
                            }
                        }
                    }
                    // Clears the dialog's default choice after a save has gone through.
                    objSaveRptLayout.isDefaultFlag = false;
                } 
            }
            catch (Exception ex)
            {
                // Rethrown to DesignerSettings_CustomSaveReport, which shows it in a message box.
                throw ex;
            } finally
            {
                // Runs on success, on cancel and on error alike, so no other screen sees this
                // save's report name or part.
                GlobalVeriables.ChildReportName = string.Empty;
                GlobalVeriables.ReportPart = string.Empty;
            }
        }

        /// <summary>
        /// Handles the designer's plain Save: it overwrites the layout whose Id is openedRptId with
        /// the designer's current content and passes 2 as the second argument. When openedRptId is
        /// zero or negative, nothing is written and no message is shown.
        /// </summary>
        private void SaveReport(Report report, string rptName)
        {
            try
            {
                BussinessLogic.ReportLayoutsQueries objRptLayout = new BussinessLogic.ReportLayoutsQueries();

                if (openedRptId > 0)
                {
                    string reportString = report.SaveToString().Trim();
                    objRptLayout.UpdateLayout(openedRptId, 2, reportString);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            } 
        }

        /// <summary>
        /// Ignores both arguments and defers to getReportDesign.
        /// </summary>
        private void OpenReport(Report report, string rptName)
        {
            try
            {
                getReportDesign();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates and disposes OpenDialogForm without showing it. The only lasting effect is
        /// isOpenDesigner = true, which CustomOpenReport reads on the next open.
        /// </summary>
        private void DesignerSettings_CustomOpenDialog(object sender, FastReport.Design.OpenSaveDialogEventArgs e)
        {
            try
            {
                using (OpenDialogForm OpenRptLayout = new OpenDialogForm())
                {
                    isOpenDesigner = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading open dialog box." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Creates and disposes SaveDialogForm without showing it. The only lasting effect is
        /// isSaveDesigner = true, which tells CustomSaveReport that this save went through the Save
        /// As dialog.
        /// </summary>
        private void DesignerSettings_CustomSaveDialog(object sender, FastReport.Design.OpenSaveDialogEventArgs e)
        {
            try
            {
                using (SaveDialogForm saveRptLayout = new SaveDialogForm())
                {
                    isSaveDesigner = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading save dialog box." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// OpenReport runs only when CustomOpenDialog set the flag first. The flag is then cleared
        /// on the normal path, so the next open must come through the dialog event again.
        /// </summary>
        private void DesignerSettings_CustomOpenReport(object sender, FastReport.Design.OpenSaveReportEventArgs e)
        {
            try
            {
                if (isOpenDesigner)
                {
                    OpenReport(e.Report, e.FileName);
                }
                isOpenDesigner = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading open dialog box." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// A set flag means Save As, which goes to SaveAsReport and a named layout. Without it the
        /// save goes to SaveReport and overwrites the layout identified by openedRptId. The flag is
        /// cleared afterwards, so the next save defaults to plain Save.
        /// </summary>
        private void DesignerSettings_CustomSaveReport(object sender, FastReport.Design.OpenSaveReportEventArgs e)
        {
            try
            {
                if (isSaveDesigner)
                {
                    SaveAsReport(e.Report, e.FileName);
                }
                else
                {
                    SaveReport(e.Report, e.FileName);
                }
                isSaveDesigner = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading save dialog box." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Excluding FC amounts forces Show FC off and locks it. Setting its Checked to false
        /// raises its own CheckedChanged, which changes its label to "No". Unchecking only unlocks
        /// Show FC and leaves it unchecked.
        /// </summary>
        private void chkExFCAmt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkExFCAmt.Checked)
                {
                    chkExFCAmt.Text = "Yes";
                    chkShowFCAmt.Checked = false;
                    chkShowFCAmt.Enabled = false;
                }
                else
                {
                    chkShowFCAmt.Enabled = true;
                    chkExFCAmt.Text = "No";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing selection." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The label mirrors the state as "Yes" or "No". setReportPath reads this checkbox to
        /// choose the FC template.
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
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing selection." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The label mirrors the state as "Yes" or "No".
        /// </summary>
        private void chkUseEcchRate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkUseEcchRate.Checked)
                {
                    chkUseEcchRate.Text = "Yes";
                }
                else
                {
                    chkUseEcchRate.Text = "No";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing selection." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the exchange rate form modally. Nothing is read back from it here.
        /// </summary>
        private void btnExchRate_Click(object sender, EventArgs e)
        {
            try
            {
                ExchangeRate ExchageRt = new ExchangeRate();
                ExchageRt.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while setting exchange rate." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Queued through BeginInvoke by the Enter handlers, so it runs only after the message
        /// being handled has finished.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }
        /// <summary>
        /// Select-all on the click that brings focus: enter is true from here until the queued
        /// reset runs. A MouseDown raised by the same click that gave focus therefore still sees
        /// true. When focus arrives by keyboard, the reset clears enter before any click can
        /// happen.
        /// </summary>
        private void txtMessage_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value." + ex, GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Copies enter into needSelect for MouseUp, then flips enter.
        /// </summary>
        private void txtMessage_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }
        /// <summary>
        /// Selecting on MouseUp rather than MouseDown keeps the editor's own click handling from
        /// replacing the selection right away.
        /// </summary>
        private void txtMessage_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        /// <summary>
        /// Same select-on-focus pattern as txtMessage, sharing the same enter and needSelect
        /// fields.
        /// </summary>
        private void datAsAtDate_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value." + ex, GlobalVeriables.CompanyName);
            }
        }
        private void datAsAtDate_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }
        private void datAsAtDate_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        /// <summary>
        /// A non-empty entry must parse as a date under the current culture and be no earlier than
        /// 1 January 1900. Otherwise a message appears and focus goes back to the field. An empty
        /// field is accepted.
        /// </summary>
        private void datAsAtDate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (datAsAtDate.Text != "")
                {
                    DateTime result;
                    // The || short-circuits, so text that fails TryParse never reaches
                    // DateTime.Parse. Example: "abc" fails the first test, while 31/12/1899 in a
                    // day-first culture parses but is earlier than the limit, so both are
                    // rejected.
                    if (!DateTime.TryParse(datAsAtDate.Text, out result) || DateTime.Parse(datAsAtDate.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        datAsAtDate.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating date." + ex, GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same date rule as datAsAtDate. Unlike that handler, the error message here leaves out
        /// the exception text.
        /// </summary>
        private void datFromPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                if (datFromPeriod.Text != "")
                {
                    DateTime result;
                    if (!DateTime.TryParse(datFromPeriod.Text, out result) || DateTime.Parse(datFromPeriod.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        datFromPeriod.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same date rule as datAsAtDate, again without the exception text in the error message.
        /// </summary>
        private void datToPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                if (datToPeriod.Text != "")
                {
                    DateTime result;
                    if (!DateTime.TryParse(datToPeriod.Text, out result) || DateTime.Parse(datToPeriod.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        datToPeriod.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Hotkeys: GlobalVeriables.Exit and Save hold key codes as text. They are parsed and
        /// compared with the full keyData, modifiers included. A match returns true so the key goes
        /// no further, and any other key falls through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Records that the Exit branch had started, so the catch can say whether closing or
            // report processing failed.
            int IsOpened = 0;
            try
            {
                // If the stored text is not a number, int.Parse throws. The catch reports it as a
                // report error, and the key still reaches base.ProcessCmdKey.
                if ((Keys)keyData == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    IsOpened = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }
                else if ((Keys)keyData == (Keys)int.Parse(GlobalVeriables.Save))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The Save hotkey runs loadReport rather than saving a layout.
                    loadReport();
                    return true;
                }
            }
            catch (Exception ex)
            {
                if (IsOpened == 1)
                    XtraMessageBox.Show("An error occurred while closing form." + ex, GlobalVeriables.CompanyName);
                else
                    XtraMessageBox.Show("An error occurred while process report." + ex, GlobalVeriables.CompanyName);

            }
            finally
            {
                // Runs on the return true paths too, so the wait cursor set for loadReport is
                // always restored.
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void cmbStationary_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbStationary.SelectedIndex != 0 && cmbStationary.SelectedIndex != 1 && cmbStationary.SelectedIndex != 2)
                {
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Changing the grid-lines option persists the settings right away through
        /// SaveDefReportSettings. This handler has no catch of its own.
        /// </summary>
        private void chkGridLines_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGridLines.Checked)
            {
                chkGridLines.Text = "Yes";
            }
            else
            {
                chkGridLines.Text = "No";
            }
            SaveDefReportSettings();
        }

        /// <summary>
        /// Same date rule as datAsAtDate: non-empty text must parse and be no earlier than 1
        /// January 1900.
        /// </summary>
        private void txtToPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtToPeriod.Text != "")
                {
                    DateTime result;
                    if (!DateTime.TryParse(txtToPeriod.Text, out result) || DateTime.Parse(txtToPeriod.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        txtToPeriod.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same date rule as datAsAtDate: non-empty text must parse and be no earlier than 1
        /// January 1900.
        /// </summary>
        private void txtFromPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtFromPeriod.Text != "")
                {
                    DateTime result;
                    if (!DateTime.TryParse(txtFromPeriod.Text, out result) || DateTime.Parse(txtFromPeriod.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        txtFromPeriod.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Copies the report type index and the grid-lines choice into objReportSetting before
        /// SaveReportSetting stores them. Failures are rethrown to the caller.
        /// </summary>
        private void SaveDefReportSettings()
        {
            try
            {
                objReportSetting.IsFixedOrCustom = cmbRportType.SelectedIndex;
                objReportSetting.IsShowGridLines = chkGridLines.Checked;
                objReportSetting.SaveReportSetting();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not when finalizing, and
            // only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
