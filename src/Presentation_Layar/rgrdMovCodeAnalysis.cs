/*
 * Shows a movement-code analysis table from dtRpt in a DevExpress grid, with header and footer
 * labels filled from GlobalVeriables. On load it reads the currency decimal places from the stock
 * options, binds and captions the grid, stores the current layout as a 'Default' ReportLayout row
 * when none exists for the current ReportType and subReportName, and then restores the layout
 * flagged IsDefault. Toolbar buttons customise columns, save or open named layouts through
 * ReportLayoutsQueries, preview or print the grid with page header and footer bricks copied from
 * the labels, and close the form. setReportGlobalName must run before the layout queries because
 * they filter on GlobalVeriables.ReportType and subReportName, which FormClosing clears.
 */
#region Using directives
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Drawing;
using FastReport;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using ZalmeNia.DataAccess;
using DevExpress.XtraPrintingLinks;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors;
#endregion
namespace ZalmeNia.Presentation_Layar
{

    public partial class rgrdMovCodeAnalysis : XtraForm
    {
        
        #region variable declaration
        /// <summary>
        /// Rows shown in the grid; the caller must assign it before Load, which binds its
        /// DefaultView and expects columns named Col1 to Col6, ProdCode and ProdDescription, with
        /// the movement code first and the warehouse second.
        /// </summary>
        public DataTable dtRpt;
        public DataTable dtSummary;
        public string strSortBy;
        /// <summary>
        /// Built in Load from curDecPlaces and shared by Col4, Col5 and Col6, so it must exist
        /// before setControlGrid runs.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        /// <summary>
        /// Stays 2 only if Load fails before reading the options; with intCurrencyDecPlaces = 3 the
        /// mask becomes "n3", so 1234.5 shows as 1,234.500.
        /// </summary>
        int curDecPlaces = 2;
        /// <summary>
        /// Fixes the mask to en-GB separators (comma for thousands, dot for decimals) whatever the
        /// machine culture is.
        /// </summary>
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        DataTable dtStockOption = new DataTable();
        /// <summary>
        /// Shared by Load for the stock options and by Insert_Default and isDefaultRestoreGrid for
        /// the layout lookups.
        /// </summary>
        StockProperties objStockProp = new StockProperties();
        #endregion

        #region constructor
        public rgrdMovCodeAnalysis()
        {
            InitializeComponent();
        }
        #endregion

        #region button click events
        /// <summary>
        /// Bar Large button Filter
        /// Calls Filter Form and closing the current form
        /// </summary>
        private void barLargBtnFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The report is closed and disposed before the filter form is created, and the
                // filter form takes this form's title so the two stay matched.
                this.Close();
                this.Dispose();
                MovmentAnalysisFilter objForm = new MovmentAnalysisFilter();
                objForm.Text = this.Text;
                objForm.Activate();
            }
            catch (Exception ex)
            {
                // Only a generic message is shown; the exception details are not displayed.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading filter form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }//=======barLargBtnFilter_ItemClick=======

        /// <summary>
        /// Bar Large button Modify
        /// Calls the customization form
        /// </summary>
        private void barLBtnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the grid's column customization window; changes made there live only in
                // the grid until saved through the Save button.
                grdvwReportGrid1.ShowCustomization();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while customising report columns.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }//=======barLBtnModify_ItemClick===
        #endregion

