/*
 * Drives the toolbar actions of the audit trail report form. Grid layouts are saved and reopened
 * as text through ReportLayoutsQueries, and a single layout can be marked as the default. The grid
 * can be exported to a PDF, protected by the module's document password, before the mail dialog
 * opens, or it can be previewed and printed. Stored print settings replace the built-in margins
 * and orientation for all three outputs. The invoices button rebinds the grid to the first table
 * of dsGridList and enables the other view buttons from the row counts of tables 1 to 6. That
 * handler also sets ReportName, which the print and export code later uses to look up print
 * settings, so those settings follow whichever view was loaded last.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Text;

using DevExpress.XtraPrintingLinks;
using System.Drawing.Drawing2D;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalmeNia.Properties;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AuditTrailReport : DevExpress.XtraEditors.XtraForm
    {

        #region Variable declaration
        #endregion

        #region Grid Layout Save, Retrieve and Email methods

        #region Save Layout event
        /// <summary>
        /// Serializes the current grid view layout to text, asks the user for a name, then either
        /// overwrites the layout with that name or inserts a new one, and keeps at most one default
        /// among the layouts it has listed.
        /// </summary>
        private void barBtnSaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                MemoryStream mem = new MemoryStream();
                grdvwReportGrid.SaveLayoutToStream(mem);
                // Writing the layout leaves the stream positioned at its end, so it is rewound
                // first; without this ReadToEnd would return nothing and an empty layout would be
                // stored.
                mem.Seek(0, SeekOrigin.Begin);
                String lyoutStore = new StreamReader(mem).ReadToEnd();
                ReportLayoutsQueries clsReportLayouts = new ReportLayoutsQueries();
                SaveDialogForm dlgLayout = new SaveDialogForm();
                // This list fills the dialog and is kept to reset default flags later, so it holds
                // the layouts as they were before this save.
                DataTable dtRptNames = clsReportLayouts.getReportlayoutsList(string.Empty);
                dlgLayout.dtRptLayoutList = dtRptNames;
                dlgLayout.ShowDialog();
                String reportName = dlgLayout.rptName;
                // An empty name from the dialog skips saving entirely, with no message.
                if (reportName != "")
                {
                    DataTable dtLayout = clsReportLayouts.getReportlayoutsList(reportName);
                    // Looking up by name decides between overwriting an existing row and inserting
                    // a new one.
                    if (dtLayout != null && dtLayout.Rows.Count > 0) //existing layout
                    {
                        // The default button is No, so pressing Enter does not overwrite an
                        // existing layout.
                        DialogResult result = XtraMessageBox.Show("The report already exist.\n Do you want to replace it with new data?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (result == DialogResult.Yes)
                        {
                            int selectedRptId = Convert.ToInt32(dtLayout.Rows[0]["Id"]);
                            // The bool default flag is stored as 1 or 0 next to the new layout
                            // text.
                            clsReportLayouts.UpdateLayout(selectedRptId, Convert.ToInt32(dlgLayout.isDefaultFlag), lyoutStore);
                            if (dlgLayout.isDefaultFlag == true)
                            {
                                int defaultFlag = 0;
                                // Walks every listed layout and sets the flag to 1 only on the one
                                // just saved and to 0 on all others, passing an empty layout
                                // argument. For example, with ids 3, 5 and 8 and id 5 saved, row 5
                                // gets 1 and rows 3 and 8 get 0.
                                foreach (DataRow dr in dtRptNames.Rows)
                                {
                                    if (Convert.ToInt32(dr["Id"]) == selectedRptId)
                                    {
                                        defaultFlag = 1;
                                    }
                                    else
                                    {
                                        defaultFlag = 0;

                                    }
                                    clsReportLayouts.UpdateLayout(Convert.ToInt32(dr["Id"]), defaultFlag, string.Empty);
                                }
                            }
                        }
                    }
                    else  //new layout
                    {
                        // Inserts the new layout with the chosen default flag.
                        clsReportLayouts.InsertNewLayout(reportName, lyoutStore, Convert.ToInt32(dlgLayout.isDefaultFlag));
                        // Clears the default on every layout listed before the insert. The new row
                        // is not in that earlier list, so it keeps its flag of 1 and becomes the
                        // only default among them.
                        if (dlgLayout.isDefaultFlag == true && dtRptNames != null && dtRptNames.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtRptNames.Rows)
                            {
                                clsReportLayouts.UpdateLayout(Convert.ToInt32(dr["Id"]), 0, string.Empty);
                            }
                        }
                    }
                    dlgLayout.isDefaultFlag = false;
                }
            }
            catch (Exception)
            {

                // Any failure in the save path, including database errors, ends in this message;
                // the finally block still restores the cursor.
                XtraMessageBox.Show("An error occurred while saving report layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Open Layout event
        /// <summary>
        /// Delegates to getReportDesign, which rethrows its errors so that this handler shows the
        /// message.
        /// </summary>
        private void barBtnOpenLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                getReportDesign();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening report layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lists all saved layouts and lets the user pick one. The chosen layout text is fetched by
        /// id, turned back into UTF-8 bytes and restored onto the grid view. The id is kept in
        /// openedRptId. When no layouts exist, no dialog appears and the grid is left unchanged.
        /// </summary>
        private void getReportDesign()
        {
            try
            {
                Int32 id = 0;
                String desgn = string.Empty;
                ReportLayoutsQueries clsReportLayouts = new ReportLayoutsQueries();
                DataTable dtLayouts = clsReportLayouts.getReportlayoutsList(string.Empty);
                if (dtLayouts != null && dtLayouts.Rows.Count > 0)
                {
                    OpenDialogForm dlgLayout = new OpenDialogForm();
                    dlgLayout.dtLayoutList = dtLayouts;
                    dlgLayout.ShowDialog();
                    if (dlgLayout.isItemSelected == true)
                    {
                        id = dlgLayout.rptid;
                        // The opened id is recorded before the layout text is fetched, so it is
                        // set even if the restore that follows fails.
                        openedRptId = id;
                        desgn = clsReportLayouts.getReportBytes(id);
                        // The stored text is encoded as UTF-8 because RestoreLayoutFromStream
                        // reads bytes; the using block disposes the stream once the restore is
                        // done.
                        using (MemoryStream mem = new MemoryStream(Encoding.UTF8.GetBytes(desgn)))
                        {
                            grdvwReportGrid.RestoreLayoutFromStream(mem);
                        }
                    }
                    dlgLayout.isItemSelected = false;
                }
            }
            catch (Exception)
            {
                // Rethrows with the stack intact so that barBtnOpenLayout_ItemClick reports the
                // error.
                throw;
            }

        }
        #endregion

        #region Email 

        /// <summary>
        /// Exports the grid to a PDF in the application's startup folder, then checks that the
        /// company has mail settings, and only then opens the send-mail dialog. The PDF is written
        /// before the settings check, so it stays on disk even when the mail step stops with the
        /// no-settings message.
        /// </summary>
        private void barBtnEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                SLCustList clsCustLst = new SLCustList();
                DataSet dsPeriod = new DataSet();
               
                #region Export grid data to PDF
                PrintingSystem ps = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(ps);
                // The composite link wraps the grid link so the inner page header and footer
                // handlers below are drawn on each page of the export.
                CompositeLink compLink = new CompositeLink(new PrintingSystem());
                compLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                compLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                compLink.Margins.Top = 10;
                compLink.Margins.Bottom = 10;
                compLink.Margins.Left = 20;
                compLink.Margins.Right = 20;
                compLink.Landscape = true;
                compLink.PaperKind = PaperKind.A4;

                // Saved print settings for the current report type and ReportName replace the
                // defaults above. Stored margins are multiplied by 100, so 0.5 becomes a margin of
                // 50. Orientation 0 means landscape and any other value means portrait.
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal LeftMargin, RightMargin, TopMargin, BottomMargin;
                    LeftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    RightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    TopMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    BottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        compLink.Landscape = true;
                    }
                    else
                    {
                        compLink.Landscape = false;
                    }
                    // Convert.ToInt32 rounds half to even, so a scaled margin of 24.5 becomes 24
                    // and 25.5 becomes 26.
                    compLink.Margins.Left = Convert.ToInt32(LeftMargin);
                    compLink.Margins.Right = Convert.ToInt32(RightMargin);
                    compLink.Margins.Top = Convert.ToInt32(TopMargin);
                    compLink.Margins.Bottom = Convert.ToInt32(BottomMargin);
                }

                // The inner link prints the grid control itself, with whatever layout the view
                // currently has.
                link.Component = grdReportGrid;
                ps.ShowMarginsWarning = false;
                
                compLink.Links.Add(link);

                StockProperties slprop = new StockProperties();
                DataTable dt = null;
                string strDocPassword = string.Empty;
                PdfExportOptions printOption = new PdfExportOptions();

                // The PDF open password comes from the sales document settings for the SL, IN and
                // SO modules and from the purchase settings for PL and PO. Any other module, or an
                // empty settings table, leaves the password unset.
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    dt = slprop.getSLDocPass().Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        strDocPassword = dt.Rows[0]["strDocPassword"].ToString().Trim();
                        printOption.PasswordSecurityOptions.OpenPassword = strDocPassword;
                    }
                }
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    dt = slprop.getPLDocPass().Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        strDocPassword = dt.Rows[0]["strDocPassword"].ToString().Trim();
                        printOption.PasswordSecurityOptions.OpenPassword = strDocPassword;
                    }
                }

                // The file name depends on the form name and is prefixed with the module type, for
                // example SL_SalesLedgerAuditTrialReport.pdf. Any other form name exports nothing,
                // but the mail dialog is still reached.
                switch (GlobalVeriables.FormName)
                {
                    case "Sales Ledger Audit Trial Report":
                        compLink.ExportToPdf(Application.StartupPath + "\\" + GlobalVeriables.ModuleType + "_SalesLedgerAuditTrialReport.pdf", printOption);                       
                        break;
                    case "Purchase Ledger Audit Trial Report":
                        compLink.ExportToPdf(Application.StartupPath + "\\" + GlobalVeriables.ModuleType + "_PurchaseLedgerAuditTrialReport.pdf", printOption);                       
                        break;
                }

                // The printing objects are disposed once the file is written, and before the mail
                // settings are checked.
                compLink.Dispose();
                link.Dispose();
                ps.Dispose();
                
                #endregion

                #region Email Setting check
                // Mail settings are read from the first row of get_SLPeriod. A blank SMTP
                // password, reply address or server, or no row at all, stops the mail step with an
                // information message.
                dsPeriod = clsCustLst.get_SLPeriod();
                if (dsPeriod.Tables[0].Rows.Count > 0)
                {
                    if (dsPeriod.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim() == "" ||
                         dsPeriod.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim() == "" ||
                          dsPeriod.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim() == "")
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
                #endregion

                // The mail dialog receives the form name as its report name.
                SendMailDialogForm objSendmail = new SendMailDialogForm();
                objSendmail.ReportName = GlobalVeriables.FormName;
                objSendmail.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while sending mail.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        #endregion

        /// <summary>
        /// Draws the page header for the composite export: the company name in bold 14pt, the
        /// report name label in bold 12pt, then the names, transaction-by and date labels in
        /// regular 10pt. They are stacked at vertical offsets 0, 31, 56, 80 and 100 and
        /// left-aligned in 700-wide boxes, except the date, which uses a 500-wide box.
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                TextBrick brick2 = e.Graph.DrawString(GlobalVeriables.CompanyName, Color.Black, new RectangleF(0, 0, 700, 30), BorderSide.None);
                brick2.Font = new Font("Arial", 14, FontStyle.Bold);
                brick2.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick brick3 = e.Graph.DrawString(lblReportName.Text, Color.Black, new RectangleF(0, 31, 700, 25), BorderSide.None);
                brick3.Font = new Font("Arial", 12, FontStyle.Bold);
                brick3.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick brick4 = e.Graph.DrawString(lblNames.Text, Color.Black, new RectangleF(0, 56, 700, 25), BorderSide.None);
                brick4.Font = new Font("Arial", 10, FontStyle.Regular);
                brick4.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick brick6 = e.Graph.DrawString(lblTransactionBy.Text, Color.Black, new RectangleF(0, 80, 700, 25), BorderSide.None);
                brick6.Font = new Font("Arial", 10, FontStyle.Regular);
                brick6.StringFormat = new BrickStringFormat(StringAlignment.Near);

                String ReportAddLabel = lblDate.Text;
                TextBrick brick5 = e.Graph.DrawString(ReportAddLabel, Color.Black, new RectangleF(0, 100, 500, 25), BorderSide.None);
                brick5.Font = new Font("Arial", 10, FontStyle.Regular);
                brick5.StringFormat = new BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception Ex)
            {
                // Errors while drawing are passed up to the export code, whose catch shows the
                // mail error message.
                throw Ex;
            }
        }
        /// <summary>
        /// Left empty, so the exported pages get no footer content.
        /// </summary>
        private void composLink_CreateInnerPageFooterArea(object sender, CreateAreaEventArgs e)
        {
        }

        #endregion

        #region Print Preview, Print and Exit Form

        #region Print Preview event
        /// <summary>
        /// Builds a single grid link rather than a composite one, with 20-unit margins and A4
        /// landscape as defaults. Saved print settings for the current report then override these,
        /// using the same scaling as the export. link_CreateReportHeaderArea supplies the header,
        /// and the result opens in the preview window.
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
                link.Component = grdReportGrid;
                link.Landscape = true;
                link.PaperKind = PaperKind.A4;
                                
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal LeftMargin, RightMargin, TopMargin, BottomMargin;
                    LeftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    RightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    TopMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    BottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        link.Landscape = true;
                    }
                    else
                    {
                        link.Landscape = false;
                    }
                    link.Margins.Left = Convert.ToInt32(LeftMargin);
                    link.Margins.Right = Convert.ToInt32(RightMargin);
                    link.Margins.Top = Convert.ToInt32(TopMargin);
                    link.Margins.Bottom = Convert.ToInt32(BottomMargin);
                }




                ps.ShowMarginsWarning = false;
                // The header handler is attached before CreateDocument so that the built document
                // includes the header.
                link.CreateReportHeaderArea += new CreateAreaEventHandler(link_CreateReportHeaderArea);
                link.CreateDocument();

                PageInfoCollection pages = ps.Pages;
                link.ShowPreview();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while print preview.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        #endregion

        #region Print event
        /// <summary>
        /// Prepares the same document as the print preview, then opens the print dialog instead of
        /// the preview window.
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
                link.Component = grdReportGrid;
                link.Landscape = true;
                link.PaperKind = PaperKind.A4;

                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal LeftMargin, RightMargin, TopMargin, BottomMargin;
                    LeftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    RightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    TopMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    BottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        link.Landscape = true;
                    }
                    else
                    {
                        link.Landscape = false;
                    }
                    link.Margins.Left = Convert.ToInt32(LeftMargin);
                    link.Margins.Right = Convert.ToInt32(RightMargin);
                    link.Margins.Top = Convert.ToInt32(TopMargin);
                    link.Margins.Bottom = Convert.ToInt32(BottomMargin);
                }



                ps.ShowMarginsWarning = false;
                link.CreateReportHeaderArea += new CreateAreaEventHandler(link_CreateReportHeaderArea);
                // The document is built with the header handler already attached, then handed to
                // the print dialog.
                link.CreateDocument();

                PageInfoCollection pages = ps.Pages;
                link.PrintDlg();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while print.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Exit event
        /// <summary>
        /// Closes the form and disposes it.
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
                XtraMessageBox.Show("An error occurred while exit.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #endregion

        #region Change reports data

        #region Invoice item click event
        /// <summary>
        /// Switches the report to the invoices view. It highlights the invoices button and clears
        /// the others, sets tableNo to 0, and enables each other view button only when its table
        /// has rows. It then sets the report names used for layout and print lookups and rebinds
        /// the grid to table 0. dsGridList must hold at least seven tables; with fewer, the
        /// indexing throws and the catch shows the loading message.
        /// </summary>
        private void barBtnInvoices_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.barBtnPayments.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                this.barBtnAlltransactions.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                this.barBtnInvoices.ItemAppearance.Normal.BackColor = System.Drawing.SystemColors.Highlight;
                this.barBtnCreditNote.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                this.barBtnInvoiceAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                this.barBtnPaymentAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                this.barBtnPostDatedCheque.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;

                Cursor.Current = Cursors.WaitCursor;
                // tableNo 0 marks the invoices table as the active one.
                tableNo = 0;
                if (dsGridList != null)
                {
                    int i = dsGridList.Tables[0].Rows.Count;
                }

                // Tables 1 to 6 drive the payments, credit note, invoice adjustment, payment
                // adjustment, post-dated cheque and all-transactions buttons, in that order.
                if (dsGridList != null && dsGridList.Tables[1].Rows.Count > 0)
                {
                    barBtnPayments.Enabled = true;
                }
                else
                {
                    barBtnPayments.Enabled = false;
                }

                if (dsGridList != null && dsGridList.Tables[2].Rows.Count > 0)
                {
                    barBtnCreditNote.Enabled = true;
                }
                else
                {
                    barBtnCreditNote.Enabled = false;
                }

                if (dsGridList != null && dsGridList.Tables[3].Rows.Count > 0)
                {

                    barBtnInvoiceAdjustment.Enabled = true;
                }
                else
                {
                    barBtnInvoiceAdjustment.Enabled = false;
                }

                if (dsGridList != null && dsGridList.Tables[4].Rows.Count > 0)
                {
                    barBtnPaymentAdjustment.Enabled = true;
                }
                else
                {
                    barBtnPaymentAdjustment.Enabled = false;
                }

                if (dsGridList != null && dsGridList.Tables[5].Rows.Count > 0)
                {
                    barBtnPostDatedCheque.Enabled = true;
                }
                else
                {
                    barBtnPostDatedCheque.Enabled = false;
                }
                if (dsGridList != null && dsGridList.Tables[6].Rows.Count > 0)
                {
                    barBtnAlltransactions.Enabled = true;
                }
                else
                {
                    barBtnAlltransactions.Enabled = false;
                }
                // Only SL selects the sales name; every other module, including IN or SO, gets the
                // purchase name.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    ReportName = "Sales Ledger Audit Trail Invoices - Standard Report";
                }
                else
                {
                    ReportName = "Purchase Ledger Audit Trail Invoices - Standard Report";
                }

                // ReportName is shared with the print and export handlers, which use it to fetch
                // saved print settings.
                lblReportName.Text = ReportName;
                StockProperties objSLrprtprop = new StockProperties();

                // ReportType changes only for SL or PL; for any other module it keeps whatever
                // value it already had.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    GlobalVeriables.ReportType = "SL";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    GlobalVeriables.ReportType = "PL";
                }
                GlobalVeriables.subReportName = ReportName;
                // The child name joins labelNames and ChildReportName. Together with the report
                // type and sub-report name, it selects the default layout queried below.
                GlobalVeriables.ChildReportName = labelNames + " - " + ChildReportName;

                // When table 0 is empty or dsGridList is null, the grid is not rebound and keeps
                // showing its previous data.
                if (dsGridList != null && dsGridList.Tables[0].Rows.Count > 0)
                {
                    // BeginUpdate and EndUpdate batch the rebinding, column setup and layout
                    // restore into one redraw.
                    grdReportGrid.BeginUpdate();
                    grdReportGrid.DataSource = dsGridList.Tables[0].DefaultView;
                    // PopulateColumns rebuilds the columns from the table, which drops any column
                    // settings from an earlier view before they are applied again below.
                    grdReportGrid.MainView.PopulateColumns();

                    // Every column is made sortable, sized to fit its content, and made read-only
                    // and unfocusable, so the grid works only as a report.
                    foreach (GridColumn dc in grdvwReportGrid.Columns)
                    {
                        grdvwReportGrid.Columns[dc.ColumnHandle].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        grdvwReportGrid.Columns[dc.ColumnHandle].BestFit();
                        grdvwReportGrid.Columns[dc.ColumnHandle].OptionsColumn.AllowEdit = false;
                        grdvwReportGrid.Columns[dc.ColumnHandle].OptionsColumn.AllowFocus = false;

                    }




                    // The name lookup guards each adjustment so that a table without that column
                    // is skipped.
                    if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["Period"]))
                    {
                        grdvwReportGrid.Columns["Period"].Width = 60;
                        grdvwReportGrid.Columns["Period"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }

                    if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["TransactionDate"]))
                    {

                        grdvwReportGrid.Columns["TransactionDate"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }

                    if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["Net"]))
                    {
                        grdvwReportGrid.Columns["Net"].Caption = "NET";

                    }

                    if (grdvwReportGrid.Columns.Contains(grdvwReportGrid.Columns["Vat"]))
                    {
                        grdvwReportGrid.Columns["Vat"].Caption = "VAT";
                    }
                    // Both helpers run after the columns exist; the default layout is restored
                    // only after them.
                    columnVisibleFalse();

                    bindGridtotal();


                    String desgn = "";
                    // Fetches the layout flagged as default for this report type, sub-report name
                    // and child name. Single quotes in each value are doubled so they stay inside
                    // the SQL literals; for example, a name like Smith's becomes Smith''s.
                    desgn = objSLrprtprop.getReportLayout("select * from ReportLayout where reportType='" + Convert.ToString(GlobalVeriables.ReportType).Replace("'", "''") + "' and subReportName='" + Convert.ToString(GlobalVeriables.subReportName).Replace("'", "''") + "' and childReportName= '" + Convert.ToString(GlobalVeriables.ChildReportName).Replace("'", "''") + "' and IsDefault='True'");
                    // With no default layout found, the grid keeps the column setup made above.
                    if (desgn != null && desgn != "")
                    {
                        using (MemoryStream mem = new MemoryStream(Encoding.UTF8.GetBytes(desgn)))
                        {
                            grdvwReportGrid.RestoreLayoutFromStream(mem);
                        }

                    }
                    grdReportGrid.EndUpdate();
                }
            }
            catch (Exception)
            {
                // Any failure here, including a missing table in dsGridList, ends in this message,
                // and the cursor is reset in finally.
                XtraMessageBox.Show("An error occurred while loading details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        #endregion

    }
}
