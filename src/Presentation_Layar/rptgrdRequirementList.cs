/*
 * Shows a caller-filled DataTable of requirement rows in a read-only grid, with the company name,
 * report title and today's date above it and the company and VAT registration numbers below, and
 * previews or prints that grid. The caller must assign dtRequirementList before the form loads,
 * because Load binds it and sizes columns by name. Load also sets ReportType and ReportName, which
 * preview, print and the Print Setting button use as the key for saved margins and orientation.
 * Preview and print build the same composite link, whose header and footer events copy the label
 * texts onto each page. Filter, Exit and the exit key all close and dispose the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Properties;
using System.Data;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptgrdRequirementList : DevExpress.XtraEditors.XtraForm
    {
        #region Declaration
        DataSet dsNlSettings = new DataSet();
        /// <summary>
        /// Overwritten in Load with GlobalVeriables.ModuleType, so a value a caller sets before
        /// showing the form does not survive; together with ReportName it is the key for
        /// getPrintCustomization and PrintCustomizationOptions.
        /// </summary>
        public String ReportType;
        /// <summary>
        /// Set in Load from the title label, so the print-setting key is the text "Requirement List
        /// - Assemblies" unless the label changes.
        /// </summary>
        public String ReportName;
        /// <summary>
        /// Must hold columns named Description, Product, Required, Material Cost, Material
        /// Overhead, Labour Cost, Labour Overhead and Total; if one is missing, its width step in
        /// Load fails, the rest of Load is skipped and the load error message is shown.
        /// </summary>
        public DataTable dtRequirementList = new DataTable();
        globalDataSet objGlobal = new globalDataSet();
        /// <summary>
        /// Re-read before every preview and print, so changes saved through the Print Setting
        /// dialog apply without reopening the report.
        /// </summary>
        DataSet dsPrintSetting;
        #endregion

        #region Constructor
        public rptgrdRequirementList()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        #region rptgrdRequirementList_Load
        private void rptgrdRequirementList_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // These two shared values are reset to empty each time this report loads.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                AddJournalEntry objAjEntry = new AddJournalEntry();
                dsNlSettings = objAjEntry.getNLSettings();
                barBtnSave.Enabled = false;
                barBrnOpen.Enabled = false;
                lblcompName.Text = GlobalVeriables.CompanyName;
                lblDate.Text = DateTime.Now.ToShortDateString();

                // An empty registration number hides its label instead of showing the caption with
                // no number.
                if (GlobalVeriables.CompRegNo != "")
                {
                    lblCompRegNo.Text = "Company Reg. No.: " + GlobalVeriables.CompRegNo;
                }
                else
                {
                    lblCompRegNo.Visible = false;
                }

                if (GlobalVeriables.VATRegNo != "")
                {
                    lblVatRegNo.Text = "VAT Reg. No.: " + GlobalVeriables.VATRegNo;
                }
                else
                {
                    lblVatRegNo.Visible = false;
                }

                // Old columns are cleared and new ones generated from the bound table, so the grid
                // shows one column per DataTable column; BeginUpdate/EndUpdate keep the grid from
                // repainting between binding and column creation.
                grdvwRequirementList.Columns.Clear();
                grdRequirementList.BeginUpdate();
                // Binding the DefaultView rather than the table means any sort or row filter set
                // on that view shows in the grid.
                grdRequirementList.DataSource = dtRequirementList.DefaultView;
                grdRequirementList.MainView.PopulateColumns();
                grdRequirementList.EndUpdate();

                // Widths are in pixels; the designer turns ColumnAutoWidth off, so these widths
                // are kept and a wide table scrolls sideways instead of squeezing columns.
                grdvwRequirementList.Columns["Description"].Width = 150;
                grdvwRequirementList.Columns["Product"].Width = 100;
                grdvwRequirementList.Columns["Required"].Width = 70;
                grdvwRequirementList.Columns["Material Cost"].Width = 100;
                grdvwRequirementList.Columns["Material Overhead"].Width = 100;
                grdvwRequirementList.Columns["Labour Cost"].Width = 100;
                grdvwRequirementList.Columns["Labour Overhead"].Width = 100;
                grdvwRequirementList.Columns["Total"].Width = 100;
                grdvwRequirementList.OptionsBehavior.Editable = false;

                ReportType = GlobalVeriables.ModuleType;
                ReportName = lblReportName.Text;
                // Loaded here only so the dataset exists; preview and print fetch it again before
                // use.
                dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report." , GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region barBtnFilter_ItemClick
        private void barBtnFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Builds the BOMRequirementList form and calls Activate on it after this form is
                // closed and disposed.
                BOMRequirementList frmBOMRequirementList = new BOMRequirementList();
                this.Close();
                this.Dispose();
                frmBOMRequirementList.Activate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading filter form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region barBtnPrintPreview_ItemClick
        /// <summary>
        /// Starts from 20-unit margins, landscape and A4, then lets a saved print setting replace
        /// margins and orientation before opening the preview.
        /// </summary>
        private void barBtnPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Cursor.Current = Cursors.WaitCursor;
                PrintingSystem printingSystem1 = new PrintingSystem();
                PrintableComponentLink link1 = new PrintableComponentLink(printingSystem1);
                CompositeLink composLink = new CompositeLink(new PrintingSystem());
                composLink.CreateInnerPageHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                composLink.CreateInnerPageFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                composLink.Margins.Top = 20;
                composLink.Margins.Bottom = 20;
                composLink.Margins.Left = 20;
                composLink.Margins.Right = 20;
                composLink.Landscape = true;

                dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);

                // Only the first row of the first table is read; a null dataset or empty table
                // keeps the defaults.
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    // Stored margins are multiplied by 100 and rounded to int: 0.75 gives 75, and
                    // 0.125 gives 12.5, which Convert.ToInt32 rounds to the even 12. A DBNull
                    // value here cannot be converted and ends in the catch.
                    Decimal leftmargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    Decimal rightmargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    Decimal topmargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    Decimal bottommargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                    // Orientation 0 means landscape; any other number gives portrait.
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        composLink.Landscape = true;
                    }
                    else
                    {
                        composLink.Landscape = false;
                    }

                    composLink.Margins.Left = Convert.ToInt32(leftmargin);
                    composLink.Margins.Right = Convert.ToInt32(rightmargin);
                    composLink.Margins.Top = Convert.ToInt32(topmargin);
                    composLink.Margins.Bottom = Convert.ToInt32(bottommargin);
                }

                composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
                // The grid itself is the printed component, so the preview reflects the grid's
                // current column order, widths and any sorting done on screen.
                link1.Component = grdRequirementList;
                printingSystem1.ShowMarginsWarning = false;
                composLink.Links.Add(link1);
                composLink.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while preview the report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region barBtnPrint_ItemClick
        /// <summary>
        /// Prints only when the SelectPrinter dialog reports fIsPrint; the page setup matches
        /// preview, including the reload of saved margins and orientation.
        /// </summary>
        private void barBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SelectPrinter SelectPrinterfrm = new SelectPrinter();
                SelectPrinterfrm.ShowDialog();
                if (SelectPrinterfrm.fIsPrint)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string printername = SelectPrinterfrm.PrinterName;
                    PrintingSystem printingSystem1 = new PrintingSystem();
                    PrintableComponentLink link1 = new PrintableComponentLink(printingSystem1);
                    CompositeLink composLink = new CompositeLink(new PrintingSystem());
                    composLink.CreateInnerPageHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                    composLink.CreateInnerPageFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                    composLink.Margins.Top = 20;
                    composLink.Margins.Bottom = 20;
                    composLink.Margins.Left = 20;
                    composLink.Margins.Right = 20;
                    composLink.Landscape = true;

                    dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);

                    if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                    {
                        Decimal leftmargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                        Decimal rightmargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                        Decimal topmargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                        Decimal bottommargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                        if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                        {
                            composLink.Landscape = true;
                        }
                        else
                        {
                            composLink.Landscape = false;
                        }

                        composLink.Margins.Left = Convert.ToInt32(leftmargin);
                        composLink.Margins.Right = Convert.ToInt32(rightmargin);
                        composLink.Margins.Top = Convert.ToInt32(topmargin);
                        composLink.Margins.Bottom = Convert.ToInt32(bottommargin);
                    }

                    composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
                    link1.Component = grdRequirementList;
                    printingSystem1.ShowMarginsWarning = false;
                    composLink.Links.Add(link1);

                    // An empty printer name shows a prompt instead of printing, even though the
                    // link has been built.
                    if (printername != "")
                    {
                        composLink.Print(printername);
                    }
                    else
                    {
                        XtraMessageBox.Show("Select Printer.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while printing report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region barBtnExit_ItemClick
        private void barBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Close and Dispose both run so the form's resources are released right away.
                this.Cursor = Cursors.WaitCursor;
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region composLink_CreateInnerPageHeaderArea
        /// <summary>
        /// Runs for each page and stacks three left-aligned strings at the top: company name at y
        /// 0, report title at y 30 and date at y 50, with widths of 500, 500 and 300.
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                // Text comes from the on-screen labels, so whatever Load wrote into them is what
                // prints.
                TextBrick brickCompany_name = e.Graph.DrawString(lblcompName.Text, Color.Black, new RectangleF(0, 0, 500,30), BorderSide.None);
                brickCompany_name.Font = new Font("Arial", 14, FontStyle.Bold);
                brickCompany_name.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick brickReport_Name = e.Graph.DrawString(lblReportName.Text, Color.Black, new RectangleF(0, 30, 500, 25), BorderSide.None);
                brickReport_Name.Font = new Font("Arial", 12, FontStyle.Bold);
                brickReport_Name.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick brickDate = e.Graph.DrawString(lblDate.Text, Color.Black, new RectangleF(0, 50, 300, 20), BorderSide.None);
                brickDate.Font = new Font("Arial", 10, FontStyle.Regular);
                brickDate.StringFormat = new BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region composLink_CreateInnerPageFooterArea
        /// <summary>
        /// Places the company registration text at x 1 and the VAT text at x 301, each 300 wide, so
        /// the two sit side by side on one line at the foot of each page.
        /// </summary>
        private void composLink_CreateInnerPageFooterArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                TextBrick brickCompRegNo = e.Graph.DrawString(lblCompRegNo.Text, Color.Black, new RectangleF(1, 1, 300, 20), BorderSide.None);
                brickCompRegNo.Font = new Font("Arial", 10, FontStyle.Regular);
                brickCompRegNo.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick brickVatRegNo = e.Graph.DrawString(lblVatRegNo.Text, Color.Black, new RectangleF(301, 1, 300, 20), BorderSide.None);
                brickVatRegNo.Font = new Font("Arial", 10, FontStyle.Regular);
                brickVatRegNo.StringFormat = new BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region ProcessCmdKey
        /// <summary>
        /// Compares the whole key value, modifiers included, with the integer stored in
        /// GlobalVeriables.Exit; a match closes the form and returns true so the key goes no
        /// further.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            try
            {
                // A non-numeric Exit value makes int.Parse throw on the key press; the catch shows
                // the closing error and the key still passes to the base handler.
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing report.", GlobalVeriables.CompanyName);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region barBtnPrintSetting_ItemClick
        /// <summary>
        /// Opens the customization dialog modally with the same type and name key that preview and
        /// print use to read settings back.
        /// </summary>
        private void barBtnPrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions objPrintCustomizationOptions = new PrintCustomizationOptions();
                objPrintCustomizationOptions.ReportType = ReportType;
                objPrintCustomizationOptions.ReportName = ReportName;
                objPrintCustomizationOptions.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening print setting." , GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion
    }
}
