/*
 * Shows a journal template listing in a grid, and lets the user print it, preview it or export it
 * to Excel. The caller fills the public fields before the form loads. On load, isReportEachPage
 * picks one of two modes: either the ready-made dtData table is bound at once, or the hidden
 * lblTemplateName is bound to a copy of dtList through a CurrencyManager, one template at a time.
 * In that second mode the First, Prev, Next and Last buttons move the CurrencyManager and write a
 * template name into the label, and the label's TextChanged handler rebuilds the grid for that
 * template from dsReport. Because the view hides its real column headers, CustomDrawCell draws the
 * in-data titles row and the totals row in bold with rules. Preview and Print reload the print
 * customization for the module type and report name on each click, and draw the header labels at
 * the top of the document.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Linq;
using System.Drawing.Printing;
using FastReport;

namespace ZalmeNia.Presentation_Layar
{
    public partial class TemplateListingReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// When true, the form shows one template at a time from dtList and enables the navigation
        /// buttons; when false, it shows dtData at once and disables all four navigation buttons.
        /// </summary>
        public bool isReportEachPage;
        /// <summary>
        /// Source rows for page-per-template mode. Tables[0] is filtered by TemplateName and must
        /// carry the header columns (strTemplName, fIsPeriodic, fIsReversing, intLastPostPeriod,
        /// intLastPostYear, datLastPostDate) and the line columns (strNlAccCode, strAnalCode,
        /// CurDr, CurCr, strNarration) read in lblTemplateName_TextChanged.
        /// </summary>
        public DataSet dsReport;
        /// <summary>
        /// One row per template, with a TemplateName column. Its row order is the order the
        /// navigation buttons walk through, and the handlers index it by the CurrencyManager
        /// position.
        /// </summary>
        public DataTable dtList;
        /// <summary>
        /// Table shown directly when isReportEachPage is false. Load sets widths on columns 0 to 6,
        /// so it needs at least seven columns, and the Excel export later removes its TemplateName
        /// column by name.
        /// </summary>
        public DataTable dtData;
        /// <summary>
        /// CompName, labelRange, lblDate, LastJrnlNo and ReportName are set by the caller before
        /// the form loads. Load copies them into the header labels, which the print header and the
        /// Excel export then read.
        /// </summary>
        public string CompName;
        public string labelRange;
        public string lblDate;
        public string LastJrnlNo;
        public string ReportName;
        /// <summary>
        /// Copy of dtList that lblTemplateName is bound to. Navigation looks rows up in it by name
        /// and uses its row count to find the last position.
        /// </summary>
        public DataTable dtDocumentList = new DataTable();
        /// <summary>
        /// Binding manager for dtDocumentList, obtained through the label's BindingContext. Its
        /// Position is the index of the template on screen.
        /// </summary>
        private CurrencyManager objCurMng;
        private bool isCurrencyManager;
        /// <summary>
        /// Trimmed TemplateName of the last row of dtDocumentList, set at load.
        /// </summary>
        string lastTemplateNo = string.Empty;
        /// <summary>
        /// Module type read from GlobalVeriables.ModuleType at load. Together with ReportName it
        /// keys the print customization lookup and the Print Setting dialog.
        /// </summary>
        public string PrintReportType;
        /// <summary>
        /// Result of getPrintCustomization. When it has rows, row 0 of its first table supplies the
        /// margins and orientation for printing.
        /// </summary>
        DataSet dsPrintSetting = null;
        /// <summary>
        /// Export helper. Its isHideColumn flag is switched on only around the ExportToExel call.
        /// </summary>
        private ZalmeNia.BussinessLogic.NLAccListProperties objNLProp = new NLAccListProperties();
        /// <summary>
        /// Provides getPrintCustomization for the load and print handlers.
        /// </summary>
        private globalDataSet objGlobal = new globalDataSet();
         
        public TemplateListingReport()
        {
            // Builds the controls and wires the handlers; the public fields are read later, in the
            // Load handler.
            InitializeComponent();
        }
        # region EVENTS
        /// <summary>
        /// Template ListingReport Load method
        /// </summary>
        private void TemplateListingReport_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset in finally, whether or not loading fails.
                this.Cursor = Cursors.WaitCursor;
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                lblCompany.Text = CompName;
                lblRange.Text = labelRange;
                // Joins the date and last journal number into one line, with fixed captions in
                // front of each value.
                lblDateAndLastJrnl.Text = "Date - " + lblDate + " Last Journal No- " + LastJrnlNo;
                lblReportName.Text = ReportName;
                // Page-per-template mode starts at the first template, with First and Prev
                // disabled.
                if (isReportEachPage)
                {
                    barBtnFirst.Enabled = false;
                    barBtnPrev.Enabled = false;
                    barBtnNext.Enabled = true;
                    barBtnLast.Enabled = true;
                    // With an empty dtList nothing is bound, objCurMng stays null and the grid
                    // stays empty.
                    if (dtList.Rows.Count > 0)
                    {
                        // Copy, so the binding works on its own table rather than on the caller's
                        // dtList.
                        dtDocumentList = dtList.Copy();
                        lastTemplateNo = dtDocumentList.Rows[dtDocumentList.Rows.Count - 1]["TemplateName"].ToString().Trim();
                        // Clearing first keeps the label to a single Text binding.
                        lblTemplateName.DataBindings.Clear();
                        lblTemplateName.DataBindings.Add("Text", dtDocumentList, "TemplateName");
                        // The BindingContext lookup returns the manager behind the label's
                        // binding, so moving its Position changes which row the label shows.
                        objCurMng = (CurrencyManager)lblTemplateName.BindingContext[dtDocumentList];
                        objCurMng.Position = 0;
                        // Whether the binding or this assignment changes the text, TextChanged
                        // then fills the grid for the first template.
                        lblTemplateName.Text = dtList.Rows[0]["TemplateName"].ToString();
                        barBtnNext.Enabled = true;
                        barBtnLast.Enabled = true;
                        barBtnFirst.Enabled = false;
                        barBtnPrev.Enabled = false;
                    }
                }
                else
                {
                    // Flat mode has no navigation. The grid shows dtData with the same layout that
                    // the TextChanged handler applies.
                    barBtnFirst.Enabled = false;
                    barBtnPrev.Enabled = false;
                    barBtnNext.Enabled = false;
                    barBtnLast.Enabled = false;
                    // BeginUpdate and EndUpdate batch the rebinding and column changes into one
                    // repaint.
                    grdReportGrid.BeginUpdate();
                    // Binding to DefaultView matters: saveFileDialog1_FileOk casts the grid's
                    // DataSource to DataView.
                    grdReportGrid.DataSource = dtData.DefaultView;
                    // PopulateColumns creates one grid column per table column, so the index-based
                    // widths below follow the table's column order.
                    grdReportGrid.MainView.PopulateColumns();
                    grdvwReportGrid.OptionsBehavior.Editable = false;
                    grdvwReportGrid.OptionsView.ShowFooter = true;
                    grdvwReportGrid.Columns[0].Width = 140;
                    grdvwReportGrid.Columns[1].Width = 220;
                    grdvwReportGrid.Columns[2].Width = 140;
                    grdvwReportGrid.Columns[3].Width = 140;
                    grdvwReportGrid.Columns[4].Width = 140;
                    grdvwReportGrid.Columns[5].Width = 220;
                    // Column 6 is hidden from view but kept in the source; the Excel export drops
                    // TemplateName by name.
                    grdvwReportGrid.Columns[6].Visible = false;
                    // Column headers are hidden both on screen and in print.
                    grdvwReportGrid.OptionsView.ShowColumnHeaders = false;
                    grdvwReportGrid.OptionsPrint.PrintHeader = false;
                    grdReportGrid.EndUpdate();
                }
                // Captured once at load; the print handlers and the Print Setting dialog use this
                // value.
                PrintReportType = GlobalVeriables.ModuleType;
                // First load of the print settings; Preview and Print fetch them again on each
                // click.
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
            }
            catch (Exception)
            {
                // Any failure while loading shows one general message and leaves the form open.
                XtraMessageBox.Show("An error ocurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Template Listing Report filter Click Event
        /// </summary>
        private void barBtnFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
                TemplateListingOption LMFilterWindow = new TemplateListingOption();
                LMFilterWindow.Activate();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error ocurred while loading filter form.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// First Click Event
        /// </summary>
        private void barBtnFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Moves to the first row. If the label is empty, the binding is re-created the
                // same way Prev does it.
                objCurMng.Position = 0;
                if (lblTemplateName.Text == "")
                {
                    lblTemplateName.DataBindings.Clear();
                    lblTemplateName.DataBindings.Add("Text", dtDocumentList, "TemplateName");
                    objCurMng = (CurrencyManager)lblTemplateName.BindingContext[dtDocumentList];
                }
                // Position 0 disables First and Prev and leaves Next and Last on.
                if (objCurMng.Position == 0)
                {
                    barBtnPrev.Enabled = false;
                    barBtnFirst.Enabled = false;
                    barBtnLast.Enabled = true;
                    barBtnNext.Enabled = true;
                }
                else
                {
                    barBtnLast.Enabled = true;
                    barBtnNext.Enabled = true;
                    barBtnPrev.Enabled = true;
                    barBtnFirst.Enabled = true;
                }
                if (objCurMng.Position == 0)
                {
                    // Writes the trimmed first name into the label, so TextChanged rebuilds the
                    // grid when the text differs.
                    lblTemplateName.Text = dtDocumentList.Rows[0]["TemplateName"].ToString().Trim();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Previous Click Event
        /// </summary>
        private void barBtnPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                isCurrencyManager = true;
                DataRow[] tmpRow = null;
                if (lblTemplateName.Text != "")
                {
                    // Locates the current template by its displayed name. Quotes are doubled so
                    // that a name containing an apostrophe stays a valid filter expression.
                    tmpRow = dtDocumentList.Select("TemplateName= '" + lblTemplateName.Text.Replace("'", "''") + "'");
                }
                else
                {
                    lblTemplateName.DataBindings.Clear();
                    lblTemplateName.DataBindings.Add("Text", dtDocumentList, "TemplateName");
                    objCurMng = (CurrencyManager)lblTemplateName.BindingContext[dtDocumentList];
                }
                // tmpIdx stays 0 when the label is empty or the name is not found.
                int tmpIdx = 0;
                if (tmpRow != null)
                {
                    if (tmpRow.Length != 0)
                    {
                        tmpIdx = dtDocumentList.Rows.IndexOf(tmpRow[0]);
                    }
                }
                // Steps back one row; for example, on index 3 of 5 templates it moves to 2. From
                // index 0 it goes to the last row (Count - 1), and with no rows it sets 0.
                if ((tmpIdx - 1) >= 0)
                {
                    objCurMng.Position = tmpIdx - 1;
                }
                else if (dtDocumentList.Rows.Count > 0)
                {
                    objCurMng.Position = dtDocumentList.Rows.Count - 1;
                }
                else
                {
                    objCurMng.Position = 0;
                }
                // The label text comes from dtList at the new position, which lines up with
                // dtDocumentList because that table is a copy of dtList with the same row order.
                if (objCurMng.Position == 0)
                {
                    lblTemplateName.Text = dtList.Rows[0]["TemplateName"].ToString();
                    barBtnPrev.Enabled = false;
                    barBtnFirst.Enabled = false;
                    barBtnLast.Enabled = true;
                    barBtnNext.Enabled = true;
                }
                else
                {
                    lblTemplateName.Text = dtList.Rows[objCurMng.Position]["TemplateName"].ToString();
                    barBtnLast.Enabled = true;
                    barBtnNext.Enabled = true;
                    barBtnPrev.Enabled = true;
                    barBtnFirst.Enabled = true;
                }
                if (objCurMng.Position == 0)
                {
                    // At position 0 the text is rewritten, trimmed, from dtDocumentList.
                    lblTemplateName.Text = dtDocumentList.Rows[0]["TemplateName"].ToString().Trim();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Next Click Event
        /// </summary>
        private void barBtnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataRow[] tmpRow = null;
                {
                    // Finds the row whose TemplateName equals the displayed text. If none matches,
                    // tmpIdx stays 0 and Next goes to position 1.
                    tmpRow = dtDocumentList.Select("TemplateName= '" + lblTemplateName.Text.Replace("'", "''") + "'");
                }
                int tmpIdx = 0;
                if (tmpRow.Length != 0)
                {
                    tmpIdx = dtDocumentList.Rows.IndexOf(tmpRow[0]);
                }
                // For example, with 5 templates and index 3 shown, the position becomes 4, which
                // equals Count - 1, so Next and Last are disabled.
                objCurMng.Position = tmpIdx + 1;
                if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                {
                    // Assigning the name raises TextChanged, which rebuilds the grid for that
                    // template.
                    lblTemplateName.Text = dtList.Rows[objCurMng.Position]["TemplateName"].ToString();
                    barBtnLast.Enabled = false;
                    barBtnNext.Enabled = false;
                    barBtnPrev.Enabled = true;
                    barBtnFirst.Enabled = true;
                }
                else
                {
                    lblTemplateName.Text = dtList.Rows[objCurMng.Position]["TemplateName"].ToString();
                    barBtnLast.Enabled = true;
                    barBtnNext.Enabled = true;
                    barBtnPrev.Enabled = true;
                    barBtnFirst.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Last Click Event
        /// </summary>
        private void barBtnLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Default;
                // Jumps to the final row. For a non-empty list the position then equals Count - 1,
                // so the first branch disables Next and Last.
                objCurMng.Position = dtDocumentList.Rows.Count - 1;
                if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                {
                    lblTemplateName.Text = dtList.Rows[objCurMng.Position]["TemplateName"].ToString();
                    barBtnLast.Enabled = false;
                    barBtnNext.Enabled = false;
                    barBtnPrev.Enabled = true;
                    barBtnFirst.Enabled = true;
                }
                else
                {
                    lblTemplateName.Text = dtList.Rows[objCurMng.Position]["TemplateName"].ToString();
                    barBtnLast.Enabled = true;
                    barBtnNext.Enabled = true;
                    barBtnPrev.Enabled = true;
                    barBtnFirst.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Export Click Event
        /// </summary>
        private void barBtnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Only opens the dialog; the export itself runs in saveFileDialog1_FileOk once a
                // file name is confirmed.
                saveFileDialog1.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while exporting the data.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Common Method for Inner Report Header Text Format Begin
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                // Draws four text bricks stacked at y 0, 31, 56 and 80: the company (14pt bold
                // navy, 600 wide), the report name (12pt bold), then the range and the date line
                // (10pt). Each box ends where the next begins, for example 31 + 25 = 56.
                TextBrick brickCompName = e.Graph.DrawString("" + lblCompany.Text, Color.Navy, new RectangleF(0, 0, 600, 30), BorderSide.None);
                brickCompName.Font = new Font("Arial", (float)14, FontStyle.Bold);
                brickCompName.StringFormat = new BrickStringFormat(StringAlignment.Near);
                TextBrick brickReportName = e.Graph.DrawString("" + lblReportName.Text, Color.Black, new RectangleF(0, 31, 500, 25), BorderSide.None);
                brickReportName.Font = new Font("Arial", (float)12, FontStyle.Bold);
                brickReportName.StringFormat = new BrickStringFormat(StringAlignment.Near);
                TextBrick brickLblRange = e.Graph.DrawString("" + lblRange.Text, Color.Black, new RectangleF(0, 56, 500, 25), BorderSide.None);
                brickLblRange.Font = new Font("Arial", (float)10, FontStyle.Regular);
                brickLblRange.StringFormat = new BrickStringFormat(StringAlignment.Near);
                TextBrick brickLblDate = e.Graph.DrawString("" + lblDateAndLastJrnl.Text, Color.Black, new RectangleF(0, 80, 500, 25), BorderSide.None);
                brickLblDate.Font = new Font("Arial", (float)10, FontStyle.Regular);
                brickLblDate.StringFormat = new BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex)
            {
                // Errors are passed on to the code that raised the event rather than shown here.
                throw ex;
            }
        }
        /// <summary>
        ///  Common Method for Report Header Text Format Begin
        /// </summary>
        private void link_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                // Same layout as composLink_CreateInnerPageHeaderArea, except the company box is
                // 500 wide. The texts come from the on-screen labels, so they match what Load set.
                TextBrick brickCompName = e.Graph.DrawString("" + lblCompany.Text, Color.Navy, new RectangleF(0, 0, 500, 30), BorderSide.None);
                brickCompName.Font = new Font("Arial", (float)14, FontStyle.Bold);
                brickCompName.StringFormat = new BrickStringFormat(StringAlignment.Near);
                TextBrick brickReportName = e.Graph.DrawString("" + lblReportName.Text, Color.Black, new RectangleF(0, 31, 500, 25), BorderSide.None);
                brickReportName.Font = new Font("Arial", (float)12, FontStyle.Bold);
                brickReportName.StringFormat = new BrickStringFormat(StringAlignment.Near);
                TextBrick brickLblRange = e.Graph.DrawString("" + lblRange.Text, Color.Black, new RectangleF(0, 56, 500, 25), BorderSide.None);
                brickLblRange.Font = new Font("Arial", (float)10, FontStyle.Regular);
                brickLblRange.StringFormat = new BrickStringFormat(StringAlignment.Near);
                TextBrick brickLblDate = e.Graph.DrawString("" + lblDateAndLastJrnl.Text, Color.Black, new RectangleF(0, 80, 500, 25), BorderSide.None);
                brickLblDate.Font = new Font("Arial", (float)10, FontStyle.Regular);
                brickLblDate.StringFormat = new BrickStringFormat(StringAlignment.Near);
            }
            catch
            {
                // A drawing error is reported by a message rather than passed to the printing
                // system.
                XtraMessageBox.Show("An error occurred while header preview.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Print Preview Method
        /// </summary>
        private void barBtnPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();
                // The link prints the grid control itself, so the document follows the grid's
                // current rows, column widths and hidden columns.
                PrintableComponentLink link = new PrintableComponentLink(ps);
                DataView dv = new DataView();

                link.Component = grdReportGrid; //setting the gridview as the link object.
                // Defaults are A4 portrait with margins of 20; they are replaced below when a
                // saved customization exists.
                link.Landscape = false;
                link.PaperKind = System.Drawing.Printing.PaperKind.A4;
                link.Margins.Left = 20;
                link.Margins.Right = 20;
                link.Margins.Top = 20;
                link.Margins.Bottom = 20;
                // Turns off the printing system's warning about margins outside the printable
                // area.
                ps.ShowMarginsWarning = false;
                // Reloaded on each click, so settings changed through the Print Setting dialog
                // take effect without reopening the form.
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    // Stored margins are multiplied by 100, and Margins counts hundredths of an
                    // inch, so a stored 0.5 becomes 50. Convert.ToInt32 rounds halves to even, so
                    // 0.125 gives 12.5 and then 12.
                    decimal leftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal rightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal topMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal bottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                    // Orientation 0 selects landscape; any other value selects portrait.
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        link.Landscape = true;
                    }
                    else
                    {
                        link.Landscape = false;
                    }
                    link.Margins.Left = Convert.ToInt32(leftMargin);
                    link.Margins.Right = Convert.ToInt32(rightMargin);
                    link.Margins.Top = Convert.ToInt32(topMargin);
                    link.Margins.Bottom = Convert.ToInt32(bottomMargin);
                }
                // The header handler must be attached before CreateDocument, which builds the
                // pages and calls it for the report header.
                link.CreateReportHeaderArea += new CreateAreaEventHandler(link_CreateReportHeaderArea);
                link.CreateDocument();

                //~~Number of Pages~~
                int totalPages = ps.Pages.Count;
                // Opens the preview window over the document already built.
                link.ShowPreview();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while print preview.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Print Click Event
        /// </summary>
        private void barBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                //Create a new printing system and link
                DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(ps);
                // Builds the same document as barBtnPreview_ItemClick: the grid as component, A4,
                // the defaults replaced by any saved customization, and the same header handler.
                link.Component = grdReportGrid; //setting the gridview as the link object.
                link.Landscape = false;
                link.PaperKind = System.Drawing.Printing.PaperKind.A4;
                ps.ShowMarginsWarning = false;
                link.Margins.Left = 20;
                link.Margins.Right = 20;
                link.Margins.Top = 20;
                link.Margins.Bottom = 20;
                // Reread on each click, for the same reason as in the preview handler.
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal leftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal rightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal topMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal bottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        link.Landscape = true;
                    }
                    else
                    {
                        link.Landscape = false;
                    }
                    link.Margins.Left = Convert.ToInt32(leftMargin);
                    link.Margins.Right = Convert.ToInt32(rightMargin);
                    link.Margins.Top = Convert.ToInt32(topMargin);
                    link.Margins.Bottom = Convert.ToInt32(bottomMargin);
                }
                link.CreateReportHeaderArea += new CreateAreaEventHandler(link_CreateReportHeaderArea);
                link.CreateDocument();

                //~~Number of Pages~~
                int totalPages = ps.Pages.Count;
                // PrintDlg shows the print dialog for the document built above.
                link.PrintDlg();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while printing.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }

        }
        /// <summary>
        /// Exit Click Event
        /// </summary>
        private void barBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Closes and disposes the form; nothing is saved here.
                this.Close();
                this.Dispose();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Export SaveFileDialog Ok Event
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dtfindings = new DataTable();
                DataView dv = new DataView();
                DataTable dt1 = new DataTable();
                DataRow dr;
                // Runs only after the user confirms a file name in the dialog.
                string strFileName = saveFileDialog1.FileName;
                string SheetName = "Template Listing Report";
                // Both load paths bind a DataView, and ToTable copies its current rows. The hidden
                // TemplateName column is removed from that copy so it does not reach the sheet; if
                // the source lacks that column, Remove throws and the general message is shown.
                dtfindings = ((DataView)grdvwReportGrid.DataSource).ToTable();
                dtfindings.Columns.Remove("TemplateName");

                dtfindings.AcceptChanges();
                // dt1 is the header block placed above the data: one column and six rows.
                dt1.Columns.Add("Company Name");
                // Rows 0, 1, 3 and 4 get the company, report name, range and date line; rows 2 and
                // 5 stay blank as spacers.
                for (int i = 0; i <= 5; i++)
                {
                    dr = dt1.NewRow();
                    switch (i)
                    {
                        case 0:
                            dr[0] = lblCompany.Text;
                            break;
                        case 1:
                            dr[0] = lblReportName.Text;
                            break;
                        case 3:
                            dr[0] = lblRange.Text;
                            break;
                        case 4:
                            dr[0] = lblDateAndLastJrnl.Text;
                            break;
                    }
                    dt1.Rows.Add(dr);
                }
                dt1.AcceptChanges();
                // isHideColumn is on during the ExportToExel call and switched back off after it
                // returns.
                objNLProp.isHideColumn = true;
                bool Status = objNLProp.ExportToExel(dt1, dtfindings, strFileName, SheetName);
                objNLProp.isHideColumn = false;
                // ExportToExel reports success through its return value; false shows an error
                // message.
                if (Status)
                {
                    XtraMessageBox.Show("Repot exported to Excel successfully.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while exporting data.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while exporting the data.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        /// <summary>
        /// Template Name Text Change Event
        /// </summary>
        private void lblTemplateName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Used below to look up each account's description by its code.
                AddJournalEntry EntryDB = new AddJournalEntry();
                // An empty label text leaves the grid as it is.
                if (lblTemplateName.Text != "")
                {
                    // Local table that shadows the dtData field, so the table the caller passed in
                    // is not changed. All seven columns are strings, so amounts and totals are
                    // stored as text.
                    DataTable dtData = new DataTable();
                    dtData.Columns.Add("Account", typeof(string));
                    dtData.Columns.Add("AccountDescription", typeof(string));
                    dtData.Columns.Add("Analysis", typeof(string));
                    dtData.Columns.Add("Debit", typeof(string));
                    dtData.Columns.Add("Credit", typeof(string));
                    dtData.Columns.Add("Description/Payee", typeof(string));
                    dtData.Columns.Add("TemplateName", typeof(string));
                    dtData.AcceptChanges();

                    DataTable dtTemplateNo = new DataTable();
                    dtTemplateNo.Columns.Add("TemplateName", typeof(string));
                    // Distinct TemplateName values from dsReport.Tables[0]. dtTemplateNo only
                    // serves to check that at least one template exists.
                    var filledRows = (from row in dsReport.Tables[0].DefaultView.ToTable(true, new string[] { "TemplateName" }).Rows.Cast<DataRow>()
                                      select row["TemplateName"]).ToList();
                    if (filledRows != null)
                    {
                        if (filledRows.Count > 0)
                        {

                            for (int i = 0; i < filledRows.Count; i++)
                            {
                                DataRow dr1 = dtTemplateNo.NewRow();
                                dr1["TemplateName"] = filledRows[i];
                                dtTemplateNo.Rows.Add(dr1);
                            }
                        }
                    }
                    // With no template in dsReport, an empty seven-column table is bound, which
                    // clears the grid.
                    if (dtTemplateNo.Rows.Count > 0)
                    {
                        if (lblTemplateName.Text.ToString() != "")
                        {

                            // All line rows of the current template. The header rows below read
                            // dtRow1[0], so a name with no rows ends in the catch message.
                            DataRow[] dtRow1 = dsReport.Tables[0].Select("TemplateName = '" + lblTemplateName.Text.ToString().Replace("'", "''") + "'");
                            // Row layout built here: a blank row, then Code, Name, Periodic,
                            // Reversing and Last Posting, a blank row, the titles row, one row per
                            // line, and finally Total.
                            dtData.Rows.Add();
                            DataRow dr = dtData.NewRow();
                            dr["Account"] = "Code";
                            dr["AccountDescription"] = lblTemplateName.Text.ToString();
                            dtData.Rows.Add(dr);

                            DataRow dr1 = dtData.NewRow();
                            dr1["Account"] = "Name";
                            dr1["AccountDescription"] = dtRow1[0]["strTemplName"].ToString();
                            dtData.Rows.Add(dr1);

                            DataRow dr2 = dtData.NewRow();
                            dr2["Account"] = "Periodic ?";
                            string periodic = string.Empty;
                            int isPeriodic = 0;
                            // An empty or null flag counts as 0 and gives No; 1 gives Yes; any
                            // other number leaves the cell empty. Reversing below follows the same
                            // rule.
                            if (dtRow1[0]["fIsPeriodic"].ToString() != null && dtRow1[0]["fIsPeriodic"].ToString().Trim() != "")
                            {
                                isPeriodic = Convert.ToInt32(dtRow1[0]["fIsPeriodic"]);
                            }
                            if (isPeriodic == 0)
                            {
                                periodic = "No";
                            }
                            else if (isPeriodic == 1)
                            {
                                periodic = "Yes";
                            }
                            dr2["AccountDescription"] = periodic;
                            dtData.Rows.Add(dr2);

                            DataRow dr3 = dtData.NewRow();
                            dr3["Account"] = "Reversing ?";
                            string reversing = string.Empty;
                            int isReversing = 0;
                            if (dtRow1[0]["fIsReversing"].ToString() != null && dtRow1[0]["fIsReversing"].ToString().Trim() != "")
                            {
                                isReversing = Convert.ToInt32(dtRow1[0]["fIsReversing"]);
                            }
                            if (isReversing == 0)
                            {
                                reversing = "No";
                            }
                            else if (isReversing == 1)
                            {
                                reversing = "Yes";
                            }
                            dr3["AccountDescription"] = reversing;
                            dtData.Rows.Add(dr3);

                            DataRow dr4 = dtData.NewRow();
                            dr4["Account"] = "Last Posting :";
                            // For example, period 3 and year 12 give "Period/Year 3/12".
                            dr4["AccountDescription"] = "Period/Year " + dtRow1[0]["intLastPostPeriod"].ToString() + "/" + dtRow1[0]["intLastPostYear"].ToString();
                            dr4["Analysis"] = "Date";
                            // The last posting date goes in the Debit column, formatted by
                            // ToShortDateString in the current culture; a missing date leaves the
                            // cell empty.
                            if (dtRow1[0]["datLastPostDate"].ToString() != null && dtRow1[0]["datLastPostDate"].ToString() != "")
                            {
                                dr4["Debit"] = Convert.ToDateTime(dtRow1[0]["datLastPostDate"]).ToShortDateString();
                            }
                            dtData.Rows.Add(dr4);
                            // Blank spacer row between the template header block and the lines.
                            dtData.Rows.Add();

                            // Titles row standing in for the hidden column headers. CustomDrawCell
                            // finds it by Account equal to "Account" and draws it bold with rules.
                            DataRow dr6 = dtData.NewRow();
                            dr6["Account"] = "Account";
                            dr6["AccountDescription"] = "Account Description";
                            dr6["Analysis"] = "Analysis";
                            dr6["Debit"] = "Debit";
                            dr6["Credit"] = "Credit";
                            dr6["Description/Payee"] = "Description/Payee";
                            dr6["TemplateName"] = "TemplateName";
                            dtData.Rows.Add(dr6);

                            // Running debit and credit totals. Each amount is rounded to two
                            // places away from zero before being added, so 10.005 becomes 10.01
                            // and 2.344 becomes 2.34.
                            decimal totalRe = 0.00M;
                            decimal totalExp = 0.00M;

                            for (int i = 0; i < dtRow1.Length; i++)
                            {
                                DataRow rowData = dtData.NewRow();
                                rowData["Account"] = dtRow1[i]["strNlAccCode"].ToString();
                                string description = string.Empty;
                                // GetDescription is called once per line, so a template with n
                                // lines makes n lookups.
                                description = EntryDB.GetDescription(rowData["Account"].ToString());
                                rowData["AccountDescription"] = description;
                                rowData["Analysis"] = dtRow1[i]["strAnalCode"].ToString();
                                rowData["Debit"] = dtRow1[i]["CurDr"].ToString();
                                // Convert.ToDecimal parses the text copy of CurDr; an empty amount
                                // throws and ends in the catch message. The same holds for CurCr.
                                totalRe += Math.Round(Convert.ToDecimal(rowData["Debit"]), 2, MidpointRounding.AwayFromZero);
                                rowData["Credit"] = dtRow1[i]["CurCr"].ToString();
                                totalExp += Math.Round(Convert.ToDecimal(rowData["Credit"]), 2, MidpointRounding.AwayFromZero);
                                rowData["Description/Payee"] = dtRow1[i]["strNarration"].ToString();
                                rowData["TemplateName"] = dtRow1[i]["TemplateName"].ToString();
                                dtData.Rows.Add(rowData);
                            }
                            // Total row, marked by "Total" in Analysis, which CustomDrawCell draws
                            // bold with top and bottom rules. For example, debit lines of 100.00
                            // and 50.50 give 150.50.
                            DataRow dr7 = dtData.NewRow();
                            dr7["Analysis"] = "Total";
                            dr7["Debit"] = Math.Round(totalRe, 2, MidpointRounding.AwayFromZero);
                            dr7["Credit"] = Math.Round(totalExp, 2, MidpointRounding.AwayFromZero);
                            dtData.Rows.Add(dr7);
                        }
                        dtData.AcceptChanges();
                    }

                    // Rebinding needs PopulateColumns because the table is new. Widths are set by
                    // position to match the seven columns above, and TemplateName (index 6) is
                    // hidden but kept for the export.
                    grdReportGrid.BeginUpdate();
                    grdReportGrid.DataSource = dtData.DefaultView;
                    grdReportGrid.MainView.PopulateColumns();
                    grdvwReportGrid.OptionsBehavior.Editable = false;
                    grdvwReportGrid.OptionsView.ShowFooter = true;



                    grdvwReportGrid.Columns[0].Width = 140;
                    grdvwReportGrid.Columns[1].Width = 220;
                    grdvwReportGrid.Columns[2].Width = 140;
                    grdvwReportGrid.Columns[3].Width = 140;
                    grdvwReportGrid.Columns[4].Width = 140;
                    grdvwReportGrid.Columns[5].Width = 220;
                    grdvwReportGrid.Columns[6].Visible = false;
                    // Column headers are off on screen and in print because the titles row inside
                    // the data takes their place.
                    grdvwReportGrid.OptionsView.ShowColumnHeaders = false;
                    grdvwReportGrid.OptionsPrint.PrintHeader = false;
                    grdReportGrid.EndUpdate();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading data.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Custom Draw Cell Event
        /// </summary>
        private void grdvwReportGrid_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                // Runs for each cell painted. The row's role is read from its Account and Analysis
                // values, so those columns must exist in the bound table.
                GridView view = sender as GridView;
                Rectangle rect = e.Bounds;
                string colChk = view.GetRowCellValue(e.RowHandle, view.Columns["Account"]).ToString();
                // Titles row: draws one line along the bottom and one along the top of the cell,
                // then the text in bold. Setting Handled stops the default painting.
                if (colChk == "Account")
                {
                    e.Graphics.DrawLine(Pens.Black, rect.Left - 1, rect.Bottom, rect.Right, rect.Bottom);
                    e.Graphics.DrawLine(Pens.Black, rect.Right, rect.Top, rect.X - 1, rect.Y);
                    e.Appearance.DrawString(e.Cache, e.DisplayText, rect, new Font(e.Appearance.Font, FontStyle.Bold), e.Appearance.TextOptions.GetStringFormat());
                    e.Handled = true;
                }
                // In the header block rows, Code through Last Posting, every cell of the row is
                // drawn bold without lines.
                if (colChk == "Code" || colChk == "Name" || colChk == "Periodic ?" || colChk == "Reversing ?" || colChk == "Last Posting :")
                {
                    e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, new Font(e.Appearance.Font, FontStyle.Bold), e.Appearance.TextOptions.GetStringFormat());
                    e.Handled = true;
                }
                // Analysis is checked separately, so the Total row gets the same rules and bold
                // text as the titles row.
                colChk = view.GetRowCellValue(e.RowHandle, view.Columns["Analysis"]).ToString();
                if (colChk == "Total")
                {
                    e.Graphics.DrawLine(Pens.Black, rect.Left - 1, rect.Bottom, rect.Right, rect.Bottom);
                    e.Graphics.DrawLine(Pens.Black, rect.Right, rect.Top, rect.X - 1, rect.Y);
                    e.Appearance.DrawString(e.Cache, e.DisplayText, rect, new Font(e.Appearance.Font, FontStyle.Bold), e.Appearance.TextOptions.GetStringFormat());
                    e.Handled = true;
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating grid.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Attached by the designer; with an empty body, cell styles come from the view's
        /// Appearance settings.
        /// </summary>
        private void grdvwReportGrid_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// Attached by the designer; with an empty body, the grid shows each value's default
        /// display text.
        /// </summary>
        private void grdvwReportGrid_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

        }
        private void barBtnPrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the customization dialog modally for the same ReportType and ReportName
                // pair that barBtnPreview_ItemClick and barBtnPrint_ItemClick pass to
                // getPrintCustomization; those handlers reread the settings on every click.
                PrintCustomizationOptions printCustomization = new PrintCustomizationOptions();
                printCustomization.ReportType = PrintReportType;
                printCustomization.ReportName = ReportName;
                printCustomization.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
