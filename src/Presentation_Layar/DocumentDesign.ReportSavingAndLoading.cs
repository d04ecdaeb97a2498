/*
 * Saves, loads and sets up FastReport layouts for the document design form. SaveAsReport asks for
 * a layout name through SaveDialogForm, then inserts or replaces that layout through
 * ReportLayoutsQueries; when the default box is ticked, it also resets the default flag on the
 * other stored layouts. SaveReport writes the current design over the layout identified by
 * openedRptId. setReportPath loads the .frx template that matches GlobalVeriables.ModuleType and
 * FormName, and SetUserPerms, FillDocType and FillLayoutDetails set the buttons, the document type
 * list and the eight layout combos. FillLayoutDetails reads cmbDocType.Text and txtDocName.Text,
 * so those controls need their values before it runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraPrinting;
using FastReport;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DocumentDesign : XtraForm
    {
        #region "Function Declaration"
        /// <summary>
        /// Saves the designed report under a name picked in the save dialog, replacing a layout of
        /// that name after the user confirms or inserting a new one otherwise; the rptName argument
        /// is not read.
        /// </summary>
        private void SaveAsReport(FastReport.Report report , string rptName)
        {
            try
            {
                ReportLayoutsQueries objRptLayout = new ReportLayoutsQueries();
                SaveDialogForm frmSaveDialog = new SaveDialogForm();
                // Check if the report name already exist.
                frmSaveDialog.dtRptLayoutList = objRptLayout.getReportlayoutsList(string.Empty);
                // The dialog is modal, so rptName and isDefaultFlag are read only after the user
                // has closed it.
                frmSaveDialog.ShowDialog();
                string selectedLayoutName = frmSaveDialog.rptName;
                // An empty name ends the method without writing anything.
                if (selectedLayoutName != "")
                {
                    Connection.getDbConn().Open();
                    // The whole FastReport definition is serialized to a string and trimmed, and
                    // that string is what gets stored in the database.
                    var content = report.SaveToString();
                    string layoutContent = content.Trim();
                    // The full list is read before any insert or update, so in the insert branch
                    // it holds only the layouts that existed before this save.
                    DataTable dtList = objRptLayout.getReportlayoutsList(string.Empty);
                    DataTable dtSelectedLayout = objRptLayout.getReportlayoutsList(selectedLayoutName);
                    // A matching row means a layout with this name already exists, so the save
                    // becomes a replacement that needs confirmation.
                    if (dtSelectedLayout != null && dtSelectedLayout.Rows.Count > 0)
                    {
                        // Button2 ("No") is the default button, so pressing Enter keeps the
                        // existing layout and nothing is written.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("The report already exist.\nDo you want to replace it with new data?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // Only the first matching row is used; if the name matched several
                            // rows, the others are left unchanged.
                            int Id = Convert.ToInt32(dtSelectedLayout.Rows[0]["Id"]);
                            objRptLayout.UpdateLayout(Id, Convert.ToInt32(frmSaveDialog.isDefaultFlag), layoutContent);

                            // Update other layout as not default.
                            if (frmSaveDialog.isDefaultFlag == true)
                            {
                                int isDefaultVal = 0;
                                // Every layout is rewritten with flag 1 for the replaced Id and 0
                                // for all others. For example, with Ids 3, 5 and 7 and layout 5
                                // replaced, the calls are (3,0), (5,1) and (7,0), passing empty
                                // content each time.
                                foreach (DataRow item in dtList.Rows)
                                {
                                    if (Convert.ToInt32(item["Id"]) == Id)
                                    {
                                        isDefaultVal = 1;
                                    }
                                    else
                                    {
                                        isDefaultVal = 0;
                                    }
                                    objRptLayout.UpdateLayout(Convert.ToInt32(item["Id"]), isDefaultVal, string.Empty);
                                }
                            }
                        }
                    }
                    else
                    {
                        // The new layout is stored with the dialog's default flag, converted from
                        // bool to 1 or 0.
                        objRptLayout.InsertNewLayout(selectedLayoutName, layoutContent, Convert.ToInt32(frmSaveDialog.isDefaultFlag));
                        // Update other layout as not default.
                        if (frmSaveDialog.isDefaultFlag == true && dtList != null && dtList.Rows.Count > 0)
                        {
                            // Because dtList was read before the insert, this loop sets 0 only on
                            // the older layouts and leaves the new row's flag as inserted.
                            foreach (DataRow item in dtList.Rows)
                            {
                                objRptLayout.UpdateLayout(Convert.ToInt32(item["Id"]), Convert.ToInt32(0), string.Empty);
                            }
                        }
                    }
                    // Resets the dialog's flag after the save; the dialog instance is local to
                    // this method.
                    frmSaveDialog.isDefaultFlag = false;
                }
            }
            catch (Exception)
            {
                // Any failure during the dialog, the queries or serialization ends here with a
                // generic message, and the exception does not reach the caller.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving report layout.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Overwrites the layout content of the layout already opened in the designer; rptName is
        /// not read.
        /// </summary>
        private void SaveReport(FastReport.Report report, string rptName)
        {
            try
            {
                ReportLayoutsQueries objRptLayout = new ReportLayoutsQueries();

                // An openedRptId of zero or less means no stored layout is open, so nothing is
                // saved and no message is shown.
                if (openedRptId > 0)
                {
                    var content = report.SaveToString();
                    string layoutContent = content.Trim();
                    objRptLayout.UpdateLayout(openedRptId, 2, layoutContent);
                }
                
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving report layout.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads the template file for the current document into the form's report and sets
        /// strReportName as its display title, which can differ from FormName (for example "Goods
        /// Receipt" gives "Goods Receipt Note").
        /// </summary>
        private void setReportPath()
        {
            try
            {
                // Purchase module templates come from Reports\POP under the application folder. A
                // FormName that matches no branch leaves the report and strReportName as they
                // were.
                if (GlobalVeriables.ModuleType == "PO")
                {
                    if (GlobalVeriables.FormName == "Purchase Request")
                    {
                        report.Load(Application.StartupPath + "\\Reports\\POP\\rptPURLayout.frx");
                        strReportName = "Purchase Request";
                    }
                    else if (GlobalVeriables.FormName == "Quotation")
                    {
                        report.Load(Application.StartupPath + "\\Reports\\POP\\rptQUOLayout.frx");
                        strReportName = "Quotation";
                    }
                    else if (GlobalVeriables.FormName == "Purchase Order")
                    {
                        report.Load(Application.StartupPath + "\\Reports\\POP\\rptPORLayout.frx");
                        strReportName = "Purchase Order";
                    }
                    else if (GlobalVeriables.FormName == "Goods Receipt")
                    {
                        report.Load(Application.StartupPath + "\\Reports\\POP\\rptGRNLayout.frx");
                        strReportName = "Goods Receipt Note";
                    }
                    else if (GlobalVeriables.FormName == " Invoice")
                    {
                        report.Load(Application.StartupPath + "\\Reports\\POP\\rptINVLayout.frx");
                        strReportName = "Purchase Invoice";
                    }
                    else if (GlobalVeriables.FormName == "Cash Purchase")
                    {
                        report.Load(Application.StartupPath + "\\Reports\\POP\\rptCSNLayout.frx");
                        strReportName = "Purchase Cash Invoice";
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        report.Load(Application.StartupPath + "\\Reports\\POP\\rptPRELayout.frx");
                        strReportName = "Purchase Return";
                    }
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    // Sales ("SO") and "IN" modules share the Reports\SOP templates, so
                    // "Quotation" and "Invoice" load different files here than in the PO branch.
                    if (GlobalVeriables.FormName == "Quotation")
                    {
                        report.Load(Application.StartupPath + "\\Reports\\SOP\\rptQUOLayout.frx");
                        strReportName = "Quotation";
                    }
                    else if (GlobalVeriables.FormName == "Proforma")
                    {
                        report.Load(Application.StartupPath + "\\Reports\\SOP\\rptPROLayout.frx");
                        strReportName = "Proforma";
                    }
                    else if (GlobalVeriables.FormName == "Sales Order")
                    {
                        report.Load(Application.StartupPath + "\\Reports\\SOP\\rptSORLayout.frx");
                        strReportName = "Sales Order";
                    }
                    else if (GlobalVeriables.FormName == "Despatch Note")
                    {
                        report.Load(Application.StartupPath + "\\Reports\\SOP\\rptDESLayout.frx");
                        strReportName = "Despatch Note";
                    }
                    else if (GlobalVeriables.FormName == "Invoice")
                    {
                        report.Load(Application.StartupPath + "\\Reports\\SOP\\rptINVLayout.frx");
                        strReportName = "Invoice";
                    }
                    else if (GlobalVeriables.FormName == "Cash Invoice")
                    {
                        report.Load(Application.StartupPath + "\\Reports\\SOP\\rptCSNLayout.frx");
                        strReportName = "Cash Invoice";
                    }
                    else if (GlobalVeriables.FormName == "Credit Note")
                    {
                        report.Load(Application.StartupPath + "\\Reports\\SOP\\rptCRELayout.frx");
                        strReportName = "Credit Note";
                    }
                }
                
               
            }
            catch(Exception)
            {
                // The exception is rethrown unchanged, so the caller has to handle a missing or
                // unreadable .frx file.
                throw;
            }
        }

        /// <summary>
        /// Sets the New and Save buttons from the master add and edit rights; the CONTROLLER and
        /// SYSTEM users skip both restrictions.
        /// </summary>
        private void SetUserPerms()
        {
            try
            {
                // Without add rights, New is disabled and Save is enabled. The "Periodic
                // Documents" form is excluded from both branches, so its buttons keep their
                // current state.
                if (GlobalVeriables.isMasterAdd == false && GlobalVeriables.UserID != "CONTROLLER" && GlobalVeriables.UserID != "SYSTEM")
                {
                    if (GlobalVeriables.FormName != "Periodic Documents")
                    {
                        btnNew.Enabled = false;
                        btnSave.Enabled = true;
                    }
                }
                else
                {
                    if (GlobalVeriables.FormName != "Periodic Documents")
                    {
                        btnNew.Enabled = true;
                    }
                }

                // This check runs after the add check and can disable Save again. A user without
                // edit rights cannot save while the button reads "Edit", which means an existing
                // record is being shown.
                if (GlobalVeriables.isMasterEdit == false && GlobalVeriables.UserID != "CONTROLLER" && GlobalVeriables.UserID != "SYSTEM")
                {
                    if (btnSave.Text == "Edit")
                    {
                        btnSave.Enabled = false;
                    }
                    else
                    {
                        btnSave.Enabled = true;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills cmbDocType with the strDocName values of dtDocMaster and selects the entry equal
        /// to the current FormName after trimming.
        /// </summary>
        private void FillDocType()
        {
            try
            {
                int i = 0;
                // When dtDocMaster is empty, the combo is not cleared and keeps its earlier items
                // and selection.
                if (dtDocMaster.Rows.Count > 0)
                {
                    cmbDocType.Properties.Items.Clear();
                    foreach (DataRow row in dtDocMaster.Rows)
                    {
                        cmbDocType.Properties.Items.Add(row["strDocName"]);

                        // The counter i matches the item index because items are added in row
                        // order after the clear; if several rows match, the last one stays
                        // selected, and if none match the selection is not set here.
                        if (row["strDocName"].ToString().Trim() == GlobalVeriables.FormName)
                        {
                            cmbDocType.SelectedIndex = i;
                        }

                        i++;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the document's master and hierarchy rows into dtDocDet and fills the eight layout
        /// combos from them, falling back to the stored default layout name.
        /// </summary>
        private void FillLayoutDetails()
        {
            try
            {
                string tableName = string.Empty;
                string subTableName = string.Empty;
                string SQLQuery = string.Empty;

                // PO uses the purchase document tables, while SO and IN share the sales tables.
                if (GlobalVeriables.ModuleType == "PO")
                {
                    tableName = "tblPOPDocMaster";
                    subTableName = "tblPOPDocHierarchy";
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    tableName = "tblDocMaster";
                    subTableName = "tblDocHierarchy";
                }
                
                // Joins master and hierarchy on strDocType and keeps rows whose hierarchy name
                // equals FormName and whose master layout code equals curLayoutCode. The code is
                // concatenated into the text, while FormName is passed as a parameter.
                SQLQuery = "Select " + tableName + ".strDocType," + tableName + ".strDocName as DocMastDocName,* from " + tableName + ", " + subTableName + " where "
                    + "" + tableName + ".strDocType=" + subTableName + ".strDocType and "
                    + "" + subTableName + ".strDocName=@FormName and " + tableName + ".strLayoutCode=" + curLayoutCode.ToString();

                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, SQLQuery,
                    new SqlParameter("@FormName", GlobalVeriables.FormName ?? string.Empty));

                // Only the first table of the result is kept; later steps read dtDocDet.Rows[0],
                // so an empty result throws here and is rethrown to the caller.
                dtDocDet = ds.Tables[0];

                DataSet dsDefault = null;
                string query = "";
                string rptType = "";
                // rptType stays empty for any other module type, so the default lookup then finds
                // only rows stored with an empty reportType.
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    rptType = "SO";
                }
                else if (GlobalVeriables.ModuleType == "PO")
                {
                    rptType = "PO";
                }
                // Looks up the layout flagged IsDefault = 1 for this report type, document type
                // text and document name; only the first row returned is used.
                query = "select * from ReportLayout where reportType = @reportType and subReportName = @subReportName and childReportName = @childReportName and IsDefault =1 ";
                dsDefault = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query,
                    new SqlParameter("@reportType", rptType),
                    new SqlParameter("@subReportName", cmbDocType.Text.Trim()),
                    new SqlParameter("@childReportName", txtDocName.Text.Trim()));

                // Each slot takes its own stored name when it is non-blank after trimming,
                // otherwise the default reportName. For example, strLayoutName3 = "  " with a
                // default of "Standard" sets cmbLayout3 to "Standard". If both are blank, the
                // combo text is left unchanged.
                if (dtDocDet.Rows[0]["strLayoutName1"].ToString() != "" && dtDocDet.Rows[0]["strLayoutName1"].ToString().Trim() != "")
                {
                    cmbLayout1.Text = dtDocDet.Rows[0]["strLayoutName1"].ToString().Trim();
                }
                else if (dsDefault.Tables[0].Rows.Count > 0 && dsDefault.Tables[0].Rows[0]["reportName"].ToString() != "")
                {
                    cmbLayout1.Text = dsDefault.Tables[0].Rows[0]["reportName"].ToString();
                }

                if (dtDocDet.Rows[0]["strLayoutName2"].ToString() != "" && dtDocDet.Rows[0]["strLayoutName2"].ToString().Trim() != "")
                {
                    cmbLayout2.Text = dtDocDet.Rows[0]["strLayoutName2"].ToString().Trim();
                }
                else if (dsDefault.Tables[0].Rows.Count > 0 && dsDefault.Tables[0].Rows[0]["reportName"].ToString() != "")
                {
                    cmbLayout2.Text = dsDefault.Tables[0].Rows[0]["reportName"].ToString();
                }

                if (dtDocDet.Rows[0]["strLayoutName3"].ToString() != "" && dtDocDet.Rows[0]["strLayoutName3"].ToString().Trim() != "")
                {
                    cmbLayout3.Text = dtDocDet.Rows[0]["strLayoutName3"].ToString().Trim();
                }
                else if (dsDefault.Tables[0].Rows.Count > 0 && dsDefault.Tables[0].Rows[0]["reportName"].ToString() != "")
                {
                    cmbLayout3.Text = dsDefault.Tables[0].Rows[0]["reportName"].ToString();
                }

                if (dtDocDet.Rows[0]["strLayoutName4"].ToString() != "" && dtDocDet.Rows[0]["strLayoutName4"].ToString().Trim() != "")
                {
                    cmbLayout4.Text = dtDocDet.Rows[0]["strLayoutName4"].ToString().Trim();
                }
                else if (dsDefault.Tables[0].Rows.Count > 0 && dsDefault.Tables[0].Rows[0]["reportName"].ToString() != "")
                {
                    cmbLayout4.Text = dsDefault.Tables[0].Rows[0]["reportName"].ToString();
                }

                // The same default name fills every blank slot, so several combos can show the
                // same layout.
                if (dtDocDet.Rows[0]["strLayoutName5"].ToString() != "" && dtDocDet.Rows[0]["strLayoutName5"].ToString().Trim() != "")
                {
                    cmbLayout5.Text = dtDocDet.Rows[0]["strLayoutName5"].ToString().Trim();
                }
                else if (dsDefault.Tables[0].Rows.Count > 0 && dsDefault.Tables[0].Rows[0]["reportName"].ToString() != "")
                {
                    cmbLayout5.Text = dsDefault.Tables[0].Rows[0]["reportName"].ToString();
                }

                if (dtDocDet.Rows[0]["strLayoutName6"].ToString() != "" && dtDocDet.Rows[0]["strLayoutName6"].ToString().Trim() != "")
                {
                    cmbLayout6.Text = dtDocDet.Rows[0]["strLayoutName6"].ToString().Trim();
                }
                else if (dsDefault.Tables[0].Rows.Count > 0 && dsDefault.Tables[0].Rows[0]["reportName"].ToString() != "")
                {
                    cmbLayout6.Text = dsDefault.Tables[0].Rows[0]["reportName"].ToString();
                }

                if (dtDocDet.Rows[0]["strLayoutName7"].ToString() != "" && dtDocDet.Rows[0]["strLayoutName7"].ToString().Trim() != "")
                {
                    cmbLayout7.Text = dtDocDet.Rows[0]["strLayoutName7"].ToString().Trim();
                }
                else if (dsDefault.Tables[0].Rows.Count > 0 && dsDefault.Tables[0].Rows[0]["reportName"].ToString() != "")
                {
                    cmbLayout7.Text = dsDefault.Tables[0].Rows[0]["reportName"].ToString();
                }

                if (dtDocDet.Rows[0]["strLayoutName8"].ToString() != "" && dtDocDet.Rows[0]["strLayoutName8"].ToString().Trim() != "")
                {
                    cmbLayout8.Text = dtDocDet.Rows[0]["strLayoutName8"].ToString().Trim();
                }
                else if (dsDefault.Tables[0].Rows.Count > 0 && dsDefault.Tables[0].Rows[0]["reportName"].ToString() != "")
                {
                    cmbLayout8.Text = dsDefault.Tables[0].Rows[0]["reportName"].ToString();
                }

            }
            catch (Exception)
            {
                // Database and indexing errors are rethrown unchanged, leaving the combos partly
                // filled if the failure happens midway.
                throw;
            }
        }
        #endregion
    }
}
