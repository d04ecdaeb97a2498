/*
 * Shows a caller-supplied transaction table in a read-only DevExpress grid and gives it a toolbar
 * for layouts, printing, email and Excel export. The caller must set dtTranDetl, and IsSubTotal,
 * ItemSortBy and IsShowGridLines if wanted, before the form loads, because Load binds the table
 * and setGridControl reads those fields once. Load also writes shared GlobalVeriables values and
 * captures ReportType and ReportName, which the print, preview, email and print-setting handlers
 * later use as keys for stored print customization. Print, preview and email each build their own
 * printing link over grdGroup and share link_CreateReportHeaderArea for the header text. Export
 * only opens saveFileDialog1, and the spreadsheet is written in its FileOk handler.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using ZalmeNia.BussinessLogic;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System.Drawing.Printing;
using System.Drawing;
using System.Text;

namespace ZalmeNia.Presentation_Layar
{

    public partial class rptgrdGroupTransaction : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared data-access instance used for print-customization lookups, email settings and the
        /// Excel export.
        /// </summary>
        private globalDataSet objGLobal = new globalDataSet();
        
        /// <summary>
        /// Rows to display; Load reads its DefaultView, so it must be set before the form is shown.
        /// It must also contain the columns setGridControl looks up by name, such as "Jrnl No.",
        /// "Narration", "Debit" and "Credit".
        /// </summary>
        public DataTable dtTranDetl;
        /// <summary>
        /// Overwritten in Load with GlobalVeriables.ModuleType; used as the first key when reading
        /// and editing print customization.
        /// </summary>
        public string ReportType = "";
        /// <summary>
        /// Overwritten in Load; it ends up as "GroupTransactionList" because subReportName is set
        /// just before it is copied here.
        /// </summary>
        public string ReportName = "";
        /// <summary>
        /// Name of the column to group by when IsSubTotal is true; it must match a column in
        /// dtTranDetl or setGridControl throws.
        /// </summary>
        public string ItemSortBy = "";
        /// <summary>
        /// When false, grid lines are hidden both on screen and in print; when true, the view keeps
        /// its existing line settings.
        /// </summary>
        public bool IsShowGridLines;
        /// <summary>
        /// Print setting rows, reloaded each time email, preview or print runs, so edits made in
        /// the print-setting dialog take effect on the next output.
        /// </summary>
        private DataSet dsPrintSetting;
        /// <summary>
        /// When true, setGridControl groups the grid by ItemSortBy and adds per-group Debit and
        /// Credit sums.
        /// </summary>
        public bool IsSubTotal;

        public rptgrdGroupTransaction()
        {
            InitializeComponent();
        }

        #region "Form Events"

        /// <summary>
        /// Order matters here: the company name is fetched before the labels use it, and
        /// PopulateColumns must run before setGridControl, which looks columns up by field name.
        /// Any exception in these steps, including a null dtTranDetl or a missing column, ends in
        /// the same loading error message.
        /// </summary>
        private void rptgrdGroupTransaction_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                globalDataSet objMasterType = new globalDataSet();
                // Stored globally because the printed header and every message box caption read
                // GlobalVeriables.CompanyName.
                GlobalVeriables.CompanyName = objMasterType.getCompName(GlobalVeriables.CompanyId);
                GlobalVeriables.ReportType = "GroupTransactionList";
                GlobalVeriables.subReportName = "GroupTransactionList";

                lblCompany.Text = GlobalVeriables.CompanyName;
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();
                // Bound as a DataView rather than the table itself; saveFileDialog1_FileOK casts
                // grdVwGroup.DataSource back to DataView, so the binding type must stay the same.
                grdGroup.DataSource = dtTranDetl.DefaultView;
                // Creates one grid column per column of the bound table, which gives
                // setGridControl the columns it indexes.
                this.grdGroup.MainView.PopulateColumns();

                ReportType = GlobalVeriables.ModuleType;
                ReportName = GlobalVeriables.subReportName;
                // FormName is later handed to the mail dialog as its ReportName.
                GlobalVeriables.FormName = "GroupTransactionList";

                setGridControl();
            }
            catch (Exception )
            {
                XtraMessageBox.Show("An error occurred while loading report." , GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes the form when the pressed key matches the configured exit key.
        /// GlobalVeriables.Exit holds the key as an integer that is cast to Keys, so for example
        /// "27" matches Keys.Escape. Because keyData includes modifier bits, a stored value without
        /// those bits matches only the bare key.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {

        // Records which step was running, so the catch block can tell a bad exit-key setting (1)
        // apart from a failure while closing (2).
        int AR = 0 ;

        int  intKeyCode = 0;
        try
        {
           AR = 1;
           // int.Parse throws on a non-numeric setting; the catch then shows the loading message
           // and the key still goes on to the base handler.
           intKeyCode = int.Parse(GlobalVeriables.Exit);

            if (keyData == (((System.Windows.Forms.Keys)(intKeyCode))))
            {
                AR = 2;
               this.Close();
               this.Dispose();
               // Returning true marks the key as handled, so the base ProcessCmdKey is skipped for
               // it.
               return true;
            }
            
        }
        catch (System.Exception)
        {
           if (AR == 1)
           {
               XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
             }
            if(AR == 2)
             {
                  XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
              }
        }
        finally
        {
            Cursor.Current = Cursors.Default;
        }

       // Keys that do not match, and keys whose handling failed, go to the default processing.
       return base.ProcessCmdKey(ref msg, keyData);
      }
     

        #endregion

        #region "Grid Controls Properties"

        /// <summary>
        /// Sets fixed column widths, two-decimal formats, grid-line visibility, print header style
        /// and optional grouping with subtotals. A missing column name makes Columns[...] return
        /// null, and the resulting exception is rethrown to Load.
        /// </summary>
        private void setGridControl()
        {
            try
            {
                grdVwGroup.ColumnPanelRowHeight = 40;
                grdVwGroup.Columns["Jrnl No."].Width = 40;
                grdVwGroup.Columns["Date"].Width = 40;
                grdVwGroup.Columns["Type"].Width = 20;
                grdVwGroup.Columns["Period"].Width = 40;
                grdVwGroup.Columns["Analysis"].Width = 40;
                grdVwGroup.Columns["Narration"].Width = 80;
                grdVwGroup.Columns["Debit"].Width = 40;
                grdVwGroup.Columns["Credit"].Width = 40;

                // With "{0:0.00}" a value of 1234.5 is shown as 1234.50, and 7 is shown as 7.00.
                grdVwGroup.Columns["Debit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdVwGroup.Columns["Debit"].DisplayFormat.FormatString = "{0:0.00}";
                grdVwGroup.Columns["Credit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdVwGroup.Columns["Credit"].DisplayFormat.FormatString = "{0:0.00}";

                if (!IsShowGridLines)
                {
                    // Inside this branch IsShowGridLines is false, so both printed horizontal and
                    // printed vertical lines are turned off.
                    this.grdVwGroup.OptionsPrint.PrintHorzLines = this.grdVwGroup.OptionsPrint.PrintVertLines = IsShowGridLines;

                    this.grdVwGroup.OptionsView.ShowHorizontalLines = this.grdVwGroup.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
                }
                // A transparent header background in print only takes effect because UseBackColor
                // and UsePrintStyles are set as well.
                this.grdVwGroup.AppearancePrint.HeaderPanel.BackColor = Color.Transparent;
                this.grdVwGroup.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
                this.grdVwGroup.OptionsPrint.UsePrintStyles = true;

              

                if (IsSubTotal == true)
                {
                    // GroupIndex 0 makes ItemSortBy the grouping column, and each group then gets
                    // its own footer for the summaries below.
                    grdVwGroup.Columns[ItemSortBy].GroupIndex = 0;

                    DevExpress.XtraGrid.GridGroupSummaryItem item1 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                    item1.FieldName = "Credit";
                    item1.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    item1.DisplayFormat = "{0:0.00}";
                    item1.ShowInGroupColumnFooter = grdVwGroup.Columns["Credit"];
                    grdVwGroup.GroupSummary.Add(item1);

                    DevExpress.XtraGrid.GridGroupSummaryItem item2 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                    item2.FieldName = "Debit";
                    item2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    item2.DisplayFormat = "{0:0.00}";
                    item2.ShowInGroupColumnFooter = grdVwGroup.Columns["Debit"];
                    grdVwGroup.GroupSummary.Add(item2);

                    // This item sums Credit, but its format has no placeholder, so it shows only
                    // the fixed text "Sub Total :" under the Narration column as a label beside
                    // the two sums.
                    DevExpress.XtraGrid.GridGroupSummaryItem item3 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                    item3.FieldName = "Credit";
                    item3.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    item3.DisplayFormat = "Sub Total :";
                    item3.ShowInGroupColumnFooter = grdVwGroup.Columns["Narration"];
                    grdVwGroup.GroupSummary.Add(item3);

                    // Expands every group so the detail rows are visible and not only the group
                    // rows.
                    grdVwGroup.ExpandAllGroups();
                }
              
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region "Toolbar Events"

        /// <summary>
        /// Closes and disposes this report form, then constructs the options form and calls
        /// Activate on it.
        /// </summary>
        private void barBtnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();

                GroupTransactionOption frmReportOptions = new GroupTransactionOption();
                frmReportOptions.Activate();
            }
            catch (Exception)
            {
                throw;
            }

        }

        private void barBtnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens the grid's column customization window; column changes made there become
                // part of the layout that Save stores.
                grdVwGroup.ShowCustomization();
            }
            catch (Exception)
            {
                throw;
            }

        }

        #region "Report Header"


        /// <summary>
        /// Saves the current grid layout under a name from SaveDialogForm. An empty name skips
        /// saving. If the name already exists, the layout replaces the stored one only after the
        /// user confirms, and otherwise a new record is inserted.
        /// </summary>
        private void barBtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ReportLayoutsQueries rptLayOut = new ReportLayoutsQueries();
                SaveDialogForm dlg = new SaveDialogForm();

                dlg.dtRptLayoutList = rptLayOut.getReportlayoutsList(string.Empty);
                dlg.ShowDialog();
                string rptName = dlg.rptName;

                if (rptName != "")
                {
                    // Store the layout in a stream and read it back as text
                    Stream stream = new MemoryStream();
                    this.grdVwGroup.SaveLayoutToStream(stream);
                    // SaveLayoutToStream leaves the position at the end of the stream, so it must
                    // be rewound or ReadToEnd would return an empty string.
                    stream.Seek(0, System.IO.SeekOrigin.Begin);
                    StreamReader reader = new StreamReader(stream);
                    string text = reader.ReadToEnd();
                    DataTable dataTable = rptLayOut.getReportlayoutsList(rptName);

                    if (dataTable != null && dataTable.Rows.Count > 0)
                    {
                        if (XtraMessageBox.Show("The report already exist.\n Do you want to replace it with new data?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // Only the first matching row is updated; Convert.ToInt32 turns the
                            // default flag into 1 for true and 0 for false.
                            int id = Convert.ToInt32(dataTable.Rows[0]["Id"]);
                            rptLayOut.UpdateLayout(id, Convert.ToInt32(dlg.isDefaultFlag), text);
                        }
                    }
                    else
                    {
                        if (dlg.isDefaultFlag == true)
                        {
                            // Called before the insert whenever the new layout is marked as
                            // default.
                            rptLayOut.updateRestReport();
                        }
                        rptLayOut.InsertNewLayout(rptName, text, Convert.ToInt32(dlg.isDefaultFlag));
                    }
                    dlg.isDefaultFlag = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving report.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lets the user pick a stored layout and applies it to the grid. The dialog is shown only
        /// when at least one layout exists, and nothing changes unless an item was selected and its
        /// stored text is non-empty.
        /// </summary>
        private void barBtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int ReportId = 0;
                string text = string.Empty;
                ReportLayoutsQueries rptLayOut = new ReportLayoutsQueries();
                DataTable dataTable = rptLayOut.getReportlayoutsList(string.Empty);

                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    OpenDialogForm dlg = new OpenDialogForm();
                    dlg.dtLayoutList = dataTable;
                    dlg.ShowDialog();
                    if (dlg.isItemSelected == true)
                    {
                        ReportId = dlg.rptid;
                        text = rptLayOut.getReportBytes(ReportId);

                        if (text != "" && text != null)
                        {
                            //convert string to stream 
                            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(text)))
                            {
                                // The stored text is encoded back to UTF-8 bytes so the layout can
                                // be restored through a stream, mirroring how Save read it as
                                // text.
                                this.grdVwGroup.RestoreLayoutFromStream(ms);
                            }
                        }
                    }
                    dlg.isItemSelected = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening report.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Renders the grid to a PDF through a CompositeLink and then opens the mail dialog. The
        /// PDF is written before email settings are checked, so it is created even when the method
        /// then stops for missing settings.
        /// </summary>
        private void barBtnEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataSet objDS = new DataSet();
                PrintingSystem printingSystem1 = new PrintingSystem();
                PrintableComponentLink link1 = new PrintableComponentLink(printingSystem1);

                CompositeLink ps = new CompositeLink(new PrintingSystem());
                // Hooked to the composite link's inner page header so the emailed PDF gets the
                // same four header lines as print and preview.
                ps.CreateInnerPageHeaderArea += new CreateAreaEventHandler(link_CreateReportHeaderArea);
                ps.Margins.Top = 20;
                ps.Margins.Bottom = 20;
                ps.Margins.Left = 20;
                ps.Margins.Right = 20;
                ps.Landscape = false;
                ps.PaperKind = System.Drawing.Printing.PaperKind.A4;

                link1.Component = grdGroup;
                printingSystem1.ShowMarginsWarning = false;

                dsPrintSetting = objGLobal.getPrintCustomization(ReportType, ReportName);

                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    // Stored margins are scaled by 100 before use, which gives hundredths of an
                    // inch for Margins. For example, 0.5 becomes 50, and 0.125 becomes 12.5, which
                    // Convert.ToInt32 rounds to 12 because ties go to the even number.
                    decimal leftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal rightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal topMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal bottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                    // An Orientation of 0 selects landscape; any other value selects portrait.
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        link1.Landscape = true;
                    }
                    else
                    {
                        link1.Landscape = false;
                    }

                    link1.Margins.Left = Convert.ToInt32(leftMargin);
                    link1.Margins.Right = Convert.ToInt32(rightMargin);
                    link1.Margins.Top = Convert.ToInt32(topMargin);
                    link1.Margins.Bottom = Convert.ToInt32(bottomMargin);
                }

                ps.Links.Add(link1);

                // The file goes to the application's startup folder; with a ModuleType of "GL" it
                // would be named "GL_GroupTransactionList.pdf", and a new export overwrites the
                // file from the last one.
                ps.ExportToPdf(Application.StartupPath + "\\" + GlobalVeriables.ModuleType + "_GroupTransactionList.pdf");
                ps.Dispose();
                link1.Dispose();
                printingSystem1.Dispose();

                //Check Email Setting
                objDS = objGLobal.getEmailMasterSetting();

                if (objDS.Tables[0].Rows.Count > 0)
                {
                    // Sending needs an SMTP server, a reply address and a password; a blank value
                    // in any of the three stops the email.
                    if (objDS.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim() == "" || objDS.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim() == "" || objDS.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim() == "")
                    {
                        XtraMessageBox.Show(("No email setting for company."), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show(("No email setting for company."), GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                SendMailDialogForm frmMailDialog = new SendMailDialogForm();
                // The mail dialog receives "GroupTransactionList", the FormName set in Load.
                frmMailDialog.ReportName = GlobalVeriables.FormName;
                frmMailDialog.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while sending email.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barBtnPrintSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions dlg = new PrintCustomizationOptions();
                // Passes the same keys that email, preview and print later use with
                // getPrintCustomization, so the dialog edits the record they read.
                dlg.ReportType = ReportType;
                dlg.ReportName = ReportName;
                dlg.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening print setting", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

        #region "Printing and Export"

        /// <summary>
        /// Builds a document from the grid and opens a preview. The defaults are portrait A4 with
        /// 10 top and bottom and 20 left and right margins, and any stored print setting replaces
        /// the orientation and all four margins.
        /// </summary>
        private void barBtnPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                PrintingSystem printingSystem1 = new PrintingSystem();
                PrintableComponentLink link1 = new PrintableComponentLink(printingSystem1);

                link1.Component = grdGroup;

                link1.Landscape = false;
                link1.PaperKind = System.Drawing.Printing.PaperKind.A4;
                link1.Margins.Top = 10;
                link1.Margins.Bottom = 10;
                link1.Margins.Left = 20;
                link1.Margins.Right = 20;
                printingSystem1.ShowMarginsWarning = false;

                dsPrintSetting = objGLobal.getPrintCustomization(ReportType, ReportName);

                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal leftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal rightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal topMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal bottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        link1.Landscape = true;
                    }
                    else
                    {
                        link1.Landscape = false;
                    }

                    link1.Margins.Left = Convert.ToInt32(leftMargin);
                    link1.Margins.Right = Convert.ToInt32(rightMargin);
                    link1.Margins.Top = Convert.ToInt32(topMargin);
                    link1.Margins.Bottom = Convert.ToInt32(bottomMargin);
                }

                // The header handler must be attached before CreateDocument, because the document
                // is built at that call.
                link1.CreateReportHeaderArea += new CreateAreaEventHandler(link_CreateReportHeaderArea);

                link1.CreateDocument();

                int x = printingSystem1.Pages.Count;
                link1.ShowPreview();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening print preview", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Draws four left-aligned text lines at y offsets 0, 30, 50 and 70: the company name, the
        /// report title label, the text of lblStatus, and the date label. Print and preview use it
        /// as the report header area, and email uses it as the inner page header.
        /// </summary>
        private void link_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                string reportHeader = GlobalVeriables.CompanyName;

                TextBrick brick1 = e.Graph.DrawString(reportHeader,
                    Color.Black, new RectangleF(0, 0, 700, 30), DevExpress.XtraPrinting.BorderSide.None);
                brick1.Font = new Font("Arial", 14, FontStyle.Bold);
                brick1.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                TextBrick brick2 = e.Graph.DrawString(lblReportHeader.Text,
                   Color.Black, new RectangleF(0, 30, 500, 25), DevExpress.XtraPrinting.BorderSide.None);
                brick2.Font = new Font("Arial", 12, FontStyle.Bold);
                brick2.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                TextBrick brick3 = e.Graph.DrawString(lblStatus.Text,
                    Color.Black, new RectangleF(0, 50, 700, 25), DevExpress.XtraPrinting.BorderSide.None);
                brick3.Font = new Font("Arial", 10, FontStyle.Regular);
                brick3.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                TextBrick brick4 = e.Graph.DrawString(lblDate.Text,
                    Color.Black, new RectangleF(0, 70, 500, 25), DevExpress.XtraPrinting.BorderSide.None);
                brick4.Font = new Font("Arial", 10, FontStyle.Regular);
                brick4.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

            }

            catch
            {
                throw;
            }



        }

        /// <summary>
        /// Same steps as the preview, but the default orientation is landscape before stored
        /// settings apply, and it ends with PrintDlg, which lets the user choose a printer before
        /// printing.
        /// </summary>
        private void barBtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                PrintingSystem printingSystem1 = new PrintingSystem();
                PrintableComponentLink link1 = new PrintableComponentLink(printingSystem1);

                link1.Margins.Top = 10;
                link1.Margins.Bottom = 10;
                link1.Margins.Left = 20;
                link1.Margins.Right = 20;

                link1.Component = grdGroup;
                link1.Landscape = true;
                link1.PaperKind = System.Drawing.Printing.PaperKind.A4;

                printingSystem1.ShowMarginsWarning = false;

                dsPrintSetting = objGLobal.getPrintCustomization(ReportType, ReportName);

                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal leftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal rightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal topMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal bottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        link1.Landscape = true;
                    }
                    else
                    {
                        link1.Landscape = false;
                    }

                    link1.Margins.Left = Convert.ToInt32(leftMargin);
                    link1.Margins.Right = Convert.ToInt32(rightMargin);
                    link1.Margins.Top = Convert.ToInt32(topMargin);
                    link1.Margins.Bottom = Convert.ToInt32(bottomMargin);
                }

                link1.CreateReportHeaderArea += new CreateAreaEventHandler(link_CreateReportHeaderArea);
                link1.CreateDocument();

                int x = printingSystem1.Pages.Count;
                link1.PrintDlg();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while printing report", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Close then Dispose, the same sequence as the exit key in ProcessCmdKey.
        /// </summary>
        private void barBtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Runs when the user confirms a file name in saveFileDialog1, which is opened by
        /// barBtnExport_ItemClick and hooked to this handler in InitializeComponent. It writes a
        /// one-column header table and the data table to the chosen file and reports whether
        /// ExportDataToExcel returned true.
        /// </summary>
        private void saveFileDialog1_FileOK(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string ExcelFileName = saveFileDialog1.FileName;
                string strReportHeader = "Group Transaction List";

                //Load Data to Data Table
                DataView dv = new DataView();
                dv = (DataView)grdVwGroup.DataSource;
                // Rows come from the bound DataView rather than from the grid's display, so grid
                // grouping and group summaries do not appear in the sheet.
                DataTable dt = dv.ToTable();

                DataTable dtHeader = new DataTable();
                DataColumn reportHeader = new DataColumn();
                reportHeader.DataType = System.Type.GetType("System.String");
                reportHeader.ColumnName = "Company Name";
                dtHeader.Columns.Add(reportHeader);

                // Builds three header rows in a fixed order: company name, report title, then
                // date.
                for (int i = 0; i < 3; i++)
                {
                    DataRow row = dtHeader.NewRow();
                    switch (i)
                    {
                        case 0:
                            row[0] = GlobalVeriables.CompanyName;
                            break;
                        case 1:
                            row[0] = lblReportHeader.Text;
                            break;
                        case 2:
                            row[0] = lblDate.Text;
                            break;
                    }
                    dtHeader.Rows.Add(row);
                }

                if (objGLobal.ExportDataToExcel(dtHeader, dt, ExcelFileName, strReportHeader, false, null))
                {
                    XtraMessageBox.Show("Report exported to Excel successfully.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception)
            {
                // Rethrowing here lets the exception escape from the dialog's FileOk event,
                // because this handler has no message of its own.
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barBtnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // This only shows the dialog; the export itself happens in saveFileDialog1_FileOK,
                // and cancelling the dialog writes nothing.
                saveFileDialog1.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion

    }
}
