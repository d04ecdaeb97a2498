/*
 * Shows a transaction listing in a DevExpress grid. The data comes from a DataSet the caller
 * fills: table 0 is bound first, and tables 1 to 5 hold invoices, payments, credit notes, invoice
 * adjustments and payment adjustments. On load the form binds the data, then calls setControlGrid,
 * which rebinds to the table for the current PartNo, formats the columns, restores the stored
 * default layout and sets the part caption through setPartName. Toolbar handlers switch parts,
 * save and open named layouts in the ReportLayout table, export to Excel, and print, preview or
 * email through a CompositeLink whose page header and optional footer are drawn by two handlers.
 * Double-clicking a row opens a document or allocation view. Callers must set dsData, ReportType,
 * isFromFCTransaction and IsShowGridLines before the form loads; the layout keys are kept in
 * GlobalVeriables.ReportType and subReportName.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System.Drawing.Printing;
using System.IO;
using System.Data;
using Microsoft.Win32;
using ZalmeNia.BussinessLogic;
using System.Configuration;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptgrdSLPLTranListing : DevExpress.XtraEditors.XtraForm
    {
        #region Variables Declaration
        /// <summary>
        /// Used to look up print customization rows before print, preview and email, and to write
        /// the Excel export.
        /// </summary>
        globalDataSet objGlobal = new globalDataSet();
        /// <summary>
        /// Runs the ReportLayout lookups that set the layout-name label after a layout is restored,
        /// saved or opened.
        /// </summary>
        Utils objUtils = new Utils();
        /// <summary>
        /// Table 0 of dsData is the first source bound on load. It stays bound while PartNo is 0,
        /// because setControlGrid rebinds only for a nonzero part.
        /// </summary>
        private DataTable dtData;
        /// <summary>
        /// Tables 1 to 5 of dsData, in this order. The part buttons are enabled only when their
        /// table is non-null and has rows. Each part's own click handler reads its table's Rows
        /// directly, so these tables must be present in dsData.
        /// </summary>
        private DataTable dtInvoice, dtPayment, dtCreditNote, dtInvAdj, dtPayAdj;
        /// <summary>
        /// PartNo selects the bound table in setControlGrid and the caption in setPartName. 0 means
        /// no part is selected; 1 to 5 map to invoices, payments, credit notes, invoice adjustments
        /// and payment adjustments.
        /// </summary>
        private int tableNo, PartNo = 0;
        /// <summary>
        /// Must be filled before the form loads, with at least six tables. Load indexes tables 0 to
        /// 5, and a table that is not there makes Load stop at its error message.
        /// </summary>
        public DataSet dsData = new DataSet();
        StockProperties objStockProp = new StockProperties();
        /// <summary>
        /// Static, so its value is shared by every instance of this form. With 0, Load turns on
        /// part switching. Any other value disables all five part buttons and the grid keeps table
        /// 0.
        /// </summary>
        public static int ReportType = 0;
        /// <summary>
        /// Read by setControlGrid both for printed grid lines and for the lines drawn on screen.
        /// </summary>
        public bool IsShowGridLines = false;
        #region Print Setting
        /// <summary>
        /// Set from the module type during Load. Together with ReportName it is the key for the
        /// print customization lookup and for the Print Setting dialog.
        /// </summary>
        public string PrintReportType = string.Empty;
        /// <summary>
        /// Takes the window title during Load, so the normal and foreign-currency listings keep
        /// separate print settings.
        /// </summary>
        public string ReportName = string.Empty;
        /// <summary>
        /// Fetched again right before each preview, print and email. Changes made in the Print
        /// Setting dialog therefore take effect without reopening the form.
        /// </summary>
        DataSet dsPrintSetting;    
        #endregion
        /// <summary>
        /// Set by the caller for the foreign-currency variant. It switches the titles, hides the
        /// local-currency Total and Outstanding columns, suppresses their sums, leaves the
        /// layout-name label alone, changes the export and turns on the custom drawing of "Currency
        /// Total " rows.
        /// </summary>
        public bool isFromFCTransaction= false;
        #endregion
        /// <summary>
        /// Appended to the Total column caption in setControlGrid; a symbol of "$" gives
        /// "Total($)".
        /// </summary>
        string curSymbl = "";
        /// <summary>
        /// Used only to look up the host currency symbol during Load.
        /// </summary>
        SLCustListProperties objSLPLProp = new SLCustListProperties();
        NLAccListProperties objNLProp = new NLAccListProperties();
        public static string FormName = string.Empty;

        /// <summary> 
        /// constructor
        /// </summary> 
        public rptgrdSLPLTranListing()
        {
            // Builds the controls and attaches the handlers, including Load. Public fields such as
            // dsData must be assigned after construction and before the form is shown.
            InitializeComponent();
        }

        #region Events Handler
        /// <summary>
        /// Load reads the six tables, sets the labels, binds and formats the grid, sets the part
        /// buttons, stores a default layout when none exists and loads the print settings. Any
        /// exception ends in one generic message.
        /// </summary>
        private void rptgrdSLPLTranListing_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The wait cursor is put back in the finally block, including after a failure.
                Cursor.Current = Cursors.WaitCursor;
                // These two globals are cleared each time this listing opens.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";

                // The positions of the tables in dsData are fixed here; a caller that supplies
                // them in another order would show the wrong data under each part button.
                dtInvoice = dsData.Tables[1];
                dtPayment = dsData.Tables[2];
                dtCreditNote = dsData.Tables[3];
                dtInvAdj = dsData.Tables[4];
                dtPayAdj = dsData.Tables[5];
                // Table 0 is bound first, before any part is chosen.
                dtData = dsData.Tables[0];

                string sQuery;
                // The subquery takes the host currency code from tblnloptions, and the outer query
                // returns that currency's symbol from tblCurrencyMaster.
                sQuery = "select strCurSymbl from tblCurrencyMaster where strCurCode=(select strHostCurCode from tblnloptions )";
                curSymbl = objSLPLProp.CurrecySymbo(sQuery);

                // The current culture's short date format is used, and the same text goes into the
                // Excel export header.
                lblPrintedOn.Text = "Date:" + DateTime.Now.ToShortDateString();
                lblCompany.Text = GlobalVeriables.CompanyName;
                // The window title also becomes ReportName for print settings and
                // GlobalVeriables.FormName for email, so it has to match the literal the email
                // handler compares against.
                if (!isFromFCTransaction)
                {
                    this.Text = "Transaction Listing";
                }
                else
                {
                    this.Text = "Foreign Currency Transaction Listing";
                }

                // Must run before setControlGrid and Insert_Default, because both build their
                // ReportLayout queries from the global report type and sub-report name set here.
                setReportGlobalName();
                // Table 0 is bound, and PopulateColumns creates one column per field, so that
                // setControlGrid can find the columns by name.
                grdTranList.DataSource = dtData.DefaultView;
                grdTranList.MainView.PopulateColumns();
                // On a newly created form PartNo is still 0 here, so setControlGrid formats table
                // 0's columns without rebinding, and setPartName finds no matching case. PartNo is
                // set to 1 only further down.
                setControlGrid();
                // An empty registration number hides the label on screen; a non-empty one gets a
                // caption prefix.
                if (GlobalVeriables.CompRegNo != "")
                {
                    lblCompRegNo.Text = "Company Reg. No.: " + GlobalVeriables.CompRegNo;
                }
                else
                {
                    lblCompRegNo.Visible = false;
                }

                // The VAT number is handled the same way as the company registration number.
                if (GlobalVeriables.VATRegNo != "")
                {
                    lblVatRegNo.Text = "VAT Reg. No.: " + GlobalVeriables.VATRegNo;
                }
                else
                {
                    lblVatRegNo.Visible = false;
                }

                // Only report type 0 turns on part switching; the listing then starts with
                // invoices marked as the current part.
                if (ReportType == 0)
                {
                    // The invoices button is disabled and highlighted to show it is the active
                    // part. Each other button depends on whether its own table has data.
                    PartNo = 1;
                    barBtnInvoices.Enabled = false;
                    barBtnInvoices.ItemAppearance.Normal.BackColor = System.Drawing.SystemColors.Highlight;
                    
                    // Each remaining part button is enabled only when its table exists and has at
                    // least one row, so a click never leads to an empty part.
                    if ((dtPayment != null) && (dtPayment.Rows.Count > 0))
                    {
                        barBtnPayments.Enabled = true;
                    }
                    else
                    {
                        barBtnPayments.Enabled = false;
                    }
                    
                    if ((dtCreditNote != null) && (dtCreditNote.Rows.Count > 0))
                    {
                        barBtnCreditNote.Enabled = true;
                    }
                    else
                    {
                        barBtnCreditNote.Enabled = false;
                    }
                    
                    if ((dtInvAdj != null) && (dtInvAdj.Rows.Count > 0))
                    {
                        barBtnInvoiceAdjustment.Enabled = true;
                    }
                    else
                    {
                        barBtnInvoiceAdjustment.Enabled = false;
                    }
                    
                    if ((dtPayAdj != null) && (dtPayAdj.Rows.Count > 0))
                    {
                        barBtnPaymentAdjustment.Enabled = true;
                    }
                    else
                    {
                        barBtnPaymentAdjustment.Enabled = false;
                    }
                }
                else
                {
                    // For any other report type, all five part buttons are disabled and the grid
                    // keeps table 0.
                    barBtnInvoices.Enabled = false;
                    barBtnPayments.Enabled = false;
                    barBtnCreditNote.Enabled = false;
                    barBtnInvoiceAdjustment.Enabled = false;
                    barBtnPaymentAdjustment.Enabled = false;
                }

                //Save as Xml
                Stream TempBlankStream = new MemoryStream();
                // Serializes the grid layout as it is now, after setControlGrid's formatting and
                // any stored default that was restored. Insert_Default can then record it as the
                // 'Default' row the first time these layout keys are seen.
                grdvwReportGrid1.SaveLayoutToStream(TempBlankStream);
                // Set the current position to the beginning of the stream.
                TempBlankStream.Seek(0, SeekOrigin.Begin);
                // Copy the stream's contents into a StreamReader.
                StreamReader sr = new StreamReader(TempBlankStream);
                // This read gets the whole stream only because of the Seek back to the start just
                // above it.
                string TempBlankformLayout = sr.ReadToEnd();
                // Inserts only when no 'Default' row exists for the current report type and
                // sub-report name, so later loads leave the stored baseline unchanged.
                Insert_Default(TempBlankformLayout);
                grdTranList.EndUpdate();
                // Resizes the columns to their content after binding and any layout restore.
                grdvwReportGrid1.BestFitColumns();

                #region Print Setting
                // The print settings are keyed by the module type and the window title, so the
                // foreign-currency listing has its own settings.
                PrintReportType = GlobalVeriables.ModuleType;
                ReportName = this.Text;
                // The email handler compares this value with "Transaction Listing" to decide
                // whether to write the PDF.
                GlobalVeriables.FormName = this.Text;
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure in the steps above shows this single message, and the form stays
                // open with whatever was bound up to that point.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Builds the part caption from the module type and PartNo. "SL" gives sales wording; any
        /// other module type gives purchase wording. For example, "PL" with PartNo 2 gives
        /// "Payments Made".
        /// </summary>
        private void setPartName()
        {
            try
            {
                string title = "";
                string PayType = "";
                string AmntType = "";

                if (GlobalVeriables.ModuleType == "SL")
                {
                    title = "Sales";
                    PayType = "Customer";
                    AmntType = "Received";
                }
                else
                {
                    title = "Purchase";
                    PayType = "Supplier";
                    AmntType = "Made";
                }
             
                // A PartNo of 0 or any value outside 1 to 5 leaves the label's existing text
                // unchanged.
                switch (PartNo)
                {
                    case 1:
                        lblTransactionStatus.Text = "Invoice-" + title;
                        break;
                    case 2:
                        lblTransactionStatus.Text = "Payments " + AmntType;
                        break;
                    case 3:
                        lblTransactionStatus.Text = "Credit Notes-" + PayType;
                        break;
                    case 4:
                        lblTransactionStatus.Text = "Invoice Adjustment-" + title;
                        break;
                    case 5:
                        lblTransactionStatus.Text = "Payment " + AmntType + " Adjustments";
                        break;
                }
            }
            catch (Exception)
            {
                // The exception goes back to the caller, whose handler shows the message.
                throw;
            }
        }
        /// <summary>
        /// Sets the two global keys that identify this report's rows in ReportLayout. For example,
        /// module type "SL" gives the sub-report name "SLTransactionList". The foreign-currency
        /// variant uses the same keys, so both variants share stored layouts.
        /// </summary>
        private void setReportGlobalName()
        {
            try
            {
                GlobalVeriables.ReportType = "TransactionList";
                GlobalVeriables.subReportName = GlobalVeriables.ModuleType + "TransactionList";
                if (!isFromFCTransaction)
                {
                    // The header label is also drawn in the printed page header and written as the
                    // second row of the Excel header.
                    lblReportHeader.Text = "Transaction Listing";
                }
                else
                {
                    lblReportHeader.Text = "Foreign Currency Transaction Listing";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Rebinds the grid to the current part and reapplies all formatting. The stored default
        /// layout is restored last, and the part caption is updated at the end.
        /// </summary>
        private void setControlGrid()
        {
            try
            {
                // Rebinding is done between BeginUpdate and EndUpdate so the grid redraws only
                // once. PopulateColumns then rebuilds the columns from the new source, which drops
                // any earlier column settings; that is why all formatting below is applied again
                // on each call.
                if (PartNo != 0)
                {
                    grdTranList.BeginUpdate();
                    switch (PartNo)
                    {
                        case 1:
                            grdTranList.DataSource = dtInvoice.DefaultView;
                            break;

                        case 2:
                            grdTranList.DataSource = dtPayment.DefaultView;
                            break;

                        case 3:
                            grdTranList.DataSource = dtCreditNote.DefaultView;
                            break;

                        case 4:
                            grdTranList.DataSource = dtInvAdj.DefaultView;
                            break;

                        case 5:
                            grdTranList.DataSource = dtPayAdj.DefaultView;
                            break;
                    }
                    // The columns are regenerated from the newly bound table, so the column
                    // lookups by name below refer to this part's fields.
                    grdTranList.MainView.PopulateColumns();
                    grdTranList.EndUpdate();
                }

                // The grid is read-only, the footer is shown for the summaries, and the filter
                // panel is never shown.
                grdvwReportGrid1.OptionsBehavior.Editable = false;
                grdvwReportGrid1.OptionsView.ShowFooter = true;
                grdvwReportGrid1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;

                // Both branches set the printed lines from IsShowGridLines. Only the on-screen
                // line setting differs between them, as an explicit True or False.
                if (!IsShowGridLines)
                {
                    grdvwReportGrid1.OptionsPrint.PrintHorzLines = grdvwReportGrid1.OptionsPrint.PrintVertLines = IsShowGridLines;
                    grdvwReportGrid1.OptionsView.ShowHorizontalLines = grdvwReportGrid1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
                }
                else
                {
                    grdvwReportGrid1.OptionsPrint.PrintHorzLines = grdvwReportGrid1.OptionsPrint.PrintVertLines = IsShowGridLines;
                    grdvwReportGrid1.OptionsView.ShowHorizontalLines = grdvwReportGrid1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
                }
                // Taller header and footer rows leave space for the bold header captions and the
                // summary values.
                grdvwReportGrid1.ColumnPanelRowHeight = 40;
                grdvwReportGrid1.FooterPanelHeight = 30;
                grdvwReportGrid1.Appearance.HeaderPanel.Font = new Font("Arial", 8, FontStyle.Bold);

                // The period and year fields stay in the data but are hidden from view. These
                // names and the others used below must be present in every table that can be bound
                // here.
                grdvwReportGrid1.Columns["sngPeriod"].VisibleIndex = -1;
                grdvwReportGrid1.Columns["intYearNo"].VisibleIndex = -1;

                // The n2 format gives two decimals with group separators, so 1234.5 is shown as
                // 1,234.50.
                grdvwReportGrid1.Columns["Total"].DisplayFormat.FormatType = FormatType.Numeric;
                grdvwReportGrid1.Columns["Total"].DisplayFormat.FormatString = "n2";
                // The date format is fixed to day/month/four-digit year, whatever the user's
                // culture.
                grdvwReportGrid1.Columns["Date"].DisplayFormat.FormatType = FormatType.DateTime;
                grdvwReportGrid1.Columns["Date"].DisplayFormat.FormatString = "dd/MM/yyyy";
                grdvwReportGrid1.Columns["Outstanding"].DisplayFormat.FormatType = FormatType.Numeric;
                grdvwReportGrid1.Columns["Outstanding"].DisplayFormat.FormatString = "n2";

                // This tests whether the bound table has a TotalFC column; OutstandingFC is then
                // expected to be present as well.
                if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["TotalFC"]))
                {
                    // Only the normal listing gets footer sums on the foreign-currency columns;
                    // the foreign-currency variant shows them without totals.
                    if (!isFromFCTransaction)
                    {
                        grdvwReportGrid1.Columns["TotalFC"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:n2}");
                        grdvwReportGrid1.Columns["OutstandingFC"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:n2}");
                    }
                    // The FC fields get bracketed captions and the same two-decimal format as the
                    // local amounts.
                    grdvwReportGrid1.Columns["OutstandingFC"].Caption = "Outstanding[FC]";
                    grdvwReportGrid1.Columns["TotalFC"].Caption = "Total[FC]";
                    grdvwReportGrid1.Columns["OutstandingFC"].DisplayFormat.FormatType = FormatType.Numeric;
                    grdvwReportGrid1.Columns["OutstandingFC"].DisplayFormat.FormatString = "n2";
                    grdvwReportGrid1.Columns["TotalFC"].DisplayFormat.FormatType = FormatType.Numeric;
                    grdvwReportGrid1.Columns["TotalFC"].DisplayFormat.FormatString = "n2";

                    grdvwReportGrid1.Columns["OutstandingFC"].Width = 100; 
                }

                grdvwReportGrid1.Columns["AccountDesc"].Width = 150;
                grdvwReportGrid1.Columns["Description"].Width = 170;

                // The caption shows the host currency symbol looked up on load.
                grdvwReportGrid1.Columns["Total"].Caption = "Total(" + curSymbl + ")";
                
                // Only the normal listing totals the local-currency amounts in the footer.
                if (!isFromFCTransaction)
                {
                    grdvwReportGrid1.Columns["Total"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:n2}");
                    grdvwReportGrid1.Columns["Outstanding"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:n2}");
                }

                // The foreign-currency listing hides the local-currency columns. The export later
                // reads these Visible flags to decide which columns to drop.
                if (isFromFCTransaction)
                {
                    grdvwReportGrid1.Columns["Total"].Visible = false;
                    grdvwReportGrid1.Columns["Outstanding"].Visible = false;
                }

                grdvwReportGrid1.BestFitColumns();
                // Runs after all the formatting above, so a stored default layout overrides the
                // widths, captions and visibility set here.
                isDefaultRestoreGrid();

                // The caption is set last, after PartNo has taken effect in the binding.
                setPartName();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Adds a 'Default' row for the current keys only when none exists. The T-SQL IF EXISTS
        /// returns the text 'True' or 'False' to IsDefaultReport. The row is saved with IsDefault
        /// 'False', so isDefaultRestoreGrid does not load it automatically.
        /// </summary>
        private void Insert_Default(string ReportBytes)
        {
            try
            {
                string sqlIsDefalutExist = "";
                sqlIsDefalutExist = "if exists (select * from ReportLayout where reportName='Default' and reportType='" + GlobalVeriables.ReportType + "' and subReportName='" + GlobalVeriables.subReportName + "') " +
                    "select 'True'  else select 'False' return";
                if (objStockProp.IsDefaultReport(sqlIsDefalutExist) == false)
                {
                    string StrSql = "";
                    // Apostrophes in the layout XML are doubled so they stay inside the SQL string
                    // literal. A null layout is stored as an empty string.
                    StrSql = "insert into ReportLayout (reportName,reportType,subReportName,reportBytes,IsDefault) " +
                        "values('Default','" + GlobalVeriables.ReportType + "','" + GlobalVeriables.subReportName + "','" + (ReportBytes ?? "").Replace("'", "''") + "','False')";
                    objStockProp.insertReport(StrSql);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Restores the layout of the row marked IsDefault='True' for the current keys, then sets
        /// the label that names the active layout.
        /// </summary>
        private void isDefaultRestoreGrid()
        {
            try
            {
                string strLayOut = ""; DataTable dt;
                strLayOut = objStockProp.getReportLayout("select * from ReportLayout where reportType='" + GlobalVeriables.ReportType + "' and subReportName='" + GlobalVeriables.subReportName + "' and IsDefault='True'");
                // A null or empty result leaves the grid as setControlGrid formatted it.
                if (strLayOut != null && strLayOut != "")
                {
                    // The layout text is turned into UTF-8 bytes so the grid can read it from a
                    // stream.
                    using (var memStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(strLayOut)))
                    {
                        grdvwReportGrid1.RestoreLayoutFromStream(memStream);
                    }
                }
                // This second query uses the same filter; only the first row's name is used for
                // the label.
                dt = objUtils.getTable("select * from ReportLayout where reportType='" + GlobalVeriables.ReportType + "' and subReportName='" + GlobalVeriables.subReportName + "' and IsDefault='True'");
                // In the foreign-currency listing the label is not changed, and the printed header
                // leaves it out as well.
                if (!isFromFCTransaction)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // A default row named 'Default' is shown as "-Standard Report", and so is
                        // having no default row; any other name is shown after a dash.
                        if (dt.Rows[0]["reportName"].ToString() != "Default")
                        {
                            lblReportLayoutName.Text = "-" + dt.Rows[0]["reportName"].ToString();
                        }
                        else
                        {
                            lblReportLayoutName.Text = "-Standard Report";
                        }
                    }
                    else
                    {
                        lblReportLayoutName.Text = "-Standard Report";
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Closes and disposes this listing, then creates the filter form and calls Activate on it,
        /// so the user can pick new criteria.
        /// </summary>
        private void barLargBtnFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.Close();
                this.Dispose();
                SLPLTranListingFilter SLPLTranListingFilter = new SLPLTranListingFilter();
                SLPLTranListingFilter.Activate();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading filter form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Closes and disposes the form; the Exit key in ProcessCmdKey does the same.
        /// </summary>
        private void barBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Highlights the invoices button, switches to the invoices part when that table has rows,
        /// and then updates the other four buttons.
        /// </summary>
        private void barBtnInvoices_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Exactly one part button keeps the Highlight back colour; the other four are
                // reset to transparent.
                barBtnCreditNote.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnInvoices.ItemAppearance.Normal.BackColor = System.Drawing.SystemColors.Highlight;
                barBtnPayments.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnInvoiceAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnPaymentAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;

                Cursor.Current = Cursors.WaitCursor;
                // When the invoices table is empty, only a message is shown. The grid stays on its
                // previous part even though the highlight has already moved to invoices.
                if ((dtInvoice != null) && (dtInvoice.Rows.Count > 0))
                {
                    PartNo = 1;
                    setControlGrid();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                }
                // Each remaining button is enabled again according to whether its own table has
                // rows.
                if ((dtPayment != null) && (dtPayment.Rows.Count > 0))
                {
                    barBtnPayments.Enabled = true;
                }
                else
                {
                    barBtnPayments.Enabled = false;
                }
                if ((dtCreditNote != null) && (dtCreditNote.Rows.Count > 0))
                {
                    barBtnCreditNote.Enabled = true;
                }
                else
                {
                    barBtnCreditNote.Enabled = false;
                }
                if ((dtInvAdj != null) && (dtInvAdj.Rows.Count > 0))
                {
                    barBtnInvoiceAdjustment.Enabled = true;
                }
                else
                {
                    barBtnInvoiceAdjustment.Enabled = false;
                }
                if ((dtPayAdj != null) && (dtPayAdj.Rows.Count > 0))
                {
                    barBtnPaymentAdjustment.Enabled = true;
                }
                else
                {
                    barBtnPaymentAdjustment.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading Part 1 report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Switches to the payments part, or falls back to invoices when there are no payments.
        /// </summary>
        private void barBtnPayments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                barBtnCreditNote.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnInvoices.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnPayments.ItemAppearance.Normal.BackColor = System.Drawing.SystemColors.Highlight;
                barBtnInvoiceAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnPaymentAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;

                Cursor.Current = Cursors.WaitCursor;
                // dtPayment is read without a null check, so it must be present in dsData.
                if (dtPayment.Rows.Count > 0)
                {
                    // Sets the part before setControlGrid, which uses it to bind dtPayment and to
                    // set the "Payments ..." caption.
                    PartNo = 2;
                    setControlGrid();
                    // The other four part buttons are re-evaluated, each from its own table.
                    if ((dtInvoice != null) && (dtInvoice.Rows.Count > 0))
                    {
                        barBtnInvoices.Enabled = true;
                    }
                    else
                    {
                        barBtnInvoices.Enabled = false;
                    }
                    if ((dtCreditNote != null) && (dtCreditNote.Rows.Count > 0))
                    {
                        barBtnCreditNote.Enabled = true;
                    }
                    else
                    {
                        barBtnCreditNote.Enabled = false;
                    }
                    if ((dtInvAdj != null) && (dtInvAdj.Rows.Count > 0))
                    {
                        barBtnInvoiceAdjustment.Enabled = true;
                    }
                    else
                    {
                        barBtnInvoiceAdjustment.Enabled = false;
                    }
                    if ((dtPayAdj != null) && (dtPayAdj.Rows.Count > 0))
                    {
                        barBtnPaymentAdjustment.Enabled = true;
                    }
                    else
                    {
                        barBtnPaymentAdjustment.Enabled = false;
                    }
                }
                else
                {
                    // When payments are empty, the grid returns to invoices if they have rows. The
                    // invoices button is then disabled, as on load, because it is now the active
                    // part.
                    DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    if ((dtInvoice != null) && (dtInvoice.Rows.Count > 0))
                    {
                        PartNo = 1;
                        barBtnInvoices.Enabled = false;
                        setControlGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading Part 2 report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Switches to the credit-notes part and follows the same pattern as the payments handler.
        /// </summary>
        private void barBtnCreditNote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                barBtnCreditNote.ItemAppearance.Normal.BackColor = System.Drawing.SystemColors.Highlight;
                barBtnInvoices.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnPayments.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnInvoiceAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnPaymentAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;

                Cursor.Current = Cursors.WaitCursor;
                // dtCreditNote must be present in dsData, because its rows are read directly.
                if (dtCreditNote.Rows.Count > 0)
                {
                    // PartNo 3 binds dtCreditNote and gives a caption such as "Credit
                    // Notes-Customer" for SL.
                    PartNo = 3;
                    setControlGrid();
                    if ((dtInvoice != null) && (dtInvoice.Rows.Count > 0))
                    {
                        barBtnInvoices.Enabled = true;
                    }
                    else
                    {
                        barBtnInvoices.Enabled = false;
                    }
                    if ((dtPayment != null) && (dtPayment.Rows.Count > 0))
                    {
                        barBtnPayments.Enabled = true;
                    }
                    else
                    {
                        barBtnPayments.Enabled = false;
                    }
                    if ((dtInvAdj != null) && (dtInvAdj.Rows.Count > 0))
                    {
                        barBtnInvoiceAdjustment.Enabled = true;
                    }
                    else
                    {
                        barBtnInvoiceAdjustment.Enabled = false;
                    }
                    if ((dtPayAdj != null) && (dtPayAdj.Rows.Count > 0))
                    {
                        barBtnPaymentAdjustment.Enabled = true;
                    }
                    else
                    {
                        barBtnPaymentAdjustment.Enabled = false;
                    }
                }
                else
                {
                    // The fallback is the same as in the other part handlers: invoices become the
                    // active part if they have rows.
                    DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    if ((dtInvoice != null) && (dtInvoice.Rows.Count > 0))
                    {
                        PartNo = 1;
                        barBtnInvoices.Enabled = false;
                        setControlGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading Part 3 report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Switches to the invoice-adjustment part, with the same button updates and fallback as
        /// the other parts.
        /// </summary>
        private void barBtnInvoiceAdjustment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                barBtnCreditNote.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnInvoices.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnPayments.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnInvoiceAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.SystemColors.Highlight;
                barBtnPaymentAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;

                Cursor.Current = Cursors.WaitCursor;
                // dtInvAdj is read without a null check, so it must be present in dsData.
                if (dtInvAdj.Rows.Count > 0)
                {
                    // PartNo 4 binds dtInvAdj and gives a caption such as "Invoice
                    // Adjustment-Sales".
                    PartNo = 4;
                    setControlGrid();
                    if ((dtPayment != null) && (dtPayment.Rows.Count > 0))
                    {
                        barBtnPayments.Enabled = true;
                    }
                    else
                    {
                        barBtnPayments.Enabled = false;
                    }
                    if ((dtCreditNote != null) && (dtCreditNote.Rows.Count > 0))
                    {
                        barBtnCreditNote.Enabled = true;
                    }
                    else
                    {
                        barBtnCreditNote.Enabled = false;
                    }
                    if ((dtInvoice != null) && (dtInvoice.Rows.Count > 0))
                    {
                        barBtnInvoices.Enabled = true;
                    }
                    else
                    {
                        barBtnInvoices.Enabled = false;
                    }
                    if ((dtPayAdj != null) && (dtPayAdj.Rows.Count > 0))
                    {
                        barBtnPaymentAdjustment.Enabled = true;
                    }
                    else
                    {
                        barBtnPaymentAdjustment.Enabled = false;
                    }
                }
                else
                {
                    // The fallback is the same: invoices become the active part if they have rows.
                    DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    if ((dtInvoice != null) && (dtInvoice.Rows.Count > 0))
                    {
                        PartNo = 1;
                        barBtnInvoices.Enabled = false;
                        setControlGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading Part 4 report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Switches to the payment-adjustment part, with the same button updates and fallback as
        /// the other parts.
        /// </summary>
        private void barBtnPaymentAdjustment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                barBtnCreditNote.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnInvoices.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnPayments.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnInvoiceAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                barBtnPaymentAdjustment.ItemAppearance.Normal.BackColor = System.Drawing.SystemColors.Highlight;

                Cursor.Current = Cursors.WaitCursor;
                // dtPayAdj is read without a null check, so it must be present in dsData.
                if (dtPayAdj.Rows.Count > 0)
                {
                    // PartNo 5 binds dtPayAdj and gives a caption such as "Payment Received
                    // Adjustments" for SL.
                    PartNo = 5;
                    setControlGrid();
                    if ((dtPayment != null) && (dtPayment.Rows.Count > 0))
                    {
                        barBtnPayments.Enabled = true;
                    }
                    else
                    {
                        barBtnPayments.Enabled = false;
                    }
                    if ((dtCreditNote != null) && (dtCreditNote.Rows.Count > 0))
                    {
                        barBtnCreditNote.Enabled = true;
                    }
                    else
                    {
                        barBtnCreditNote.Enabled = false;
                    }
                    if ((dtInvoice != null) && (dtInvoice.Rows.Count > 0))
                    {
                        barBtnInvoices.Enabled = true;
                    }
                    else
                    {
                        barBtnInvoices.Enabled = false;
                    }
                    if ((dtInvAdj != null) && (dtInvAdj.Rows.Count > 0))
                    {
                        barBtnInvoiceAdjustment.Enabled = true;
                    }
                    else
                    {
                        barBtnInvoiceAdjustment.Enabled = false;
                    }
                }
                else
                {
                    // The fallback is the same: invoices become the active part if they have rows.
                    DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    if ((dtInvoice != null) && (dtInvoice.Rows.Count > 0))
                    {
                        PartNo = 1;
                        barBtnInvoices.Enabled = false;
                        setControlGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading Part 5 report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Opens the grid's column customization window, where the user can hide or restore
        /// columns. Save can then store the resulting layout.
        /// </summary>
        private void barBtnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                grdvwReportGrid1.ShowCustomization();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while showing custom columns.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Asks for a layout name, serializes the current grid layout and then either replaces a
        /// layout with that name or inserts a new one. Afterwards it refreshes the label naming the
        /// active layout.
        /// </summary>
        private void barBtnSaveLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ReportLayoutsQueries objrptlayout = new ReportLayoutsQueries();
                SaveDialogForm SaveDialogForm = new SaveDialogForm();
                // An empty filter string asks for the full list of stored layouts, so the dialog
                // can show the existing names.
                SaveDialogForm.dtRptLayoutList = objrptlayout.getReportlayoutsList(string.Empty);
                SaveDialogForm.ShowDialog();
                string ReportName = SaveDialogForm.rptName;
                // An empty rptName means no name was chosen, and nothing is saved.
                if (ReportName != "")
                {
                    DataAccess.Connection.getDbConn().Open();
                    // Save as Xml
                    System.IO.Stream TempFormStream = new System.IO.MemoryStream();
                    // The layout is written as XML into memory. The Seek below is needed before
                    // reading it back as text.
                    grdvwReportGrid1.SaveLayoutToStream(TempFormStream);

                    // Set the current position to the beginning of the stream.
                    TempFormStream.Seek(0, System.IO.SeekOrigin.Begin);
                    // Copy the stream's contents into a StreamReader.
                    System.IO.StreamReader sr = new System.IO.StreamReader(TempFormStream);

                    //read stream into a Formlayout string
                    string Formlayout = sr.ReadToEnd();
                    // Looks for an existing layout with the chosen name, to decide between
                    // replacing it and inserting a new one.
                    System.Data.DataTable dt = objrptlayout.getReportlayoutsList(ReportName);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // The confirmation defaults to No (Button2), so pressing Enter keeps the
                        // existing layout.
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("The report already exist\n Do you want to replace it with new data?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                        if (result == DialogResult.Yes)
                        {
                            // The first matching row's Id is updated. The default flag is passed
                            // as 0 or 1 through Convert.ToInt32.
                            int id = Convert.ToInt32(dt.Rows[0]["Id"]);
                            objrptlayout.UpdateLayout(id, Convert.ToInt32(SaveDialogForm.isDefaultFlag), Formlayout);
                        }
                    }
                    else
                    {
                        // When the new layout is to be the default, updateRestReport is called
                        // before the insert.
                        if (SaveDialogForm.isDefaultFlag)
                        {
                            objrptlayout.updateRestReport();
                        }
                        objrptlayout.InsertNewLayout(ReportName, Formlayout, Convert.ToInt32(SaveDialogForm.isDefaultFlag));
                    }

                    string sQuery;
                    // The saved row is read back by both keys and its name, with apostrophes in
                    // the name doubled, so the label shows the name as stored.
                    sQuery = "select * from ReportLayout where reportType='" + GlobalVeriables.ReportType + "' and subReportName='" + GlobalVeriables.subReportName + "' and reportName='" + (ReportName ?? "").Replace("'", "''") + "'";
                    System.Data.DataTable dt1 = objUtils.getTable(sQuery);
                    if (!isFromFCTransaction)
                    {
                        if (dt1.Rows.Count > 0)
                        {
                            // A layout named 'Default' is shown as "-Standard Report". No matching
                            // row also gives "-Standard Report".
                            if (dt1.Rows[0]["reportName"].ToString() != "Default")
                            {
                                lblReportLayoutName.Text = "-" + dt1.Rows[0]["reportName"].ToString();
                            }
                            else
                            {
                                lblReportLayoutName.Text = "-Standard Report";
                            }
                        }
                        else
                        {
                            lblReportLayoutName.Text = "-Standard Report";
                        }
                    }
                    // The dialog's default flag is reset after use.
                    SaveDialogForm.isDefaultFlag = false;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving report layout.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Lists the stored layouts, restores the one the user picks and updates the layout-name
        /// label.
        /// </summary>
        private void barBtnOpenLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int nID = 0;
                string formLayout1 = string.Empty;
                ReportLayoutsQueries objrptlayout = new ReportLayoutsQueries();
                System.Data.DataTable rpdatatable = objrptlayout.getReportlayoutsList(string.Empty);
                // When no layouts are stored, the dialog is not shown and nothing changes.
                if (rpdatatable != null && rpdatatable.Rows.Count > 0)
                {
                    OpenDialogForm OpenDialogForm1 = new OpenDialogForm();
                    OpenDialogForm1.dtLayoutList = rpdatatable;
                    OpenDialogForm1.ShowDialog();
                    // The layout is applied only when the user actually selected an item in the
                    // dialog.
                    if (OpenDialogForm1.isItemSelected == true)
                    {
                        nID = OpenDialogForm1.rptid;
                        // Reads the layout text by Id. A null or empty result leaves the grid
                        // unchanged, while the label is still updated below.
                        formLayout1 = objrptlayout.getReportBytes(nID);

                        if (formLayout1 != "" && formLayout1 != null)
                        {
                            using (var memStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(formLayout1)))
                            {
                                grdvwReportGrid1.RestoreLayoutFromStream(memStream);
                            }
                        }
                        string sQuery;
                        // The label lookup also filters on the current report keys. An Id from
                        // another report type finds no row and shows "-Standard Report".
                        sQuery = "select * from ReportLayout where reportType='" + GlobalVeriables.ReportType + "' and subReportName='" + GlobalVeriables.subReportName + "' and  Id=" + nID.ToString();
                        DataTable dt = objUtils.getTable(sQuery);
                        if (!isFromFCTransaction)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                if (dt.Rows[0]["reportName"].ToString() != "Default")
                                {
                                    lblReportLayoutName.Text = "-" + dt.Rows[0]["reportName"].ToString();
                                }
                                else
                                {
                                    lblReportLayoutName.Text = "-Standard Report";
                                }
                            }
                            else
                            {
                                lblReportLayoutName.Text = "-Standard Report";
                            }
                        }

                    }
                    // The selection flag is reset after use.
                    OpenDialogForm1.isItemSelected = false;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while opening report layout.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Builds a composite print link around the grid, applies the stored print settings and
        /// shows a preview.
        /// </summary>
        private void barBtnPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Two printing systems are used: ps belongs to the component link that renders the
                // grid, and the composite link gets its own.
                PrintingSystem ps = new PrintingSystem();
                PrintableComponentLink Plink = new PrintableComponentLink(ps);
                // Initialize a CompositeLink.
                CompositeLink composLink = new CompositeLink(new PrintingSystem());
                #region Add header and footer
                // The header handler draws the company, titles and date on each page; the footer
                // is added only through the print settings below.
                composLink.CreateInnerPageHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);

                // Default page setup is 20 on each margin, A4 and landscape. A stored print
                // setting replaces the margins and the orientation.
                composLink.Margins.Top = 20;
                composLink.Margins.Bottom = 20;
                composLink.Margins.Left = 20;
                composLink.Margins.Right = 20;
                composLink.Landscape = true;
                composLink.PaperKind = PaperKind.A4;
                #endregion
                #region Print Setting

                // The settings are read again here so changes from the Print Setting dialog apply.
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {

                    // Stored margins are multiplied by 100 before they are assigned; a stored 0.5
                    // becomes 50.
                    decimal leftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal rightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal topMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal bottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                    int orientation = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]);
                    bool IsShowVatRegNo = Convert.ToBoolean(dsPrintSetting.Tables[0].Rows[0]["fIsShowVatRegnNo"]);
                    // Orientation 0 means landscape; any other value means portrait.
                    if (orientation == 0)
                    {
                        composLink.Landscape = true;                        
                    }
                    else
                    {
                        composLink.Landscape = false;                        
                    }

                    composLink.Margins.Left = Convert.ToInt32(leftMargin);
                    composLink.Margins.Right = Convert.ToInt32(rightMargin);
                    composLink.Margins.Top = Convert.ToInt32(topMargin);
                    composLink.Margins.Bottom = Convert.ToInt32(bottomMargin);

                    // The footer with the registration numbers is attached only when
                    // fIsShowVatRegnNo is true.
                    if (IsShowVatRegNo)
                    {
                        composLink.CreateInnerPageFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                    }
                }

                #endregion Print Setting

                // Printed column headers do not wrap, so each caption stays on one line.
                grdvwReportGrid1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = WordWrap.NoWrap;

                // Assign the grid control as a component to be printed.
                Plink.Component = grdTranList;
                // Turns off the margins warning for the grid's printing system.
                ps.ShowMarginsWarning = false;

                //Add the link to the composite link's collection.
                composLink.Links.Add(Plink);

                //// Show the report.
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
        }
        /// <summary>
        /// Asks the user for a printer, builds the same composite link as the preview and prints to
        /// the chosen printer.
        /// </summary>
        private void barBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SelectPrinter SelectPrinter1 = new SelectPrinter();
                SelectPrinter1.ShowDialog();
                // Nothing is printed unless the printer dialog reports that printing was
                // confirmed.
                if (SelectPrinter1.fIsPrint == true)
                {
                    string PrinterName = SelectPrinter1.PrinterName;
                    PrintingSystem ps = new PrintingSystem();
                    PrintableComponentLink Plink = new PrintableComponentLink(ps);
                    // Initialize a CompositeLink.
                    CompositeLink composLink = new CompositeLink(new PrintingSystem());
                    #region Add header and footer
                    composLink.CreateInnerPageHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);

                    composLink.Margins.Top = 20;
                    composLink.Margins.Bottom = 20;
                    composLink.Margins.Left = 20;
                    composLink.Margins.Right = 20;
                    composLink.Landscape = true;
                    composLink.PaperKind = PaperKind.A4;

                    #endregion

                    grdvwReportGrid1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = WordWrap.NoWrap;

                    // Assign the grid control as a component to be printed.
                    Plink.Component = grdTranList;
                    ps.ShowMarginsWarning = false;

                    #region Print Setting

                    // The stored settings override the defaults above, in the same way as for the
                    // preview: values are multiplied by 100 and orientation 0 means landscape.
                    dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                    if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                    {
                        decimal leftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                        decimal rightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                        decimal topMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                        decimal bottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                        int orientation = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]);
                        bool IsShowVatRegNo = Convert.ToBoolean(dsPrintSetting.Tables[0].Rows[0]["fIsShowVatRegnNo"]);
                        if (orientation == 0)
                        {
                            composLink.Landscape = true; 
                        }
                        else
                        {
                            composLink.Landscape = false;
                        }

                        composLink.Margins.Left = Convert.ToInt32(leftMargin);
                        composLink.Margins.Right = Convert.ToInt32(rightMargin);
                        composLink.Margins.Top = Convert.ToInt32(topMargin);
                        composLink.Margins.Bottom = Convert.ToInt32(bottomMargin);

                        // The footer is attached only when the stored setting asks for the VAT and
                        // registration numbers.
                        if (IsShowVatRegNo)
                        {
                            composLink.CreateInnerPageFooterArea +=new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                        }                       
                    }

                    #endregion Print Setting

                    //Add the link to the composite link's collection.
                    composLink.Links.Add(Plink);
                    // An empty printer name shows a message, and nothing is printed.
                    if (PrinterName != "")
                    {
                        //// Print the report.
                        composLink.Print(PrinterName);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select a printer.", GlobalVeriables.CompanyName);
                    }
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while print.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Draws the page header from the current label texts, so the printout matches what the
        /// form shows at print time. Rows are placed at y = 0, 30, 50, 70 and 90.
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                // The company name is drawn in a 700-wide box at the top in 14 pt.
                TextBrick brick1 = e.Graph.DrawString(GlobalVeriables.CompanyName, Color.Black,
                new System.Drawing.RectangleF(0, 0, 700, 30), DevExpress.XtraPrinting.BorderSide.None);
                brick1.Font = new Font("Arial", 14, FontStyle.Regular);
                brick1.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                TextBrick brick2 = null;
                // The normal listing adds the layout name after the header, for example
                // "Transaction Listing-Standard Report". The foreign-currency listing prints the
                // header alone.
                if (!isFromFCTransaction)
                {
                    brick2 = e.Graph.DrawString(lblReportHeader.Text+lblReportLayoutName.Text, Color.Black,
                    new System.Drawing.RectangleF(0, 30, 500, 25), DevExpress.XtraPrinting.BorderSide.None);
                }
                else
                {
                    brick2 = e.Graph.DrawString(lblReportHeader.Text, Color.Black,
                    new System.Drawing.RectangleF(0, 30, 500, 25), DevExpress.XtraPrinting.BorderSide.None);
                }
                brick2.Font = new Font("Arial", 10, FontStyle.Regular);
                brick2.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
                // The part caption, such as "Invoice-Sales", is printed in the third row.
                TextBrick brick3 = e.Graph.DrawString(lblTransactionStatus.Text, Color.Black,
                new System.Drawing.RectangleF(0, 50, 500, 25), DevExpress.XtraPrinting.BorderSide.None);
                brick3.Font = new Font("Arial", 8, FontStyle.Regular);
                brick3.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
                TextBrick brick4 = e.Graph.DrawString(lblStatus.Text, Color.Black,
                new System.Drawing.RectangleF(0, 70, 500, 25), DevExpress.XtraPrinting.BorderSide.None);
                brick4.Font = new Font("Arial", 8, FontStyle.Regular);
                brick4.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
                // "Date:" at x 0 and the printing system's date/time brick at x 40 share the row
                // at y 90.
                TextBrick brick5 = e.Graph.DrawString("Date:", Color.Black,
                new System.Drawing.RectangleF(0, 90, 500, 25), DevExpress.XtraPrinting.BorderSide.None);
                brick5.Font = new Font("Arial", 8, FontStyle.Regular);
                brick5.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
                PageInfoBrick brick6 = e.Graph.DrawPageInfo(PageInfo.DateTime, "", Color.Black,
                new System.Drawing.RectangleF(40, 90, 400, 20), DevExpress.XtraPrinting.BorderSide.None);
                brick6.LineAlignment = BrickAlignment.Near;
                brick6.Font = new Font("Arial", 8, FontStyle.Regular);
                brick6.Alignment = DevExpress.XtraPrinting.BrickAlignment.Near;
                brick6.AutoWidth = true;
                // The last-entry caption is drawn at x 120 on the same row as the date.
                TextBrick brick7 = e.Graph.DrawString(lblLastEntry.Text, Color.Black,
                new System.Drawing.RectangleF(120, 90, 500, 25), DevExpress.XtraPrinting.BorderSide.None);
                brick7.Font = new Font("Arial", 8, FontStyle.Regular);
                brick7.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Draws the company registration number at the left and the VAT number at x 550, using the
        /// labels' current texts.
        /// </summary>
        private void composLink_CreateInnerPageFooterArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                TextBrick brick1 = e.Graph.DrawString(lblCompRegNo.Text, Color.Black,
                new System.Drawing.RectangleF(1, 1, 300, 20), DevExpress.XtraPrinting.BorderSide.None);
                brick1.Font = new Font("Arial", 8, FontStyle.Regular);
                brick1.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
                TextBrick brick2 = e.Graph.DrawString(lblVatRegNo.Text, Color.Black,
                new System.Drawing.RectangleF(550, 1, 200, 20), DevExpress.XtraPrinting.BorderSide.None);
                brick2.Font = new Font("Arial", 8, FontStyle.Regular);
                brick2.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Only shows the save dialog; the export itself runs in the FileOk handler, which is
        /// called only when the user confirms a file name.
        /// </summary>
        private void barBtnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                saveFileDialog1.ShowDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Copies the bound data, adjusts it for the listing type, builds a five-row header table
        /// and passes both tables to the Excel export.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string strFileName = saveFileDialog1.FileName;
                string reportHeader = "Transaction Listing";
                DataView dataView = new DataView();
                DataTable dtExcel = new DataTable();
                // The grid's DataView is copied into a new table, so the total row added or the
                // columns removed below do not touch the bound data. The rows follow the DataView,
                // not the grid's own sort or filter.
                dataView = new DataView(((DataView)grdvwReportGrid1.DataSource).ToTable());
                if (!isFromFCTransaction)
                {
                    // The normal listing gets an extra row with "Total" under Account and the
                    // column sums. For example, Total values 100.00 and 250.50 give 350.50. For an
                    // empty table, Compute returns DBNull.
                    DataRow dtRow = dataView.Table.NewRow();
                    dtRow["Account"] = "Total";
                    dtRow["Total"] = dataView.Table.Compute("Sum(Total)", "");
                    dtRow["Outstanding"] = dataView.Table.Compute("Sum(Outstanding)", "");
                    // The FC sums are added only when the table has the FC columns.
                    if (dataView.Table.Columns.Contains("TotalFC"))
                    {
                        dtRow["TotalFC"] = dataView.Table.Compute("Sum(TotalFC)", "");
                        dtRow["OutstandingFC"] = dataView.Table.Compute("Sum(OutstandingFC)", "");
                    }
                    dataView.Table.Rows.Add(dtRow);
                }
                else
                {
                    // In the foreign-currency listing, the local-currency columns are left out of
                    // the file when they are hidden in the grid.
                    if (!grdvwReportGrid1.Columns["Total"].Visible)
                    {
                        dataView.Table.Columns.Remove("Total");
                    }
                    if (!grdvwReportGrid1.Columns["Outstanding"].Visible)
                    {
                        dataView.Table.Columns.Remove("Outstanding");
                    }
                }
                dtExcel.Clear();
                dtExcel = new DataTable();
                // The header table has a single text column named "Company Name".
                DataColumn colHeader = new System.Data.DataColumn();
                colHeader.DataType = System.Type.GetType("System.String");
                colHeader.ColumnName = "Company Name";
                dtExcel.Columns.Add(colHeader);
                // Cnt 0 to 4 fill the rows in order: company, report header, part caption, status,
                // and the printed-on text joined to the last-entry text with " --".
                for (int Cnt = 0; Cnt < 5; Cnt++)
                {
                    DataRow dr = dtExcel.NewRow();
                    switch (Cnt)
                    {
                        case 0:
                            dr[0] = GlobalVeriables.CompanyName;
                            break;
                        case 1:
                            dr[0] = lblReportHeader.Text;
                            break;
                        case 2:
                            dr[0] = lblTransactionStatus.Text;
                            break;
                        case 3:
                            dr[0] = lblStatus.Text;
                            break;
                        case 4:
                            dr[0] = lblPrintedOn.Text + " --" + lblLastEntry.Text;
                            break;
                    }
                    dtExcel.Rows.Add(dr);
                }
                #region Print Setting
                // The title passed is "Transaction Listing" for both variants. The return value
                // decides which message is shown.
                if (objGlobal.ExportDataToExcel(dtExcel, dataView.ToTable(), strFileName, reportHeader, false))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Repot exported to excel successfully.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                #endregion
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Looks up the focused row's entry and its journal header, then opens a document view for
        /// invoice-type entries or an allocation breakdown for payment-type entries.
        /// </summary>
        private void grdvwReportGrid1_DoubleClick(object sender, EventArgs e)
        {
            try
            {                
                Cursor.Current = Cursors.WaitCursor;
                string Myconnection = string.Empty;
                string Myconnection1 = string.Empty;
                string Myconnection2 = string.Empty;
                string SLAdjNo = string.Empty;
                string ViewSub = string.Empty;
                string ViewPost = string.Empty;
                string ViewCancel = string.Empty;
                string DocType = string.Empty;
                double Entry = 0;
                decimal nCurJrnlNo = 0;

                // The row handling needs at least one grid row; a double-click on an empty grid
                // does nothing.
                if (grdvwReportGrid1 != null && grdvwReportGrid1.RowCount > 0)
                {
                    DataRow dtRow = grdvwReportGrid1.GetDataRow(grdvwReportGrid1.FocusedRowHandle);
                    if (dtRow != null)
                    {
                        // A null Entry is treated as 0, with an empty SLAdjNo.
                        if (!DBNull.Value.Equals(dtRow["Entry"]))
                        {
                            // The entry is converted to int before it is stored in the double, so
                            // a fractional entry number loses its decimals.
                            Entry = Convert.ToInt32(dtRow["Entry"]);
                            SLAdjNo = Entry.ToString();
                        }
                        else
                        {
                            Entry = 0;
                            SLAdjNo = "";
                        }

                        // The transaction header is found by its SL journal number. When no row
                        // matches, Rows[0] throws, and the catch shows a message that includes the
                        // exception text.
                        string sGetNLJournalNoFromEntry = "select curNlJrnlNo,strSecondDocType from tblTranHeader where curSLJrnlNo=" + Entry.ToString();
                        DataSet dsGetNLJournalNo = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sGetNLJournalNoFromEntry);
                        // The NL journal number is parsed as a decimal and cut to an int, so a
                        // value such as 123.0 becomes 123.
                        nCurJrnlNo = Convert.ToInt32(Convert.ToDecimal(dsGetNLJournalNo.Tables[0].Rows[0]["curNlJrnlNo"].ToString()));

                        DocType = dsGetNLJournalNo.Tables[0].Rows[0]["strSecondDocType"].ToString();

                        // Ref holds the document number used in the lookups below; null becomes
                        // empty.
                        if (!DBNull.Value.Equals(dtRow["Ref"]))
                        {
                            ViewPost = dtRow["Ref"].ToString();
                        }
                        else
                        {
                            ViewPost = "";
                        }
                    }

                    string StrSql;
                    DataSet ds = null;

                    // The journal's entry type goes to ViewSub, which is passed on as DocumentType
                    // to ZoomNLJournal.
                    StrSql = "select strTranFrom as [Jrnl Entry Type] from tblJournalDescHead where curNlJrnlNo="+nCurJrnlNo.ToString();

                    ds = null;
                    ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, StrSql);
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        if (!DBNull.Value.Equals(ds.Tables[0].Rows[0]["Jrnl Entry Type"]))
                        {
                            ViewSub = ds.Tables[0].Rows[0]["Jrnl Entry Type"].ToString();
                        }
                        else
                        {
                            ViewSub = "";
                        }
                    }

                    // INV, CSN and CRN open a document view. The module type selects the header
                    // and detail tables: PL and PO use the purchase tables, while SL, IN and SO
                    // use the sales tables.
                    if (DocType == "INV" || DocType == "CSN" || DocType == "CRN")
                    {
                        if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                        {
                            Myconnection = "tblPOPHeaderTran";
                            Myconnection1 = "tblPOPDetailTran";
                        }
                        else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                        {
                            Myconnection = "tblHeaderTran";
                            Myconnection1 = "tblDetailTran";
                        }

                        // Joins header and detail on strSOPDocNo to check whether the referenced
                        // document exists; apostrophes in the document number are doubled.
                        string sGetNLEntriesFromNLJrnl = "Select * from " + Myconnection + " inner join " + Myconnection1 + " on " + Myconnection + ".strSOPDocNo=" + Myconnection1 + ".strSOPDocNo  where " + Myconnection + ".strSOPDocNo='" + ViewPost.Replace("'", "''") + "'";
                        DataSet dsGetDataFromNLJrnl = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sGetNLEntriesFromNLJrnl);

                        if (SLAdjNo != null)
                        {
                            ZoomSLForm ZoomSLForm1;
                            // The Ref is passed only when the document was found; otherwise the
                            // form gets an empty reference.
                            if (dsGetDataFromNLJrnl.Tables[0].Rows.Count > 0)
                            {
                                ZoomSLForm1 = new ZoomSLForm(Convert.ToDecimal(Entry), DocType, nCurJrnlNo, ViewPost); 
                            }
                            else
                            {
                                ZoomSLForm1 = new ZoomSLForm(Convert.ToDecimal(Entry), DocType, nCurJrnlNo, ""); 
                            }

                            ZoomSLForm1.ShowDialog();
                        }
                        else if (ViewCancel != null)
                        {
                            ZoomNLJournal ZoomNLJournal1;
                            if (dsGetDataFromNLJrnl.Tables[0].Rows.Count > 0)
                            {
                                ZoomNLJournal1 = new ZoomNLJournal(Convert.ToDecimal(nCurJrnlNo), Convert.ToDecimal(Entry), ViewPost, DocType);
                            }
                            else
                            {
                                ZoomNLJournal1 = new ZoomNLJournal(Convert.ToDecimal(nCurJrnlNo), Convert.ToDecimal(Entry), "", DocType); 
                            }
                            ZoomNLJournal1.DocumentType = ViewSub;
                            ZoomNLJournal1.ShowDialog();
                        }
                        else if (ViewPost != null)
                        {
                            if (dsGetDataFromNLJrnl.Tables[0].Rows.Count > 0)
                            {
                                ZoomINVDocumentForm ZoomsTOCKSALESINVOICE = new ZoomINVDocumentForm(ViewPost, Convert.ToDecimal(Entry), nCurJrnlNo, DocType);             
                                ZoomsTOCKSALESINVOICE.ShowDialog();
                            }
                        }
                        
                    }
                    // PYT, PYC and PAP show how a payment is allocated. The module type selects
                    // the header, detail and link tables.
                    if (DocType == "PYT" || DocType == "PYC" || DocType == "PAP")
                    {
                        if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                        {
                            Myconnection = "tblPLTranHeader";
                            Myconnection1 = "tblPLInvoiceDetail";
                            Myconnection2 = "tblPLInvPaytLink";
                        }
                        else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                        {
                            Myconnection = "tblTranHeader";
                            Myconnection1 = "tblInvoiceDetail";
                            Myconnection2 = "tblInvPaytLink";
                        }

                        SalesInvoiceEntry objTran = new SalesInvoiceEntry();

                        AddSLPL objtranlist = new AddSLPL();
                        string cnn4 = string.Empty;
                        string cnn5 = "";
                        // The Account cell becomes a range on strCustCode with equal bounds, which
                        // limits the breakdown to one account. cnn4 and cnn5 hold the same
                        // condition.
                        string CustomerCode1 = dtRow["Account"].ToString();
                        if (CustomerCode1 != "" && CustomerCode1 != null)
                        {
                            string CustomerCodeSql = CustomerCode1.Replace("'", "''");
                            cnn5 = " and (" + Myconnection + ".strCustCode >= '" + CustomerCodeSql + "') AND ( " + Myconnection + ".strCustCode <= '" + CustomerCodeSql + "')";
                            cnn4 = cnn4 + " and (" + Myconnection + ".strCustCode >= '" + CustomerCodeSql + "') AND ( " + Myconnection + ".strCustCode <= '" + CustomerCodeSql + "')";
                        }
                        // When the breakdown query returns rows, the activity grid is opened;
                        // otherwise a message says no allocation is available.
                        DataSet ds4 = objTran.getInvPaytBreakupLink(cnn4, Convert.ToDecimal(Entry), Myconnection, Myconnection2);
                        if (ds4.Tables[0].Rows.Count > 0)
                        {
                            rptCustomActivityGrid ActivityGrid = new rptCustomActivityGrid(objtranlist.setActivityGridColumns(ds4, CustomerCode1, cnn4, cnn5, Myconnection, Myconnection2));
                            ActivityGrid.isFromZoomForm = false;
                            ActivityGrid.ShowDialog();
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Allocation not yet done (or) break-up not available.", GlobalVeriables.CompanyName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message includes the exception text.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading " + ex + ".", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Opens the print customization dialog under the same keys used for lookups. Preview,
        /// print and email read the settings again, so changes apply the next time.
        /// </summary>
        private void barBtnPrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions PrintCustomizationOptions1 = new PrintCustomizationOptions();
                PrintCustomizationOptions1.ReportType = PrintReportType;
                PrintCustomizationOptions1.ReportName = ReportName;
                PrintCustomizationOptions1.IsShowCheckEdit = true;
                PrintCustomizationOptions1.ShowDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while opening print setting.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Renders the grid to a PDF, with a password when one is stored for the module. It then
        /// checks the company's email settings before opening the send dialog.
        /// </summary>
        private void barBtnEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {               
                Cursor.Current = Cursors.WaitCursor;
                SLCustList objSLCustList = new SLCustList();
                DataSet dsSendMail = new DataSet();

                PrintingSystem ps = new PrintingSystem();
                PrintableComponentLink Plink = new PrintableComponentLink(ps);

                // Initialize a CompositeLink.
                CompositeLink composLink = new CompositeLink(new PrintingSystem());
                #region Add header and footer
                // Unlike print and preview, the email version always attaches the footer with the
                // registration numbers.
                composLink.CreateInnerPageHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                composLink.CreateInnerPageFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                composLink.Margins.Top = 20;
                composLink.Margins.Bottom = 20;
                composLink.Margins.Left = 20;
                composLink.Margins.Right = 20;
                composLink.Landscape = true;
                composLink.PaperKind = PaperKind.A4;
                #endregion
                #region Print Setting

                // Only margins and orientation are taken from the stored settings here; the VAT
                // flag is not read.
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal leftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal rightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal topMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal bottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                    int orientation = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]);

                    if (orientation == 0)
                    {
                        composLink.Landscape = true;
                    }
                    else
                    {
                        composLink.Landscape = false;
                    }

                    composLink.Margins.Left = Convert.ToInt32(leftMargin);
                    composLink.Margins.Right = Convert.ToInt32(rightMargin);
                    composLink.Margins.Top = Convert.ToInt32(topMargin);
                    composLink.Margins.Bottom = Convert.ToInt32(bottomMargin);
                }

                #endregion Print Setting

                Plink.Component = grdTranList;
                ps.ShowMarginsWarning = false;

                //Add the link to the composite link's collection.
                composLink.Links.Add(Plink);

                StockProperties objstkleg = new StockProperties();
                
                DataTable dtUserPass = null;
                string strPassword = string.Empty;
                DevExpress.XtraPrinting.PdfExportOptions pdfOp = new DevExpress.XtraPrinting.PdfExportOptions();

                // SL, IN and SO use the sales document password, and PL and PO use the purchase
                // one. When no password row is found, the PDF has no open password.
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    dtUserPass = objstkleg.getSLDocPass().Tables[0];
                    if (dtUserPass.Rows.Count > 0)
                    {
                        strPassword = dtUserPass.Rows[0]["strDocPassword"].ToString().Trim();
                        pdfOp.PasswordSecurityOptions.OpenPassword = strPassword;
                    }
                }
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    dtUserPass = objstkleg.getPLDocPass().Tables[0];
                    if (dtUserPass.Rows.Count > 0)
                    {
                        strPassword = dtUserPass.Rows[0]["strDocPassword"].ToString().Trim();
                        pdfOp.PasswordSecurityOptions.OpenPassword = strPassword;
                    }
                }

                // The PDF is written to the application folder as
                // "<module>_TransactionListing.pdf" only when FormName matches the normal title.
                // For the foreign-currency listing no file is written, but the checks and the send
                // dialog still run.
                if (GlobalVeriables.FormName == "Transaction Listing")
                {
                    composLink.ExportToPdf(Application.StartupPath + "\\" + GlobalVeriables.ModuleType + "_TransactionListing.pdf", pdfOp);
                }

                // The links and the printing system are disposed as soon as the PDF is written.
                composLink.Dispose();
                Plink.Dispose();
                ps.Dispose();
                // A blank SMTP password, reply address or server, or no settings row at all, shows
                // a message and returns before the send dialog opens.
                dsSendMail = objSLCustList.get_SLPeriod();
                if (dsSendMail.Tables[0].Rows.Count > 0)
                {
                    if (dsSendMail.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim() == "" || dsSendMail.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim() == "" || dsSendMail.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim() == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("No email setting for company.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No email setting for company.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The send dialog gets the report name that was set on load.
                SendMailDialogForm SendMailDialogForm1 = new SendMailDialogForm();
                SendMailDialogForm1.ReportName = GlobalVeriables.FormName;
                SendMailDialogForm1.ShowDialog();

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while sending mail.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Overriden.to close the current form.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns>bool</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // k records whether the exit path was reached, so the catch can tell a failed close
            // apart from a failure earlier in the check.
            int k = 0;
            try
            {
                // GlobalVeriables.Exit holds the exit key as an integer key code. A match closes
                // and disposes the form and consumes the key by returning true.
                if (keyData == (Keys)(Int32.Parse(GlobalVeriables.Exit)))
                {
                    k = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception ex)
            {
                if (k == 1)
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
            // All other keys go on to the default handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        /// <summary>
        /// In the foreign-currency listing, cells in rows whose Entry value equals "Currency Total
        /// " (with a trailing space) get a line along the bottom and one along the top. Their text
        /// is drawn here, and Handled skips the default painting.
        /// </summary>
        private void grdvwReportGrid1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (isFromFCTransaction)
                {
                    DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                    System.Drawing.Rectangle r = e.Bounds;
                    // Contains is given the result of the Entry lookup, so drawing happens only
                    // when the bound table has an Entry column.
                    if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Entry"]))
                    {
                        if (view.GetRowCellValue(e.RowHandle, view.Columns["Entry"]).ToString() == "Currency Total ")
                        {
                            e.Graphics.DrawLine(System.Drawing.Pens.Black, r.Left - 1, r.Bottom, r.Right, r.Bottom);
                            e.Graphics.DrawLine(System.Drawing.Pens.Black, r.Right, r.Top, r.X - 1, r.Y);
                            e.Appearance.DrawString(e.Cache, e.DisplayText, r);
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// In the foreign-currency listing, the Entry and amount cells of "Currency Total " rows
        /// are drawn in blue. The test uses the display text of Entry, so the trailing space must
        /// match exactly.
        /// </summary>
        private void grdvwReportGrid1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (isFromFCTransaction)
                {
                    if (e.Column.FieldName == "Entry" || e.Column.FieldName == "Total" || e.Column.FieldName == "Outstanding" || e.Column.FieldName=="TotalFC" || e.Column.FieldName=="OutstandingFC")
                    {
                        if (view.GetRowCellDisplayText(e.RowHandle, view.Columns["Entry"]) == "Currency Total ")
                        {
                            e.Appearance.ForeColor = Color.Blue;
                        } 
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
