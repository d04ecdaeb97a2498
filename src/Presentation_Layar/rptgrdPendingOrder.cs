/*
 * Shows a caller-supplied report table in a read-only DevExpress grid, with a company and report
 * header above it and registration numbers below it. On load, the header label text picks the
 * report keys and the column setup. The grid layout is then stored as a baseline in the
 * ReportLayout table, and any layout flagged as default for those keys replaces it. Toolbar
 * handlers save and reopen named layouts, export the visible rows to Excel, and preview or print
 * through a composite link. The margins, orientation and footer for printing come from stored
 * print settings. Report keys live in shared global variables that closing the form clears.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptgrdPendingOrder : DevExpress.XtraEditors.XtraForm
    {
        // Public Variable
        public DataTable dtRpt;

        /// <summary>
        /// The caller sets dtRpt and sortCode after construction and before the form is shown,
        /// because the Load handler binds dtRpt and the grid setup and cell painting look up the
        /// sortCode column.
        /// </summary>
        public rptgrdPendingOrder()
        {
            InitializeComponent();
        }

        #region Variable Declarations

        /// <summary>
        /// Name of the dtRpt column that is moved to the first visible position and tested for the
        /// totals and end-of-report marker texts when cells are painted.
        /// </summary>
        public string sortCode = "";
        /// <summary>
        /// Replaced in Load by the first table of the stock options data; only its first row is
        /// read.
        /// </summary>
        private DataTable dtStockOption = new DataTable();
        /// <summary>
        /// Number of decimal places for currency columns. It stays 2 until Load reads the stock
        /// options, and it is capped at 4 there.
        /// </summary>
        int curDecPlaces = 2;
        /// <summary>
        /// Numeric mask editor built in Load and attached to the value columns. It must exist
        /// before setControlGrid runs, so Load builds it before calling the grid setup.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        /// <summary>
        /// Fixed culture for the numeric mask, so decimal and group separators follow en-GB rather
        /// than the machine's regional settings.
        /// </summary>
        private System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        globalDataSet objGlobal = new globalDataSet();
        /// <summary>
        /// Module type and report header text taken at load time. Together they key the print
        /// customization lookup, and the print settings dialog receives the same pair.
        /// </summary>
        public string PrintReportType;
        public string ReportName;
        /// <summary>
        /// Print settings row set. Load reads it, and the preview and print handlers re-read it
        /// each time, so edits made in the print settings dialog apply to the next output.
        /// </summary>
        DataSet dsPrintSetting;
        StockProperties objStockProp = new StockProperties();

        #endregion Variable Declarations

        /// <summary>
        /// Fills the header labels, picks the report keys, formats the grid and applies any stored
        /// default layout. Any failure in these steps ends in one generic message box, and the wait
        /// cursor is reset in every case.
        /// </summary>
        private void rptgrdPendingOrder_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Clears the child report values before this report sets its own keys.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";

                lblPrintedOn.Text = "Date:" + DateTime.Now.ToShortDateString();
                lblCompany.Text = GlobalVeriables.CompanyName;

                // A registration label with no value is hidden instead of showing the prefix with
                // nothing after it. Non-empty values get a fixed prefix.
                if (GlobalVeriables.CompRegNo != "")
                {
                    this.lblCompRegNo.Text = "Company Reg. No.: " + GlobalVeriables.CompRegNo;
                }
                else
                {
                    this.lblCompRegNo.Visible = false;
                }

                if (GlobalVeriables.VATRegNo != "")
                {
                    this.lblVatRegNo.Text = "VAT Reg. No.: " + GlobalVeriables.VATRegNo;
                }
                else
                {
                    this.lblVatRegNo.Visible = false;
                }

                // Must run before Insert_Default and isDefaultRestoreGrid, which build their
                // queries from the ReportType and subReportName it sets.
                setReportGlobalName();

                dtStockOption = objStockProp.getStockOptions().Tables[0];
                // Takes the decimal places from the first stock options row. With no rows this
                // throws and Load shows its error message.
                curDecPlaces = Convert.ToInt32(dtStockOption.Rows[0]["intCurrencyDecPlaces"]);

                // Caps at four places. For example, a stored 6 becomes 4 and the mask is "n4",
                // while a stored 2 gives "n2".
                curDecPlaces = curDecPlaces > 4 ? 4 : curDecPlaces;
                repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                // UseMaskAsDisplayFormat below makes the mask format the shown value too, not only
                // the value being edited.
                repositoryItemTextEdit2.Mask.EditMask = "n" + curDecPlaces.ToString();
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;

                // PopulateColumns creates one grid column per dtRpt column. The setup methods then
                // address those columns by the dtRpt column names.
                grdControl.DataSource = dtRpt.DefaultView;
                grdControl.MainView.PopulateColumns();

                // The two purchase recommendation headers get their own column setup. Every other
                // header, including the default label text, goes to the pending order setup.
                if (lblReportHeader.Text == "Purchase Recommendation-Options" || lblReportHeader.Text == "Purchase Recommendation by Min/Max Qty-Options")
                {
                    setPurReccControlGrid();
                }
                else
                {
                    setControlGrid();
                }

                
                // Captures the layout as the setup methods left it, serialized as text. The
                // capture happens before any stored layout is restored, so the baseline saved as
                // 'Default' is the layout built by code.
                Stream s = new MemoryStream();
                grdvwReportGrid1.SaveLayoutToStream(s);
                s.Seek(0, SeekOrigin.Begin);
                // Read the contents of the memory stream into a string.
                string reportBytes = new StreamReader(s).ReadToEnd();
                Insert_Default(reportBytes);
                // Restores a layout flagged as default for the current report keys. With none
                // stored, the code-built layout stays.
                isDefaultRestoreGrid();
                grdControl.EndUpdate();
                grdvwReportGrid1.BestFitColumns();
                // The print customization key pair is fixed here. Later edits to the header label
                // do not change which print settings are read.
                PrintReportType = GlobalVeriables.ModuleType;
                ReportName = this.lblReportHeader.Text;
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Column setup for the pending order reports. It expects the exact column names used below
        /// in dtRpt. A missing name makes the indexer yield no column, and the resulting exception
        /// is rethrown to Load.
        /// </summary>
        private void setControlGrid()
        {
            try
            {
                //To set editable true/false
                grdvwReportGrid1.OptionsBehavior.Editable = false;
                grdvwReportGrid1.OptionsView.ShowFooter = false;
                grdvwReportGrid1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                grdvwReportGrid1.OptionsView.ShowVerticalLines = DefaultBoolean.False;
                grdvwReportGrid1.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
                // A 40-pixel header height leaves room for the two-line caption set on the pending
                // value column below.
                grdvwReportGrid1.ColumnPanelRowHeight = 40;
                grdvwReportGrid1.Appearance.HeaderPanel.Font = new Font("Arial", 8, FontStyle.Bold);
                // Moves the sortCode column to the far left.
                grdvwReportGrid1.Columns[sortCode].VisibleIndex = 0;
                grdvwReportGrid1.Columns["curTotalTranAmt"].Visible = false;
                grdvwReportGrid1.Columns["Pending Qty. Value"].Caption = "Pending Qty.\n Value";
                grdvwReportGrid1.Columns["Pending Qty. Value"].ColumnEdit = repositoryItemTextEdit2;


                // This branch tests the form's title, whereas Load chooses between setup methods
                // by the header label.
                if (this.Text == "Pending Purchase Order List-Options")
                {
                    // Right-aligns the quantity and value columns. It then hides the columns not
                    // wanted on the purchase order list, including the pending quantity and
                    // pending value columns.
                    grdvwReportGrid1.Columns["PO Qty."].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["Receipt Qty."].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["Return Qty."].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["Adjusted Qty."].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["PendingQty"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["PO Value"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["PO Value"].ColumnEdit = repositoryItemTextEdit2;
                    grdvwReportGrid1.Columns["Return Qty."].Visible = false;
                    grdvwReportGrid1.Columns["Adjusted Qty."].Visible = false;
                    grdvwReportGrid1.Columns["PendingQty"].Visible = false;
                    grdvwReportGrid1.Columns["Pending Qty. Value"].Visible = false;                
                    grdvwReportGrid1.Columns["Supplier Ref."].Visible = false;
                    grdvwReportGrid1.Columns["Transaction From"].Visible = false;
                }
                else
                {
                    // For any other title, the sales order columns are right-aligned and the order
                    // value gets the numeric mask. No columns are hidden beyond the ones hidden
                    // above.
                    grdvwReportGrid1.Columns["SO Qty."].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["Unit Price"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["Service Qty."].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["Return Qty."].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["Adjusted Qty."].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["PendingQty"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["SO Value"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["SO Value"].ColumnEdit = repositoryItemTextEdit2;
                }                  
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Column setup for the two purchase recommendation reports. It applies the same read-only
        /// view options as setControlGrid, then changes only the columns of the chosen variant.
        /// </summary>
        private void setPurReccControlGrid()
        {
            try
            {
                //To set editable true/false
                grdvwReportGrid1.OptionsBehavior.Editable = false;
                grdvwReportGrid1.OptionsView.ShowFooter = false;
                grdvwReportGrid1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                grdvwReportGrid1.OptionsView.ShowVerticalLines = DefaultBoolean.False;
                grdvwReportGrid1.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
                grdvwReportGrid1.ColumnPanelRowHeight = 40;
                grdvwReportGrid1.Appearance.HeaderPanel.Font = new Font("Arial", 8, FontStyle.Bold);
                grdvwReportGrid1.Columns[sortCode].VisibleIndex = 0;
                if (lblReportHeader.Text == "Purchase Recommendation by Min/Max Qty-Options")
                {
                    // These columns may be absent from the Min/Max data. A missing name yields no
                    // column, Contains then returns false, and the hide step is skipped.
                    if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Supplier"]))
                    {
                        grdvwReportGrid1.Columns["Supplier"].Visible = false;
                    }
                    if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Warehouse"]))
                    {
                        grdvwReportGrid1.Columns["Warehouse"].Visible = false;
                    }
                    // Only the caption changes. The column name stays "Product Code", and
                    // CustomDrawCell still reads it by that name.
                    grdvwReportGrid1.Columns["Product Code"].Caption = "Part Number";
                }
                else
                {
                    // Right-aligns each numeric column. Every name here must exist in dtRpt for
                    // the non-Min/Max variant.
                    grdvwReportGrid1.Columns["WIP"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["Qty. On Order"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["Qty. Allocated"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["Minimum Stock"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["std.Weekly Usage"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["Period Demand"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["Total Demand"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["Action Qty"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    grdvwReportGrid1.Columns["Physical Stock"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps each display column of dtRpt to a companion raw column name and removes the grid
        /// column with that raw name. For example, a "SO Qty." column in dtRpt removes the grid
        /// column "curDocQty". After the loop, dtRpt's pending row changes are committed.
        /// </summary>
        private void RemoveColumn()
        {
            try
            {
                foreach (DataColumn dc in dtRpt.Columns)
                {
                    string str = "";
                    switch (dc.ColumnName.ToString().Trim())
                    {
                        case "SO Qty.":
                            dc.ColumnName.ToString();
                            str = "curDocQty";
                            break;
                        case "PO Qty.":
                            dc.ColumnName.ToString();
                            str = "curPOQty";
                            break;
                        case "Service Qty.":
                            dc.ColumnName.ToString();
                            str = "curServicedQty";
                            break;
                        case "Return Qty.":
                            dc.ColumnName.ToString();
                            // The return and adjusted quantities map to different raw names for
                            // the sales order list than for other reports. The choice is based on
                            // the form's title.
                            if (this.Text == "Pending Sales Order List-Options")
                                str = "curReturnedQty";
                            else
                                str = "curReturnQty";
                            break;
                        case "Adjusted Qty.":
                            dc.ColumnName.ToString();
                            if (this.Text == "Pending Sales Order List-Options")
                                str = "curClearedQty";
                            else
                                str = "curAdjustQty";
                            break;
                        case "PendingQty":
                            dc.ColumnName.ToString();
                            str = "PedQty";
                            break;
                        case "Receipt Qty.":
                            dc.ColumnName.ToString();
                            str = "curReceiptQty";
                            break;
                        case "PhysicalStock":
                            dc.ColumnName.ToString();
                            str = "curPhysicalQty";
                            break;
                        case "WIP":
                            dc.ColumnName.ToString();
                            str = "CurQtyPRI";
                            break;
                        case "Qty. On Order":
                            dc.ColumnName.ToString();
                            str = "curQtyOnOrder";
                            break;
                        case "Qty. Allocated":
                            dc.ColumnName.ToString();
                            str = "curAllocQty";
                            break;
                        case "Minimum Stock":
                            dc.ColumnName.ToString();
                            str = "curMinDorrevikQty";
                            break;
                        case "std.Weekly Usage":
                            dc.ColumnName.ToString();
                            str = "curStdWeeklyUsage";
                            break;
                        case "Period Demand":
                            dc.ColumnName.ToString();
                            str = "curPeriodDemand";
                            break;
                        case "Total Demand":
                            dc.ColumnName.ToString();
                            str = "curTotalDemand";
                            break;
                        case "OnOrder":
                            dc.ColumnName.ToString();
                            str = "curQtyOnOrder";
                            break;
                        case "Total":
                            dc.ColumnName.ToString();
                            str = "Tot";
                            break;
                        case "Less Allocated":
                            dc.ColumnName.ToString();
                            str = "curAllocQty";
                            break;
                        case "FreeStock":
                            dc.ColumnName.ToString();
                            str = "FreeDorrevik";
                            break;
                        case "MinStock":
                            dc.ColumnName.ToString();
                            str = "CurMinDorrevikQty";
                            break;
                        case "MaxStock":
                            dc.ColumnName.ToString();
                            str = "CurMaxDorrevikQty";
                            break;
                        case "Suggested Order":
                            dc.ColumnName.ToString();
                            str = "SuggOrder";
                            break;
                    }

                    // Display columns with no entry in the switch leave str empty, and nothing is
                    // removed for them.
                    if (str != "")
                    {
                        grdvwReportGrid1.Columns.Remove(grdvwReportGrid1.Columns[str]);
                    }
                }
                dtRpt.AcceptChanges();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the shared report type and sub-report name that key the layout queries. Only three
        /// header texts are recognized. Any other header, including the Min/Max recommendation,
        /// leaves both values as they were.
        /// </summary>
        private void setReportGlobalName()
        {
            try
            {
                if (lblReportHeader.Text == "Pending Sales Order List-Options")
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    GlobalVeriables.subReportName = "PendingSalesOrder";
                }
                else if (lblReportHeader.Text == "Pending Purchase Order List-Options")
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    GlobalVeriables.subReportName = "PendingPurchaseOrderList";
                }
                else if (lblReportHeader.Text == "Purchase Recommendation-Options")
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    GlobalVeriables.subReportName = "PurchaseRecommendation";
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Prepares text for a quoted SQL literal. Null becomes an empty string and each single
        /// quote is doubled, so it's becomes it''s.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Stores the code-built layout once per report type and sub-report name under the name
        /// 'Default'. The existence check runs first, so repeated loads of the same report do not
        /// add another Default row.
        /// </summary>
        private void Insert_Default(string ReportBytes)
        {
            try
            {
                // The batch selects the text 'True' or 'False', and IsDefaultReport turns that
                // into the bool tested below.
                string s = "if exists (select * from ReportLayout where reportName='Default' and reportType='" + EscapeSql(GlobalVeriables.ReportType) + "' and subReportName='" + EscapeSql(GlobalVeriables.subReportName) + "') select 'True'  else select 'False' return";
                bool Cnt = objStockProp.IsDefaultReport(s);

                if (Cnt != true)
                {
                    string qry = "";
                    // Concatenating the bool false writes the literal 'False', so this baseline
                    // row is never the flagged default that isDefaultRestoreGrid looks for.
                    qry = "insert into ReportLayout (reportName,reportType,subReportName,reportBytes,IsDefault) values('Default','" + EscapeSql(GlobalVeriables.ReportType) + "','" + EscapeSql(GlobalVeriables.subReportName) + "','" + EscapeSql(ReportBytes) + "','" + false + "')";
                    objStockProp.insertReport(qry);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up the layout whose IsDefault is 'True' for the current report keys. A returned
        /// string is UTF-8 encoded into a memory stream, which is what RestoreLayoutFromStream
        /// reads. A null or empty result keeps the current layout.
        /// </summary>
        private void isDefaultRestoreGrid()
        {
            try
            {
                string bytes = "";
                string qry = "";
                qry = "select * from ReportLayout where reportType='" + EscapeSql(GlobalVeriables.ReportType) + "' and subReportName='" + EscapeSql(GlobalVeriables.subReportName) + "' and IsDefault='True'";
                bytes = objStockProp.getReportLayout(qry);
                if (bytes != null && bytes != "")
                {
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(bytes)))
                    {
                        grdvwReportGrid1.RestoreLayoutFromStream(ms);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Closes and disposes this report. A filter form is then created that carries the same
        /// title as this one.
        /// </summary>
        private void barLargBtnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
                MovementRptFilter frmStock = new MovementRptFilter();
                frmStock.Text = this.Text; ;
                frmStock.Activate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading filter form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the grid's column customization window, where the user can show, hide and reorder
        /// columns before saving a layout.
        /// </summary>
        private void barLBtnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                grdvwReportGrid1.ShowCustomization();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while customising report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves the current grid layout under a name chosen in the save dialog. An empty name from
        /// the dialog means nothing is saved. An existing name is overwritten only after the user
        /// confirms, and No is the default button.
        /// </summary>
        private void barLBtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ZalmeNia.BussinessLogic.ReportLayoutsQueries rptLayoutsQry = new ZalmeNia.BussinessLogic.ReportLayoutsQueries();
                SaveDialogForm frmSaveDialog = new SaveDialogForm();
                // The empty-string argument asks for the full layout list so the dialog can show
                // the existing names. Below, passing rptName looks up just that name.
                frmSaveDialog.dtRptLayoutList = rptLayoutsQry.getReportlayoutsList(string.Empty);
                frmSaveDialog.ShowDialog();
                string rptName = frmSaveDialog.rptName;
                if (rptName != "")
                {
                    ZalmeNia.DataAccess.Connection.getDbConn().Open();
                    Stream s = new MemoryStream();
                    grdvwReportGrid1.SaveLayoutToStream(s);
                    s.Seek(0, SeekOrigin.Begin);
                    // Read the contents of the memory stream into a string.
                    string reportBytes = new StreamReader(s).ReadToEnd();
                    DataTable chklayoutdt = rptLayoutsQry.getReportlayoutsList(rptName);
                    if (chklayoutdt != null && chklayoutdt.Rows.Count > 0)
                    {
                        if (XtraMessageBox.Show("The report already exist\n Do you want to replace it with new data?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // Overwrites the first matching row by its Id. The default flag is
                            // passed as 1 for true and 0 for false.
                            int rptId = Convert.ToInt32(chklayoutdt.Rows[0]["Id"]);
                            rptLayoutsQry.UpdateLayout(rptId, Convert.ToInt32(frmSaveDialog.isDefaultFlag), reportBytes);
                        }
                    }
                    else
                    {
                        // When the new layout is to be the default, updateRestReport is called
                        // before the insert.
                        if (frmSaveDialog.isDefaultFlag == true)
                            rptLayoutsQry.updateRestReport();
                        rptLayoutsQry.InsertNewLayout(rptName, reportBytes, Convert.ToInt32(frmSaveDialog.isDefaultFlag));
                    }
                    // Clears the dialog's flag once the save is handled.
                    frmSaveDialog.isDefaultFlag = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving report layout.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lists the stored layouts and restores the one picked in the open dialog. With no stored
        /// layouts, no dialog is shown. If nothing is picked, or the stored text is empty, the grid
        /// keeps its layout.
        /// </summary>
        private void barLBtnCallReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int rptId = 0;
                string layout = string.Empty;
                ZalmeNia.BussinessLogic.ReportLayoutsQueries rptLayoutsQry = new ZalmeNia.BussinessLogic.ReportLayoutsQueries();
                DataTable LayoutListdt = rptLayoutsQry.getReportlayoutsList(string.Empty);
                if (LayoutListdt != null && LayoutListdt.Rows.Count > 0)
                {
                    OpenDialogForm frmOpenDialog = new OpenDialogForm();
                    frmOpenDialog.dtLayoutList = LayoutListdt;
                    frmOpenDialog.ShowDialog();
                    if (frmOpenDialog.isItemSelected)
                    {
                        rptId = frmOpenDialog.rptid;
                        layout = rptLayoutsQry.getReportBytes(rptId);
                        if (layout != "" && layout != null)
                        {
                            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(layout)))
                            {
                                grdvwReportGrid1.RestoreLayoutFromStream(ms); // The steam has to be seekable :)
                            }
                        }
                    }
                    frmOpenDialog.isItemSelected = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening report layout.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds a print preview. A composite link adds the company header area and wraps a
        /// component link over the grid. Default margins of 20 and landscape orientation apply
        /// unless a print settings row exists.
        /// </summary>
        private void barLBtnPrintPrev_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor; 
                PrintingSystem ps = new PrintingSystem();
                PrintableComponentLink link1 = new PrintableComponentLink(ps);
                CompositeLink compositeLink1 = new CompositeLink(new PrintingSystem());
                compositeLink1.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                compositeLink1.Margins.Top = 20;
                compositeLink1.Margins.Bottom = 20;
                compositeLink1.Margins.Left = 20;
                compositeLink1.Margins.Right = 20;
                compositeLink1.Landscape = true;

                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    // Stored margins are multiplied by 100 and converted to int. For example, a
                    // stored 0.5 becomes a margin of 50, and a stored 0.25 becomes 25.
                    decimal leftMarginHalfInch = ((Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100));
                    decimal rightMarginHalfInch = ((Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100));
                    decimal topMarginHalfInch = ((Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100));
                    decimal bottomMarginHalfInch = ((Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100));
                    int orientation = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]);
                    bool isShowVatRegnNo = Convert.ToBoolean(dsPrintSetting.Tables[0].Rows[0]["fIsShowVatRegnNo"]);
                    // Orientation 0 means landscape. Any other stored value gives portrait.
                    if (orientation == 0)
                    {
                        compositeLink1.Landscape = true;
                    }
                    else
                    {
                        compositeLink1.Landscape = false;
                    }
                    compositeLink1.Margins.Left = Convert.ToInt32(leftMarginHalfInch);
                    compositeLink1.Margins.Right = Convert.ToInt32(rightMarginHalfInch);
                    compositeLink1.Margins.Top = Convert.ToInt32(topMarginHalfInch);
                    compositeLink1.Margins.Bottom = Convert.ToInt32(bottomMarginHalfInch);
                    // The footer with the registration numbers is attached only when the stored
                    // flag is true. Without print settings there is no footer.
                    if (isShowVatRegnNo == true)
                    {
                        compositeLink1.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                    }
                }
                compositeLink1.PaperKind = System.Drawing.Printing.PaperKind.A4;

                // Keeps printed column headers on one line. This differs from the two-line header
                // row shown on screen.
                grdvwReportGrid1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                link1.Component = grdControl;
                ps.ShowMarginsWarning = false;
                compositeLink1.Links.Add(link1);
                compositeLink1.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while print preview.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same link setup as the preview, but with defaults of 10 top and bottom, 40 left, 20
        /// right and landscape, and the output goes straight to the printer chosen in the printer
        /// dialog. Nothing happens unless that dialog reports that printing was chosen.
        /// </summary>
        private void barLBtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SelectPrinter frmPrint = new SelectPrinter();
                frmPrint.ShowDialog();
                if (frmPrint.fIsPrint == true)
                {
                    string activeprinter = frmPrint.PrinterName;
                    PrintingSystem ps = new PrintingSystem();
                    PrintableComponentLink link1 = new PrintableComponentLink(ps);
                    CompositeLink compositeLink1 = new CompositeLink(new PrintingSystem());
                    compositeLink1.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                    compositeLink1.Margins.Top = 10;
                    compositeLink1.Margins.Bottom = 10;
                    compositeLink1.Margins.Left = 40;
                    compositeLink1.Margins.Right = 20;
                    compositeLink1.Landscape = true;
                    compositeLink1.PaperKind = System.Drawing.Printing.PaperKind.A4;

                    dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                    if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                    {
                        decimal leftMarginHalfInch = ((Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100));
                        decimal rightMarginHalfInch = ((Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100));
                        decimal topMarginHalfInch = ((Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100));
                        decimal bottomMarginHalfInch = ((Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100));
                        int orientation = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]);
                        bool isShowVatRegnNo = Convert.ToBoolean(dsPrintSetting.Tables[0].Rows[0]["fIsShowVatRegnNo"]);
                        if (orientation == 0)
                        {
                            compositeLink1.Landscape = true;
                        }
                        else
                        {
                            compositeLink1.Landscape = false;
                        }
                        compositeLink1.Margins.Left = Convert.ToInt32(leftMarginHalfInch);
                        compositeLink1.Margins.Right = Convert.ToInt32(rightMarginHalfInch);
                        compositeLink1.Margins.Top = Convert.ToInt32(topMarginHalfInch);
                        compositeLink1.Margins.Bottom = Convert.ToInt32(bottomMarginHalfInch);
                        if (isShowVatRegnNo == true)
                        {
                            compositeLink1.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                        }
                    }

                    grdvwReportGrid1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                    link1.Component = grdControl;
                    ps.ShowMarginsWarning = false;
                    compositeLink1.Links.Add(link1);
                    // An empty printer name gets a prompt instead of printing, even after the user
                    // confirmed the dialog.
                    if (activeprinter != "")
                    {
                        compositeLink1.Print(activeprinter);
                    }
                    else
                    {
                        XtraMessageBox.Show("Please select a printer.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while printing report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes and disposes the form. Closing raises FormClosing, which clears the shared report
        /// keys. A failure shows a message and is then rethrown.
        /// </summary>
        private void barLBtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Draws the company name, report header, status and printed-on text in a stack at the top
        /// of each page. It uses the on-screen label texts, so printed output matches what Load put
        /// on the form. Each box starts below the one before it: 0, 31, 56 and 81.
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                TextBrick Tbc = e.Graph.DrawString(lblCompany.Text, Color.Black, new RectangleF(0, 0, 500, 30), DevExpress.XtraPrinting.BorderSide.None);
                Tbc.Font = new Font("Arial", 14, FontStyle.Bold);
                Tbc.StringFormat = new BrickStringFormat(StringAlignment.Near);

                Tbc = e.Graph.DrawString(lblReportHeader.Text, Color.Black, new RectangleF(0, 31, 500, 25), DevExpress.XtraPrinting.BorderSide.None);
                Tbc.Font = new Font("Arial", 10, FontStyle.Bold);
                Tbc.StringFormat = new BrickStringFormat(StringAlignment.Near);

                Tbc = e.Graph.DrawString(lblStatus.Text, Color.Black, new RectangleF(0, 56, 600, 20), DevExpress.XtraPrinting.BorderSide.None);
                Tbc.Font = new Font("Arial", 8, FontStyle.Regular);
                Tbc.StringFormat = new BrickStringFormat(StringAlignment.Near);

                Tbc = e.Graph.DrawString(lblPrintedOn.Text, Color.Black, new RectangleF(0, 81, 300, 20), DevExpress.XtraPrinting.BorderSide.None);
                Tbc.Font = new Font("Arial", 8, FontStyle.Regular);
                Tbc.StringFormat = new BrickStringFormat(StringAlignment.Near);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Draws the company registration text at the left and the VAT registration text from x
        /// 550. It is attached only when print settings ask for the registration numbers.
        /// </summary>
        private void composLink_CreateInnerPageFooterArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                TextBrick Tbc = e.Graph.DrawString(lblCompRegNo.Text, Color.Black, new RectangleF(1, 1, 150, 20), DevExpress.XtraPrinting.BorderSide.None);
                Tbc.Font = new Font("Arial", 8, FontStyle.Regular);
                Tbc.StringFormat = new BrickStringFormat(StringAlignment.Near);

                Tbc = e.Graph.DrawString(lblVatRegNo.Text, Color.Black, new RectangleF(550, 1, 200, 20), DevExpress.XtraPrinting.BorderSide.None);
                Tbc.Font = new Font("Arial", 8, FontStyle.Regular);
                Tbc.StringFormat = new BrickStringFormat(StringAlignment.Near);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Clears the shared report keys so a later report form does not build its layout queries
        /// with this report's type and sub-report name.
        /// </summary>
        private void rptgrdPendingOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            GlobalVeriables.ReportType = "";
            GlobalVeriables.subReportName = "";
        }

        /// <summary>
        /// Draws data rows that mark report totals or the end of the report with a black line along
        /// the top of each cell, which separates them from the rows above. Group and header rows
        /// have negative handles and are skipped.
        /// </summary>
        private void grdvwReportGrid1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                GridView grdview = sender as GridView;
                if (e.RowHandle >= 0)
                {
                    string s = "";
                    string productCode = "";
                    s = grdview.GetRowCellValue(e.RowHandle, sortCode).ToString();
                    productCode = grdview.GetRowCellValue(e.RowHandle, "Product Code").ToString();
                    // Totals rows are found by the text in the sortCode column, while the end
                    // marker may appear in either the sortCode or the Product Code column.
                    if (s.Contains("Report Totals"))
                    {
                        DoDefaultDrawCell(grdview, e);
                        DrawCellBorder(e);
                        // Setting Handled stops the grid from painting the cell again over the
                        // default drawing and the added line.
                        e.Handled = true;
                    }

                    if (s.Contains("End Of Report") || productCode.Contains("End Of Report"))
                    {
                        DoDefaultDrawCell(grdview, e);
                        DrawCellBorder(e);
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report grid.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Draws a single line across the top edge of the cell, starting one pixel to the left. For
        /// example, bounds at X 10, Y 20 with width 50 give a line from (9,20) to (60,20).
        /// </summary>
        public static void DrawCellBorder(RowCellCustomDrawEventArgs e)
        {
            try
            {
                Pen pen = new Pen(Brushes.Black);
                Point p1 = new Point(e.Bounds.X - 1, e.Bounds.Y);
                Point p2 = new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y);
                e.Graphics.DrawLine(pen, p1, p2);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs once the user confirms a file name in the save dialog. It exports a header block
        /// and the rows of the grid's data view to that file. Success or failure is reported by the
        /// bool that ExportDataToExcel returns.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                NLAccListProperties objNLPro = new NLAccListProperties();
                string filename = saveFileDialog1.FileName;
                // The report name passed to the export is the header text with its spaces removed.
                // For example, "Pending Sales Order List-Options" becomes
                // "PendingSalesOrderList-Options".
                string reportname = lblReportHeader.Text.Replace(" ", "");
                DataView dv = new DataView();
                DataTable dt1 = new DataTable();
                dv = (DataView)grdvwReportGrid1.DataSource;
                // ToTable copies the rows and columns that the bound data view currently exposes
                // into a separate table.
                dt1 = dv.ToTable();
                DataTable headerdt = new DataTable();
                DataColumn dcd = new DataColumn();
                dcd.DataType = System.Type.GetType("System.String");
                dcd.ColumnName = "Company Name";
                headerdt.Columns.Add(dcd);
                // Builds six header rows with one text column. Rows 0 to 3 hold the company,
                // report header, status and printed-on texts. Rows 4 and 5 are added with their
                // value unset.
                for (int i = 0; i < 6; i++)
                {
                    DataRow dr = headerdt.NewRow();
                    switch (i)
                    {
                        case 0:
                            dr[0] = GlobalVeriables.CompanyName;
                            break;
                        case 1:
                            dr[0] = lblReportHeader.Text;
                            break;
                        case 2:
                            dr[0] = lblStatus.Text;
                            break;
                        case 3:
                            dr[0] = lblPrintedOn.Text;
                            break;
                    }
                    headerdt.Rows.Add(dr);
                }
                bool exported = objGlobal.ExportDataToExcel(headerdt, dt1, filename, reportname, false, null);
                if (exported == true)
                    XtraMessageBox.Show("Report exported to excel successfully.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Only shows the save dialog. The export itself runs in the dialog's FileOk handler, so
        /// cancelling the dialog exports nothing.
        /// </summary>
        private void barLButExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.saveFileDialog1.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while exporting the report.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Closes the form when the pressed key combination equals the number held in the shared
        /// Exit setting. Returning true consumes the key. For example, if Exit holds "27", pressing
        /// Escape closes the form. A value that is not a number shows an error, and the key then
        /// goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (((int)keyData) == int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Opens the print settings dialog for the same report type and name that the print
        /// handlers read. IsShowCheckEdit is set to true before the dialog is shown.
        /// </summary>
        private void barBtnPrintSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions frmPrintCustomization = new PrintCustomizationOptions();
                frmPrintCustomization.ReportType = PrintReportType;
                frmPrintCustomization.ReportName = ReportName;
                frmPrintCustomization.IsShowCheckEdit = true;
                frmPrintCustomization.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
