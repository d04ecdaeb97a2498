/*
 * Connects the FastReport designer's open and save events to report layouts stored through
 * ReportLayoutsQueries. The custom open and save dialog handlers only set isOpenDesigner or
 * isSaveDesigner. The report events that follow read those flags to choose what to do: load a
 * design, run a "save as" that asks for a name through SaveDialogForm, or update in place the
 * layout whose id is in openedRptId. The helper methods rethrow their exceptions, and the event
 * handlers turn them into a message box and reset the cursor.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SLPLOptions : XtraForm
    {
        /// <summary>
        ///     Save report configuration as new report.
        /// </summary>
        /// <param name="report">
        ///     Report to save
        /// </param>
        /// <param name="rptName">
        ///     Report Name
        /// </param>
        private void SaveAsReport(FastReport.Report report, string rptName)
        {
            try
            {
                // Cleared before the dialog opens and cleared again in finally, together with
                // ReportPart, so that no save leaves these globals set.
                GlobalVeriables.ChildReportName = "";
                var getList = new ReportLayoutsQueries();
                var newSaveForm = new SaveDialogForm();
                // This list is handed to the dialog and then reused below to rewrite the default
                // flag of every existing layout.
                var dtLayoutList = getList.getReportlayoutsList(string.Empty);
                newSaveForm.dtRptLayoutList = dtLayoutList;
                newSaveForm.ShowDialog();

                var fileName = newSaveForm.rptName;
                // An empty name skips all saving, but the finally block still runs.
                if (fileName != "")
                {
                    var xmlData = report.SaveToString();
                    xmlData = xmlData.Trim();

                    // Any row returned means a layout with this name already exists. Only the
                    // first row's Id is used.
                    var rptList = getList.getReportlayoutsList(fileName);
                    if (rptList != null && rptList.Rows.Count > 0)
                    {
                        // Button2 (No) is the default button, so pressing Enter does not overwrite
                        // an existing layout.
                        if (XtraMessageBox.Show("The report already exist\n Do you want to replace it with new data?",
                            GlobalVeriables.CompanyName,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            var rptId = Convert.ToInt32(rptList.Rows[0]["Id"]);
                            // Convert.ToInt32 on the bool gives 1 for true and 0 for false.
                            getList.UpdateLayout(rptId, Convert.ToInt32(newSaveForm.isDefaultFlag), xmlData);
                            if (newSaveForm.isDefaultFlag)
                            {
                                var defaultFlag = 0;
                                // Walks the list fetched before the dialog and gives the flag 1 to
                                // the matching Id and 0 to every other Id. For example, with Ids
                                // 3, 5 and 8 and rptId 5, layout 5 gets 1 while layouts 3 and 8
                                // get 0.
                                foreach (System.Data.DataRow row in dtLayoutList.Rows)
                                {
                                    if (Convert.ToInt32(row["Id"]) == rptId) defaultFlag = 1; else defaultFlag = 0;
                                    getList.UpdateLayout(Convert.ToInt32(row["Id"]), defaultFlag, string.Empty);
                                }
                            }
                        }
                    }
                    else
                    {
                        // The new layout gets its flag here.
                        getList.InsertNewLayout(fileName, xmlData, Convert.ToInt32(newSaveForm.isDefaultFlag));

                        if (newSaveForm.isDefaultFlag)
                        {
                            // The list was fetched before the insert, so it does not contain the
                            // new layout. Zeroing every row in it therefore leaves the new layout
                            // as the only one marked default.
                            if (dtLayoutList != null && dtLayoutList.Rows.Count > 0)
                            {
                                foreach (System.Data.DataRow row in dtLayoutList.Rows)
                                {
                                    getList.UpdateLayout(Convert.ToInt32(row["Id"]), 0, string.Empty);
                                }
                            }
                        }
                    }
                    // Resets the dialog's flag after a save has been handled.
                    newSaveForm.isDefaultFlag = false;
                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace. The designer event handler that
                // called this method shows the error.
                throw;
            }
            finally
            {
                GlobalVeriables.ChildReportName = string.Empty;
                GlobalVeriables.ReportPart = string.Empty;
            }
        }

        /// <summary>
        /// Saves the report.
        /// </summary>
        /// <param name="report">Report.</param>
        /// <param name="rptName">Rpt name.</param>
        private void SaveReport(FastReport.Report report, string rptName)
        {
            try
            {
                var getList = new ReportLayoutsQueries();
                // Saves only when a layout was opened earlier and openedRptId holds its id.
                // Otherwise the call writes nothing. The fixed value 2 is passed as the flag
                // argument.
                if (openedRptId > 0)
                {
                    var xmlData = report.SaveToString();
                    xmlData = xmlData.Trim();
                    getList.UpdateLayout(openedRptId, 2, xmlData);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Open report layout file from designer form
        /// </summary>
        /// <param name="report">
        /// Report object
        /// </param>
        /// <param name="rptName">
        /// File Alias name
        /// </param>
        private void OpenReport(FastReport.Report report, string rptName)
        {
            try
            {
                // The report and rptName arguments are not used here, because the loading is done
                // by getReportDesign.
                getReportDesign();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Custom open report dialog box from FastReport designer tool
        /// </summary>
        /// <param name="sender">Sender form data</param>
        /// <param name="e">Event Object</param>
        private void DesignerSettings_CustomOpenDialog(object sender, FastReport.Design.OpenSaveDialogEventArgs e)
        {
            try
            {
                using (new OpenDialogForm())
                {
                    // The only effect of this handler is to set this flag, which
                    // DesignerSettings_CustomOpenReport reads next.
                    isOpenDesigner = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading open dialog box.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs on both success and failure, so the wait cursor never remains visible.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Custom open save dialog box from FastReport designer tool
        /// </summary>
        /// <param name="sender">Sender form data</param>
        /// <param name="e">Event Object</param>
        private void DesignerSettings_CustomSaveDialog(object sender, FastReport.Design.OpenSaveDialogEventArgs e)
        {
            try
            {
                using (new SaveDialogForm())
                {
                    // Sets the flag that makes DesignerSettings_CustomSaveReport take the save-as
                    // path.
                    isSaveDesigner = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading save dialog box.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Report open action method
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event args</param>
        private void DesignerSettings_CustomOpenReport(object sender, FastReport.Design.OpenSaveReportEventArgs e)
        {
            try
            {
                // Loads only after the open dialog event has set the flag. Clearing the flag
                // afterwards means a later open event with no dialog event before it does nothing.
                if (isOpenDesigner)
                {
                    OpenReport(e.Report, e.FileName);
                }
                isOpenDesigner = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading open dialog box.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Report save action method
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event args</param>
        private void DesignerSettings_CustomSaveReport(object sender, FastReport.Design.OpenSaveReportEventArgs e)
        {
            try
            {
                // Save As goes through the naming dialog. A plain save overwrites the currently
                // opened layout.
                if (isSaveDesigner)
                    SaveAsReport(e.Report, e.FileName);
                else
                    SaveReport(e.Report, e.FileName);
                // This line is reached only when the save returns normally, so the flag stays set
                // after an exception.
                isSaveDesigner = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading save dialog box.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container only on an explicit dispose, then lets the
            // base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
