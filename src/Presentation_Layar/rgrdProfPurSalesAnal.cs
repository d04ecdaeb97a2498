/*
 * Shows a profit, sales or purchase analysis table in a grid. Captions, formats and stored layouts
 * are chosen from the form caption ("Profit Analysis-Options", "Sales Analysis-Options" or
 * "Purchase Analysis-Options") and from the IsSummary flag. The caller fills dtRpt and sets Text,
 * IsSummary and IsShowUnitPrice before the form loads. Load then sets the shared GlobalVeriables
 * report keys, binds dtRpt, configures the columns, records the configured layout as a Default row
 * in ReportLayout when none exists, and restores the stored layout flagged IsDefault. The toolbar
 * opens the column chooser, saves or reopens named layouts, exports to Excel with a header block,
 * previews or prints through a composite link with a drawn header and footer, or returns to the
 * filter form; the report keys are cleared again on close.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Data;
using System.Data.SqlClient;
using DevExpress.Data;
using DevExpress.XtraPrinting;
using ZalmeNia.Presentation_Layar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System.Globalization;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rgrdProfPurSalesAnal : DevExpress.XtraEditors.XtraForm
    {
        #region Global Variables

        /// <summary>
        /// Supplies ExportDataToExcel, which the export handler uses to write the header block and
        /// the report rows into one sheet.
        /// </summary>
        globalDataSet objGlobal = new globalDataSet();
        /// <summary>
        /// Reads the stock options and the ReportLayout table; Load, Insert_Default and
        /// isDefaultRestoreGrid all go through this one instance.
        /// </summary>
        private StockProperties objStockProp = new StockProperties();
        /// <summary>
        /// Filled at load from the first table of getStockOptions; only row 0 is read, for the
        /// currency decimal places and the profit-basis flag.
        /// </summary>
        private DataTable dtStockOption = new DataTable();
        /// <summary>
        /// Report rows supplied by the caller. It must be set before Load runs, because Load
        /// removes columns from it and binds its DefaultView to the grid.
        /// </summary>
        public DataTable dtRpt;
        public DataTable dtSummary;
        public string strSortBy;
        private decimal customSumCol2 = 0;
        private decimal customSumCol4 = 0;
        /// <summary>
        /// A value of 1 selects the Summary layout key in setReportGlobalName; any other value
        /// selects Detailed.
        /// </summary>
        public int IsSummary;
        /// <summary>
        /// Fallback until Load replaces it with intCurrencyDecPlaces; it sets the digits in the
        /// money mask, e.g. 3 gives mask n3.
        /// </summary>
        private int curDecPlaces = 2;
        /// <summary>
        /// Shared numeric editor for the money columns; Load builds it before setControlGrid
        /// assigns it to Col2, Col3, Col4 and Col6.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit2;
        /// <summary>
        /// The en-GB culture decides which group and decimal separators the money mask shows.
        /// </summary>
        CultureInfo CurrCulture = new CultureInfo("en-GB");
        /// <summary>
        /// Static, so one setting applies to every instance. When it is true, setControlGrid and
        /// the export expect Col6 and Col7 to exist in the report data.
        /// </summary>
        public static bool IsShowUnitPrice;

        #endregion

        #region Form Constructor

        public rgrdProfPurSalesAnal()
        {
            // Only builds the designer controls; data binding waits for Load, so the caller can
            // set dtRpt, Text and the flags in between.
            InitializeComponent();
        }


        #endregion

        #region PageLoad Function

        /// <summary>
        /// The steps run in a fixed order. The report keys must be set before the layout queries
        /// use them, the columns must exist before setControlGrid indexes them by name, and the
        /// code-built layout is saved before any stored default is restored over it. Any failure
        /// shows one generic message and leaves the grid as far as it got.
        /// </summary>
        private void rgrdProfPurSalesAnal_Load(object sender, EventArgs e)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                // Clearing the child and part keys here means the layout rows this form reads and
                // writes are matched on an empty childReportName.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";

                // The printed-on label takes the short date string of the current culture; the
                // export copies this text into its header block.
                lblPrintedOn.Text = "Date:" + DateTime.Now.ToShortDateString();
                lblCompany.Text = GlobalVeriables.CompanyName;

                // Each registration label is hidden when its global value is empty, so the form
                // shows only the numbers that are set.
                if (GlobalVeriables.CompRegNo != "")
                {
                    lblCompRegNo.Text = "Company Reg. No.: " + GlobalVeriables.CompRegNo; ;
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




                // Must run before Insert_Default and isDefaultRestoreGrid, which build their
                // ReportLayout queries from ReportType and subReportName.
                setReportGlobalName();


                // Col5 is the percentage column, and only the profit report gives it a caption.
                // Removing it from dtRpt itself, rather than hiding it, keeps it out of the grid,
                // the saved layouts and the export for the other reports.
                if (this.Text != "Profit Analysis-Options")
                {
                    if (dtRpt.Columns.Contains("Col5"))
                    {
                        dtRpt.Columns.Remove("Col5");
                    }

                }
                // Row 0 must exist. Its decimal places feed the mask, e.g. intCurrencyDecPlaces 2
                // gives mask n2, so 1234.5 shows as 1,234.50.
                dtStockOption = objStockProp.getStockOptions().Tables[0];
                curDecPlaces = Convert.ToInt32(dtStockOption.Rows[0]["intCurrencyDecPlaces"]);

                repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "n" + curDecPlaces;
                // With this set, cells also display through the mask rather than only while
                // editing; this matters because the view is read-only.
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;

                // Binding the DefaultView means grid sorting and filtering act on the view. The
                // export later reads the same DataView back from the grid's DataSource.
                grdControl.DataSource = dtRpt.DefaultView;
                // Creates one grid column per dtRpt column; setControlGrid relies on the resulting
                // field names such as Col1 and Col2.
                grdControl.MainView.PopulateColumns();

                setControlGrid();
                grdvwReportGrid1.BestFitColumns();
                #region Default Report
                //Code on Dated: 03-July-2010 to insert DEFAULT on Form Load//

                System.IO.Stream str = new System.IO.MemoryStream();
                // This snapshot is taken after setControlGrid and the first best fit, so the
                // Default row records the captions, editors and widths set in code.
                grdvwReportGrid1.SaveLayoutToStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);

                // The layout is read back as text because ReportLayout stores it as a string, and
                // the restore paths turn that string back into UTF-8 bytes.
                string ReportBytes = new System.IO.StreamReader(str).ReadToEnd();

                Insert_Default(ReportBytes);

                //Code on Dated: 29-July-201 to call default Layout on Form Load//
                isDefaultRestoreGrid();
                #endregion
                grdControl.EndUpdate();

                grdvwReportGrid1.BestFitColumns();
                grdvwReportGrid1.BestFitColumns();

                // Email and PostCode are hidden after the stored layout is restored, so a saved
                // layout cannot bring them back into view on load.
                if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Email"]))
                {
                    grdvwReportGrid1.Columns["Email"].Visible = false;
                }



                if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["PostCode"]))
                {
                    grdvwReportGrid1.Columns["PostCode"].Visible = false;
                }
              
                
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Applies read-only behaviour, header sizing and the per-report captions and formats, and
        /// rethrows any failure to Load, whose catch shows the message. It expects the columns of
        /// the chosen report to exist: Col1 to Col5 for profit, Col1 to Col4 for sales and
        /// purchase, plus Col6 and Col7 when IsShowUnitPrice is set.
        /// </summary>
        private void setControlGrid()
        {
            try
            {
                grdvwReportGrid1.OptionsBehavior.Editable = false;
                grdvwReportGrid1.OptionsView.ShowFooter = false;
                grdvwReportGrid1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                grdvwReportGrid1.ColumnPanelRowHeight = 40;
                grdvwReportGrid1.FooterPanelHeight = 30;
                grdvwReportGrid1.Appearance.HeaderPanel.Font = new Font("Arial", 8, FontStyle.Bold);

                grdvwReportGrid1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
                grdvwReportGrid1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;

                // Focus and editing are switched off on each column as well as on the view, so no
                // cell takes focus when clicked.
                for (int i = 0; i < grdvwReportGrid1.Columns.Count; i++)
                {
                    grdvwReportGrid1.Columns[i].OptionsColumn.AllowFocus = false;
                    grdvwReportGrid1.Columns[i].OptionsColumn.AllowEdit = false;
                }

                // The caller-set form caption decides which report this is. With a caption that
                // matches none of the three texts, only the Col1 format and the alignment blocks
                // below apply.
                if (this.Text == "Profit Analysis-Options")
                {
                    grdvwReportGrid1.Columns["Col2"].Caption = "Cost of Sales";
                    grdvwReportGrid1.Columns["Col2"].ColumnEdit = repositoryItemTextEdit2;

                    grdvwReportGrid1.Columns["Col3"].Caption = "Value of Sales";
                    grdvwReportGrid1.Columns["Col3"].ColumnEdit = repositoryItemTextEdit2;

                    grdvwReportGrid1.Columns["Col4"].Caption = "Profit";
                    grdvwReportGrid1.Columns["Col4"].ColumnEdit = repositoryItemTextEdit2;

                    grdvwReportGrid1.Columns["Col1"].Caption = "Total Sales";

                    // An strProfitOnWhat of C labels the percentage as on cost; any other value
                    // labels it as on price.
                    if (dtStockOption.Rows[0]["strProfitOnWhat"].ToString().Trim() == "C")
                    {
                        grdvwReportGrid1.Columns["Col5"].Caption = "% On\nCost";
                    }
                    else
                    {
                        grdvwReportGrid1.Columns["Col5"].Caption = "% On\nPrice";
                    }
                    grdvwReportGrid1.Columns["Col5"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // n2 gives two decimals whatever the currency places are, e.g. 12.3456 shows
                    // as 12.35.
                    grdvwReportGrid1.Columns["Col5"].DisplayFormat.FormatString = "n2";
                    if (IsShowUnitPrice)
                    {
                        grdvwReportGrid1.Columns["Col6"].Caption = "Unit Price";
                        grdvwReportGrid1.Columns["Col6"].ColumnEdit = repositoryItemTextEdit2;
                        // Unit price uses the currency mask, but the document reference keeps its
                        // raw text format.
                        grdvwReportGrid1.Columns["Col7"].Caption = "Doc. Reference";
                    }


                }
                else if (this.Text == "Sales Analysis-Options" || this.Text == "Purchase Analysis-Options")
                {
                    if (this.Text == "Purchase Analysis-Options")
                    {
                        grdvwReportGrid1.Columns["Col2"].Caption = "Total Received";
                        grdvwReportGrid1.Columns["Col1"].Caption = "Total Ordered";
                        grdvwReportGrid1.Columns["Col3"].Caption = "Value of Orders";
                        grdvwReportGrid1.Columns["Col4"].Caption = "Value of Receipts";
                    }
                    else
                    {
                        grdvwReportGrid1.Columns["Col2"].Caption = "Total Allocated";
                        grdvwReportGrid1.Columns["Col1"].Caption = "Total Sales";
                        grdvwReportGrid1.Columns["Col3"].Caption = "Value of Sales";
                        // The embedded newline splits the header over two lines; the print paths
                        // turn on header word wrap so the split also shows on paper.
                        grdvwReportGrid1.Columns["Col4"].Caption = "Value of\nAllocation";
                        if (IsShowUnitPrice)
                        {

                            grdvwReportGrid1.Columns["Col6"].Caption = "Unit Price";
                            grdvwReportGrid1.Columns["Col6"].ColumnEdit = repositoryItemTextEdit2;
                            grdvwReportGrid1.Columns["Col7"].Caption = "Doc. Reference";
                        }
                    }
                    grdvwReportGrid1.Columns["Col2"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["Col2"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // The {0:0} format shows whole numbers, e.g. 12.6 shows as 13. Col1 gets the
                    // same format below for every report type.
                    grdvwReportGrid1.Columns["Col2"].DisplayFormat.FormatString = "{0:0}";

                    grdvwReportGrid1.Columns["Col3"].ColumnEdit = repositoryItemTextEdit2;
                    grdvwReportGrid1.Columns["Col4"].ColumnEdit = repositoryItemTextEdit2;
                }
                // This runs for every caption, so Col1 must exist in any report data bound to this
                // form.
                grdvwReportGrid1.Columns["Col1"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["Col1"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["Col1"].DisplayFormat.FormatString = "{0:0}";

                // These guarded blocks right-align Col2 to Col5 only when the view has that
                // column, which covers the non-profit reports where Col5 was removed.
                if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Col2"]))
                {
                    grdvwReportGrid1.Columns["Col2"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                }
                if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Col3"]))
                {
                    grdvwReportGrid1.Columns["Col3"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
                if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Col4"]))
                {
                    grdvwReportGrid1.Columns["Col4"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
                if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Col5"]))
                {
                    grdvwReportGrid1.Columns["Col5"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }

            }
            catch (Exception)
            {

                throw;
            }

        }

        #region Export Grid File

        /// <summary>
        /// Only opens the dialog. The export runs in saveFileDialog1_FileOk once the user confirms
        /// a file name, so cancelling writes nothing.
        /// </summary>
        private void barLButExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                saveFileDialog1.ShowDialog();

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while exporting the report.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Builds two tables, a one-column header block and a copy of the grid rows, and hands both
        /// to ExportDataToExcel with the chosen path. The sheet takes the report header without
        /// spaces, e.g. Profit Analysis becomes ProfitAnalysis.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                NLAccListProperties objNlAccProp = new NLAccListProperties();
                string filePathAndName = saveFileDialog1.FileName;


                string sheetName = lblReportHeader.Text.Replace(" ", "");
                DataView dvRpt = new DataView();
                // ToTable copies the rows of the bound DataView in its current sort and filter, so
                // the caption and column changes below do not touch dtRpt.
                DataTable dtExport = ((DataView)grdvwReportGrid1.DataSource).ToTable();

                DataTable dtCompanyDetail = new DataTable();
                DataColumn dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "Company Name";
                dtCompanyDetail.Columns.Add(dc);
                // Adds six rows: company, report header, the two status lines and the printed-on
                // text. j = 5 matches no case, so the sixth row is added with its cell unset.
                for (int j = 0; j < 6; j++)
                {

                    DataRow dr = dtCompanyDetail.NewRow();
                    switch (j)
                    {
                        case 0:
                            dr[0] = GlobalVeriables.CompanyName;
                            break;
                        case 1:
                            dr[0] = lblReportHeader.Text;
                            break;
                        case 2:
                            dr[0] = lblStatus1.Text;
                            break;
                        case 3:
                            dr[0] = lblStatus2.Text;
                            break;
                        case 4:
                            dr[0] = lblPrintedOn.Text;
                            break;

                    }

                    dtCompanyDetail.Rows.Add(dr);
                }

                // Column reshaping runs only when rows exist; an empty export still goes to
                // ExportDataToExcel along with the header block.
                if (dtExport != null && dtExport.Rows.Count > 0)
                {

                    // Date values are replaced with dd/MM/yyyy text, e.g. the fifth of September
                    // becomes 05/09 followed by the four-digit year. Blank dates leave Date1
                    // unset. The new column takes the caption Date and moves to index 3, so the
                    // table needs at least four columns.
                    if (dtExport.Columns.Contains("Date"))
                    {
                        dtExport.Columns.Add("Date1", typeof(System.String));
                        foreach (DataRow drRep in dtExport.Rows)
                        {
                            if (drRep["Date"].ToString().Trim() != "")
                            {
                                drRep["Date1"] = Convert.ToDateTime(drRep["Date"]).ToString("dd/MM/yyyy");
                            }
                        }
                        dtExport.Columns.Remove("Date");
                        dtExport.Columns["Date1"].SetOrdinal(3);
                        dtExport.Columns["Date1"].Caption = "Date";
                    }



                    // The captions repeat those of setControlGrid because the exported table is a
                    // fresh copy whose columns carry only their raw names.
                    if (this.Text == "Profit Analysis-Options")
                    {
                        dtExport.Columns["Col2"].Caption = "Cost of Sales";
                        dtExport.Columns["Col3"].Caption = "Value of Sales";
                        dtExport.Columns["Col4"].Caption = "Profit";
                        dtExport.Columns["Col1"].Caption = "Total Sales";

                        if (dtStockOption.Rows[0]["strProfitOnWhat"].ToString().Trim() == "C")
                        {
                            dtExport.Columns["Col5"].Caption = "% On\nCost";
                        }
                        else
                        {
                            dtExport.Columns["Col5"].Caption = "% On\nPrice";
                        }
                        if (IsShowUnitPrice)
                        {
                            dtExport.Columns["Col6"].Caption = "Unit Price";
                            dtExport.Columns["Col7"].Caption = "Doc. Reference";
                        }
                    }
                    else if (this.Text == "Sales Analysis-Options" || this.Text == "Purchase Analysis-Options")
                    {
                        if (this.Text == "Purchase Analysis-Options")
                        {
                            dtExport.Columns["Col2"].Caption = "Total Received";
                            dtExport.Columns["Col1"].Caption = "Total Ordered";
                            dtExport.Columns["Col3"].Caption = "Value of Orders";
                            dtExport.Columns["Col4"].Caption = "Value of Receipts";
                        }
                        else
                        {
                            dtExport.Columns["Col2"].Caption = "Total Allocated";
                            dtExport.Columns["Col1"].Caption = "Total Sales";
                            dtExport.Columns["Col3"].Caption = "Value of Sales";
                            dtExport.Columns["Col4"].Caption = "Value of\nAllocation";
                            if (IsShowUnitPrice)
                            {
                                dtExport.Columns["Col6"].Caption = "Unit Price";
                                dtExport.Columns["Col7"].Caption = "Doc. Reference";
                            }
                        }

                    }
                    dtExport.AcceptChanges();
                }

                // The boolean result chooses between the success and error messages. Exceptions
                // thrown while the tables are built fall into the catch, which shows the same
                // error text.
                if (objGlobal.ExportDataToExcel(dtCompanyDetail, dtExport, filePathAndName, sheetName, false, null))
                {
                    XtraMessageBox.Show("Report exported to excel successfully.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }


                else
                {
                    XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }



            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #endregion

        #region Report Customization

        private void barLBtnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the grid's column chooser so the user can hide or bring back columns; the
                // result becomes part of any layout saved afterwards.
                this.grdvwReportGrid1.ShowCustomization();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        #region Save/ Open Report Layout

        /// <summary>
        /// Sets the shared ReportType and subReportName keys from the caption and IsSummary, e.g.
        /// Sales Analysis-Options with IsSummary 1 gives SalesAnalysisSummary. With an unmatched
        /// caption neither key is set here, and the suffix is appended to whatever subReportName
        /// already held.
        /// </summary>
        private void setReportGlobalName()
        {
            try
            {
                if (this.Text == "Profit Analysis-Options")
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    GlobalVeriables.subReportName = "ProfitAnalysis";
                }
                else if (this.Text == "Sales Analysis-Options")
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    GlobalVeriables.subReportName = "SalesAnalysis";
                }
                else if (this.Text == "Purchase Analysis-Options")
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    GlobalVeriables.subReportName = "PurchaseAnalysis";
                }
                if (this.IsSummary == 1)
                {
                    GlobalVeriables.subReportName = GlobalVeriables.subReportName + "Summary";
                }
                else
                {
                    GlobalVeriables.subReportName = GlobalVeriables.subReportName + "Detailed";
                }
            }
            catch (Exception)
            {

                throw;
            }
        }


        /// <summary>
        /// Serializes the current grid layout and stores it under the name that the save dialog
        /// returns; an empty name stores nothing.
        /// </summary>
        private void barLBtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                ReportLayoutsQueries objReportLayouts = new ReportLayoutsQueries();
                SaveDialogForm sd = new SaveDialogForm();

                // Passing an empty name fetches the full list for the dialog; the same call with a
                // name serves below as an existence check.
                sd.dtRptLayoutList = objReportLayouts.getReportlayoutsList(string.Empty);
                sd.ShowDialog();

                Cursor.Current = Cursors.WaitCursor;


                string rptName;

                rptName = sd.rptName;

                if (rptName != "")
                {
                    Connection.getDbConn().Open();

                    System.IO.Stream str = new System.IO.MemoryStream();
                    grdvwReportGrid1.SaveLayoutToStream(str);
                    str.Seek(0, System.IO.SeekOrigin.Begin);

                    string ReportBytes = new System.IO.StreamReader(str).ReadToEnd();

                    DataTable dtReportExist = objReportLayouts.getReportlayoutsList(rptName);


                    // An existing name is overwritten only after the user answers Yes. The default
                    // button is No, so pressing Enter keeps the old layout.
                    if (dtReportExist != null && dtReportExist.Rows.Count > 0)
                    {
                        DialogResult res = XtraMessageBox.Show("The report already exist" +
                            "\n Do you want to replace it with new data?", GlobalVeriables.CompanyName,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                        if (res == DialogResult.Yes)
                        {
                            Int32 rptID = Convert.ToInt32(dtReportExist.Rows[0]["Id"]);
                            // The dialog's default flag is stored as 0 or 1 together with the new
                            // layout text.
                            objReportLayouts.UpdateLayout(rptID, Convert.ToInt32(sd.isDefaultFlag), ReportBytes);
                        }
                    }
                    else
                    {
                        // When a new layout is flagged as default, updateRestReport runs before
                        // the insert. This call is made only on the insert path, not when an
                        // existing name is replaced.
                        if (sd.isDefaultFlag == true)
                        {

                            objReportLayouts.updateRestReport();
                        }
                        objReportLayouts.InsertNewLayout(rptName, ReportBytes, Convert.ToInt32(sd.isDefaultFlag));


                    }

                    sd.isDefaultFlag = false;



                }


            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving report layout.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;

            }

        }

        /// <summary>
        /// Lists all stored layouts and, when the user picks one, reads its text by id and applies
        /// it to the grid. With no stored layouts, no dialog is shown.
        /// </summary>
        private void barLBtnCallReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Int32 rptid = 0;
                string RptLayout = string.Empty;
                ReportLayoutsQueries objReportLayouts = new ReportLayoutsQueries();
                DataTable dtReportsList = objReportLayouts.getReportlayoutsList(string.Empty);

                Cursor.Current = Cursors.WaitCursor;
                if (dtReportsList != null && dtReportsList.Rows.Count > 0)
                {

                    OpenDialogForm open = new OpenDialogForm();
                    open.dtLayoutList = dtReportsList;
                    open.ShowDialog();

                    // A false isItemSelected means the dialog closed without a choice, and the
                    // grid keeps its current layout.
                    if ((open.isItemSelected == true))
                    {
                        rptid = open.rptid;

                        RptLayout = objReportLayouts.getReportBytes(rptid);

                        // Both comparisons are evaluated with the non-short-circuit &, but neither
                        // dereferences the string, so a null just fails the test and the grid is
                        // left unchanged.
                        if (RptLayout != "" & RptLayout != null)
                        {
                            // The stored text is turned back into UTF-8 bytes to form the stream
                            // that RestoreLayoutFromStream reads.
                            using (System.IO.Stream strm = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(RptLayout)))
                            {
                                grdvwReportGrid1.RestoreLayoutFromStream(strm);
                            }
                        }

                    }

                    open.isItemSelected = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening report layout.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }



        #endregion



        #endregion

        #region Report Printing

        /// <summary>
        /// Wraps the grid in a PrintableComponentLink inside a CompositeLink, so the composite's
        /// header and footer events add the company block and the registration numbers around the
        /// grid pages. The preview is landscape A4.
        /// </summary>
        private void barLBtnPrintPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                PrintingSystem prtSystem = new PrintingSystem();
                PrintableComponentLink prtLink = new PrintableComponentLink(prtSystem);


                // The composite gets its own PrintingSystem; the grid link is added to it below,
                // and the composite's preview dialog is what the user sees.
                DevExpress.XtraPrintingLinks.CompositeLink objCompLink = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());

                objCompLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                objCompLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                objCompLink.Margins.Top = 10;
                objCompLink.Margins.Bottom = 10;
                objCompLink.Margins.Left = 40;
                objCompLink.Margins.Right = 20;
                objCompLink.Landscape = true;

                objCompLink.PaperKind = System.Drawing.Printing.PaperKind.A4;

                // Header wrapping lets two-line captions such as the percentage header print on
                // two lines; the setting stays on the view after the preview closes.
                grdvwReportGrid1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                prtLink.Component = grdControl;

                prtSystem.ShowMarginsWarning = false;

                objCompLink.Links.Add(prtLink);

                objCompLink.ShowPreviewDialog();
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

        /// <summary>
        /// Asks for a printer first. Printing goes ahead only when the dialog sets fIsPrint and
        /// returns a non-empty printer name, and it uses portrait, unlike the landscape preview.
        /// </summary>
        private void barLBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;



                SelectPrinter frmSlctPrinter = new SelectPrinter();
                frmSlctPrinter.ShowDialog();

                if (frmSlctPrinter.fIsPrint == true)
                {

                    Cursor.Current = Cursors.WaitCursor;


                    string printername = frmSlctPrinter.PrinterName;


                    PrintingSystem prtSystem = new PrintingSystem();
                    PrintableComponentLink prtLink = new PrintableComponentLink(prtSystem);


                    DevExpress.XtraPrintingLinks.CompositeLink objCompLink = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());

                    objCompLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                    objCompLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                    objCompLink.Margins.Top = 10;
                    objCompLink.Margins.Bottom = 10;
                    objCompLink.Margins.Left = 40;
                    objCompLink.Margins.Right = 20;
                    objCompLink.Landscape = false;


                    objCompLink.PaperKind = System.Drawing.Printing.PaperKind.A4;

                    grdvwReportGrid1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                    prtLink.Component = grdControl;

                    prtSystem.ShowMarginsWarning = false;

                    objCompLink.Links.Add(prtLink);

                    // An empty name from a confirmed dialog produces a prompt instead of a print.
                    if (printername != "")
                    {
                        objCompLink.Print(printername);
                    }
                    else
                    {
                        XtraMessageBox.Show("Select Printer.", GlobalVeriables.CompanyName);
                    }

                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while printing report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barLBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close followed by Dispose releases the form at once, so this instance cannot be
            // shown again.
            this.Close();
            this.Dispose();
        }


        /// <summary>
        /// Draws the page header: company name at y 0, report title at y 31, the two status lines
        /// at y 51 and 71 with width 900, and the date at y 91. All text is left aligned.
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {

            try
            {
                TextBrick brickCompany = e.Graph.DrawString(GlobalVeriables.CompanyName, Color.Black,
                                                                            new RectangleF(0, 0, 500, 30), BorderSide.None);
                brickCompany.Font = new Font("Arial", 14, FontStyle.Bold);
                brickCompany.StringFormat = new BrickStringFormat(StringAlignment.Near);


                TextBrick brickReporttitle = e.Graph.DrawString(lblReportHeader.Text, Color.Black,
                                                                           new RectangleF(0, 31, 500, 25), BorderSide.None);
                brickReporttitle.Font = new Font("Arial", 12, FontStyle.Bold);
                brickReporttitle.StringFormat = new BrickStringFormat(StringAlignment.Near);

                // Both branches place the status lines the same way, so every report type prints
                // them at the same positions.
                if (this.Text == "Profit Analysis-Options")
                {

                    TextBrick brickStatus1 = e.Graph.DrawString(lblStatus1.Text, Color.Black,
                                                                       new RectangleF(0, 51, 900, 25), BorderSide.None);
                    brickStatus1.Font = new Font("Arial", 8, FontStyle.Bold);
                    brickStatus1.StringFormat = new BrickStringFormat(StringAlignment.Near);

                    TextBrick brickStatus2 = e.Graph.DrawString(lblStatus2.Text, Color.Black,
                                                                      new RectangleF(0, 71, 900, 25), BorderSide.None);
                    brickStatus2.Font = new Font("Arial", 8, FontStyle.Bold);
                    brickStatus2.StringFormat = new BrickStringFormat(StringAlignment.Near);
                }
                else
                {

                    TextBrick brickStatus1 = e.Graph.DrawString(lblStatus1.Text, Color.Black,
                                                                      new RectangleF(0, 51, 900, 25), BorderSide.None);
                    brickStatus1.Font = new Font("Arial", 8, FontStyle.Bold);
                    brickStatus1.StringFormat = new BrickStringFormat(StringAlignment.Near);

                    TextBrick brickStatus2 = e.Graph.DrawString(lblStatus2.Text, Color.Black,
                                                                      new RectangleF(0, 71, 900, 25), BorderSide.None);
                    brickStatus2.Font = new Font("Arial", 8, FontStyle.Bold);
                    brickStatus2.StringFormat = new BrickStringFormat(StringAlignment.Near);

                }
                // PageInfo.DateTime draws the date and time of printing, not the lblPrintedOn text
                // set at load. AutoWidth lets the brick grow past its 400 width.
                PageInfoBrick brickPageinfo = e.Graph.DrawPageInfo(PageInfo.DateTime, "", Color.Black,
                                                                    new RectangleF(0, 91, 400, 20), BorderSide.None);
                brickPageinfo.LineAlignment = BrickAlignment.Near;
                brickPageinfo.Font = new Font("Arial", 8, FontStyle.Bold);
                brickPageinfo.Alignment = BrickAlignment.Near;
                brickPageinfo.AutoWidth = true;


            }
            catch 
            {

                throw;
            }


        }

        /// <summary>
        /// Puts the company registration text at x 1 and the VAT text at x 550 of each page footer
        /// in 10-point Arial, reading the label texts set in Load.
        /// </summary>
        private void composLink_CreateInnerPageFooterArea(object sender, CreateAreaEventArgs e)
        {

            try
            {
                TextBrick brickCompRegNo = e.Graph.DrawString(lblCompRegNo.Text, Color.Black, new RectangleF(1, 1, 300, 20), BorderSide.None);
                brickCompRegNo.Font = new Font("Arial", 10);
                brickCompRegNo.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick brickVatRegNo = e.Graph.DrawString(lblVatRegNo.Text, Color.Black, new RectangleF(550, 1, 200, 20), BorderSide.None);
                brickVatRegNo.Font = new Font("Arial", 10);
                brickVatRegNo.StringFormat = new BrickStringFormat(StringAlignment.Near);

            }

            catch (Exception ex)
            {

                throw ex;
            }


        }

        #endregion

        #region ReportDefault
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Adds a row named Default for the current report keys only when the existence query
        /// reports False, so repeated loads do not add duplicates. The row is stored with IsDefault
        /// False.
        /// </summary>
        private void Insert_Default(string ReportBytes)
        {
            try
            {
                // The query text selects True or False depending on whether a Default row matches
                // the type, sub-report and child name; IsDefaultReport's result decides whether to
                // insert.
                if (!objStockProp.IsDefaultReport
                    ("if exists (select * from ReportLayout where reportName='Default' and reportType='" + EscapeSql(GlobalVeriables.ReportType) + "' " +
                    "and subReportName='" + EscapeSql(GlobalVeriables.subReportName) + "'" +
                    "and childReportName='" + EscapeSql(GlobalVeriables.ChildReportName) + "') " +
                    "select 'True'  else select 'False' return"))
                {
                    string insertQuery = "";
                    insertQuery = "insert into ReportLayout (reportName,reportType,subReportName,childReportName,reportBytes,IsDefault)" +
                    " values('Default','" + EscapeSql(GlobalVeriables.ReportType) + "','" + EscapeSql(GlobalVeriables.subReportName) + "','" + EscapeSql(GlobalVeriables.ChildReportName) + "'" +
                    ",'" + EscapeSql(ReportBytes) + "','False')";
                    objStockProp.insertReport(insertQuery);
                }

            }
            catch (Exception)
            {

                throw;
            }
        }


        /// <summary>
        /// Fetches the layout flagged IsDefault True for the current keys and applies it. The row
        /// that Insert_Default adds carries False, so it is chosen here only if it is flagged
        /// later. An empty or null result leaves the code-built layout in place.
        /// </summary>
        private void isDefaultRestoreGrid()
        {
            try
            {
                string ReportBytes = "";
                ReportBytes = objStockProp.getReportLayout("select * from ReportLayout where reportType='" + EscapeSql(GlobalVeriables.ReportType) + "' " +
                      "and subReportName='" + EscapeSql(GlobalVeriables.subReportName) + "' and IsDefault='True' and childReportName='" + EscapeSql(GlobalVeriables.ChildReportName) + "'");
                if ((ReportBytes != null) && (ReportBytes != ""))
                {
                    using (System.IO.Stream strm = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(ReportBytes)))
                    {
                        grdvwReportGrid1.RestoreLayoutFromStream(strm);
                    }
                }

            }
            catch (Exception)
            {

                throw;
            }
        }


        #endregion


        private void grdvwReportGrid1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
        }
        private void grdvwReportGrid1_CustomDrawRowFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Closes and disposes this form, then creates the filter form with the same caption, which
        /// is the string that the report branches here test.
        /// </summary>
        private void barLargBtnFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
                ProfitPurSalesAnalysisFilter purSalFrm = new ProfitPurSalesAnalysisFilter();
                purSalFrm.Text = this.Text;

                purSalFrm.Activate();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading filter form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        /// <summary>
        /// Clears the shared report keys, so a later form does not start with this report's type
        /// and sub-report name.
        /// </summary>
        private void rgrdProfPurSalesAnal_FormClosing(object sender, FormClosingEventArgs e)
        {
            GlobalVeriables.ReportType = "";
            GlobalVeriables.subReportName = "";
            GlobalVeriables.ChildReportName = "";
        }

        /// <summary>
        /// Draws rows whose Description contains Total with the default painting plus top and
        /// bottom lines. A Report Totals row passes both tests, so for Col and Description columns
        /// its drawing runs twice. Negative row handles are left to the grid.
        /// </summary>
        private void grdvwReportGrid1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                var view = sender as GridView;
                if (e.RowHandle >= 0)
                {

                    string strDescription = view.GetRowCellValue(e.RowHandle, "Description").ToString();
                  



                    if (strDescription.Contains("Report Totals"))
                    {

                        DoDefaultDrawCell(view, e);


                        DrawCellBorder(e);
                        e.Handled = true;
                    }

                    if (strDescription.Contains("Total"))
                    {
                        // Only columns whose Name contains Col or Description get the border; the
                        // other cells of a total row paint normally.
                        if (e.Column.Name.Contains("Col") || e.Column.Name.Contains("Description"))
                        {
                            DoDefaultDrawCell(view, e);
                            DrawCellBorder(e);
                            e.Handled = true;

                        }

                    }

                }


            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while loading report grid.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Draws black lines along the top and bottom edges, from one pixel left of the cell to its
        /// right edge. For example, bounds X 10, Y 20, width 50 and height 18 give lines
        /// (9,20)-(60,20) and (9,38)-(60,38).
        /// </summary>
        public static void DrawCellBorder(RowCellCustomDrawEventArgs e)
        {
            try
            {
                Pen p = new Pen(Brushes.Black);
                Point p1 = new Point(e.Bounds.X - 1, e.Bounds.Y);
                Point p2 = new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y);
                e.Graphics.DrawLine(p, p1, p2);
                Point p3 = new Point(e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height);
                Point p4 = new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                e.Graphics.DrawLine(p, p3, p4);

            }
            catch (Exception)
            {

                throw;
            }
        }



        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Each command key is compared with the integer parsed from GlobalVeriables.Exit.
                // A match closes and disposes the form and returns true, so the key goes no
                // further. If Exit does not parse, the catch shows a message and the key still
                // reaches the base handler.
                if ((int)(keyData) == (int.Parse(GlobalVeriables.Exit)))//esc
                {
                    this.Close();
                    this.Dispose();
                    return true;
                }

            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }

            return base.ProcessCmdKey(ref msg, keyData);


        }
    }
}
