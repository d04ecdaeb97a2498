/*
 * Shows a read-only tree of account groups, their nested sub-groups and the accounts under each
 * group, built once when the form loads, and offers printing, print preview, PDF export for email,
 * print settings and saving or restoring the tree's layout. Loading sets two global keys,
 * ReportType "NL" and subReportName "GroupListing". The print, preview, email and settings
 * handlers copy those keys into the form's fields and use them to look up or edit the stored page
 * customization. Each output handler builds its own CompositeLink that wraps the tree, applies
 * default A4 portrait margins, then overrides them from the stored customization row if one
 * exists. Every link draws the same three-line page header from the on-screen labels.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class GroupReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Creates the form; the controls and event wiring, including the Load handler that fills
        /// the tree, all come from InitializeComponent.
        /// </summary>
        public GroupReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies of the global report keys, refreshed from GlobalVeriables at the start of each
        /// print, preview, email or settings action, so a later change to the globals is picked up
        /// on the next click.
        /// </summary>
        private string ReportType = string.Empty;
        private string ReportName = string.Empty;
        /// <summary>
        /// Never assigned in this class, so it stays null; AppendNode with a null parent adds the
        /// node at the top level of the tree.
        /// </summary>
        private TreeListNode rootNode;
        /// <summary>
        /// Holds the most recently appended top-level group node while bindDataToTree walks the
        /// group rows; nothing else reads it.
        /// </summary>
        private TreeListNode tlName;

        /// <summary>
        /// Sets the report keys, fills the header labels and builds the whole tree in one pass,
        /// then expands every node. Any exception from the data calls propagates up through the
        /// bind methods and ends here as a single message box. The form stays open, with whatever
        /// nodes were added before the failure.
        /// </summary>
        private void GroupReport_Load(object sender, EventArgs e)
        {
            try
            {
                // These two globals are the lookup key for getPrintCustomization and the values
                // handed to PrintCustomizationOptions. They must be set before any toolbar action
                // runs.
                GlobalVeriables.ReportType = "NL";
                GlobalVeriables.subReportName = "GroupListing";

                lblCompanyName.Text = GlobalVeriables.CompanyName;

                DateTime tempDate = DateTime.Now;
                // Only the date part is shown, formatted as two-digit day, two-digit month and
                // four-digit year separated by slashes. The page header later copies this exact
                // text.
                lblDate.Text = "Date: " + tempDate.Date.ToString("dd/MM/yyyy");

                bindDataToTree();
                // Expanded so the full hierarchy is visible at once; PrintAllNodes in the designer
                // settings also prints collapsed nodes.
                tlGroup.ExpandAll();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Adds one top-level node per row from getGroupNameList, storing the group code in the
        /// node's Tag. For each group it recurses into sub-groups first and then adds that group's
        /// accounts, so under any group, sub-group nodes come before account nodes. A null DataSet
        /// or an empty first table adds nothing.
        /// </summary>
        private void bindDataToTree()
        {
            try
            {
                NLAccListProperties nlAccref = new NLAccListProperties();
                DataSet dsGrp = nlAccref.getGroupNameList();

                if (dsGrp != null && dsGrp.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsGrp.Tables[0].Rows)
                    {
                        // The node's single cell value lands in the "Groups" column, whose field
                        // name is strGroupName.
                        tlName = tlGroup.AppendNode(new object[] { dr["strGroupName"].ToString() }, rootNode);

                        tlName.Tag = dr["strGroupCode"].ToString();

                        // The code is passed explicitly rather than read back from Tag; both hold
                        // the same string.
                        bindChildNode(tlName, dr["strGroupCode"].ToString());
                        bindAccounts(tlName, dr["strGroupCode"].ToString());
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This method loads all Child groups
        /// </summary>
        public void bindChildNode(TreeListNode tempNode, string parentCode)
        {
            try
            {
                NLAccListProperties nlAccref = new NLAccListProperties();
                TreeListNode tlChild = null;

                // A local alias for the parent passed in; every child in the loop is appended to
                // this same node.
                TreeListNode tmpNode = tempNode;
                DataSet dsGrpChild = nlAccref.getGroupsList(parentCode);

                if (dsGrpChild != null && dsGrpChild.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drChild in dsGrpChild.Tables[0].Rows)
                    {
                        tlChild = tlGroup.AppendNode(new object[] { drChild["strGroupName"].ToString() }, tmpNode);
                        tlChild.Tag = drChild["strGroupCode"].ToString();

                        bindChildNode(tlChild, drChild["strGroupCode"].ToString());
                        bindAccounts(tlChild, drChild["strGroupCode"].ToString());
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds the accounts belonging to one group code as leaf nodes under tempNode. The visible
        /// cell is the account name, and the Tag is the account code. Nothing here recurses, so
        /// accounts never receive children and, through tlGroup_NodeCellStyle, keep the regular
        /// font.
        /// </summary>
        public void bindAccounts(TreeListNode tempNode, string parentCode)
        {
            try
            {
                TreeListNode tlAct;
                TreeListNode tmpActNode = tempNode;

                NLAccountList nlAccLstRef = new NLAccountList();
                DataSet dsGrpAccounts = nlAccLstRef.getAccNameForGroups(parentCode);

                if (dsGrpAccounts != null && dsGrpAccounts.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drAct in dsGrpAccounts.Tables[0].Rows)
                    {
                        tlAct = tlGroup.AppendNode(new object[] { drAct["strNLAccName"].ToString() }, tmpActNode);
                        tlAct.Tag = drAct["strNlAccCode"].ToString();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Prints in two dialog steps. The print-customization dialog is shown first; the stored
        /// customization is read only after that dialog and the printer picker close, so any change
        /// saved in the first dialog applies to this print. Nothing prints unless the printer
        /// picker sets fIsPrint. An empty printer name shows a prompt instead of printing.
        /// </summary>
        private void barBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions printOptnref = new PrintCustomizationOptions();
                printOptnref.ReportType = GlobalVeriables.ReportType;
                printOptnref.ReportName = GlobalVeriables.subReportName;

                printOptnref.ShowDialog();

                PrintingSystem printSystemRef = new PrintingSystem();
                PrintableComponentLink pclinkRef = new PrintableComponentLink(printSystemRef);
                // The composite link gets its own PrintingSystem. The tree link on printSystemRef
                // is added as a child link further down.
                CompositeLink composLink = new CompositeLink(new PrintingSystem());

                SelectPrinter printsetRef = new SelectPrinter();
                printsetRef.ShowDialog();
                DataSet dsPrint = null;

                globalDataSet globPrintRef = new globalDataSet();
                ReportType = GlobalVeriables.ReportType;
                ReportName = GlobalVeriables.subReportName;

                if (printsetRef.fIsPrint)
                {
                    // Reset to the default cursor in the finally block, whichever way the method
                    // exits.
                    Cursor.Current = Cursors.WaitCursor;

                    string strPrinterName = printsetRef.PrinterName;

                    // Adds the three-line company, report and date header to every page this link
                    // produces.
                    composLink.CreateInnerPageHeaderArea += composLink_CreateInnerPageHeaderArea;
                    composLink.Margins.Top = 10;
                    composLink.Margins.Bottom = 10;
                    composLink.Margins.Left = 40;
                    composLink.Margins.Right = 20;

                    composLink.Landscape = false;
                    composLink.PaperKind = PaperKind.A4;
                    pclinkRef.Component = tlGroup;
                    printSystemRef.ShowMarginsWarning = false;

                    dsPrint = globPrintRef.getPrintCustomization(ReportType, ReportName);

                    if (dsPrint != null && dsPrint.Tables[0].Rows.Count > 0)
                    {
                        // Stored margins are multiplied by 100 and then rounded by
                        // Convert.ToInt32. For example, a stored 0.4 becomes 40, which is the
                        // default left margin set above. A stored 0.125 becomes 12.5, which rounds
                        // to 12 because Convert.ToInt32 rounds halves to the nearest even number.
                        decimal decLeftMargin = Convert.ToDecimal(dsPrint.Tables[0].Rows[0]["LeftMargin"]) * 100;
                        decimal decRightMargin = Convert.ToDecimal(dsPrint.Tables[0].Rows[0]["RightMargin"]) * 100;
                        decimal decTopMargin = Convert.ToDecimal(dsPrint.Tables[0].Rows[0]["TopMargin"]) * 100;
                        decimal decBottomMargin = Convert.ToDecimal(dsPrint.Tables[0].Rows[0]["BottomMargin"]) * 100;

                        // An Orientation value of 0 means landscape; any other value means
                        // portrait.
                        if (Convert.ToInt32(dsPrint.Tables[0].Rows[0]["Orientation"]) == 0)
                        {
                            composLink.Landscape = true;
                        }
                        else
                        {
                            composLink.Landscape = false;
                        }

                        composLink.Margins.Left = Convert.ToInt32(decLeftMargin);
                        composLink.Margins.Right = Convert.ToInt32(decRightMargin);
                        composLink.Margins.Top = Convert.ToInt32(decTopMargin);
                        composLink.Margins.Bottom = Convert.ToInt32(decBottomMargin);

                    }

                    // The tree is linked whether or not a customization row exists. With no row,
                    // the defaults set above are used.
                    composLink.Links.Add(pclinkRef);

                    if (strPrinterName != "")
                    {
                        composLink.Print(strPrinterName);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select a printer.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while printing report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Expands every node in the tree; any exception is rethrown to the caller unchanged.
        /// </summary>
        private void barBtnExpand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                tlGroup.ExpandAll();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Collapses every node in the tree; any exception is rethrown to the caller unchanged.
        /// </summary>
        private void barBtnCollapse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                tlGroup.CollapseAll();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Draws the page header as three stacked text bricks, each 500 units wide, at y = 0
        /// (height 30), y = 31 (height 25) and y = 57 (height 20). Adjacent bricks are separated by
        /// a one-unit gap. The text comes from the on-screen labels, so the printed date is the one
        /// set when the form loaded. The printed fonts are 14, 12 and 10 point, set here separately
        /// from the label fonts.
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                TextBrick brickCompName = e.Graph.DrawString(lblCompanyName.Text, Color.Black, new RectangleF(0, 0, 500, 30), DevExpress.XtraPrinting.BorderSide.None);
                brickCompName.Font = new System.Drawing.Font("Arial", 14, FontStyle.Bold);
                brickCompName.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                TextBrick brickRptName = e.Graph.DrawString(lblReportName.Text, Color.Black, new RectangleF(0, 31, 500, 25), DevExpress.XtraPrinting.BorderSide.None);
                brickRptName.Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
                brickRptName.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                TextBrick brickDate = e.Graph.DrawString(lblDate.Text, Color.Black, new RectangleF(0, 57, 500, 20), DevExpress.XtraPrinting.BorderSide.None);
                brickDate.Font = new System.Drawing.Font("Arial", 10);
                brickDate.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ec)
            {
                throw ec;
            }

        }

        /// <summary>
        /// Intercepts keystrokes before the controls see them. When the key matches the code stored
        /// in GlobalVeriables.Exit, parsed as an integer and cast to Keys, the form closes and
        /// disposes itself, and the key is reported as handled. Every other key goes to the base
        /// handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Records whether the failure happened during closing (1) or earlier, for example
            // while parsing GlobalVeriables.Exit (0), so the two cases show different messages.
            // After either message the key still goes to the base handler.
            int intchek = 0;
            try
            {
                if (keyData == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    intchek = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception)
            {
                if (intchek == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Creates the NLGroup form, closes and disposes this report, and then calls Activate on
        /// the new instance. This handler never calls Show or ShowDialog on it.
        /// </summary>
        private void barBtnFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                NLGroup objNLGrp = new NLGroup();
                this.Close();
                this.Dispose();

                objNLGrp.Activate();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while opening filter form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Serializes the tree's layout to text, lets the user pick a layout name, and then either
        /// replaces an existing layout with that name after confirmation or inserts a new one. When
        /// the default flag is chosen, the flag is cleared on the other stored layouts with
        /// separate UpdateLayout calls that pass empty layout text. An empty name from the dialog
        /// skips all saving.
        /// </summary>
        private void barBtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Stream stream = new MemoryStream();
                tlGroup.SaveLayoutToStream(stream);
                // Rewinds the stream to its start; without this, the reader would begin at the end
                // of what SaveLayoutToStream just wrote.
                stream.Seek(0, SeekOrigin.Begin);

                string text = new StreamReader(stream).ReadToEnd();
                ReportLayoutsQueries saveRepLayObjRef = new ReportLayoutsQueries();

                SaveDialogForm saveFormRef = new SaveDialogForm();
                // An empty filter string fetches the full list. The dialog receives this list, and
                // the default-flag loops below reuse it.
                DataTable dtReportLayoutList = saveRepLayObjRef.getReportlayoutsList(string.Empty);
                saveFormRef.dtRptLayoutList = dtReportLayoutList;
                saveFormRef.ShowDialog();

                string strReportName = saveFormRef.rptName;
                if (strReportName != "")
                {
                    DataTable dtReportLayout = saveRepLayObjRef.getReportlayoutsList(strReportName);
                    if (dtReportLayout != null && dtReportLayout.Rows.Count > 0)
                    {
                        // Button2 makes No the default answer, so pressing Enter keeps the stored
                        // layout.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("The report is already exist.\n Do you want to replace it with new data?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            int intRptId = Convert.ToInt32(dtReportLayout.Rows[0]["Id"]);
                            saveRepLayObjRef.UpdateLayout(intRptId, Convert.ToInt32(saveFormRef.isDefaultFlag), text);

                            if (saveFormRef.isDefaultFlag)
                            {
                                int _RptFlag = 0;

                                // Walks every listed layout and sets the flag to 1 only on the row
                                // whose Id matches the layout just replaced, and to 0 on all
                                // others. For example, with Ids 3, 5 and 9 and the replaced Id 5,
                                // the calls are (3, 0), (5, 1) and (9, 0).
                                foreach (DataRow dr in dtReportLayoutList.Rows)
                                {
                                    if (Convert.ToInt32(dr["Id"]) == intRptId)
                                    {
                                        _RptFlag = 1;
                                    }
                                    else
                                    {
                                        _RptFlag = 0;
                                    }

                                    saveRepLayObjRef.UpdateLayout(Convert.ToInt32(dr["Id"]), _RptFlag, string.Empty);
                                }

                            }
                        }
                    }
                    else
                    {
                        // The list was read before this insert, so the new row is not in it. The
                        // loop below clears the flag only on the older layouts and leaves the new
                        // row with the flag passed here.
                        saveRepLayObjRef.InsertNewLayout(strReportName, text, Convert.ToInt32(saveFormRef.isDefaultFlag));

                        if (saveFormRef.isDefaultFlag && dtReportLayoutList != null && dtReportLayoutList.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtReportLayoutList.Rows)
                            {
                                saveRepLayObjRef.UpdateLayout(Convert.ToInt32(dr["Id"]), 0, string.Empty);
                            }
                        }
                    }

                    // Resets the flag on this dialog instance after saving.
                    saveFormRef.isDefaultFlag = false;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving report layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Restores a saved tree layout chosen by the user. Any exception from getReportDesign is
        /// rethrown and shown here as a single message, and the cursor is reset in finally.
        /// </summary>
        private void barBtnOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                getReportDesign();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the open dialog only when at least one stored layout exists; with an empty list
        /// nothing happens. For the selected Id it fetches the stored layout text and encodes it as
        /// UTF-8 bytes. It then feeds those bytes to RestoreLayoutFromStream, the reverse of the
        /// text that barBtnSave_ItemClick stored.
        /// </summary>
        private void getReportDesign()
        {
            try
            {
                int intRptId = 0;
                string designXml = string.Empty;
                ReportLayoutsQueries reportLayoutRef = new ReportLayoutsQueries();
                DataTable dtReportLayoutList = reportLayoutRef.getReportlayoutsList(string.Empty);

                if (dtReportLayoutList != null && dtReportLayoutList.Rows.Count > 0)
                {
                    OpenDialogForm LayoutDialogRef = new OpenDialogForm();
                    LayoutDialogRef.dtLayoutList = dtReportLayoutList;
                    LayoutDialogRef.ShowDialog();

                    if (LayoutDialogRef.isItemSelected)
                    {
                        intRptId = LayoutDialogRef.rptid;
                        designXml = reportLayoutRef.getReportBytes(intRptId);
                        using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(designXml)))
                        {
                            tlGroup.RestoreLayoutFromStream(stream);
                        }

                    }

                    // Resets the selection flag on this dialog instance whether or not an item was
                    // chosen.
                    LayoutDialogRef.isItemSelected = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Renders the tree to a PDF in the application's startup folder, using the same defaults
        /// and stored customization as printing. It then checks the company email settings before
        /// opening the send-mail dialog. The PDF is written before the settings check, so it exists
        /// even when the method returns early.
        /// </summary>
        private void barBtnEmailItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                globalDataSet globPrintRef = new globalDataSet();

                ReportType = GlobalVeriables.ReportType;
                ReportName = GlobalVeriables.subReportName;

                DataSet dsPrint = null;
                DataSet dsEmail = new DataSet();

                //call pdf 
                PrintingSystem printSystemRef = new PrintingSystem();
                PrintableComponentLink pclinkRef = new PrintableComponentLink(printSystemRef);
                CompositeLink composLink = new CompositeLink(new PrintingSystem());

                composLink.CreateInnerPageHeaderArea += composLink_CreateInnerPageHeaderArea;
                composLink.Margins.Top = 10;
                composLink.Margins.Bottom = 10;
                composLink.Margins.Left = 40;
                composLink.Margins.Right = 20;

                composLink.Landscape = false;
                composLink.PaperKind = PaperKind.A4;
                pclinkRef.Component = tlGroup;
                printSystemRef.ShowMarginsWarning = false;

                dsPrint = globPrintRef.getPrintCustomization(ReportType, ReportName);

                if (dsPrint != null && dsPrint.Tables[0].Rows.Count > 0)
                {
                    decimal decLeftMargin = Convert.ToDecimal(dsPrint.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal decRightMargin = Convert.ToDecimal(dsPrint.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal decTopMargin = Convert.ToDecimal(dsPrint.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal decBottomMargin = Convert.ToDecimal(dsPrint.Tables[0].Rows[0]["BottomMargin"]) * 100;

                    if (Convert.ToInt32(dsPrint.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        composLink.Landscape = true;
                    }
                    else
                    {
                        composLink.Landscape = false;
                    }

                    composLink.Margins.Left = Convert.ToInt32(decLeftMargin);
                    composLink.Margins.Right = Convert.ToInt32(decRightMargin);
                    composLink.Margins.Top = Convert.ToInt32(decTopMargin);
                    composLink.Margins.Bottom = Convert.ToInt32(decBottomMargin);

                }

                composLink.Links.Add(pclinkRef);

                // FormName is assigned just before the check, so the export always runs. The
                // send-mail dialog later receives this same name.
                GlobalVeriables.FormName = "GroupListing";
                if (GlobalVeriables.FormName == "GroupListing")
                {
                    // The file name is the module type followed by "_GroupListingReport.pdf", so
                    // each export for a module overwrites the previous one at the same path.
                    composLink.ExportToPdf(Application.StartupPath + "\\" + GlobalVeriables.ModuleType + "_GroupListingReport.pdf");
                }

                // Disposed right after the export; the email steps that follow no longer need the
                // links.
                composLink.Dispose();
                pclinkRef.Dispose();
                printSystemRef.Dispose();

                dsEmail = globPrintRef.getEmailMasterSetting();
                // A settings row with a blank SMTP server, reply address or password counts as
                // missing. The user is told and the method returns without opening the send-mail
                // dialog.
                if (dsEmail.Tables[0].Rows.Count > 0)
                {
                    if (dsEmail.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim() == "" ||
                        dsEmail.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim() == "" ||
                        dsEmail.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim() == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("No email setting for company.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    // When no settings row exists at all, a Yes answer opens the settings editor
                    // and then continues to the send-mail dialog without re-reading the settings.
                    // A No answer returns.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("No email setting for company. Do you want to add your email setting?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        MasterEmailSetting objsetting = new MasterEmailSetting();
                        objsetting.ShowDialog();
                    }
                    else
                    {
                        return;
                    }
                }

                SendMailDialogForm objFrm = new SendMailDialogForm();
                objFrm.ReportName = GlobalVeriables.FormName;
                objFrm.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while sending mail.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the print-customization dialog for this report's type and name. The print, preview
        /// and email actions read their stored margins and orientation back by the same pair of
        /// keys.
        /// </summary>
        private void barBtnPrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions printOptnref = new PrintCustomizationOptions();
                ReportType = GlobalVeriables.ReportType;
                ReportName = GlobalVeriables.subReportName;

                printOptnref.ReportType = ReportType;
                printOptnref.ReportName = ReportName;

                printOptnref.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while opening print setting.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the composite link with the default margins, overrides them from the stored
        /// customization row when one exists, and opens the preview dialog. Unlike the print
        /// handlers, no printer choice is needed.
        /// </summary>
        private void batBtnPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintingSystem printSystemRef = new PrintingSystem();
                PrintableComponentLink pclinkRef = new PrintableComponentLink(printSystemRef);
                CompositeLink composLink = new CompositeLink(new PrintingSystem());
                globalDataSet globPrintRef = new globalDataSet();

                DataSet dsPrint = null;
                ReportType = GlobalVeriables.ReportType;
                ReportName = GlobalVeriables.subReportName;

                composLink.CreateInnerPageHeaderArea += composLink_CreateInnerPageHeaderArea;
                composLink.Margins.Top = 10;
                composLink.Margins.Bottom = 10;
                composLink.Margins.Left = 40;
                composLink.Margins.Right = 20;

                composLink.Landscape = false;
                composLink.PaperKind = PaperKind.A4;
                pclinkRef.Component = tlGroup;
                printSystemRef.ShowMarginsWarning = false;

                dsPrint = globPrintRef.getPrintCustomization(ReportType, ReportName);

                if (dsPrint != null && dsPrint.Tables[0].Rows.Count > 0)
                {
                    decimal decLeftMargin = Convert.ToDecimal(dsPrint.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal decRightMargin = Convert.ToDecimal(dsPrint.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal decTopMargin = Convert.ToDecimal(dsPrint.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal decBottomMargin = Convert.ToDecimal(dsPrint.Tables[0].Rows[0]["BottomMargin"]) * 100;

                    if (Convert.ToInt32(dsPrint.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        composLink.Landscape = true;
                    }
                    else
                    {
                        composLink.Landscape = false;
                    }

                    composLink.Margins.Left = Convert.ToInt32(decLeftMargin);
                    composLink.Margins.Right = Convert.ToInt32(decRightMargin);
                    composLink.Margins.Top = Convert.ToInt32(decTopMargin);
                    composLink.Margins.Bottom = Convert.ToInt32(decBottomMargin);

                }

                composLink.Links.Add(pclinkRef);
                composLink.ShowPreviewDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while showing print preview.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Asks for a printer first and builds the composite link only after the user confirms. It
        /// then prints with the stored customization applied over the default margins. An empty
        /// printer name shows a prompt instead of printing.
        /// </summary>
        private void barLargeBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SelectPrinter printsetRef = new SelectPrinter();
                printsetRef.ShowDialog();

                if (printsetRef.fIsPrint)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string strPrinterName = printsetRef.PrinterName;

                    PrintingSystem printSystemRef = new PrintingSystem();
                    PrintableComponentLink pclinkRef = new PrintableComponentLink(printSystemRef);
                    // The composite link gets its own PrintingSystem, separate from the one behind
                    // the tree link.
                    CompositeLink composLink = new CompositeLink(new PrintingSystem());
                    globalDataSet globPrintRef = new globalDataSet();
                    DataSet dsPrint = null;

                    ReportType = GlobalVeriables.ReportType;
                    ReportName = GlobalVeriables.subReportName;

                    composLink.CreateInnerPageHeaderArea += composLink_CreateInnerPageHeaderArea;
                    composLink.Margins.Top = 10;
                    composLink.Margins.Bottom = 10;
                    composLink.Margins.Left = 40;
                    composLink.Margins.Right = 20;

                    composLink.Landscape = false;
                    composLink.PaperKind = PaperKind.A4;
                    pclinkRef.Component = tlGroup;
                    printSystemRef.ShowMarginsWarning = false;

                    dsPrint = globPrintRef.getPrintCustomization(ReportType, ReportName);

                    if (dsPrint != null && dsPrint.Tables[0].Rows.Count > 0)
                    {
                        // Margins are scaled by 100 and rounded in the same way as in the other
                        // output handlers.
                        decimal decLeftMargin = Convert.ToDecimal(dsPrint.Tables[0].Rows[0]["LeftMargin"]) * 100;
                        decimal decRightMargin = Convert.ToDecimal(dsPrint.Tables[0].Rows[0]["RightMargin"]) * 100;
                        decimal decTopMargin = Convert.ToDecimal(dsPrint.Tables[0].Rows[0]["TopMargin"]) * 100;
                        decimal decBottomMargin = Convert.ToDecimal(dsPrint.Tables[0].Rows[0]["BottomMargin"]) * 100;

                        // An Orientation value of 0 means landscape; any other value means
                        // portrait.
                        if (Convert.ToInt32(dsPrint.Tables[0].Rows[0]["Orientation"]) == 0)
                        {
                            composLink.Landscape = true;
                        }
                        else
                        {
                            composLink.Landscape = false;
                        }

                        composLink.Margins.Left = Convert.ToInt32(decLeftMargin);
                        composLink.Margins.Right = Convert.ToInt32(decRightMargin);
                        composLink.Margins.Top = Convert.ToInt32(decTopMargin);
                        composLink.Margins.Bottom = Convert.ToInt32(decBottomMargin);

                    }

                    // The tree is linked whether or not a customization row exists. With no row,
                    // the defaults set above are used.
                    composLink.Links.Add(pclinkRef);

                    if (strPrinterName != "")
                    {
                        composLink.Print(strPrinterName);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select a printer.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while printing report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes the form and then disposes it; any exception is rethrown unchanged.
        /// </summary>
        private void barLargeBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Styles cells as they are drawn. Top-level nodes get a CornflowerBlue background and a
        /// bold font, and any node with children is also bold. A top-level group with no sub-groups
        /// or accounts is still bold through the first branch, while account leaves keep the
        /// regular style.
        /// </summary>
        private void tlGroup_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                if (e.Node.ParentNode == null)
                {
                    e.Appearance.BackColor = Color.CornflowerBlue;

                    // The new Font is built from the current appearance font, keeping its family
                    // and size and changing only the style to bold.
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }

                if (e.Node.HasChildren == true)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
