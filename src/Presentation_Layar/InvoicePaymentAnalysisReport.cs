/*
 * Shows an invoice–payment analysis as a read-only grid, with header labels for company, report
 * name, range and date. The caller fills dtReport, compName and reportRange before the form loads.
 * Load binds the table, restores the default saved grid layout and formats the money columns.
 * Toolbar handlers save and reopen named grid layouts, export the rows with a four-line header to
 * Excel, and print, preview or email the grid as PDF. The print, preview and email handlers each
 * build their own printing objects and re-read the saved print settings every time. The two grid
 * events colour rows and draw a line on rows with no account and no amount.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using ZalmeNia.Report_GridView;

namespace ZalmeNia.Presentation_Layar
{
    public partial class InvoicePaymentAnalysisReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Id of the layout last picked in the Open dialog; getReportDesign sets it and nothing
        /// else here reads it.
        /// </summary>
        int openedRptId = 0;
        /// <summary>
        /// Shared helper that supplies print settings and does the Excel export for this form.
        /// </summary>
        globalDataSet objGLobal = new globalDataSet();
        /// <summary>
        /// Text for the range label, set by the caller before the form is shown; Load copies it to
        /// lblReportRange, and the printed and exported headers read it from there.
        /// </summary>
        public string reportRange = string.Empty;
        /// <summary>
        /// Company text for the top label, set by the caller; the company name from GlobalVeriables
        /// is used only as the caption of message boxes.
        /// </summary>
        public string compName = string.Empty;
        /// <summary>
        /// Source of the SL settings, the default grid layout query and, in the email handler, a
        /// new instance is made for document passwords.
        /// </summary>
        StockProperties objStockProp = new StockProperties();
        POPProperties pop = new POPProperties();

        /// <summary>
        /// Rows to show, supplied by the caller; when it is null or has no rows, Load leaves the
        /// grid unbound and creates no columns.
        /// </summary>
        public System.Data.DataTable dtReport;

        /// <summary>
        /// variable to get the print settings
        /// </summary>
        DataSet dsPrintSetting;
        /// <summary>
        /// Module type captured at the end of Load; with ReportName it is the key for reading print
        /// settings and is passed on to the Print Setting dialog.
        /// </summary>
        public string PrintReportType;
        public string ReportName;

        public InvoicePaymentAnalysisReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form opens and works in this order: set globals, read the last posted
        /// entry number, fill the labels, bind and shape the grid, restore the default layout,
        /// format money columns, then load print settings. Any exception shows one generic message,
        /// and the finally block always puts the wait cursor back.
        /// </summary>
        private void InvoicePaymentAnalysisReport_Load(object sender, EventArgs e)
        {
            try
            {
                globalDataSet obj = new globalDataSet();
                // The company name is looked up again here because every message box in this form
                // uses it as its caption.
                GlobalVeriables.CompanyName = obj.getCompName(GlobalVeriables.CompanyId);

                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";

                Cursor.Current = Cursors.WaitCursor;
                string strReportDate = "";
                int lastJrnlNo = 0;
                string reportName = "";
                reportName = "Invoice Payment Analysis";

                DataSet dsSetting = null;

                // FormName must stay exactly this text, because the email handler writes the PDF
                // only when it still matches.
                GlobalVeriables.FormName = reportName;
                // subReportName is one of the two keys in the default-layout query below, so
                // renaming the report changes which saved layout is found.
                GlobalVeriables.subReportName = reportName;
                strReportDate = "Date : " + System.DateTime.Today.ToShortDateString();


                // Only "SL" and "PL" load settings. For any other module dsSetting stays null,
                // ReportType is not set here, and the entry number shown stays 0.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    dsSetting = objStockProp.getSLSettings();
                    GlobalVeriables.ReportType = "SL";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    dsSetting = pop.getPLSettings();
                    GlobalVeriables.ReportType = "PL";
                }
                if (dsSetting != null && dsSetting.Tables[0].Rows.Count > 0)
                {
                    // Only the first settings row is read. For example, a stored value of 125
                    // gives "Date : <today> -- Last Entry No. Posted: 125".
                    lastJrnlNo = Convert.ToInt32(dsSetting.Tables[0].Rows[0]["curLastSLJrnlNo"]);
                }
                strReportDate = strReportDate + " -- Last Entry No. Posted: " + lastJrnlNo.ToString();

                lblCompany.Text = compName;
                lblReportName.Text = reportName;
                lblReportRange.Text = reportRange;
                lblDate.Text = strReportDate;
                // Grid lines are turned off both on screen and in print output, so a preview
                // matches what the user sees.
                grdvwInvPaytList.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
                grdvwInvPaytList.OptionsView.ShowVerticalLines = DefaultBoolean.False;
                grdvwInvPaytList.OptionsPrint.PrintHorzLines = false;
                grdvwInvPaytList.OptionsPrint.PrintVertLines = false;

                if (dtReport != null && dtReport.Rows.Count > 0)
                {
                    // BeginUpdate holds back repainting until EndUpdate, while the binding, column
                    // setup and layout restore all run.
                    grdInvPaytList.BeginUpdate();
                    grdInvPaytList.DataSource = dtReport.DefaultView;                    
                    // PopulateColumns creates one column per field of dtReport. The loop below
                    // turns off sorting, editing and focus on each column and sizes it to its
                    // content.
                    grdInvPaytList.MainView.PopulateColumns();
                    foreach (GridColumn column in grdvwInvPaytList.Columns)
                    {
                        grdvwInvPaytList.Columns[column.ColumnHandle].OptionsColumn.AllowSort = DefaultBoolean.False;
                        grdvwInvPaytList.Columns[column.ColumnHandle].BestFit();
                        grdvwInvPaytList.Columns[column.ColumnHandle].OptionsColumn.AllowEdit = false;
                        grdvwInvPaytList.Columns[column.ColumnHandle].OptionsColumn.AllowFocus = false;
                    }
                    grdvwInvPaytList.OptionsBehavior.Editable = false;
                    grdvwInvPaytList.OptionsView.ShowFooter = false;

                    string strLayout = "";
                    // Finds the layout flagged as default for this report type and sub-report
                    // name. Single quotes in both values are doubled so each stays inside its SQL
                    // string literal.
                    strLayout = objStockProp.getReportLayout("select * from ReportLayout where reportType='" + (GlobalVeriables.ReportType ?? "").Replace("'", "''") + "' and subReportName='" + (GlobalVeriables.subReportName ?? "").Replace("'", "''") + "' and IsDefault='True'");
                    if (strLayout != null && strLayout != "")
                    {
                        // The stored layout string is turned into bytes as UTF-8 before it is
                        // restored.
                        using (System.IO.MemoryStream Mlayout = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(strLayout)))
                        {
                            // The saved layout replaces the column settings made above, for
                            // example widths, order and visibility.
                            grdvwInvPaytList.RestoreLayoutFromStream(Mlayout);
                        }
                    }
                    // The Amount, Allocated and O/S formatting runs after the layout restore, so
                    // it wins over whatever the saved layout holds for those columns.
                    grdInvPaytList.EndUpdate();
                    // Columns["Amount"] returns null when there is no such field, and
                    // Contains(null) is false, so a report without that column skips this block
                    // quietly.
                    if (grdvwInvPaytList.Columns.Contains(grdvwInvPaytList.Columns["Amount"]))
                    {
                        grdvwInvPaytList.Columns["Amount"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                        grdvwInvPaytList.Columns["Amount"].DisplayFormat.FormatType = FormatType.Numeric;
                        // With this format, 1234.5 shows as "1,234.5" and 1234.567 as "1,234.57".
                        // Only Amount gets a numeric format; Allocated and O/S are only
                        // right-aligned.
                        grdvwInvPaytList.Columns["Amount"].DisplayFormat.FormatString = "#,###.##";
                    }
                    if (grdvwInvPaytList.Columns.Contains(grdvwInvPaytList.Columns["Allocated"]))
                    {
                        grdvwInvPaytList.Columns["Allocated"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    if (grdvwInvPaytList.Columns.Contains(grdvwInvPaytList.Columns["O/S"]))
                    {
                        grdvwInvPaytList.Columns["O/S"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                }
                PrintReportType = GlobalVeriables.ModuleType;
                ReportName = reportName;
                // Print settings are cached here, but the print, preview and email handlers each
                // read them again, so changes made in Print Setting apply without reopening the
                // form.
                dsPrintSetting = objGLobal.getPrintCustomization(PrintReportType, ReportName);
            }
            catch (Exception E1)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Closes and disposes this form, then creates the option form and calls Activate on it.
        /// Any exception is rethrown to the caller.
        /// </summary>
        private void barBtnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
                InvoicePaymentAnlysisOption fm = new InvoicePaymentAnlysisOption();
                fm.Activate();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the grid's column customization window, where the user can add or hide columns
        /// before saving a layout.
        /// </summary>
        private void barbtnCustom_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                grdvwInvPaytList.ShowCustomization();
            }
            catch (Exception E1)
            {
                XtraMessageBox.Show("An error occurred while modifying report.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Turns the current grid layout into a string, asks the user for a name, then updates a
        /// matching saved layout or adds a new one. When the user marks it as default, every other
        /// listed layout loses the default flag.
        /// </summary>
        private void barBtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string sLayout;
                System.IO.Stream original = new System.IO.MemoryStream();
                grdvwInvPaytList.SaveLayoutToStream(original);
                // The stream is rewound after SaveLayoutToStream because the reader would
                // otherwise start at the end and read an empty string.
                original.Seek(0, System.IO.SeekOrigin.Begin);
                StreamReader reader = new StreamReader(original);
                sLayout = reader.ReadToEnd();

                ReportLayoutsQueries objQ = new ReportLayoutsQueries();
                SaveDialogForm frm = new SaveDialogForm();
                // An empty name lists all saved layouts. The list is taken before any insert,
                // which the default-flag loops below depend on.
                DataTable dtRptList = objQ.getReportlayoutsList(string.Empty);
                frm.dtRptLayoutList = dtRptList;
                frm.ShowDialog();
                string RptName;
                RptName = frm.rptName;
                // An empty name, for example after the dialog is cancelled without a name, skips
                // the save entirely.
                if (RptName != "")
                {
                    DataTable dt = objQ.getReportlayoutsList(RptName);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (XtraMessageBox.Show("The report already exist.\n Do you want to replace it with new data?", GlobalVeriables.CompanyName,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // The first matching row's Id is overwritten. If the user answers No,
                            // nothing is stored.
                            int layoutID = Convert.ToInt32(dt.Rows[0]["Id"]);
                            objQ.UpdateLayout(layoutID, Convert.ToInt32(frm.isDefaultFlag), sLayout);

                            if (frm.isDefaultFlag == true)
                            {
                                int default_value = 0;
                                foreach (DataRow row in dtRptList.Rows)
                                {
                                    // Resets the default flag across the whole list. For example,
                                    // if rows 3, 7 and 9 exist and layout 7 is replaced as
                                    // default, 7 gets 1 and 3 and 9 get 0. Each call passes an
                                    // empty layout string.
                                    if (Convert.ToInt32(row["Id"]) == layoutID) default_value = 1; else default_value = 0;
                                    objQ.UpdateLayout(Convert.ToInt32(row["Id"]), default_value, string.Empty);
                                }
                            }
                        }
                    }
                    else
                    {
                        objQ.InsertNewLayout(RptName, sLayout, Convert.ToInt32(frm.isDefaultFlag));
                        if (frm.isDefaultFlag == true && dtRptList != null && dtRptList.Rows.Count > 0)
                        {
                            // The new layout is not in dtRptList because that list was read before
                            // the insert, so setting every listed row to 0 leaves the new one as
                            // the only default.
                            foreach (DataRow row in dtRptList.Rows)
                                objQ.UpdateLayout(Convert.ToInt32(row["Id"]), 0, string.Empty);
                        }
                    }
                    // Resets the flag on the dialog instance after it has been read, so the saved
                    // value can't carry over.
                    frm.isDefaultFlag = false;
                }
            }
            catch (Exception E1)
            {
                XtraMessageBox.Show("An error occurred while saving report layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barBrnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                getReportDesign();
            }
            catch (Exception E1)
            {
                XtraMessageBox.Show("An error occurred while opening report layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lists all saved layouts and, if there are any, shows the Open dialog; a chosen Id is
        /// loaded and applied to the grid. With no saved layouts, no dialog is shown. Exceptions
        /// are rethrown to barBrnOpen_ItemClick, which shows the message.
        /// </summary>
        void getReportDesign()
        {
            try
            {
                int desnID = 0;
                string sLayout = string.Empty;
                ReportLayoutsQueries objQ = new ReportLayoutsQueries();
                DataTable dt = objQ.getReportlayoutsList(string.Empty);
                if (dt != null && dt.Rows.Count > 0)
                {
                    OpenDialogForm frm = new OpenDialogForm();
                    frm.dtLayoutList = dt;
                    frm.ShowDialog();
                    if (frm.isItemSelected == true)
                    {
                        desnID = frm.rptid;
                        this.openedRptId = desnID;
                        sLayout = objQ.getReportBytes(desnID);
                        // The stored layout is turned into UTF-8 bytes, the same encoding Load
                        // uses, before RestoreLayoutFromStream reads it.
                        using (System.IO.MemoryStream Layout = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(sLayout)))
                        {
                            grdvwInvPaytList.RestoreLayoutFromStream(Layout);
                        }
                    }
                    frm.isItemSelected = false;
                }
            }
            catch (Exception E1)
            {
                throw;
            }
        }

        /// <summary>
        /// Only shows the dialog; the export itself runs in saveFileDialog1_FileOk once the user
        /// confirms a file name.
        /// </summary>
        private void barBtnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                saveFileDialog1.ShowDialog();
            }
            catch (Exception E1)
            {
                XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a one-column table of four header rows (company, report name, range, date) and
        /// passes it to ExportDataToExcel with the grid's rows. A false return or any exception
        /// shows an error message.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                NLAccListProperties objDetails = new NLAccListProperties();
                string outputFile = saveFileDialog1.FileName;
                string reportName = "Invoice Payment Report";
                DataView dv = new DataView();
                // The grid view's DataSource is the dtReport.DefaultView bound in Load. If Load
                // bound nothing, the cast gives null, ToTable throws, and the catch below reports
                // it.
                dv = (DataView)grdvwInvPaytList.DataSource;
                DataTable dt = dv.ToTable();
                DataTable dtPrint = new DataTable();
                DataColumn dcPrint = new DataColumn();
                dcPrint.DataType = System.Type.GetType("System.String");
                dcPrint.ColumnName = "Company Name";
                dtPrint.Columns.Add(dcPrint);
                // The row order 0–3 sets the order of the header lines in the exported sheet; the
                // column name is the same for all four rows.
                for (int i = 0; i < 4; i++)
                {
                    DataRow rw = dtPrint.NewRow();
                    switch (i)
                    {
                        case 0:
                            rw[0] = lblCompany.Text;
                            break;
                        case 1:
                            rw[0] = lblReportName.Text;
                            break;
                        case 2:
                            rw[0] = lblReportRange.Text;
                            break;
                        case 3:
                            rw[0] = lblDate.Text;
                            break;
                    }
                    dtPrint.Rows.Add(rw);
                }

                if (objGLobal.ExportDataToExcel(dtPrint, dt, outputFile, reportName, false, null))
                    XtraMessageBox.Show("Report exported to Excel successfully.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception E1)
            {
                XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Draws the four header labels as stacked text at y = 0, 31, 56 and 80, each 650 wide,
        /// into the composite link's inner page header area. The email PDF uses it. Exceptions are
        /// rethrown.
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                TextBrick brickTitle = e.Graph.DrawString(lblCompany.Text,
                                     System.Drawing.Color.Black, new RectangleF(0, 0, 650, 30), DevExpress.XtraPrinting.BorderSide.None);
                brickTitle.Font = new Font("Arial", 14, FontStyle.Bold);
                brickTitle.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Near);

                TextBrick brickTitle1 = e.Graph.DrawString(lblReportName.Text,
                                     System.Drawing.Color.Black, new RectangleF(0, 31, 650, 25), DevExpress.XtraPrinting.BorderSide.None);
                brickTitle1.Font = new Font("Arial", 12, FontStyle.Bold);
                brickTitle1.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Near);

                TextBrick brickTitle2 = e.Graph.DrawString(lblReportRange.Text,
                                     System.Drawing.Color.Black, new RectangleF(0, 56, 650, 25), DevExpress.XtraPrinting.BorderSide.None);
                brickTitle2.Font = new Font("Arial", 10, FontStyle.Regular);
                brickTitle2.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Near);

                TextBrick brickTitle3 = e.Graph.DrawString(lblDate.Text,
                                     System.Drawing.Color.Black, new RectangleF(0, 80, 650, 25), DevExpress.XtraPrinting.BorderSide.None);
                brickTitle3.Font = new Font("Arial", 10, FontStyle.Regular);
                brickTitle3.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Near);


            }
            catch (Exception x)
            {
                throw x;
            }
        }

        /// <summary>
        /// Builds a PDF of the grid with the header and saved print settings, protects it with the
        /// module's document password if one is stored, and writes it to the startup folder. Then
        /// it checks the SMTP settings and opens the send dialog. The PDF is written before the
        /// settings check, so it exists even when the handler stops with "No email setting".
        /// </summary>
        private void barBtnEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SLCustList objCustList = new SLCustList();
                DataSet dsPeriodValues = new DataSet();
                PrintableComponentLink link = null;
                PrintingSystem ps = new PrintingSystem();
                // The grid link gets its own printing system, separate from the composite link's.
                // Both links and ps are disposed after the export.
                link = new PrintableComponentLink(ps);
                CompositeLink composLink = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
                composLink.CreateInnerPageHeaderArea += this.composLink_CreateInnerPageHeaderArea; ;
                composLink.Margins.Top = 20;
                composLink.Margins.Bottom = 20;
                composLink.Margins.Left = 20;
                composLink.Margins.Right = 20;
                composLink.Landscape = true;
                // These margins of 20 and landscape A4 are only defaults; a saved print-settings
                // row overrides the orientation and all four margins.
                composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;

                dsPrintSetting = objGLobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    // Stored margins are multiplied by 100 and then rounded to int, so a stored
                    // 0.5 becomes 50 and 0.125 becomes 12.5, which rounds to 12.
                    decimal leftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal rightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal topMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal bottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                    // An Orientation value of 0 means landscape; any other value means portrait.
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                        composLink.Landscape = true;
                    else
                        composLink.Landscape = false;

                    composLink.Margins.Left = Convert.ToInt32(leftMargin);
                    composLink.Margins.Right = Convert.ToInt32(rightMargin);
                    composLink.Margins.Top = Convert.ToInt32(topMargin);
                    composLink.Margins.Bottom = Convert.ToInt32(bottomMargin);
                }

                link.Component = this.grdInvPaytList;
                ps.ShowMarginsWarning = false;
                composLink.Links.Add(link);

                StockProperties clsEmail = new StockProperties();
                DataTable dtPass = null;
                string Password = string.Empty;
                PdfExportOptions opts = new PdfExportOptions();
                // SL, IN and SO read the SL document password and PL and PO read the PL one. For
                // any other module, or when no password row exists, the PDF is written with no
                // open password.
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    dtPass = clsEmail.getSLDocPass().Tables[0];
                    if (dtPass.Rows.Count > 0)
                    {
                        Password = dtPass.Rows[0]["strDocPassword"].ToString().Trim();
                        opts.PasswordSecurityOptions.OpenPassword = Password;
                    }
                }
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    dtPass = clsEmail.getPLDocPass().Tables[0];
                    if (dtPass.Rows.Count > 0)
                    {
                        Password = dtPass.Rows[0]["strDocPassword"].ToString().Trim();
                        opts.PasswordSecurityOptions.OpenPassword = Password;
                    }
                }

                if (GlobalVeriables.FormName == "Invoice Payment Analysis")
                {
                    // The file name depends only on the module type, for example
                    // "SL_InvoicePaymentAnlysis.pdf", so each export overwrites the last one for
                    // that module.
                    composLink.ExportToPdf(System.Windows.Forms.Application.StartupPath + "\\" + GlobalVeriables.ModuleType + "_InvoicePaymentAnlysis.pdf", opts);
                }
                composLink.Dispose();
                link.Dispose();
                ps.Dispose();

                //Email Setting Checking

                dsPeriodValues = objCustList.get_SLPeriod();
                // Mail can go ahead only when a settings row exists and its SMTP password, reply
                // address and server are all non-blank after trimming.
                if (dsPeriodValues.Tables[0].Rows.Count > 0)
                {
                    if (dsPeriodValues.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim() == ""
                        || dsPeriodValues.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim() == ""
                        || dsPeriodValues.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim() == "")
                    {
                        XtraMessageBox.Show("No email setting for company.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("No email setting for company.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                SendMailDialogForm fm = new SendMailDialogForm();
                // The send dialog gets FormName, "Invoice Payment Analysis" as set in Load, as its
                // report name.
                fm.ReportName = GlobalVeriables.FormName;
                fm.ShowDialog();
            }
            catch (Exception E1)
            {
                XtraMessageBox.Show("An error occurred while sending mail.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Draws the same four header lines as the composite header, with the company name in navy,
        /// for print and preview. Errors here show a message instead of being rethrown.
        /// </summary>
        private void link_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                TextBrick brickTitle = e.Graph.DrawString(lblCompany.Text,
                                     System.Drawing.Color.Navy, new RectangleF(0, 0, 650, 30), DevExpress.XtraPrinting.BorderSide.None);
                brickTitle.Font = new Font("Arial", 14, FontStyle.Bold);
                brickTitle.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Near);

                TextBrick brickTitle1 = e.Graph.DrawString(lblReportName.Text,
                                     System.Drawing.Color.Black, new RectangleF(0, 31, 650, 25), DevExpress.XtraPrinting.BorderSide.None);
                brickTitle1.Font = new Font("Arial", 12, FontStyle.Bold);
                brickTitle1.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Near);

                TextBrick brickTitle2 = e.Graph.DrawString(lblReportRange.Text,
                                     System.Drawing.Color.Black, new RectangleF(0, 56, 650, 25), DevExpress.XtraPrinting.BorderSide.None);
                brickTitle2.Font = new Font("Arial", 10, FontStyle.Regular);
                brickTitle2.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Near);

                TextBrick brickTitle3 = e.Graph.DrawString(lblDate.Text,
                                     System.Drawing.Color.Black, new RectangleF(0, 80, 650, 25), DevExpress.XtraPrinting.BorderSide.None);
                brickTitle3.Font = new Font("Arial", 10, FontStyle.Regular);
                brickTitle3.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Near);
            }
            catch
            {
                XtraMessageBox.Show("An error occurred while Header preview.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Builds a fresh printing system for the grid, applies the defaults and then any saved
        /// print settings, adds the header handler, builds the document and opens the preview
        /// window.
        /// </summary>
        private void barBtnPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintingSystem ps = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(ps);
                link.Margins.Top = 20;
                link.Margins.Bottom = 20;
                link.Margins.Left = 20;
                link.Margins.Right = 20;
                link.Component = grdInvPaytList;
                link.Landscape = true;
                link.PaperKind = PaperKind.A4;

                ps.ShowMarginsWarning = false;

                // The same margin conversion and orientation rule as in the email handler; a
                // stored 0.3 gives a margin of 30.
                dsPrintSetting = objGLobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal leftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal rightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal topMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal bottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                        link.Landscape = true;
                    else
                        link.Landscape = false;

                    link.Margins.Left = Convert.ToInt32(leftMargin);
                    link.Margins.Right = Convert.ToInt32(rightMargin);
                    link.Margins.Top = Convert.ToInt32(topMargin);
                    link.Margins.Bottom = Convert.ToInt32(bottomMargin);
                }

                // The handler is attached before CreateDocument, which raises the header event
                // while building the pages.
                link.CreateReportHeaderArea += new CreateAreaEventHandler(link_CreateReportHeaderArea);
                link.CreateDocument();
                PageList pageList = ps.Pages;
                link.ShowPreview();
            }
            catch (Exception E1)
            {
                XtraMessageBox.Show("An error occurred while print preview.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same setup as the preview handler, but ends with the print dialog instead of the preview
        /// window.
        /// </summary>
        private void barBtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintingSystem ps = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(ps);
                link.Margins.Top = 20;
                link.Margins.Bottom = 20;
                link.Margins.Left = 20;
                link.Margins.Right = 20;
                link.Component = grdInvPaytList;
                link.Landscape = true;
                link.PaperKind = PaperKind.A4;

                dsPrintSetting = objGLobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal leftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal rightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal topMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal bottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                        link.Landscape = true;
                    else
                        link.Landscape = false;

                    link.Margins.Left = Convert.ToInt32(leftMargin);
                    link.Margins.Right = Convert.ToInt32(rightMargin);
                    link.Margins.Top = Convert.ToInt32(topMargin);
                    link.Margins.Bottom = Convert.ToInt32(bottomMargin);
                }

                ps.ShowMarginsWarning = false;
                link.CreateReportHeaderArea += new CreateAreaEventHandler(link_CreateReportHeaderArea);
                link.CreateDocument();
                PageList pageList = ps.Pages;
                link.PrintDlg();
            }
            catch (Exception E1)
            {
                XtraMessageBox.Show("An error occurred while print.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes and then disposes the form; any exception is rethrown.
        /// </summary>
        private void barBtnExit_ItemClick(object sender, ItemClickEventArgs e)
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
        /// Takes over drawing every cell: it sets Handled, fills the background and draws the
        /// display text itself. On rows where both the account and the amount read as empty
        /// strings, it also draws a black line along the cell's top edge.
        /// </summary>
        private void grdvwInvPaytList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                GridView view = (GridView)sender;
                Rectangle r = e.Bounds;

                e.Handled = true;

                e.Appearance.FillRectangle(e.Cache, e.Bounds);
                e.Appearance.DrawString(e.Cache, e.DisplayText, r);

                string account = "";
                string amount = "";

                // Sales ledger rows name the account in the "Customer" column; every other module
                // reads "Supplier".
                if (GlobalVeriables.ModuleType == "SL")
                {
                    account = (view.GetRowCellValue(e.RowHandle, (view.Columns["Customer"]))).ToString();
                }
                else
                {
                    account = (view.GetRowCellValue(e.RowHandle, (view.Columns["Supplier"]))).ToString();
                }

                amount = (view.GetRowCellValue(e.RowHandle, (view.Columns["Amount"]))).ToString();

                if (account == "" && amount == "")
                {
                    // The line runs from the top-right corner to one pixel left of the top-left
                    // corner, across the cell's top edge.
                    e.Graphics.DrawLine(Pens.Black, r.Right, r.Top, r.X - 1, r.Y);
                    e.Appearance.DrawString(e.Cache, e.DisplayText, r);
                    e.Handled = true;
                }
            }
            catch (Exception E1)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns the text blue on rows where both the account and "Entry No." are non-empty. Rows
        /// with either one empty keep their default colour.
        /// </summary>
        private void grdvwInvPaytList_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                GridView view = (GridView)sender;
                string account = ""; string entryNo = "";
                if (GlobalVeriables.ModuleType == "SL")
                {
                    account = (view.GetRowCellValue(e.RowHandle, (view.Columns["Customer"]))).ToString();
                }
                else
                {
                    account = (view.GetRowCellValue(e.RowHandle, (view.Columns["Supplier"]))).ToString();
                }
                entryNo = (view.GetRowCellValue(e.RowHandle, (view.Columns["Entry No."]))).ToString();
                if (account != "" && entryNo != "")
                {
                    e.Appearance.ForeColor = Color.Blue;
                }
            }
            catch (Exception E1)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the print-settings dialog keyed by module type and report name. The print, preview
        /// and email handlers read those settings on each click.
        /// </summary>
        private void barBtnPrintSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions fm = new PrintCustomizationOptions();
                fm.ReportType = PrintReportType;
                fm.ReportName = ReportName;
                fm.ShowDialog();
            }
            catch (Exception E1)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
