/*
 * Shows a bill-of-materials requirement list as a read-only, fully expanded tree and lets the user
 * preview or print it with a company header and footer. The caller fills the public
 * dtRequirementList before the form loads. The Load handler binds that table, fills the header and
 * footer labels from GlobalVeriables, and sets ReportType and ReportName. The preview and print
 * handlers use those two values to fetch saved margins and orientation. Both build a CompositeLink
 * around the tree, and its header and footer callbacks copy the label texts onto each page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System.Drawing.Printing;
using DevExpress.XtraTreeList.Nodes;
using ClosedXML.Excel;
using DevExpress.XtraTreeList;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptgrdRequirementComponentsList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled on load from AddJournalEntry.getNLSettings(); no other member here reads it.
        /// </summary>
        DataSet dsNlSettings = new DataSet();
        /// <summary>
        /// Rows for the tree, set by the caller before Load runs. It must have ChildCode and
        /// ParentCode columns and the nine display columns sized in Load, or Load fails and only an
        /// error message is shown.
        /// </summary>
        public DataTable dtRequirementList = new System.Data.DataTable();
        /// <summary>
        /// Gives access to saved print customizations, looked up by ReportType and ReportName.
        /// </summary>
        globalDataSet objGlobal = new globalDataSet();

        /// <summary>
        /// ReportType and ReportName are the lookup key for print settings, shared with the Print
        /// Setting dialog. Both stay null until Load sets them.
        /// </summary>
        public String ReportType;
        public String ReportName;
        /// <summary>
        /// Saved print settings for this report. Preview and print fetch this again each time, so
        /// the value read in Load is always replaced before use.
        /// </summary>
        DataSet dsPrintSetting;

        public rptgrdRequirementComponentsList()
        {
            InitializeComponent();
        }

        private void rptgrdRequirementComponentsList_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Clears these shared globals when this report opens.
                GlobalVeriables.ChildReportName = ""; GlobalVeriables.ReportPart = "";

                // get NL settings
                AddJournalEntry objAddJournal = new AddJournalEntry();
                dsNlSettings = objAddJournal.getNLSettings();

                lblcompName.Text = GlobalVeriables.CompanyName;
                lblDate.Text = DateTime.Now.ToShortDateString();

                // A registration number only appears with its prefix when the global is non-empty.
                // Otherwise the label is hidden and its Text left empty, so the page footer prints
                // nothing in that place.
                if (GlobalVeriables.CompRegNo != "")
                {
                    lblCompRegNo.Text = "Company Reg. No.: " + GlobalVeriables.CompRegNo;
                }
                else
                {
                    lblCompRegNo.Text = "";
                    lblCompRegNo.Visible = false;
                }

                if (GlobalVeriables.VATRegNo != "")
                {
                    lblVatRegNo.Text = "VAT Reg. No.: " + GlobalVeriables.VATRegNo;
                }
                else
                {
                    lblVatRegNo.Text = "";
                    lblVatRegNo.Visible = false;
                }

                // The tree builds its hierarchy from the bound table. A row whose ParentCode
                // matches another row's ChildCode becomes that row's child, so each component is
                // nested under the item it belongs to.
                treeListComponents.DataSource = dtRequirementList;

                treeListComponents.KeyFieldName = "ChildCode";
                treeListComponents.ParentFieldName = "ParentCode";

                treeListComponents.OptionsBehavior.Editable = false;
                treeListComponents.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;

                // Columns are looked up by caption-like field names. If any name is missing from
                // dtRequirementList, the lookup gives no column, the Width assignment throws, and
                // the catch below shows the load error.
                treeListComponents.Columns["Description"].Width = 150;
                treeListComponents.Columns["Product"].Width = 100;
                treeListComponents.Columns["Supplier Ref."].Width = 80;
                treeListComponents.Columns["Supplier's Code"].Width = 80;
                treeListComponents.Columns["Cost Price"].Width = 80;
                treeListComponents.Columns["Required"].Width = 80;
                treeListComponents.Columns["In Stock"].Width = 80;
                treeListComponents.Columns["On Order"].Width = 80;
                treeListComponents.Columns["ShortFall"].Width = 80;

                treeListComponents.Columns["Description"].OptionsColumn.AllowEdit = false;
                treeListComponents.Columns["Product"].OptionsColumn.AllowEdit = false;
                treeListComponents.Columns["Supplier Ref."].OptionsColumn.AllowEdit = false;
                treeListComponents.Columns["Supplier's Code"].OptionsColumn.AllowEdit = false;
                treeListComponents.Columns["Cost Price"].OptionsColumn.AllowEdit = false;
                treeListComponents.Columns["Required"].OptionsColumn.AllowEdit = false;
                treeListComponents.Columns["In Stock"].OptionsColumn.AllowEdit = false;
                treeListComponents.Columns["On Order"].OptionsColumn.AllowEdit = false;
                treeListComponents.Columns["ShortFall"].OptionsColumn.AllowEdit = false;

                // Expands every level so the whole list shows, and prints, without the user
                // opening nodes.
                treeListComponents.ExpandAll();

                ReportType = GlobalVeriables.ModuleType;
                // The report name comes from the header label's designer text, so changing that
                // caption changes the key under which print settings are stored.
                ReportName = lblReportName.Text;

                // get print settings
                dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Called for each visible cell. Cells of any node that has children get a CornflowerBlue
        /// background and bold font, so parent items stand out from leaf components both on screen
        /// and in printed output.
        /// </summary>
        private void treeListComponents_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                if (e.Node.HasChildren == true)
                {
                    e.Appearance.BackColor = Color.CornflowerBlue;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes and disposes this report, then calls Activate on a new BOMRequirementList
        /// instance.
        /// </summary>
        private void barBtnFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                BOMRequirementList objRequirementListForm = new BOMRequirementList();

                this.Close();
                this.Dispose();
                objRequirementListForm.Activate();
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

        private void barBtnPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Cursor.Current = Cursors.WaitCursor;

                // The tree is wrapped in a PrintableComponentLink and put inside a CompositeLink.
                // The composite link raises the header and footer events, so every page carries
                // the company block and registration numbers.
                PrintingSystem ps = new PrintingSystem();
                PrintableComponentLink link1 = new PrintableComponentLink(ps);
                CompositeLink compositeLink = new CompositeLink(new PrintingSystem());

                compositeLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                compositeLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);


                // Fallback layout used when no saved settings exist: 20 on every margin,
                // landscape.
                compositeLink.Margins.Top = 20;
                compositeLink.Margins.Bottom = 20;
                compositeLink.Margins.Left = 20;
                compositeLink.Margins.Right = 20;

                compositeLink.Landscape = true;

                // Settings are read again here, so changes saved through Print Setting apply on
                // the next preview without reopening the report.
                dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);

                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    // Saved margins are multiplied by 100 because Margins are in hundredths of an
                    // inch. A stored 0.5 gives 50. Convert.ToInt32 then rounds halves to even, so
                    // 0.245 gives 24.5, which becomes 24, and 0.255 gives 25.5, which becomes 26.
                    decimal LeftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal RightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal TopMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal BottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                    // Orientation 0 means landscape; any other stored value gives portrait.
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        compositeLink.Landscape = true;
                    }
                    else
                    {
                        compositeLink.Landscape = false;
                    }

                    //Print Margins
                    compositeLink.Margins.Left = Convert.ToInt32(LeftMargin);
                    compositeLink.Margins.Right = Convert.ToInt32(RightMargin);
                    compositeLink.Margins.Top = Convert.ToInt32(TopMargin);
                    compositeLink.Margins.Bottom = Convert.ToInt32(BottomMargin);
                }

                // Paper size is fixed at A4 whether or not saved settings exist.
                compositeLink.PaperKind = PaperKind.A4;

                link1.Component = treeListComponents;
                ps.ShowMarginsWarning = false;

                compositeLink.Links.Add(link1);
                compositeLink.ShowPreviewDialog();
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

        /// <summary>
        /// Asks for a printer first. Nothing is built unless the dialog reports fIsPrint as true.
        /// </summary>
        private void barBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                SelectPrinter selPrint = new SelectPrinter();
                selPrint.ShowDialog();

                if (selPrint.fIsPrint == true)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    string PrinterName = selPrint.PrinterName;

                    PrintingSystem ps = new PrintingSystem();
                    PrintableComponentLink link1 = new PrintableComponentLink(ps);

                    CompositeLink compositeLink = new CompositeLink(new PrintingSystem());

                    compositeLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                    compositeLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);

                    // Print fallback margins differ from the preview's: 10 top and bottom, 40
                    // left, 20 right, landscape. Saved settings override them in the same way as
                    // in preview.
                    compositeLink.Margins.Top = 10;
                    compositeLink.Margins.Bottom = 10;
                    compositeLink.Margins.Left = 40;
                    compositeLink.Margins.Right = 20;

                    compositeLink.Landscape = true;

                    dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);

                    if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                    {
                        decimal LeftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                        decimal RightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                        decimal TopMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                        decimal BottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                        if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                        {
                            compositeLink.Landscape = true;
                        }
                        else
                        {
                            compositeLink.Landscape = false;
                        }

                        //Print Margins
                        compositeLink.Margins.Left = Convert.ToInt32(LeftMargin);
                        compositeLink.Margins.Right = Convert.ToInt32(RightMargin);
                        compositeLink.Margins.Top = Convert.ToInt32(TopMargin);
                        compositeLink.Margins.Bottom = Convert.ToInt32(BottomMargin);
                    }

                    compositeLink.PaperKind = PaperKind.A4;

                    link1.Component = treeListComponents;
                    ps.ShowMarginsWarning = false;

                    compositeLink.Links.Add(link1);

                    // An empty printer name stops printing with a prompt, even though the dialog
                    // confirmed. With a name set, the document goes straight to that printer
                    // without a preview.
                    if (PrinterName != "")
                    {
                        compositeLink.Print(PrinterName);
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

        /// <summary>
        /// Close followed by Dispose, the same pair used by the filter button and the exit key.
        /// </summary>
        private void barBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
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

        /// <summary>
        /// Draws three left-aligned lines in each page header from the on-screen labels. The
        /// company name is 14pt bold in a box 500 wide at y 0. The report name is 10pt bold at y
        /// 30. The date is 8pt at y 50. Any exception is rethrown to the printing code, where the
        /// preview or print handler's catch shows its own message.
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                // Draw Company Name
                DevExpress.XtraPrinting.TextBrick brick1 = e.Graph.DrawString(lblcompName.Text,
                System.Drawing.Color.Black, new RectangleF(0, 0, 500, 30), DevExpress.XtraPrinting.BorderSide.None);

                brick1.Font = new Font("Arial", 14, FontStyle.Bold);
                brick1.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                // Draw Report Name
                DevExpress.XtraPrinting.TextBrick brick2 = e.Graph.DrawString(lblReportName.Text,
                   System.Drawing.Color.Black, new RectangleF(0, 30, 500, 25), DevExpress.XtraPrinting.BorderSide.None);

                brick2.Font = new Font("Arial", 10, FontStyle.Bold);
                brick2.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                // Draw Date
                DevExpress.XtraPrinting.TextBrick brick3 = e.Graph.DrawString(lblDate.Text,
                   System.Drawing.Color.Black, new RectangleF(0, 50, 300, 20), DevExpress.XtraPrinting.BorderSide.None);

                brick3.Font = new Font("Arial", 8, FontStyle.Regular);
                brick3.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Draws the company registration text at the left edge and the VAT text at x 800, both
        /// 10pt. Label texts emptied in Load draw as blank bricks, so the footer height and layout
        /// stay the same either way.
        /// </summary>
        private void composLink_CreateInnerPageFooterArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                // Draw CompRegNo
                DevExpress.XtraPrinting.TextBrick brick1 = e.Graph.DrawString(lblCompRegNo.Text,
                   System.Drawing.Color.Black, new RectangleF(1, 1, 300, 20), DevExpress.XtraPrinting.BorderSide.None);

                brick1.Font = new Font("Arial", 10, FontStyle.Regular);
                brick1.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                // Draw VatRegNo
                DevExpress.XtraPrinting.TextBrick brick2 = e.Graph.DrawString(lblVatRegNo.Text,
                   System.Drawing.Color.Black, new RectangleF(800, 1, 150, 20), DevExpress.XtraPrinting.BorderSide.None);

                brick2.Font = new Font("Arial", 10, FontStyle.Regular);
                brick2.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Compares the full key value, modifiers included, with the number stored in
        /// GlobalVeriables.Exit. A stored 27 matches Escape alone; Ctrl+Q would need 131153 (131072
        /// for Control plus 81). Every key other than the exit key is passed on to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // If the global is not a valid integer, int.Parse throws. The message is then
                // shown on every command key, and the key still reaches base.ProcessCmdKey.
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                    // Returning true marks the key as handled, so nothing else processes it after
                    // the form is closed.
                    return true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing report.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Opens the modal print customization dialog with the same ReportType and ReportName key.
        /// Whatever it saves is picked up by the next preview or print, because both fetch the
        /// settings again.
        /// </summary>
        private void barBtnPrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                //Customized Print Form  
                var customizeOptions = new PrintCustomizationOptions();
                customizeOptions.ReportType = ReportType;
                customizeOptions.ReportName = ReportName;

                customizeOptions.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