        //--------------------------------------------------------MovementCodeAnalysis ---------------------------------------------
        #region Report Events
        /// <summary>
        /// Report Load event
        /// Set controls
        /// Get data
        /// Bind data 
        /// </summary>
        private void rgrdMovCodeAnalysis_Load(object sender, EventArgs e)
        {
            try
            {
                // These globals are reset on every load so values left by an earlier report do not
                // carry over.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                Cursor.Current = Cursors.WaitCursor;
              
                // Uses the current thread culture's short date, not CurrCulture.
                lblPrintedOn.Text = "Date:" + DateTime.Now.ToShortDateString();
                lblCompany.Text = GlobalVeriables.CompanyName;
                // An empty registration number hides its label instead of showing the bare prefix.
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
                // Must come before Insert_Default and isDefaultRestoreGrid, since both build their
                // queries from the names it sets.
                setReportGlobalName();
                dtStockOption = objStockProp.getStockOptions().Tables[0];

                // Reads only the first options row; an empty table throws here and the catch shows
                // the load error.
                curDecPlaces = Convert.ToInt32(dtStockOption.Rows[0]["intCurrencyDecPlaces"]);
                // UseMaskAsDisplayFormat makes the numeric mask also format the read-only display,
                // so value columns show the currency decimal places with en-GB separators.
                repositoryItemTextEdit2 = new RepositoryItemTextEdit
                {
                    Mask =
                    {
                        Culture = CurrCulture,
                        MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric,
                        EditMask = "n" + curDecPlaces.ToString(),
                        UseMaskAsDisplayFormat = true
                    }
                };

                // PopulateColumns creates one grid column per DataTable column, which
                // setControlGrid then addresses by position and by name.
                grdControl.DataSource = dtRpt.DefaultView;
                grdControl.MainView.PopulateColumns();
                setControlGrid();

                //for getting default report layout saved in declaration
                System.IO.Stream str = new System.IO.MemoryStream();
                //Saving the Layout to Stream
                grdvwReportGrid1.SaveLayoutToStream(str);
                // The stream must be rewound after saving, otherwise ReadToEnd starts at the end
                // and returns an empty string.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                //Using Streamreader Class read the stream 
                System.IO.StreamReader _sr = new System.IO.StreamReader(str);
                //Declared a string variable to store the Stream data
                string reportSaveLayStr = _sr.ReadToEnd();

                // The layout captured here, with the captions and formats just applied, is stored
                // as 'Default' only the first time for this report pair.
                Insert_Default(reportSaveLayStr);
                // A layout flagged IsDefault = 'True' then replaces the one set up above; the
                // 'Default' row inserted just before has IsDefault 'False', so it is not picked up
                // by this call.
                isDefaultRestoreGrid();               

                grdControl.EndUpdate();
                // Runs after the layout restore, so column widths end up fitted to the loaded
                // content.
                grdvwReportGrid1.BestFitColumns();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }//=========rgrdMovCodeAnalysis_Load=======
        #endregion

        #region Grid Setup
        /// <summary>
        /// to set grid view controls 
        /// </summary>
        private void setControlGrid()
        {
            try
            {
                // The grid is read-only, with no footer, no filter panel and no grid lines, and
                // headers get a 40-pixel row in bold Arial 8.
                grdvwReportGrid1.OptionsBehavior.Editable = false;
                grdvwReportGrid1.OptionsView.ShowFooter = false;
                grdvwReportGrid1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                grdvwReportGrid1.ColumnPanelRowHeight = 40;
                grdvwReportGrid1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 8f, FontStyle.Bold);
                grdvwReportGrid1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
                grdvwReportGrid1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;

                // Positional captions depend on dtRpt's column order; named lookups fail when a
                // column is absent, and the error reaches Load's catch.
                grdvwReportGrid1.Columns[0].Caption = "Movement Code";
                grdvwReportGrid1.Columns[1].Caption = "WH";
                grdvwReportGrid1.Columns["Col1"].Caption = "Quantity Issued";
                grdvwReportGrid1.Columns["Col2"].Caption = "Quantity Allocated";
                grdvwReportGrid1.Columns["Col3"].Caption = "Quantity Adjusted";
                grdvwReportGrid1.Columns["Col4"].Caption = "Issue Value";
                grdvwReportGrid1.Columns["Col5"].Caption = "Allocated Value";
                grdvwReportGrid1.Columns["Col6"].Caption = "Adjusted Value";
                grdvwReportGrid1.Columns["ProdCode"].Caption = "Product";
                grdvwReportGrid1.Columns["ProdDescription"].Caption = "Description";             
                grdvwReportGrid1.Columns["ProdDescription"].Width = 100;
               
                // "{0:0}" rounds quantities to whole numbers, so 12.6 displays as 13; the three
                // quantity columns are right-aligned.
                grdvwReportGrid1.Columns["Col1"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["Col1"].DisplayFormat.FormatString = "{0:0}";
                grdvwReportGrid1.Columns["Col1"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["Col2"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["Col2"].DisplayFormat.FormatString = "{0:0}";
                grdvwReportGrid1.Columns["Col2"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["Col3"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["Col3"].DisplayFormat.FormatString = "{0:0}";
                grdvwReportGrid1.Columns["Col3"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                // Because the grid is not editable, the shared mask editor only affects how the
                // value columns are displayed.
                grdvwReportGrid1.Columns["Col4"].ColumnEdit = repositoryItemTextEdit2;
                grdvwReportGrid1.Columns["Col5"].ColumnEdit = repositoryItemTextEdit2;
                grdvwReportGrid1.Columns["Col6"].ColumnEdit = repositoryItemTextEdit2;

            }
            catch (Exception)
            {
                // Rethrown so the caller's catch reports the failure.
                throw;
            }
        }
        #endregion
        
        #region save and restore
        /// <summary>
        /// Asks whether a 'Default' ReportLayout row exists for the current report type and
        /// subreport through an IF EXISTS query that selects 'True' or 'False'. When it does not,
        /// the layout text is inserted as that row with IsDefault 'False'. Every interpolated value
        /// goes through SqlText.
        /// </summary>
        private void Insert_Default(string ReportBytes)
        {
            try
            {
                if (!objStockProp.IsDefaultReport("if exists (select * from ReportLayout where reportName='Default'"
                + " and reportType='" + SqlText(GlobalVeriables.ReportType) + "' and subReportName='"
                + SqlText(GlobalVeriables.subReportName) + "') select 'True'  else select 'False' return"))
                {
                    string qry = "";
                    qry = "insert into ReportLayout (reportName,reportType,subReportName,reportBytes,IsDefault) "
                    + " values('Default','" + SqlText(GlobalVeriables.ReportType) + "','"
                    + SqlText(GlobalVeriables.subReportName) + "','" + SqlText(ReportBytes) + "','False')" + "";

                    objStockProp.insertReport(qry);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }//=============Insert_Default========

        /// <summary>
        /// Fetches the layout of the row flagged IsDefault = 'True' for the current report pair.
        /// Null or empty text means no default was saved and the grid is left as set up. Otherwise
        /// the text is turned back into UTF-8 bytes and restored into the grid.
        /// </summary>
        private void isDefaultRestoreGrid()
        {
            try
            {
                string ReportBytes = "";
                ReportBytes = objStockProp.getReportLayout("select * from ReportLayout where reportType='" + SqlText(GlobalVeriables.ReportType) + "'"
                        + " and subReportName='" + SqlText(GlobalVeriables.subReportName) + "' and IsDefault='True'");
                if (ReportBytes != null && ReportBytes != "")
                {
                    using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(ReportBytes)))
                    {
                        grdvwReportGrid1.RestoreLayoutFromStream(ms);
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
        }//================isDefaultRestoreGrid

        /// <summary>
        /// escapes a value for use inside a quoted SQL string literal
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote, so it's becomes it''s and stays inside its quoted
            // literal; null is returned as null, and string concatenation then adds nothing.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region report layouts
        /// <summary>
        /// bar layout save
        /// </summary>
        private void barLBtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Saves the grid layout under a name chosen in SaveDialogForm; an existing name is
                // replaced only after the user confirms, otherwise a new row is inserted.
                ReportLayoutsQueries objRepLayouts = new ReportLayoutsQueries();
                SaveDialogForm objSaveForm = new SaveDialogForm();

                objSaveForm.dtRptLayoutList = objRepLayouts.getReportlayoutsList(string.Empty); 
                // The dialog is modal, so rptName and isDefaultFlag are read only after it closes;
                // an empty name means nothing is saved.
                objSaveForm.ShowDialog();
                Cursor.Current = Cursors.WaitCursor; 
                string rptName = objSaveForm.rptName;
             
                if (rptName != "")
                {
                    // Opens the shared connection from Connection.getDbConn before any layout read
                    // or write.
                    Connection.getDbConn().Open();
                    //for saving layout into database
                    System.IO.Stream str = new System.IO.MemoryStream();
                    //Saving the Layout to Stream
                    grdvwReportGrid1.SaveLayoutToStream(str);
                    // Rewound for the same reason as in Load, so the saved layout text is not
                    // empty.
                    str.Seek(0, System.IO.SeekOrigin.Begin);

                    //Using Streamreader Class read the stream 
                    System.IO.StreamReader _sr = new System.IO.StreamReader(str);

                    //Declared a string variable to store the Stream data
                    string reportSaveLayStr = _sr.ReadToEnd();
                   
                    //for update and insert
                    DataTable dtRpt = new DataTable();
                    dtRpt = objRepLayouts.getReportlayoutsList(rptName);

                    if ((dtRpt != null) && (dtRpt.Rows.Count > 0))
                    {
                        // The default button is No (Button2), so pressing Enter keeps the stored
                        // layout.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("The report already exist\n Do you want to replace it with new data?",
                                 GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            int rptID;
                            // Only the first row found for the name is updated; isDefaultFlag is
                            // passed as 1 or 0.
                            rptID = Convert.ToInt32(dtRpt.Rows[0]["Id"]);
                            objRepLayouts.UpdateLayout(rptID, Convert.ToInt32(objSaveForm.isDefaultFlag), reportSaveLayStr);
                        }
                    }
                    else
                    {
                        // updateRestReport runs before the insert only when the new layout is to
                        // be the default.
                        if (objSaveForm.isDefaultFlag) 
                        {
                            objRepLayouts.updateRestReport(); 
                        }
                        objRepLayouts.InsertNewLayout(rptName, reportSaveLayStr, Convert.ToInt32(objSaveForm.isDefaultFlag));
                    }
                    // Resets the flag on the dialog object after the save.
                    objSaveForm.isDefaultFlag = false;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving report.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }//=======barLBtnSave_ItemClick===

        /// <summary>
        /// bar layout open
        /// </summary>
        private void barLBtnCallReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                int reportId = 0;
                string ReportBytes = string.Empty;
                ReportLayoutsQueries objRepLayouts = new ReportLayoutsQueries();
                DataTable dtLayout = new DataTable();
                // With no saved layouts the dialog is never shown and nothing happens, with no
                // message.
                dtLayout = objRepLayouts.getReportlayoutsList(string.Empty);

                if (dtLayout != null && dtLayout.Rows.Count > 0)
                {
                    OpenDialogForm objOpenForm = new OpenDialogForm();
                    objOpenForm.dtLayoutList = dtLayout;
                    objOpenForm.ShowDialog();
                    // Only a confirmed selection loads a layout; empty or null layout text leaves
                    // the grid unchanged.
                    if (objOpenForm.isItemSelected)
                    {
                        reportId = objOpenForm.rptid;
                        ReportBytes = objRepLayouts.getReportBytes(reportId);

                        if (ReportBytes != "" && ReportBytes != null)
                        {                           
                            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(ReportBytes)))
                            {
                                grdvwReportGrid1.RestoreLayoutFromStream(ms);
                            }
                        }
                    }
                    // Resets the selection flag on the dialog after use.
                    objOpenForm.isItemSelected = false;
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while opening report.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }//=======barLBtnCallReport_ItemClick====
        #endregion
        
        #region PrintPreview
        /// <summary>
        /// bar print preview
        /// </summary>
        private void barLBtnPrintPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The grid link belongs to ps, while the composite link has its own printing
                // system and renders the result; ShowMarginsWarning is set on ps, the grid link's
                // system.
                PrintingSystem ps = new PrintingSystem();
                PrintableComponentLink link1 = new PrintableComponentLink(ps);

                CompositeLink composLink = new CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());

                // The header and footer handlers copy the form's labels onto every page.
                composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                composLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);

                composLink.Margins.Top = 10;
                composLink.Margins.Bottom = 10;
                composLink.Margins.Left = 40;
                composLink.Margins.Right = 20;
                // Portrait A4 with 10 top and bottom, 40 left and 20 right margin units.
                composLink.Landscape = false;
                composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
                // Column captions wrap in print instead of being cut off.
                grdvwReportGrid1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                link1.Component = grdControl;
                ps.ShowMarginsWarning = false;
                composLink.Links.Add(link1);
                composLink.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while print preview.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }//=======barLBtnPrintPrev_ItemClick=======
        #endregion
        
        #region Print
        /// <summary>
        /// bar print
        /// </summary>
        private void barLBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SelectPrinter frmSelectprinter = new SelectPrinter();
                frmSelectprinter.ShowDialog();
                // Nothing is printed unless the printer dialog reports a print choice; the page
                // setup then matches the preview.
                if (frmSelectprinter.fIsPrint)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string printername = frmSelectprinter.PrinterName;
                    PrintingSystem ps = new PrintingSystem();
                    PrintableComponentLink link1 = new PrintableComponentLink(ps);

                    CompositeLink composLink = new CompositeLink(new PrintingSystem());

                    composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                    composLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);

                    composLink.Margins.Top = 10;
                    composLink.Margins.Bottom = 10;
                    composLink.Margins.Left = 40;
                    composLink.Margins.Right = 20;
                    composLink.Landscape = false;
                    composLink.PaperKind = PaperKind.A4;
                    grdvwReportGrid1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                    link1.Component = grdControl;
                    ps.ShowMarginsWarning = false;
                    composLink.Links.Add(link1);

                    // An empty printer name prints nothing and asks the user to select a printer.
                    if (printername != "")
                    {
                        composLink.Print(printername);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Select Printer.", GlobalVeriables.CompanyName);
                    }

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while printing.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }//=====barLBtnPrint_ItemClick======
       #endregion

        /// <summary>
        /// bar exit
        /// </summary>
        private void barLBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close raises FormClosing, which clears the report names before the form is disposed.
            this.Close();
            this.Dispose();
        }//=========barLBtnExit_ItemClick
      
