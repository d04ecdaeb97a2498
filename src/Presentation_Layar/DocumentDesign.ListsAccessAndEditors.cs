/*
 * Settings screen part for document layouts: it fills the pick lists of a layout's printed and
 * e-mailed copies, works out layout codes and document types, opens or closes editors by mode,
 * opens the report designer, and loads and stores each user's rights on the layout. The module
 * type in GlobalVeriables picks the tables and report type every query here uses, so PO reads the
 * POP tables and any other module reads the shared ones. Edit mode is read from btnSave.Text being
 * "Save" rather than from a flag, so that caption must be set before the enabling methods run.
 * currUserMode 0 marks a new layout and curLayoutCode 0 one not yet stored; the cached
 * dtDocMaster, openedRptId and the enter/needSelect pair are shared by the handlers below.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DocumentDesign : DevExpress.XtraEditors.XtraForm
    {
        #region Tables of the module

        /// <summary>
        /// Layout table of the module: tblPOPDocMaster for PO, tblDocMaster for SO and IN.
        /// </summary>
        private string DocMasterTable
        {
            // The IN module has no table of its own here, so anything but "PO" reads and writes
            // the shared master table.
            get { return GlobalVeriables.ModuleType == "PO" ? "tblPOPDocMaster" : "tblDocMaster"; }
        }

        /// <summary>
        /// Document types and names of the module; getDocType and btnNew_Click load the whole table
        /// into dtDocMaster from here.
        /// </summary>
        private string DocHierarchyTable
        {
            get { return GlobalVeriables.ModuleType == "PO" ? "tblPOPDocHierarchy" : "tblDocHierarchy"; }
        }

        /// <summary>
        /// Report type the module's document layouts are stored under in ReportLayout.
        /// </summary>
        private string ReportNature
        {
            // Layouts of the IN module are stored under "SO" as well, since only "PO" gets its own
            // report type.
            get { return GlobalVeriables.ModuleType == "PO" ? "PO" : "SO"; }
        }

        #endregion

        #region Lists

        /// <summary>
        /// The printers a copy can go to: the default printer and the installed ones.
        /// </summary>
        private void fillPrinterName(ComboBoxEdit cmbPrinter)
        {
            try
            {
                // The text chosen before is kept, because clearing the items would otherwise lose
                // the copy's printer when the list is rebuilt.
                string current = cmbPrinter.Text;
                cmbPrinter.Properties.Items.Clear();
                cmbPrinter.Properties.Items.Add("<Default Printer>");
                foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    cmbPrinter.Properties.Items.Add(printer);
                }
                // An empty choice falls back to the first item, so a copy with no printer set
                // prints to the default one.
                cmbPrinter.Text = current != "" ? current : "<Default Printer>";
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Where an e-mailed copy goes: option 0 the account's own address, option 1 a fixed
        /// address typed beside it (the order the document screens read fIsEmailOptionsN in).
        /// </summary>
        private void fillEmailName(ComboBoxEdit cmbEmail)
        {
            try
            {
                cmbEmail.Properties.Items.Clear();
                cmbEmail.Properties.Items.Add(GlobalVeriables.ModuleType == "PO" ? "Supplier Email" : "Customer Email");
                cmbEmail.Properties.Items.Add("Other Email");
                // Option 0 is chosen each time the list is filled, so any option read earlier has
                // to be set again after this call.
                cmbEmail.SelectedIndex = 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The stored report layouts of the document type chosen, for a copy's layout.
        /// </summary>
        private void fillLayoutName(ComboBoxEdit cmbLayout)
        {
            try
            {
                string current = cmbLayout.Text;
                cmbLayout.Properties.Items.Clear();
                // Layouts are filtered by the document chosen in cmbDocType, so the lists must be
                // filled again whenever that document changes.
                string sql = "select distinct reportName from ReportLayout where reportType=@reportType and subReportName=@subReportName order by reportName";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql,
                    new SqlParameter("@reportType", ReportNature),
                    new SqlParameter("@subReportName", cmbDocType.Text.Trim()));
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    cmbLayout.Properties.Items.Add(row["reportName"].ToString().Trim());
                }
                // The earlier text is put back whether or not that layout is in the new list.
                cmbLayout.Text = current;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void VisibleEmailCombo(ComboBoxEdit cmbEmailOptions, bool flag)
        {
            try
            {
                cmbEmailOptions.Visible = flag;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void EnableEmailCombo(ComboBoxEdit cmbEmailOptions, bool flag)
        {
            try
            {
                cmbEmailOptions.Enabled = flag;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Layout codes and types

        /// <summary>
        /// The highest layout code of the module; a new layout takes the next one.
        /// </summary>
        private int setLayoutCode()
        {
            try
            {
                // The cast makes the maximum numeric: for codes "3" and "12" it gives 12, where a
                // text maximum would give "3". A code that is not a whole number makes the cast
                // fail, and the error reaches the caller.
                object maxCode = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text,
                    "select max(cast(strLayoutCode as int)) from " + DocMasterTable);
                // An empty table gives a NULL maximum, read here as 0.
                if (maxCode == null || maxCode == DBNull.Value)
                {
                    return 0;
                }
                return Convert.ToInt32(maxCode);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The document type code (QUO, ORD, INV ...) of the document chosen in cmbDocType.
        /// </summary>
        private string getDocType()
        {
            try
            {
                // The hierarchy table is read once and then cached in dtDocMaster; btnNew_Click
                // reads it again so a new layout sees current rows.
                if (dtDocMaster == null)
                {
                    dtDocMaster = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, "select * from " + DocHierarchyTable).Tables[0];
                }
                foreach (DataRow row in dtDocMaster.Rows)
                {
                    // Names are compared after trimming both sides; the first matching row wins.
                    if (row["strDocName"].ToString().Trim() == cmbDocType.Text.Trim())
                    {
                        return row["strDocType"].ToString().Trim();
                    }
                }
                // When no name matches, for example while cmbDocType is empty, the type of the
                // current document in GlobalVeriables is returned.
                return GlobalVeriables.curDocType;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Modes

        /// <summary>
        /// Opens (true) or closes (false) the layout's editors for editing. The e-mail option
        /// lists and addresses, the password and the document type follow their own rules in the
        /// callers.
        /// </summary>
        private void EnableDisableControl(bool flg)
        {
            try
            {
                // Walks every container of the form, so editors inside tabs and panels follow the
                // mode too.
                setEditorsEnabled(this, flg);
                grdvwUserAccess.OptionsBehavior.Editable = flg;
                // Layout editing is open only in edit mode and for a customisable layout style,
                // index 0 being the fixed style.
                btnAddLayout.Enabled = flg && cmbLayoutstyle.SelectedIndex != 0;
                if (flg)
                {
                    // Runs after the general pass, which opened all eight copy lines; this closes
                    // again the lines past the number of copies. When closing, the general pass
                    // has already shut them.
                    CopyTextBoxEnableDisable();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Editors are set but not searched inside; any other control with children is searched
        /// recursively. Controls skipped by name or reference keep whatever state their callers
        /// give them.
        /// </summary>
        private void setEditorsEnabled(Control parent, bool flg)
        {
            foreach (Control ctrl in parent.Controls)
            {
                if (ctrl is BaseEdit)
                {
                    string name = ctrl.Name;
                    if (!name.StartsWith("cmbEmailOptions") && !name.StartsWith("strEmailId") &&
                        ctrl != chkDocPass && ctrl != txtEnterPass && ctrl != cmbDocType)
                    {
                        ctrl.Enabled = flg;
                    }
                }
                else if (ctrl.HasChildren)
                {
                    setEditorsEnabled(ctrl, flg);
                }
            }
        }

        /// <summary>
        /// Only as many copy lines (name, printer, print/e-mail choice, layout) as the number of
        /// copies are open, and only while the layout is being edited.
        /// </summary>
        private void CopyTextBoxEnableDisable()
        {
            try
            {
                // Relies on btnSave.Text being set before this runs, so callers change the caption
                // first.
                bool isEditing = btnSave.Text == "Save";
                int copies = Convert.ToInt32(spinEdit2.Value);
                TextEdit[] names = { txtNameCopy1, txtNameCopy2, txtNameCopy3, txtNameCopy4, txtNameCopy5, txtNameCopy6, txtNameCopy7, txtNameCopy8 };
                ComboBoxEdit[] printers = { cmbCopyPrinterName1, cmbCopyPrinterName2, cmbCopyPrinterName3, cmbCopyPrinterName4, cmbCopyPrinterName5, cmbCopyPrinterName6, cmbCopyPrinterName7, cmbCopyPrinterName8 };
                ComboBoxEdit[] printEmail = { cmbPrintEmail1, cmbPrintEmail2, cmbPrintEmail3, cmbPrintEmail4, cmbPrintEmail5, cmbPrintEmail6, cmbPrintEmail7, cmbPrintEmail8 };
                ComboBoxEdit[] layouts = { cmbLayout1, cmbLayout2, cmbLayout3, cmbLayout4, cmbLayout5, cmbLayout6, cmbLayout7, cmbLayout8 };
                for (int i = 0; i < 8; i++)
                {
                    bool open = isEditing && i < copies;
                    names[i].Enabled = open;
                    printers[i].Enabled = open;
                    printEmail[i].Enabled = open;
                    // A copy's layout list also needs the customisable layout style.
                    layouts[i].Enabled = open && cmbLayoutstyle.SelectedIndex != 0;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// True when the master e-mail settings apply to order processing documents (for all
        /// modules, or for SOP/POP). The document's own server settings are typed only while
        /// editing a layout set to its own ("Client") setting that the master does not cover.
        /// </summary>
        private bool EmailDocument()
        {
            try
            {
                bool isMaster = false;
                DataSet ds = global.getEmailMasterSetting();
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow row = ds.Tables[0].Rows[0];
                    // A flag stored empty or NULL reads as false instead of failing in
                    // Convert.ToBoolean.
                    bool forAll = row["fIsApplyforALL"].ToString().Trim() != "" && Convert.ToBoolean(row["fIsApplyforALL"]);
                    bool forSOPPOP = row["fIsApplySOPPOP"].ToString().Trim() != "" && Convert.ToBoolean(row["fIsApplySOPPOP"]);
                    isMaster = forAll || forSOPPOP;
                }
                // The server fields open only in edit mode, when no master setting covers
                // documents and the "Client" option (index 1) is chosen; in every other case they
                // close.
                bool ownSettings = btnSave.Text == "Save" && !isMaster && rdoEmailSetting.SelectedIndex == 1;
                txtSMTPServer.Enabled = ownSettings;
                txtReplyAdd.Enabled = ownSettings;
                txtReplyAddPassword.Enabled = ownSettings;
                txtUserName.Enabled = ownSettings;
                txtPortNo.Enabled = ownSettings;
                // rdoEmailSetting_SelectedIndexChanged ignores this value and uses only the
                // enabling above.
                return isMaster;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Report layouts

        /// <summary>
        /// Opens a stored layout of this document in the designer (picked from the layout list),
        /// or the document's default layout file when none is stored.
        /// </summary>
        private void getReportDesign()
        {
            try
            {
                // These globals are set before the layouts are listed and the dialog is shown, so
                // both see this module and document.
                GlobalVeriables.ReportType = ReportNature;
                GlobalVeriables.subReportName = cmbDocType.Text.Trim();
                GlobalVeriables.ChildReportName = txtDocName.Text.Trim();
                ReportLayoutsQueries objReportQuerys = new ReportLayoutsQueries();
                DataTable dtLayoutList = objReportQuerys.getReportlayoutsList(string.Empty);
                // When layouts are stored the user picks one; with none, the default layout file
                // from setReportPath is designed instead.
                if (dtLayoutList != null && dtLayoutList.Rows.Count > 0)
                {
                    OpenDialogForm objOpenDialog = new OpenDialogForm();
                    objOpenDialog.dtLayoutList = dtLayoutList;
                    objOpenDialog.ShowDialog();
                    // A closed dialog or an empty stored layout leaves the designer unopened.
                    if (objOpenDialog.isItemSelected == true)
                    {
                        // The id of the layout picked is kept in openedRptId.
                        openedRptId = objOpenDialog.rptid;
                        string rptBlb = objReportQuerys.getReportBytes(openedRptId);
                        if (rptBlb != null && rptBlb != "")
                        {
                            report.LoadFromString(rptBlb);
                            report.Design();
                        }
                    }
                    // The flag is cleared after use, so a later open starts with no item selected.
                    objOpenDialog.isItemSelected = false;
                }
                else
                {
                    setReportPath();
                    report.Design();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Cleared even when loading fails, so the child report name does not leak into
                // later report calls.
                GlobalVeriables.ChildReportName = "";
            }
        }

        /// <summary>
        /// "Edit layouts": the designer on this document's layouts; the layout lists are read
        /// again afterwards, so a new layout can be picked at once.
        /// </summary>
        private void btnAddLayout_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The designer runs modally, so the lists below are read again only after it
                // closes.
                getReportDesign();
                ComboBoxEdit[] layouts = { cmbLayout1, cmbLayout2, cmbLayout3, cmbLayout4, cmbLayout5, cmbLayout6, cmbLayout7, cmbLayout8 };
                foreach (ComboBoxEdit cmb in layouts)
                {
                    fillLayoutName(cmb);
                }
            }
            catch (Exception)
            {
                // Any failure while designing or listing ends in this message, and the cursor is
                // reset in finally.
                XtraMessageBox.Show("An error occurred while loading report layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region User access

        /// <summary>
        /// Shows each active user's rights on this layout (all, post, edit, view, print).
        /// </summary>
        private void loadUserAccess()
        {
            try
            {
                // The column names double as field names: CellValueChanging, ShowingEditor and
                // setUserAccess all look cells up by these strings.
                DataTable dtAccess = new DataTable();
                dtAccess.Columns.Add("User Name", typeof(string));
                dtAccess.Columns.Add("All", typeof(bool));
                dtAccess.Columns.Add("Post", typeof(bool));
                dtAccess.Columns.Add("Edit", typeof(bool));
                dtAccess.Columns.Add("View", typeof(bool));
                dtAccess.Columns.Add("Print", typeof(bool));

                POPProperties objPOP = new POPProperties();
                DataTable dtUsers = objPOP.getUserList().Tables[0];
                // Rights are read for curLayoutCode, so a new layout (code 0) shows every user
                // with all rights cleared.
                DataTable dtRights = objPOP.getdocUserAccessList(curLayoutCode, false).Tables[0];
                foreach (DataRow user in dtUsers.Rows)
                {
                    string userName = user["strUserName"].ToString().Trim();
                    DataRow dr = dtAccess.NewRow();
                    dr["User Name"] = userName;
                    dr["All"] = false;
                    dr["Post"] = false;
                    dr["Edit"] = false;
                    dr["View"] = false;
                    dr["Print"] = false;
                    // Each user's rights come from the first rights row with the same trimmed
                    // name; users with no row keep all false.
                    foreach (DataRow right in dtRights.Rows)
                    {
                        if (right["strUserName"].ToString().Trim() == userName)
                        {
                            // An empty or NULL flag reads as false.
                            dr["All"] = right["fIsAll"].ToString() != "" && Convert.ToBoolean(right["fIsAll"]);
                            dr["Post"] = right["fIsPost"].ToString() != "" && Convert.ToBoolean(right["fIsPost"]);
                            dr["Edit"] = right["fIsEdit"].ToString() != "" && Convert.ToBoolean(right["fIsEdit"]);
                            dr["View"] = right["fIsView"].ToString() != "" && Convert.ToBoolean(right["fIsView"]);
                            dr["Print"] = right["fIsPrint"].ToString() != "" && Convert.ToBoolean(right["fIsPrint"]);
                            break;
                        }
                    }
                    dtAccess.Rows.Add(dr);
                }
                // Accepting changes marks every row Unchanged, so the table starts from the stored
                // state.
                dtAccess.AcceptChanges();

                grdUserAccess.BeginUpdate();
                grdUserAccess.DataSource = dtAccess.DefaultView;
                // Columns are built from the table each time, so the User Name column is locked
                // after PopulateColumns.
                grdUserAccess.MainView.PopulateColumns();
                grdUserAccess.EndUpdate();
                grdvwUserAccess.Columns["User Name"].OptionsColumn.AllowEdit = false;
                // The grid can be edited only in edit mode; ShowingEditor checks the same caption
                // for each cell.
                grdvwUserAccess.OptionsBehavior.Editable = btnSave.Text == "Save";
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Stores each user's rights on this layout in the system database, in the transaction
        /// given, with the "set for all" choices below the grid.
        /// </summary>
        private void setUserAccess(SqlTransaction tran)
        {
            try
            {
                // When the User Access tab was never opened the grid has no data source, and
                // stored rights stay as they are.
                if (grdUserAccess.DataSource == null)
                {
                    return;
                }
                // Commits the value in a cell still being edited, so the last checkbox change is
                // stored too.
                grdvwUserAccess.CloseEditor();
                // A layout with no code yet takes the highest code in the module's master table.
                int layoutCode = curLayoutCode != 0 ? curLayoutCode : setLayoutCode();
                DataTable dtAccess = ((DataView)grdUserAccess.DataSource).Table;
                POPProperties objPOP = new POPProperties();
                // Every row is written, changed or not, in the caller's transaction, so a failure
                // there lets the caller roll back the whole save.
                foreach (DataRow row in dtAccess.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    objPOP.userId = row["User Name"].ToString().Trim();
                    objPOP.layoutCode = layoutCode.ToString();
                    objPOP.fIsAll = Convert.ToInt32(Convert.ToBoolean(row["All"]));
                    objPOP.fIsPost = Convert.ToInt32(Convert.ToBoolean(row["Post"]));
                    objPOP.fIsEdit = Convert.ToInt32(Convert.ToBoolean(row["Edit"]));
                    objPOP.fIsView = Convert.ToInt32(Convert.ToBoolean(row["View"]));
                    objPOP.fIsPrint = Convert.ToInt32(Convert.ToBoolean(row["Print"]));
                    // The four "set for all" checkboxes are written on every user's row alike.
                    objPOP.fIsForSOP = Convert.ToInt32(chkForSOP.Checked);
                    objPOP.fIsForPOP = Convert.ToInt32(chkForPOP.Checked);
                    objPOP.fIsForCurDoc = Convert.ToInt32(chkForCurDoc.Checked);
                    objPOP.fIsForAllComp = Convert.ToInt32(chkForAllCompanies.Checked);
                    objPOP.updateUserDocAccess(tran);
                }
                // Only one company, one document type of the module and one layout of the
                // document can carry each "set for all" mark.
                if (chkForAllCompanies.Checked)
                {
                    objPOP.updateCompFlag(tran);
                }
                // Only PO with chkForPOP or SO with chkForSOP calls this; any other module type,
                // such as IN, never does.
                if ((GlobalVeriables.ModuleType == "PO" && chkForPOP.Checked) || (GlobalVeriables.ModuleType == "SO" && chkForSOP.Checked))
                {
                    objPOP.updateCompPOPFlag(tran);
                }
                if (chkForCurDoc.Checked)
                {
                    // The same objPOP still holds the last user's values when these calls run.
                    objPOP.updateCompCurDocFlag(tran, layoutCode);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// "All" gives every right; clearing any single right clears "All".
        /// </summary>
        private void grdvwUserAccess_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // Cleared or empty cells and events without a column are ignored.
                if (e.Column == null || e.Value == null || e.Value == DBNull.Value)
                {
                    return;
                }
                bool value = Convert.ToBoolean(e.Value);
                // Ticking All ticks Post, Edit, View and Print on the same row; clearing All
                // leaves them as they are.
                if (e.Column.FieldName == "All" && value)
                {
                    foreach (string col in new string[] { "Post", "Edit", "View", "Print" })
                    {
                        grdvwUserAccess.SetRowCellValue(e.RowHandle, col, true);
                    }
                }
                else if (e.Column.FieldName != "All" && e.Column.FieldName != "User Name" && !value)
                {
                    grdvwUserAccess.SetRowCellValue(e.RowHandle, "All", false);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing user access.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwUserAccess_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Rights are changed only while the layout is edited; user names never.
            e.Cancel = btnSave.Text != "Save" ||
                (grdvwUserAccess.FocusedColumn != null && grdvwUserAccess.FocusedColumn.FieldName == "User Name");
        }

        #endregion

        #region Buttons and form

        /// <summary>
        /// Starts a new layout: the module's document types, empty settings in edit mode.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Mode 0 and code 0 mark a layout not yet stored: Cancel then closes the screen,
                // the prefix check compares against "0", and rights load empty.
                currUserMode = 0;
                curLayoutCode = 0;
                openedRptId = 0;
                // Read again here rather than using the cached table, so getDocType sees the
                // current document types.
                dtDocMaster = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, "select * from " + DocHierarchyTable).Tables[0];
                FillDocType();

                txtDocName.Text = "";
                txtDocNoPrefix.Text = "";
                txtNextDocNo.Text = "1";
                // When no digit count is chosen, the last item of the list is taken.
                if (cmbNoOfDigDocNo.Properties.Items.Count > 0 && cmbNoOfDigDocNo.SelectedIndex < 0)
                {
                    cmbNoOfDigDocNo.SelectedIndex = cmbNoOfDigDocNo.Properties.Items.Count - 1;
                }
                // One copy, so CopyTextBoxEnableDisable opens only the first copy line.
                spinEdit2.Value = 1;
                TextEdit[] names = { txtNameCopy1, txtNameCopy2, txtNameCopy3, txtNameCopy4, txtNameCopy5, txtNameCopy6, txtNameCopy7, txtNameCopy8 };
                foreach (TextEdit txt in names)
                {
                    txt.Text = "";
                }
                ComboBoxEdit[] printers = { cmbCopyPrinterName1, cmbCopyPrinterName2, cmbCopyPrinterName3, cmbCopyPrinterName4, cmbCopyPrinterName5, cmbCopyPrinterName6, cmbCopyPrinterName7, cmbCopyPrinterName8 };
                foreach (ComboBoxEdit cmb in printers)
                {
                    fillPrinterName(cmb);
                }
                ComboBoxEdit[] printEmail = { cmbPrintEmail1, cmbPrintEmail2, cmbPrintEmail3, cmbPrintEmail4, cmbPrintEmail5, cmbPrintEmail6, cmbPrintEmail7, cmbPrintEmail8 };
                foreach (ComboBoxEdit cmb in printEmail)
                {
                    cmb.SelectedIndex = 0;
                }

                // The caption must be set before EnableDisableControl, which reads it to open the
                // copy lines.
                btnSave.Text = "Save";
                EnableDisableControl(true);
                // cmbDocType is skipped by setEditorsEnabled, so a new layout opens it here;
                // txtDocName_Leave may lock it again.
                cmbDocType.Enabled = true;
                txtDocNoPrefix.Enabled = true;
                // Password controls are also skipped by setEditorsEnabled and stay closed for a
                // new layout.
                chkDocPass.Enabled = false;
                txtEnterPass.Enabled = false;
                txtDocName.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding layout.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Drops the changes: a stored layout is read again and shown read-only; a new one that
        /// was never saved closes the screen.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // A layout never stored has nothing to read back, so the screen closes.
                if (curLayoutCode == 0)
                {
                    this.Close();
                    return;
                }
                // Settings and details are read again from the database, dropping every unsaved
                // change.
                FillLayoutDetails();
                FillDetails();
                currUserMode = 1;
                // The caption is set before the editors close, so the mode read by later handlers
                // is "Edit".
                btnSave.Text = "Edit";
                EnableDisableControl(false);
                cmbDocType.Enabled = false;
                chkDocPass.Enabled = false;
                txtEnterPass.Enabled = false;
                btnNew.Enabled = false;
                SetUserPerms();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while cancelling changes.", GlobalVeriables.CompanyName);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The designer hooks Load attached to FastReport's global settings serve this form only,
        /// so they are taken off when it closes.
        /// </summary>
        private void DocumentDesign_FormClosing(object sender, FormClosingEventArgs e)
        {
            // These events are static FastReport settings, so they outlive the form; removing the
            // handlers stops later designer calls from reaching a closed form.
            FastReport.Utils.Config.DesignerSettings.CustomOpenDialog -= DesignerSettings_CustomOpenDialog;
            FastReport.Utils.Config.DesignerSettings.CustomOpenReport -= DesignerSettings_CustomOpenReport;
            FastReport.Utils.Config.DesignerSettings.CustomSaveDialog -= DesignerSettings_CustomSaveDialog;
            FastReport.Utils.Config.DesignerSettings.CustomSaveReport -= DesignerSettings_CustomSaveReport;
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                // The rights grid is rebuilt from the database each time this tab opens, so
                // unsaved ticks there are dropped on leaving and coming back.
                if (xtraTabControl1.SelectedTabPage == UserAccess)
                {
                    loadUserAccess();
                }
                else if (xtraTabControl1.SelectedTabPage != null && xtraTabControl1.SelectedTabPage.Text == "Copies")
                {
                    CopyTextBoxEnableDisable();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing tab.", GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Editors

        private void ResetEnterFlag()
        {
            // Posted from the Enter handler, so it runs only after the click that gave focus has
            // been handled.
            this.enter = false;
        }

        private void txtDocNoPrefix_Enter(object sender, EventArgs e)
        {
            try
            {
                // Entering with the mouse: Enter sets the flag, MouseDown copies it into
                // needSelect and flips it, then MouseUp selects all; entering by keyboard has the
                // flag cleared by the posted reset before any click.
                enter = true;
                // Posted, so the flag is still set for the mouse click that moved focus here.
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtDocNoPrefix_MouseDown(object sender, MouseEventArgs e)
        {
            // For the click that gave focus, enter is true here, so needSelect is set and the
            // release selects the whole text.
            needSelect = enter;
            this.enter = !this.enter;
        }

        private void txtDocNoPrefix_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a TextEdit sender is selected; cmbDocType reuses these handlers and shares the
            // same two fields.
            if (needSelect && sender is TextEdit)
                (sender as TextEdit).SelectAll();
        }

        private void cmbDocType_Enter(object sender, EventArgs e)
        {
            txtDocNoPrefix_Enter(sender, e);
        }

        private void cmbDocType_MouseDown(object sender, MouseEventArgs e)
        {
            txtDocNoPrefix_MouseDown(sender, e);
        }

        private void cmbDocType_MouseUp(object sender, MouseEventArgs e)
        {
            txtDocNoPrefix_MouseUp(sender, e);
        }

        /// <summary>
        /// Document numbers are told apart by their first three letters, so the prefix takes
        /// letters only.
        /// </summary>
        private void txtDocNoPrefix_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace still pass; digits, spaces and punctuation are
            // dropped.
            if (!char.IsLetter(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A prefix already used by another layout of the module would mix the two documents'
        /// numbers, so it is refused.
        /// </summary>
        private void txtDocNoPrefix_Leave(object sender, EventArgs e)
        {
            try
            {
                // Checked only in edit mode and for a prefix that is not blank.
                if (btnSave.Text != "Save" || txtDocNoPrefix.Text.Trim() == "")
                {
                    return;
                }
                // The layout being edited is left out, so keeping its own prefix passes. For
                // example, with prefix "ABC" stored on layout 5, typing "ABC" on layout 7 finds
                // layout 5 and is refused.
                object used = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text,
                    "select strLayoutCode from " + DocMasterTable + " where strDocPrefix=@Prefix and strLayoutCode<>@LayoutCode",
                    new SqlParameter("@Prefix", txtDocNoPrefix.Text.Trim()),
                    new SqlParameter("@LayoutCode", curLayoutCode.ToString()));
                if (used != null && used != DBNull.Value)
                {
                    XtraMessageBox.Show("Document prefix is already used by another layout.", GlobalVeriables.CompanyName);
                    // Focus returns to the prefix with its text selected, so the user must change
                    // it before going on.
                    txtDocNoPrefix.Focus();
                    txtDocNoPrefix.SelectAll();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating document prefix.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The document type of a new layout can be changed only while its name is empty.
        /// </summary>
        private void txtDocName_Leave(object sender, EventArgs e)
        {
            // Trimmed on leaving, so the checks on this name below and in
            // cmbDocType_SelectedIndexChanged see no stray spaces.
            txtDocName.Text = txtDocName.Text.Trim();
            if (currUserMode == 0 && btnSave.Text == "Save")
            {
                // Clearing the name again reopens the document type.
                cmbDocType.Enabled = txtDocName.Text == "";
            }
        }

        /// <summary>
        /// A new layout takes the chosen document's name until one is typed, and its layout lists
        /// follow the document.
        /// </summary>
        private void cmbDocType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // An index below 0, as when the list is cleared, is ignored.
                if (cmbDocType.SelectedIndex < 0)
                {
                    return;
                }
                // Only a new layout with an empty name takes the document name; a typed name or a
                // stored layout keeps its own.
                if (currUserMode == 0 && txtDocName.Text.Trim() == "")
                {
                    txtDocName.Text = cmbDocType.Text.Trim();
                }
                ComboBoxEdit[] layouts = { cmbLayout1, cmbLayout2, cmbLayout3, cmbLayout4, cmbLayout5, cmbLayout6, cmbLayout7, cmbLayout8 };
                // Layout lists depend on cmbDocType.Text, so all eight are read again for the new
                // document.
                foreach (ComboBoxEdit cmb in layouts)
                {
                    fillLayoutName(cmb);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting document type.", GlobalVeriables.CompanyName);
            }
        }

        private void spinEdit2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Reopens the copy lines for the new number of copies.
                CopyTextBoxEnableDisable();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing number of copies.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The fixed A4 plain paper style prints without a designed layout; the layout lists and
        /// "Edit layouts" serve the customisable style.
        /// </summary>
        private void cmbLayoutstyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule as in EnableDisableControl: edit mode and a customisable style.
                btnAddLayout.Enabled = btnSave.Text == "Save" && cmbLayoutstyle.SelectedIndex != 0;
                CopyTextBoxEnableDisable();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing layout style.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// E-mail customers are included in batch printing only for the batch print method.
        /// </summary>
        private void cmbPrintMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the batch method.
            bool isBatch = cmbPrintMethod.SelectedIndex == 1;
            chkInAccBatchPrint.Enabled = btnSave.Text == "Save" && isBatch;
            if (!isBatch)
            {
                // Leaving batch printing clears the choice, so a hidden batch setting is not
                // stored.
                chkInAccBatchPrint.Checked = false;
            }
        }

        /// <summary>
        /// With a preview the printer is picked in the preview, so choosing it beforehand is off.
        /// </summary>
        private void chkShowPrev_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing chkSelPrinter first runs its own handler, which opens the fixed printer
            // list again in edit mode.
            if (chkShowPrev.Checked)
            {
                chkSelPrinter.Checked = false;
            }
            chkSelPrinter.Enabled = btnSave.Text == "Save" && !chkShowPrev.Checked;
        }

        /// <summary>
        /// A printer picked before each print replaces the fixed printer.
        /// </summary>
        private void chkSelPrinter_CheckedChanged(object sender, EventArgs e)
        {
            // The fixed printer list opens only in edit mode and while no printer is picked per
            // print.
            cmbPrintDocTo.Enabled = btnSave.Text == "Save" && !chkSelPrinter.Checked;
        }

        /// <summary>
        /// The e-mail method applies only to documents sent by e-mail, and the e-mail preview
        /// only to the immediate method.
        /// </summary>
        private void chkSendDocEmail_CheckedChanged(object sender, EventArgs e)
        {
            bool isEditing = btnSave.Text == "Save";
            if (chkSendDocEmail.Checked)
            {
                cmbEmailMethod.Enabled = isEditing;
                // Index 0 is the immediate method, the only one with an e-mail preview.
                if (cmbEmailMethod.SelectedIndex == 0)
                {
                    chkShowEmailPrev.Enabled = isEditing;
                }
                else
                {
                    // Other methods clear the preview as well as closing it, so no stale choice is
                    // stored.
                    chkShowEmailPrev.Checked = false;
                    chkShowEmailPrev.Enabled = false;
                }
            }
            else
            {
                // Without e-mail, the method and the preview both close and the preview is
                // cleared.
                cmbEmailMethod.Enabled = false;
                chkShowEmailPrev.Enabled = false;
                chkShowEmailPrev.Checked = false;
            }
        }

        private void rdoEmailSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reapplies which server fields open for the setting now chosen.
                EmailDocument();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing email setting.", GlobalVeriables.CompanyName);
            }
        }

        #endregion
    }
}