        /// <summary>
        /// to set global report names 
        /// </summary>
        private void setReportGlobalName()
        {
            try
            {
                // Only this exact title sets the report names; any other title leaves whatever
                // GlobalVeriables already holds.
                if (this.Text == "Movment Code Analysis-Options")
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    GlobalVeriables.subReportName = "MovementCodeAnalysis";
                }    
                
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region PrintPreview Header Footer
        /// <summary>
        /// Stacks four left-aligned text bricks at the top of each page: the company name in 14pt
        /// bold at y 0, then the report header at y 31, the status at y 51 and the printed-on date
        /// at y 71. The texts come from GlobalVeriables and the current label texts.
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                //Company name
                TextBrick txtCompBrick = e.Graph.DrawString(GlobalVeriables.CompanyName,
                Color.Black, new RectangleF(0, 0, 500, 30), BorderSide.None);
                txtCompBrick.Font = new Font("Arial", 14, FontStyle.Bold);
                txtCompBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                //Report Header
                TextBrick txtReportHeaderBrick = e.Graph.DrawString(lblReportHeader.Text,
                Color.Black, new RectangleF(0, 31, 500, 25), BorderSide.None);
                txtReportHeaderBrick.Font = new Font("Arial", 10, FontStyle.Bold);
                txtReportHeaderBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                //Status
                TextBrick txtStatusBrick = e.Graph.DrawString(lblStatus.Text,
                Color.Black, new RectangleF(0, 51, 700, 25), BorderSide.None);
                txtStatusBrick.Font = new Font("Arial", 8, FontStyle.Regular);
                txtStatusBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                //PrintedOn
                TextBrick txtPrintedOnBrick = e.Graph.DrawString(lblPrintedOn.Text,
                Color.Black, new RectangleF(0, 71, 400, 20), BorderSide.None);
                txtPrintedOnBrick.Font = new Font("Arial", 8, FontStyle.Regular);
                txtPrintedOnBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
            }
            catch
            {
                throw;
            }
        }//=========composLink_CreateInnerPageHeaderArea====

        /// <summary>
        /// Draws the company registration label near the left edge and the VAT label at x 800 in a
        /// 150-wide box, both in Arial 10, using the label texts as they stand.
        /// </summary>
        private void composLink_CreateInnerPageFooterArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                //Company Registration No.
                TextBrick txtCompRegBrick = e.Graph.DrawString(lblCompRegNo.Text,
                Color.Black, new RectangleF(1, 1, 300, 20), BorderSide.None);
                txtCompRegBrick.Font = new Font("Arial", 10);
                txtCompRegBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                //VAT Registration No.
                TextBrick txtVatRegBrick = e.Graph.DrawString(lblVatRegNo.Text,
                Color.Black, new RectangleF(800, 1, 150, 20), BorderSide.None);
                txtVatRegBrick.Font = new Font("Arial", 10);
                txtVatRegBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }//=============composLink_CreateInnerPageFooterArea


        /// <summary>
        /// Attached to the grid's CustomDrawRowFooterCell; it does nothing, so the grid draws
        /// footer cells itself.
        /// </summary>
        private void grdvwReportGrid1_CustomDrawRowFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
        }//============grdvwReportGrid1_CustomDrawRowFooterCell
        #endregion


        /// <summary>
        /// Clears the report names so the next report's layout queries do not reuse them.
        /// </summary>
        private void rgrdMovCodeAnalysis_FormClosing(object sender, FormClosingEventArgs e)
        {
            GlobalVeriables.ReportType = "";
            GlobalVeriables.subReportName = "";
        }//========rgrdMovCodeAnalysis_FormClosing=======

        /// <summary>
        /// Only data rows are styled, since group rows have negative handles. A ProdDescription
        /// containing "Report Totals" gets top and bottom borders on every cell; any other text
        /// containing "Total" gets them only where the column Name contains "Col" or
        /// "ProdDescription". Because "Report Totals" also contains "Total", those columns are
        /// drawn a second time. A DBNull description gives empty text and no styling.
        /// </summary>
        private void grdvwReportGrid1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

            try
            {

                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                if (e.RowHandle >= 0)
                {                   
                    string RDesc = View.GetRowCellValue(e.RowHandle, "ProdDescription").ToString();
                    if (RDesc.Contains("Report Totals"))
                    {
                        // The cell is drawn normally first, the borders go on top, and Handled
                        // stops the grid from painting over them.
                        DoDefaultDrawCell(View, e);
                        DrawCellBorder(e);
                        e.Handled = true;
                    }

                    if (RDesc.Contains("Total"))
                    {

                        if (e.Column.Name.Contains("Col")|| e.Column.Name.Contains("ProdDescription"))
                        {
                            DoDefaultDrawCell(View, e);
                            DrawCellBorder(e);
                            e.Handled = true;
                        }

                    }




                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report grid.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs after every cell paint and sets the form's cursor back to the default.
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Draws black horizontal lines along the top and bottom edges only, from one pixel left of
        /// the cell to its right edge; bounds X 10, Y 20, width 50, height 18 give lines from
        /// (9,20) to (60,20) and from (9,38) to (60,38).
        /// </summary>
        public static void DrawCellBorder(DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                System.Drawing.Pen cellborder = new Pen(Brushes.Black);
                System.Drawing.Point ptTop1 = new System.Drawing.Point(e.Bounds.X - 1, e.Bounds.Y);
                System.Drawing.Point ptTop2 = new System.Drawing.Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y);
                e.Graphics.DrawLine(cellborder, ptTop1, ptTop2);

                System.Drawing.Point ptBottom1 = new System.Drawing.Point(e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height);
                System.Drawing.Point ptBottom2 = new System.Drawing.Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                e.Graphics.DrawLine(cellborder, ptBottom1, ptBottom2);
            }
            catch (Exception)
            {
                throw;
            }
        }//==========DrawCellBorder



      /// <summary>
        /// to close form with exit key
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Compares the whole key code with GlobalVeriables.Exit parsed as an integer; if
                // it holds "27", Escape closes the form, and a key with a modifier does not match
                // because the modifier bits are part of keyData. Non-numeric text throws and the
                // message is shown.
                if ((int)keyData == Int32.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing report.", GlobalVeriables.CompanyName);
            }
            // Keys that do not match fall through to normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }//Event===KeyDown for Returning Key Strokes Outside this Form==

    }//==============================class end
}//===================namespace end
