/*
 * Shows a searchable grid of ledger accounts that serves as a customer list or a supplier list,
 * depending on GlobalVeriables.ModuleType ("SL" or "PL"), and opens the account, invoice, credit
 * note, payment, ageing, analysis and option dialogs. On load, SetFormSize places the window, the
 * ledger and paging options are read, BindCustomerList fills the grid from SLCustList.SLCustData,
 * and reloadLayout restores the saved grid layout. BindCustomerList rebuilds the columns each
 * time, so most rebinds are followed by reloadLayout. saveLayouts writes the layout, the combo
 * choice and the window size back whenever the form closes, is deactivated, the columns are moved
 * or resized, the grid is sorted or the list choice changes. Handlers that act on one account read
 * the focused row's code and pass it to a modal dialog through static fields or GlobalVeriables,
 * then rebind the grid and clear the search box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.Utils.Behaviors;
using System.ComponentModel.Design;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using ZalmeNia.DataAccess;
using ClosedXML.Excel;
using System.Text.RegularExpressions;
using System.Linq.Expressions;
using System.Reflection;
using ZalmeNia.BussinessLogic;

using System.Globalization;
using System.Security.Principal;
using System.Security.AccessControl;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Modal-style list form. It shares state with the dialogs it opens through GlobalVeriables and
    /// through static fields on those dialog classes, so values set here must be assigned before
    /// each ShowDialog call.
    /// </summary>
    public class CustList : XtraForm
    {
        /// <summary>
        /// Business-layer object whose SLCustData call supplies the grid rows in BindCustomerList.
        /// CustList_Load creates a separate instance of the same class to read the ledger options.
        /// </summary>
        SLCustList SLCustProp = new SLCustList();
        /// <summary>
        /// Supplies the ledger options table (getNLOptionsData) and the host currency symbol
        /// lookup, both used once during CustList_Load.
        /// </summary>
        SLCustListProperties objCustProp = new SLCustListProperties();
        /// <summary>
        /// Extra SQL condition for the account query. BindCustomerList empties it before and after
        /// each load and sets it to a non-zero balance test only while the second combo entry is
        /// chosen.
        /// </summary>
        private string strQuery = "";
        /// <summary>
        /// Host currency symbol read at load, with two spaces appended afterwards. If the lookup
        /// throws, it keeps its previous value and only gets the spaces.
        /// </summary>
        private string curSymbl = "";

        /// <summary>
        /// First table of the ledger options. CustList_Load reads the paging switch and the page
        /// size from its first row, but only when both columns exist.
        /// </summary>
        private DataTable dtNLoption = new DataTable();

        //New Implementation for Paging
        int count = 0;
        //End of New Implementation for Paging
        
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");

        /// <summary>
        /// Data helper used for the permission queries in RestrictAccessLevel and for running the
        /// export query in btnExportList_Click.
        /// </summary>
        Utils objUtils = new Utils();

        /// <summary>
        /// Builds the designer controls only. Data, layout, captions and paging are all set up
        /// later in CustList_Load.
        /// </summary>
        public CustList()
        {
            InitializeComponent();
        }

        #region Form Events
        /// <summary>
        /// Prepares the form in a fixed order: size and position, paging reset, module-specific
        /// captions and buttons, combo entries, ledger options, currency symbol and paging
        /// controls, then the grid data followed by the saved layout. Any exception in these steps
        /// is caught and shown as a generic load error, and the cursor is restored in finally.
        /// </summary>
        private void CustList_Load( object sender , EventArgs e )
        {
            try
            {
                // The wait cursor stays on while options, data and layout load, and finally resets
                // it even when loading fails.
                Cursor.Current = Cursors.WaitCursor;


                // ds remains null when ModuleType is neither "SL" nor "PL", which makes both
                // option checks below skip.
                DataSet ds = null;
                PLProperties objPLProp = new PLProperties();

                SLCustList objSl = new SLCustList();

                // Runs before any data is loaded, so the stored window size is applied first. It
                // reads this.Parent, so the form needs a parent control by the time it loads.
                SetFormSize();

                this.txtSearchGrid.Focus();

                // The paging globals start cleared: StartIndex 0, paging off and PageSize 0. They
                // change only if the options block further down finds usable values.
                GlobalVeriables.StartIndex = 0;
                GlobalVeriables.fIsPaging = false;
                GlobalVeriables.PageSize = 0;

                // The module type decides the captions, which option set is read, and whether the
                // auto-pay menu is shown. Any other value leaves the designer captions in place.
                if ( GlobalVeriables.ModuleType == "PL" )
                {
                    ds = objPLProp.get_PLoption();
                    this.Text = "Supplier";
                    this.lblHeader.Text = "Supplier List";
                    this.grpCustList.Text = "Supplier List";
                    // The Reports menu is enabled in both branches, so it is available whichever
                    // module is active.
                    barBtnReports.Enabled = true;
                    barSubSalesAnalysis.Caption = "Purchase Analysis";
                    barBtnAutoPay.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                    barBtnPayments.Caption = "Payments";
                    barBtnPaytMade.Caption = "Payment Made";

                    
                    if (ds != null)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // An empty fIsUsePaymentTrack value is skipped before conversion. A
                            // value of 0 renames the reallocation menu item to "Allocation
                            // Adjustments", and batBtnReallocPayment_ItemClick compares that
                            // caption to decide which form to open.
                            if (ds.Tables[0].Rows[0]["fIsUsePaymentTrack"].ToString().Trim() != "")
                            {
                                if (Convert.ToInt32(ds.Tables[0].Rows[0]["fIsUsePaymentTrack"]) == 0)
                                {
                                    batBtnReallocPayment.Caption = "Allocation Adjustments";
                                }
                            }
                        }
                    }

                    // The PL branch sets the Options caption after the payment-track check. The SL
                    // branch sets its own caption near its start.
                    barBtnOptions.Caption = "Purchase Ledger Options";
                }
                else if ( GlobalVeriables.ModuleType == "SL" )
                {
                    this.grpCustList.Text = "Customer List";
                    // The SL branch reads its options through the local SLCustList instance, not
                    // through SLCustProp.
                    ds = objSl.get_SLoption();

                    barBtnOptions.Caption = "Sales Ledger Options";
                    barBtnPayments.Caption = "Receipts";
                    barBtnPaytMade.Caption = "Payment Receipts";

                    // Auto-pay is both disabled and hidden for this module. The PL branch
                    // explicitly makes it visible.
                    barBtnAutoPay.Enabled = false;
                    barBtnAutoPay.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                    barBtnReports.Enabled = true;
                    
                    barSubSalesAnalysis.Caption = "Sales Analysis";


                    if(ds != null)
                    {
                        if(ds.Tables[0].Rows.Count > 0)
                        {
                            // Same payment-track check as the PL branch, applied to the SL
                            // options, with the same effect on the reallocation caption.
                            if (ds.Tables[0].Rows[0]["fIsUsePaymentTrack"].ToString().Trim() != "")
                            {
                                if (Convert.ToInt32(ds.Tables[0].Rows[0]["fIsUsePaymentTrack"]) == 0)
                                {
                                    batBtnReallocPayment.Caption = "Allocation Adjustments";
                                }
                            }
                        }
                    }
                }

                // The combo entries must exist before reloadLayout assigns SelectedIndex,
                // otherwise the stored index would point at an empty list.
                InsertComboList();
                // The whole first options table is kept in dtNLoption so the paging block below
                // can check for its columns before reading them.
                dtNLoption = objCustProp.getNLOptionsData().Tables[0];
                // The subquery takes the host currency code from tblnloptions, and the outer query
                // returns that currency's symbol from tblCurrencyMaster.
                string strnloption = "select strCurSymbl from tblCurrencyMaster where strCurCode=(select strHostCurCode from tblnloptions )";
                // A failed symbol lookup is swallowed so the form still loads. curSymbl keeps its
                // earlier value in that case.
                try
                {
                    curSymbl = objCustProp.CurrecySymbo(strnloption);
                }
                catch (Exception)
                {
                }
                // Two spaces are appended whether or not the lookup succeeded.
                curSymbl += "  ";
                //New Implementation for Paging
                if(dtNLoption.Columns.Contains("fIsAllowPaging") && dtNLoption.Columns.Contains("PageSize")) //After Check Updated DB or not 
                    {
                        // Paging applies only when the first row has non-empty values for both
                        // columns. For example, fIsAllowPaging true with PageSize 50 shows the
                        // paging buttons and label, while false hides them. A value that Convert
                        // cannot parse throws and ends up in the load error message.
                        if (dtNLoption.Rows.Count > 0 && dtNLoption.Rows[0]["fIsAllowPaging"].ToString() != "" && dtNLoption.Rows[0]["PageSize"].ToString() != "")
                        {
                            GlobalVeriables.StartIndex = 0;
                            GlobalVeriables.fIsPaging = Convert.ToBoolean(dtNLoption.Rows[0]["fIsAllowPaging"]);
                            GlobalVeriables.PageSize = Convert.ToInt32(dtNLoption.Rows[0]["PageSize"]);
                            if (GlobalVeriables.fIsPaging)
                            {
                                btnNext.Enabled = btnNext.Visible = true;
                                btnPrev.Enabled = btnPrev.Visible = true;
                                lblPagingCount.Visible = true;
                            }
                            else
                            {
                                btnNext.Enabled = btnNext.Visible = false;
                                btnPrev.Enabled = btnPrev.Visible = false;
                                lblPagingCount.Visible = false;
                            }
                        }
                    }
                //End of New Implementation for Paging
                BindCustomerList();
                // Passing true restores the saved layout and the saved combo index. It runs after
                // binding because PopulateColumns has just rebuilt the columns from the data.
                reloadLayout(true);

                //Form the to screen size ... + window state
                this.WindowState = FormWindowState.Maximized;


            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error ocurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }


        #region Set Size of Form
        /// <summary>
        /// Applies the stored width, height and maximized state from this module's layout record,
        /// then fits the size to the parent and centres the form in it. Exceptions are rethrown to
        /// CustList_Load, which reports them.
        /// </summary>
        private void SetFormSize() 
        {
            //SET FORM SIZE ACCORDING TO STORED INFO!
            try
            {
                // ModuleType also chooses the layout record here, so customer and supplier lists
                // keep separate sizes.
                string strLayoutName = "";
                ReportLayoutsQueries objReportLayout = new ReportLayoutsQueries();
                if (GlobalVeriables.ModuleType == "SL")
                {
                    strLayoutName = "CustomerList";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    // Only the PL list changes skin at runtime. The SL list keeps the skin from
                    // the designer.
                    this.LookAndFeel.SetSkinStyle("Office 2007 Green");
                    this.LookAndFeel.SetSkinStyle("Office 2007 Green");
                    strLayoutName = "SupplierList";
                }

                // true requests the user's saved layout record, the one saveLayouts writes. With
                // no row, the designer size is kept.
                DataSet ds = objReportLayout.getLayout(strLayoutName, true);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Each stored value is applied only when it is not DBNull, so a partly filled
                    // record keeps the designer defaults for the missing values.
                    if (!Information.IsDBNull(ds.Tables[0].Rows[0]["FormWidth"]))
                    {
                        this.Width = Convert.ToInt32(ds.Tables[0].Rows[0]["FormWidth"]);
                    }
                    if (!Information.IsDBNull(ds.Tables[0].Rows[0]["FormHeight"]))
                    {
                        this.Height = Convert.ToInt32(ds.Tables[0].Rows[0]["FormHeight"]);
                    }
                    if (!Information.IsDBNull(ds.Tables[0].Rows[0]["IsMaximized"]))
                    {
                        if (Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMaximized"]))
                        {
                            this.WindowState = FormWindowState.Maximized;
                        }
                    }
                }

                //MAKE TO FIT IN SCREEN
                if (this.Width > this.Parent.Width)
                {
                    // Size is capped to the parent: the width to its width, the height to its
                    // height minus 10. A parent of 1000x700 and a stored size of 1200x800 gives
                    // 1000x690.
                    this.Width = this.Parent.Width;
                }
                if (this.Height > this.Parent.Height)
                {
                    this.Height = this.Parent.Height - 10;
                }

                // Centres the form in the parent: with a parent of 1000x700 and a form of 800x600,
                // Top becomes 50 and Left 100.
                this.Top = (this.Parent.Height - this.Height) / 2;
                this.Left = (this.Parent.Width - this.Width) / 2;
            }
            catch (Exception)
            {
                throw;
            }

        }
        #endregion

        /// <summary>
        /// Loads the account rows for the current combo choice and rebinds the grid.
        /// PopulateColumns rebuilds every column from the data and discards any restored layout, so
        /// callers that want the user's layout call reloadLayout afterwards. Exceptions are
        /// rethrown to the caller, whose catch shows a message.
        /// </summary>
        public void BindCustomerList()
        {
            strQuery = "";
            DataSet[] ds = new DataSet[3];
            try
            {
                
                 // Index 1 is the "with balance" entry added by InsertComboList and adds a
                 // non-zero balance condition. Index 0 or -1 adds no condition.
                 if(cmbList.SelectedIndex == 1)
                 {
                    strQuery = " and curCustBal<>0 ";
                 }
            
                Cursor.Current = Cursors.WaitCursor;
                // SLCustData returns an array of data sets, and only the first table of the first
                // set is shown in the grid.
                ds = SLCustProp.SLCustData(strQuery);

                DataTable dtCustList = ds[0].Tables[0];
                if (dtCustList.Rows.Count > 0)
                {
                    // Marks every row as unchanged before binding, so the view starts from a clean
                    // row state.
                    dtCustList.AcceptChanges();
                }
                // BeginUpdate and EndUpdate bracket the rebinding, so the grid redraws once after
                // its columns are rebuilt, hidden and aligned.
                grdCustList.BeginUpdate();


                // The grid is bound to the table's DefaultView, which is why the handlers below
                // cast grdvwCustList.DataSource back to DataView.
                grdCustList.DataSource = dtCustList.DefaultView;
                grdCustList.MainView.PopulateColumns();
          
                // AccCode and Symbol stay in the data but are hidden. The account handlers read
                // AccCode from the focused row, and CustomColumnDisplayText reads Symbol for the
                // money columns. Columns[name] returns null for a name the data lacks, so these
                // names must match the query's column names.
                grdvwCustList.Columns["AccCode"].VisibleIndex = -1;
                grdvwCustList.Columns["Symbol"].VisibleIndex = -1;

                //Set control style
                setControlGrid();

                // EndUpdate comes after setControlGrid, so the alignment is already in place when
                // the grid first repaints.
                grdCustList.EndUpdate();

                // Only the column at visible position 0 can take focus. Every other column,
                // including hidden ones at position -1, gets AllowFocus set to false.
                foreach (GridColumn gc in grdvwCustList.Columns)
                {
                    if (gc.VisibleIndex != 0)
                        grdvwCustList.Columns[gc.ColumnHandle].OptionsColumn.AllowFocus = false;
                }

                // The condition is cleared once used. The next call rebuilds it from the combo.
                strQuery = "";
                Cursor.Current = Cursors.Default;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The cursor is reset again in finally, so it also returns to normal when loading
                // throws.
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Restore grid saved layout.
        /// </summary>
        public void reloadLayout(bool isFirstTimeLoad)
        {
            // Looks up the saved layout for this module. With a saved record, the first load also
            // restores the stored combo index. Without one, the design-time default layout is used
            // and the combo is set to the first entry. On every call, the layout text found is
            // restored at the end, and the name, account and telephone columns are fitted to their
            // content.
            try
            {
                // Layout text is held in the database as a string and turned back into bytes as
                // UTF-8, as it was read.
                string bytes = "";
                // ModuleType picks the record name ("CustomerList" or "SupplierList"). Any other
                // value leaves it empty.
                string strLayoutName = "";

                ReportLayoutsQueries objReportLayout = new ReportLayoutsQueries();

                if (GlobalVeriables.ModuleType == "SL")
                {
                    strLayoutName = "CustomerList";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    strLayoutName = "SupplierList";
                }

                DataSet ds = objReportLayout.getLayout(strLayoutName, true);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // LayoutBytes holds the XML that saveLayouts stored as text. It is trimmed
                    // here, and the restore below turns it back into UTF-8 bytes.
                    bytes = ds.Tables[0].Rows[0]["LayoutBytes"].ToString().Trim();
                    if (isFirstTimeLoad)
                    {
                        if (bytes != null && bytes != "")
                        {
                            using (MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(bytes)))
                            {
                                grdvwCustList.RestoreLayoutFromStream(stream);
                            }
                        }
                        // strSortField1 is converted to the combo index. Assigning a different
                        // index raises cmbList_SelectedIndexChanged, which saves the layout,
                        // rebinds and calls reloadLayout(false) before this method continues. A
                        // DBNull or non-numeric value throws and is rethrown to the caller.
                        cmbList.SelectedIndex = Convert.ToInt32(ds.Tables[0].Rows[0]["strSortField1"]);
                    }
                    // -1 means no entry is selected, so the first entry is chosen instead.
                    if (cmbList.SelectedIndex == -1)
                    {
                        cmbList.SelectedIndex = 0;
                    }
                }
                else
                {
                    //GET LAYOUT OF DESIGN AS A DEFAULT FROM TABLE
                    ds = objReportLayout.getLayout(strLayoutName ,false);
                    // With no user record, the design-time default from getLayout(..., false) is
                    // used, and its text comes from the reportBytes column.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        bytes = ds.Tables[0].Rows[0]["reportBytes"].ToString().Trim();
                        // A fresh record always starts on the first combo entry.
                        cmbList.SelectedIndex = 0;
                    }
                }

                // Restores whichever layout text was found, saved or default. Empty text leaves
                // the columns as PopulateColumns created them.
                if (bytes != null && bytes != "")
                {
                    using (MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(bytes)))
                    {
                        grdvwCustList.RestoreLayoutFromStream(stream);
                    }
                }

                // BestFit runs after the restore, so these three columns are sized to their
                // content rather than to their saved widths. The field names must match the
                // module's data or the indexer returns null.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    grdvwCustList.Columns["Customer Name"].BestFit();
                    grdvwCustList.Columns["Customer A/c"].BestFit();
                    grdvwCustList.Columns["Tel No."].BestFit();
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    grdvwCustList.Columns["Supplier Name"].BestFit();
                    grdvwCustList.Columns["Supplier A/c"].BestFit();
                    grdvwCustList.Columns["Tel No."].BestFit();
                }

            }
            catch (Exception ex)
            {
                // Rethrows to the calling handler, whose own catch shows an error message.
                throw ex;
            }
        }

        /// <summary>
        /// Opens the grid's column chooser. Columns shown or hidden there become part of the grid
        /// layout that saveLayouts stores.
        /// </summary>
        private void btnSelectColumn_Click(object sender, EventArgs e)
        {
            try
            {
                grdvwCustList.ShowCustomization();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Right-aligns the numeric columns. It is called inside BindCustomerList after
        /// PopulateColumns, because rebuilt columns lose these settings. Each name must exist in
        /// the data, otherwise the indexer returns null and the access throws.
        /// </summary>
        private void setControlGrid()
        {
            try
            {
                grdvwCustList.Columns["Invoicing Price Code"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwCustList.Columns["Turnover"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwCustList.Columns["Turnover(Last year)"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwCustList.Columns["Balance"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwCustList.Columns["Credit Limit"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwCustList.Columns["Discount%"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwCustList.Columns["Settl. Discount%"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwCustList.Columns["Credit days"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Saves the layout, then closes and disposes the form. Close also raises FormClosing,
        /// which calls saveLayouts a second time.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                //SAVE FORM LAYOUT SETTING BEFOR CLOSE
                saveLayouts();
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Saves on every close path, including closes not started by btnClose. A failed save is
        /// reported but does not cancel the close, since e.Cancel is never set.
        /// </summary>
        private void CustList_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                saveLayouts();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Serialises the grid layout to text and stores it under the module's layout name,
        /// together with the combo index, window width, height and maximized flag. SetFormSize and
        /// reloadLayout read this record back. Exceptions are rethrown to the calling handler.
        /// </summary>
        private void saveLayouts()
        {
            try
            {
                ReportLayoutsQueries objReportLayout = new ReportLayoutsQueries();

                Stream stream = new System.IO.MemoryStream();
                // Because OptionsLayout.StoreAllOptions and StoreAppearance are on, the saved text
                // also carries the view options and appearance along with the columns.
                grdvwCustList.SaveLayoutToStream(stream);
                // The stream is rewound after writing so ReadToEnd starts at the beginning.
                // Without the Seek, the stored layout text would be empty.
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                string strLayout = new System.IO.StreamReader(stream).ReadToEnd();
                string strLayoutName = "";
                if (GlobalVeriables.ModuleType == "SL")
                {
                    strLayoutName = "CustomerList";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    strLayoutName = "SupplierList";
                }
                //SAVE FORM'S WITH AND HEIGHT FORM AND MAXIMIZED OR NOT.
                bool IsMaximized = false;
                if (this.WindowState == FormWindowState.Maximized)
                {
                    IsMaximized = true;
                }
                // Saves the combo index alongside the layout, so the next first load can restore
                // the same list choice.
                objReportLayout.saveLayout(strLayout, strLayoutName, cmbList.SelectedIndex, 0, this.Width, this.Height, IsMaximized);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Order matters here. The current layout is saved first because BindCustomerList's
        /// PopulateColumns discards it, then reloadLayout(false) restores what was just saved. Row
        /// states of the new table are then accepted, and the search text is cleared so the new
        /// list shows unfiltered.
        /// </summary>
        private void cmbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                saveLayouts();
                BindCustomerList();
                reloadLayout(false);
                ((DataView)grdvwCustList.DataSource).Table.AcceptChanges();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading account list.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Rebuilds the two combo entries for the module. Their order is what BindCustomerList
        /// relies on: index 1 adds the balance filter. Any other module type leaves the list empty.
        /// </summary>
        private void InsertComboList() 
        {
            try
            {
                // Clearing first prevents entries from doubling if the list is rebuilt.
                cmbList.Properties.Items.Clear();
                if (GlobalVeriables.ModuleType == "SL")
                {
                    cmbList.Properties.Items.Add("ALL Customer");
                    cmbList.Properties.Items.Add("Customer with balance");
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    cmbList.Properties.Items.Add("ALL Supplier");
                    cmbList.Properties.Items.Add("Supplier with balance");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the account form in add mode. It receives a copy of the grid's table, or null when
        /// the grid has no DataView, so changes made there do not touch the bound rows. After the
        /// modal dialog closes, the list is reloaded and its layout restored, so a newly added
        /// account appears.
        /// </summary>
        public void barLarBtnNew_ItemClick( object sender , ItemClickEventArgs e )
        {
            try
            {
                DataTable dt = null;
                DataView dv = (DataView)grdvwCustList.DataSource;

                if (dv != null)
                {
                    // Row states are accepted before Copy, so the copy holds the current values
                    // with no pending changes.
                    dv.Table.AcceptChanges();
                    dt = dv.Table.Copy();
                }

                AddSLPL frmAddSLPL = new AddSLPL();
                // IsAdding is set on the instance, while IsOnEdit is static and shared by every
                // AddSLPL. That is why it is reset to false here before the form is shown.
                frmAddSLPL.IsAdding = true;
                AddSLPL.IsOnEdit = false;

                frmAddSLPL.dtList = dt;
 

                //IF MODULE TYPE IS SL THEN SET CAPTION TEXT FOR CUSTOMER ELSE
                //FOR PL SET CAPTION TEXT FOR PL
                if (GlobalVeriables.ModuleType == "SL")
                {
                    frmAddSLPL.Text = "Customer";
                }
                else
                {
                    frmAddSLPL.Text = "Supplier";
                }

                // ShowDialog blocks until the account form closes, so the reload below sees
                // whatever it saved.
                frmAddSLPL.ShowDialog();

                BindCustomerList();
                reloadLayout(false);
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the focused account for editing. The code comes from the visible "Customer A/c" or
        /// "Supplier A/c" column and reaches AddSLPL through its static selectedCode, with IsOnEdit
        /// set to true. The Enter key in the grid and in the search box also calls this method. The
        /// list is rebound and the layout restored even when no row was opened.
        /// </summary>
        private void grdvwCustList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Nothing opens when the grid has no data source, no rows, or no data row under
                // the focused handle, for example a group row.
                if (grdvwCustList.DataSource != null)
                {
                    if (grdvwCustList.RowCount > 0)
                    {
                        DataRow drCurrent = grdvwCustList.GetDataRow(grdvwCustList.FocusedRowHandle);
                        if (drCurrent != null)
                        {
                            //TO GET DATA FROM OTHER FORM...
                            DataTable dt = null;
                            DataView dv = (DataView)grdvwCustList.DataSource;
                            dv.Table.AcceptChanges();
                            dt = dv.Table.Copy();

                            //GET SELECTED RECORD CODE TO SHOW DATA OF THIS CODE
                            string selectedCode = "";

                            //IF MODULE TYPE IS SL THEN SET ITS SELECTED ACCOUNT ID ELSE
                            //FOR PL SET PL ACCOUNT ID
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                // The account code is read from the visible account column here,
                                // while the other handlers read the hidden AccCode column.
                                selectedCode = drCurrent["Customer A/c"].ToString().Trim();
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                selectedCode = drCurrent["Supplier A/c"].ToString().Trim();
                            }

                            //CALL INSTANCE OF THAT FORM...
                            AddSLPL frmAddSLPL = new AddSLPL();
                            AddSLPL.IsOnEdit = true;

                            frmAddSLPL.dtList = dt;

                            //SET SELECTED CODE FOR MASTER
                            AddSLPL.selectedCode = selectedCode;

                            frmAddSLPL.ShowDialog();
                        }
                    }
                }
                BindCustomerList();
                reloadLayout(false);
                ClearSearchText();
            }
            catch (Exception ex)
            {
                // The message includes the exception text itself.
                XtraMessageBox.Show("An error occurred while loading " + ex + ".", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Works like the double-click handler but reads the hidden AccCode column. When no data
        /// row is focused, it opens the first row of the table copy. With an empty table no form
        /// opens, and the list is still rebound afterwards.
        /// </summary>
        public void barLarBtnRecord_ItemClick( object sender , ItemClickEventArgs e )
        {
            try
            {
                DataTable dt = null;
                string selectedCode = "";

                //TO GET DATA FROM OTHER FORM...
                DataView dv = (DataView)grdvwCustList.DataSource;
                // The cast expects a DataView source. With no data source, dv is null, this line
                // throws, and the catch shows the record error message.
                dv.Table.AcceptChanges();
                dt = dv.Table.Copy();

                if (dt.Rows.Count > 0)
                {
                    DataRow drCurrent = grdvwCustList.GetDataRow(grdvwCustList.FocusedRowHandle);
                    if (drCurrent != null)
                    {
                        //GET SELECTED RECORD CODE TO SHOW DATA OF THIS CODE
                        selectedCode = drCurrent["AccCode"].ToString().Trim();
                    }
                    else
                    {
                        // Fallback to the first row of the copy, which follows the table's order
                        // and not the grid's sort order.
                        selectedCode = dt.Rows[0]["AccCode"].ToString().Trim();
                    }
                    AddSLPL frmAddSLPL = new AddSLPL();
                    AddSLPL.IsOnEdit = true;

                    frmAddSLPL.dtList = dt;

                    //SET SELECTED CODE FOR MASTER
                    AddSLPL.selectedCode = selectedCode;

                    frmAddSLPL.ShowDialog();
                }

                BindCustomerList();
                reloadLayout(false);
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
        }

        #region Report Clickings
        private void btnCustomizable_ItemClick( object sender , ItemClickEventArgs e )
        {
            
        }

        #endregion
        #endregion

        /// <summary>
        /// Opens the ledger options dialog. Unlike the account actions, it does not rebind the list
        /// afterwards, and only the search text is cleared.
        /// </summary>
        private void barButSLPLOption_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //CALL INSTANCE OF OPTIONS FORM...
                SLPLOptions frmOptions = new SLPLOptions();
                frmOptions.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading ledger options form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Each width change saves the layout at once, so the stored widths always follow the
        /// latest resize.
        /// </summary>
        private void grdvwCustList_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            try
            {
                saveLayouts();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving grid layout.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Column moves are saved immediately, the same way as width changes.
        /// </summary>
        private void grdvwCustList_ColumnPositionChanged(object sender, EventArgs e)
        {
            try
            {
                saveLayouts();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving grid layout.", GlobalVeriables.CompanyName);
            }
        }

        #region BarNavigation Clicks

        /// <summary>
        /// Options entry of the Setup popup menu. It opens the same options dialog as the Setup
        /// button itself.
        /// </summary>
        private void barBtnOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //CALL INSTANCE OF OPTIONS FORM...
                SLPLOptions frmOptions = new SLPLOptions();
                frmOptions.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading ledger options form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// GlobalVeriables.AgedType is assigned before ShowDialog, so it holds "summury" for as
        /// long as the filter form runs. The detailed handlers set "detail".
        /// </summary>
        private void barBtnAgedAnalysisSummary_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GlobalVeriables.AgedType = "summury";
                AgedAnalysisFilter frmAgedFilter = new AgedAnalysisFilter();
                frmAgedFilter.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading ageing summary form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnAgedAnalysisDetailed_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GlobalVeriables.AgedType = "detail";
                AgedAnalysisFilter frmAgedFilter = new AgedAnalysisFilter();
                frmAgedFilter.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading detailed ageing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Retrospective ageing uses its own form and leaves AgedType unchanged.
        /// </summary>
        private void barBtnAgedAnalysisRetrospective_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AgedAnalysisRetrospective frmAgedRetrospective = new AgedAnalysisRetrospective();
                frmAgedRetrospective.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading retrospective ageing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens DetailedInvoice with IsSales set to true, FormName "DetailInvoice" and document
        /// type "INV". The globals are assigned before ShowDialog, so they already hold these
        /// values while the dialog runs.
        /// </summary>
        public void barBtnDetailedInv_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DetailedInvoice objTransaction = new DetailedInvoice();
                SearchCustList objSearch = new SearchCustList();
                objTransaction.IsSales = true;
                GlobalVeriables.FormName = "DetailInvoice";
                GlobalVeriables.curDocType = "INV";

                objTransaction.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading detailed invoice entry form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Batch invoice entry. It uses the same document type "INV" as the detailed form but sets
        /// FormName "BatchInvoice" and opens BatchInvoice.
        /// </summary>
        public void barBtnBatchInv_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                BatchInvoice objTransaction = new BatchInvoice();
                SearchCustList objSearch = new SearchCustList();

                GlobalVeriables.FormName = "BatchInvoice";
                GlobalVeriables.curDocType = "INV";

                objTransaction.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading batch invoice entry form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Cash invoices reuse DetailedInvoice, with document type "CSN" and FormName
        /// "CashInvoice". IsSales is left at its default here.
        /// </summary>
        public void barBtnCashInv_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DetailedInvoice objTransaction = new DetailedInvoice();
                SearchCustList objSearch = new SearchCustList();

                GlobalVeriables.curDocType = "CSN";
                GlobalVeriables.FormName = "CashInvoice";

                objTransaction.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading cash invoice entry form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens PostHoldInvoices for invoices with "INV". barBtnPostCreditNote_ItemClick opens the
        /// same form with "CRN".
        /// </summary>
        public void barBtnPostHoldInv_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PostHoldInvoices frmHoldInvoices = new PostHoldInvoices();

                GlobalVeriables.FormName = "PostHoldInvoice";
                GlobalVeriables.curDocType = "INV";

                frmHoldInvoices.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading post hold invoice form.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Invoices toolbar button. The module's invoice method picks the form: "B" gives batch
        /// entry, any other value gives detailed entry. SL reads SLInvoiceMethod and PL reads
        /// PLInvoiceMethod. Any other module type opens nothing.
        /// </summary>
        public void barBtnInvoices_ItemClick(object sender, ItemClickEventArgs e)
        {


            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (GlobalVeriables.SLInvoiceMethod == "B")
                    {
                        BatchInvoice objTransaction = new BatchInvoice();
                        SearchCustList objSearch = new SearchCustList();

                        GlobalVeriables.FormName = "BatchInvoice";
                        GlobalVeriables.curDocType = "INV";

                        objTransaction.ShowDialog();

                        ClearSearchText();
                    }
                    else
                    {
                        DetailedInvoice objTransaction = new DetailedInvoice(); ;
                        SearchCustList objSearch = new SearchCustList();
                        objTransaction.IsSales = true;
                        GlobalVeriables.FormName = "DetailInvoice";
                        GlobalVeriables.curDocType = "INV";

                        objTransaction.ShowDialog();
                        ClearSearchText();
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (GlobalVeriables.PLInvoiceMethod == "B")
                    {
                        BatchInvoice objTransaction = new BatchInvoice();
                        SearchCustList objSearch = new SearchCustList();

                        GlobalVeriables.FormName = "BatchInvoice";
                        GlobalVeriables.curDocType = "INV";

                        objTransaction.ShowDialog();

                        ClearSearchText();
                    }
                    else
                    {
                        DetailedInvoice objTransaction = new DetailedInvoice(); ;
                        SearchCustList objSearch = new SearchCustList();
                        objTransaction.IsSales = true;
                        GlobalVeriables.FormName = "DetailInvoice";
                        GlobalVeriables.curDocType = "INV";

                        objTransaction.ShowDialog();
                        ClearSearchText();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading invoice entry form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Credit notes reuse BatchInvoice. FormName "BatchCreditNotes" and document type "CRN" are
        /// what distinguish them from batch invoices here.
        /// </summary>
        public void barBtnBatchCrNote_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                BatchInvoice objTransaction = new BatchInvoice();
                SearchCustList objSearch = new SearchCustList();

                GlobalVeriables.FormName = "BatchCreditNotes";
                GlobalVeriables.curDocType = "CRN";

                objTransaction.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading batch credit note form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Detailed credit note: DetailedInvoice with IsSales set to true, FormName "CreditNote"
        /// and "CRN". The Credit Note toolbar button sets the same values.
        /// </summary>
        public void barBtnDetailCrNote_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DetailedInvoice objTransaction = new DetailedInvoice();
                SearchCustList objSearch = new SearchCustList();
                objTransaction.IsSales = true;
                GlobalVeriables.FormName = "CreditNote";
                GlobalVeriables.curDocType = "CRN";

                objTransaction.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading credit note form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Post hold for credit notes: PostHoldInvoices with FormName "PostCreditNote" and document
        /// type "CRN".
        /// </summary>
        public void barBtnPostCreditNote_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PostHoldInvoices frmHoldInvoices = new PostHoldInvoices();

                GlobalVeriables.FormName = "PostCreditNote";
                GlobalVeriables.curDocType = "CRN";

                frmHoldInvoices.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading post hold credit note form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the payments form for the focused account. Nothing opens when the grid has no data
        /// source, no rows, or no focused data row. The account code goes through the static
        /// PaymentsMadeRecevieFrom.selectedAccount, formName is "Payments", and the title depends
        /// on the module. The list is rebound and its layout restored afterwards.
        /// </summary>
        public void barBtnPaytMade_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (grdvwCustList.DataSource != null)
                {
                    if (grdvwCustList.RowCount > 0)
                    {
                        DataRow drCurrent = grdvwCustList.GetDataRow(grdvwCustList.FocusedRowHandle);
                        if (drCurrent != null)
                        {
                            DataTable dt = null;
                            DataView dv = (DataView)grdvwCustList.DataSource;
                            dv.Table.AcceptChanges();
                            if (dv != null)
                            {
                                dt = dv.Table.Copy();
                            }

                            // The table copy is only checked for rows and is not passed on to the
                            // payments form.
                            if (dt.Rows.Count > 0)
                            {
                                string selectedCode = drCurrent["AccCode"].ToString().Trim();
                                PaymentsMadeRecevieFrom frmPaymentReceipt = new PaymentsMadeRecevieFrom();
                                PaymentsMadeRecevieFrom.selectedAccount = selectedCode;
                                PaymentsMadeRecevieFrom.formName = "Payments";

                                if (GlobalVeriables.ModuleType == "SL")
                                {
                                    PaymentsMadeRecevieFrom.FormshowName = "Customer Receipts";
                                }
                                else if (GlobalVeriables.ModuleType == "PL")
                                {
                                    PaymentsMadeRecevieFrom.FormshowName = "Supplier Payments";
                                }
                                frmPaymentReceipt.ShowDialog();
                            }

                        }
                    }
                }
                BindCustomerList();
                reloadLayout(false);
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading payment form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same flow as barBtnPaytMade_ItemClick, but with formName "Refunds". Both modules get the
        /// same title.
        /// </summary>
        public void barBtnAdjstRefunds_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (grdvwCustList.DataSource != null)
                {
                    if (grdvwCustList.RowCount > 0)
                    {

                        DataRow drCurrent = grdvwCustList.GetDataRow(grdvwCustList.FocusedRowHandle);
                        if (drCurrent != null)
                        {
                            DataTable dt = null;
                            DataView dv = (DataView)grdvwCustList.DataSource;
                            dv.Table.AcceptChanges();
                            if (dv != null)
                            {
                                dt = dv.Table.Copy();
                            }

                            if (dt.Rows.Count > 0)
                            {
                                string selectedCode = drCurrent["AccCode"].ToString().Trim();
                                PaymentsMadeRecevieFrom frmPaymentReceipt = new PaymentsMadeRecevieFrom();
                                PaymentsMadeRecevieFrom.selectedAccount = selectedCode;
                                PaymentsMadeRecevieFrom.formName = "Refunds";

                                if (GlobalVeriables.ModuleType == "SL")
                                {
                                    PaymentsMadeRecevieFrom.FormshowName = "Refunds, Write-off and Payment Adjustments";
                                }
                                else if (GlobalVeriables.ModuleType == "PL")
                                {
                                    PaymentsMadeRecevieFrom.FormshowName = "Refunds, Write-off and Payment Adjustments";
                                }
                                frmPaymentReceipt.ShowDialog();
                            }
                        }
                    }
                }
                BindCustomerList();
                reloadLayout(false);
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading payment adjustment form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The menu caption, possibly renamed in CustList_Load from the fIsUsePaymentTrack option,
        /// chooses the form. "Allocation Adjustments" opens PaymentAllocationAdjustment, and any
        /// other caption opens PaymentReallocateForm. Both receive the focused account's AccCode
        /// through static fields, and the list is rebound afterwards either way.
        /// </summary>
        public void batBtnReallocPayment_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (batBtnReallocPayment.Caption == "Allocation Adjustments")
                {
                    if (grdvwCustList.DataSource != null)
                    {
                        if (grdvwCustList.RowCount > 0)
                        {

                            DataRow drCurrent = grdvwCustList.GetDataRow(grdvwCustList.FocusedRowHandle);
                            if (drCurrent != null)
                            {
                                DataTable dt = null;
                                DataView dv = (DataView)grdvwCustList.DataSource;
                                dv.Table.AcceptChanges();
                                if (dv != null)
                                {
                                    dt = dv.Table.Copy();
                                }

                                if (dt.Rows.Count > 0)
                                {
                                    string selectedCode = drCurrent["AccCode"].ToString().Trim();
                                    PaymentAllocationAdjustment frmAllocationAdjustment = new PaymentAllocationAdjustment();

                                    PaymentAllocationAdjustment.selectedAccount = selectedCode;
                                    PaymentAllocationAdjustment.formName = "Allocation Adjustments";


                                    frmAllocationAdjustment.ShowDialog();
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (grdvwCustList.DataSource != null)
                    {
                        if (grdvwCustList.RowCount > 0)
                        {

                            DataRow drCurrent = grdvwCustList.GetDataRow(grdvwCustList.FocusedRowHandle);
                            if (drCurrent != null)
                            {
                                DataTable dt = null;
                                DataView dv = (DataView)grdvwCustList.DataSource;
                                dv.Table.AcceptChanges();
                                if (dv != null)
                                {
                                    dt = dv.Table.Copy();
                                }

                                if (dt.Rows.Count > 0)
                                {
                                    string selectedCode = drCurrent["AccCode"].ToString().Trim();
                                    PaymentReallocateForm frmPaymentReceipt = new PaymentReallocateForm();
                                    PaymentReallocateForm.selectedAccount = selectedCode;
                                    PaymentReallocateForm.formName = "Reallocate Payments";
                                    frmPaymentReceipt.ShowDialog();
                                }

                            }
                        }
                    }
                }

                BindCustomerList();
                reloadLayout(false);
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading reallocate payment form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Credit Note toolbar button. It uses the same form, FormName and document type as the
        /// detailed credit note menu item.
        /// </summary>
        public void barBtnCreditNote_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DetailedInvoice objTransaction = new DetailedInvoice();
                SearchCustList objSearch = new SearchCustList();
                objTransaction.IsSales = true;

                GlobalVeriables.FormName = "CreditNote";
                GlobalVeriables.curDocType = "CRN";

                objTransaction.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading credit note form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens automatic payment selection for the focused account. Unlike the payment forms, it
        /// also receives the whole table copy as dtSupplierList, with the focused code in the
        /// static selectedSuppCode.
        /// </summary>
        public void barBtnSelectPay_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                string selectedSuppCode = "";
                if (grdvwCustList.DataSource != null)
                {
                    if (grdvwCustList.RowCount > 0)
                    {

                        DataRow drCurrent = grdvwCustList.GetDataRow(grdvwCustList.FocusedRowHandle);
                        if (drCurrent != null)
                        {
                            DataTable dt = null;
                            DataView dv = (DataView)grdvwCustList.DataSource;
                            dv.Table.AcceptChanges();
                            if (dv != null)
                            {
                                dt = dv.Table.Copy();
                            }

                            if (dt.Rows.Count > 0)
                            {
                                selectedSuppCode = drCurrent["AccCode"].ToString().Trim();
                                AutoPaySelectAutoForm frmAutoPay = new AutoPaySelectAutoForm();
                                frmAutoPay.dtSupplierList = dt;
                                AutoPaySelectAutoForm.selectedSuppCode = selectedSuppCode;
                                frmAutoPay.ShowDialog();
                            }
                        }
                    }
                }
                BindCustomerList();
                reloadLayout(false);
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading auto select payment form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the amend payment list. No row or account code is passed.
        /// </summary>
        public void barBtnAmendPay_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AmendPaymentList frmAmendPayment = new AmendPaymentList();
                frmAmendPayment.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading amend payment list form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Sets subReportName and ReportType for the filter form and clears both once it closes.
        /// They hold "SelectedPaytList" and the module type only while the dialog runs, and
        /// ReportFilterType on the instance picks the selected payment list filter.
        /// </summary>
        public void barBtnPrintList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PaymentFilterForm objPaymentFilter = new PaymentFilterForm();
                objPaymentFilter.Text = "Print Selected Payment List - Options";
                objPaymentFilter.ReportFilterType = "SelectedPaytList";
                GlobalVeriables.subReportName = "SelectedPaytList";
                GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
                objPaymentFilter.ShowDialog();
                ClearSearchText();
                GlobalVeriables.subReportName = "";
                GlobalVeriables.ReportType = "";
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading payment filter form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the same filter form as the print-list handler, but with ReportFilterType
        /// "BACSTranfer" and its own title. No globals are set here.
        /// </summary>
        public void barBtnBacsTrans_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PaymentFilterForm objPaymentFilter = new PaymentFilterForm();
                objPaymentFilter.Text = "BACS Transfer and Remittance Advice Notes - Options";
                objPaymentFilter.ReportFilterType = "BACSTranfer";
                objPaymentFilter.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading BACS payment filter form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Asks for confirmation first. The default button is No, so pressing Enter cancels, and
        /// only a Yes answer opens the remittance form with ReportName "RemittanceAdviceOnly".
        /// </summary>
        public void barBtnRemitanceAdvice_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("This will not allow you to print cheques afterwords.\nDo you want to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    RemittanceAdviceOptionForm objPaymentFilter = new RemittanceAdviceOptionForm();
                    objPaymentFilter.ReportName = "RemittanceAdviceOnly";
                    objPaymentFilter.ShowDialog();
                    ClearSearchText();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading remittance advice form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Sets the static SalesAnalysisOptions.FormName from the module before the dialog opens.
        /// Any other module type leaves it unchanged.
        /// </summary>
        private void barBtnSalesAnalysisDetailedCustom_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SalesAnalysisOptions objCustListOptions = new SalesAnalysisOptions();
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SalesAnalysisOptions.FormName = "Detailed Sales Analysis - Options";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SalesAnalysisOptions.FormName = "Detailed Purchase Analysis - Options";
                }

                objCustListOptions.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading analysis detailed form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Summary analysis. It sets the static SalesAnalysisSummaryOption.FormName from the module
        /// before showing the options form.
        /// </summary>
        private void barbtnSummary_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SalesAnalysisSummaryOption objCustListOptions = new SalesAnalysisSummaryOption();
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SalesAnalysisSummaryOption.FormName = "Sales Analysis - Options";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SalesAnalysisSummaryOption.FormName = "Purchase Analysis - Options";
                }
                
                objCustListOptions.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading analysis summary form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Audit trail options. The title is set on the instance, not through a static field.
        /// </summary>
        private void barBtnAuditTrail_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AuditTrailOptions objAuditOption = new AuditTrailOptions();
                objAuditOption.FormName = "Audit Trail - Options";
                objAuditOption.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading audit trail options form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the statement filter. No account or globals are passed.
        /// </summary>
        private void barButStatement_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                StatementFilter frmAgedFilter = new StatementFilter();
                frmAgedFilter.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading statement form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Ageing summary from the Reports menu. It has the same effect as
        /// barBtnAgedAnalysisSummary_ItemClick.
        /// </summary>
        private void barButAgedALSummary_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GlobalVeriables.AgedType = "summury";
                AgedAnalysisFilter frmAgedFilter = new AgedAnalysisFilter();
                frmAgedFilter.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading ageing summary form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Ageing detail from the Reports menu. It has the same effect as
        /// barBtnAgedAnalysisDetailed_ItemClick.
        /// </summary>
        private void barButAgedDetailed_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GlobalVeriables.AgedType = "detail";
                AgedAnalysisFilter frmAgedFilter = new AgedAnalysisFilter();
                frmAgedFilter.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading detailed ageing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Detailed analysis from the Reports menu. It sets the same titles as
        /// barBtnSalesAnalysisDetailedCustom_ItemClick.
        /// </summary>
        private void barBtnAnalysisDetailed_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SalesAnalysisOptions objCustListOptions = new SalesAnalysisOptions();
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SalesAnalysisOptions.FormName = "Detailed Sales Analysis - Options";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SalesAnalysisOptions.FormName = "Detailed Purchase Analysis - Options";
                }

                objCustListOptions.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading sales analysis options form.", GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Search Grid As User Type
        /// <summary>
        /// Event to listen value changed operation finished.
        /// Check whether grid filter text contains a " , if not then wrap it in quotes.
        /// So as if user search by string operation may be performed properly.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        private void grdvwCustList_ColumnFilterChanged(object sender, EventArgs e)
        {
            try
            {
                if ( !string.IsNullOrEmpty( grdvwCustList.FindFilterText ) )
                {
                    // Text that already contains a quote is left alone, so setting the quoted text
                    // does not wrap it again: abc becomes "abc", and "abc" stays as it is. The
                    // DevExpress find panel matches quoted text as one phrase instead of word by
                    // word.
                    if ( !grdvwCustList.FindFilterText.Contains( '\"' ) )
                    {
                        grdvwCustList.FindFilterText = '\"' + grdvwCustList.FindFilterText + '\"';
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        private void txtSearchGrid_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Saves the layout whenever the form loses activation, for example when one of its modal
        /// dialogs opens.
        /// </summary>
        private void CustList_Deactivate(object sender, EventArgs e)
        {
            try
            {
                saveLayouts();

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        #region Grid Enter Events

        private void grdvwCustList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // The flag tracks whether the focused row is the last visible one, so
                // grdCustList_KeyDown can move Tab focus to the list combo.
                if (grdvwCustList.IsLastVisibleRow)
                    isLastRowFocused = true;
                else
                    isLastRowFocused = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting row.", GlobalVeriables.CompanyName); 
            }
        }

        private void grdvwCustList_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // With no rows, focus goes back to the search box, and the flag is set so that Tab
                // in the empty grid moves on to the combo.
                if (grdvwCustList.RowCount <= 0)
                    txtSearchGrid.Focus();

                if (grdvwCustList.RowCount == 0)
                    isLastRowFocused = true; 
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting account.", GlobalVeriables.CompanyName); 
            }
        }

        #endregion

        /// <summary>
        /// Opens the listing options dialog. The grid is not rebound afterwards.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                SLPLCustOptions objCustOption = new SLPLCustOptions();
                objCustOption.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening customer listing report.",GlobalVeriables.CompanyName);

            }
        }

        #region Form Activation

        /// <summary>
        /// To clear search box when form activated, and to focus on search box. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustList_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, so returning from any dialog also clears the filter and
            // puts the cursor back in the search box.
            txtSearchGrid.Text = "";
            grdvwCustList.FindFilterText = "";
            txtSearchGrid.Focus();
        }
        #endregion

        /// <summary>
        /// Clears the search box and the grid's find filter.
        /// </summary>
        public void ClearSearchText()
        {
            // When the box was not already empty, setting Text raises txtSearchGrid_TextChanged,
            // which copies the now empty text into the find filter.
            txtSearchGrid.Text = "";
            grdvwCustList.FindFilterText = "";
        }
        /// <summary>
        /// Event to Receipt.
        /// The method was called, when Receipt button is clicked by the 
        /// user. This function is responsible to fetch the customers
        /// and show the Form based on Payment Module name
        /// 
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        public void barBtnPayments_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Same flow as barBtnPaytMade_ItemClick: this is the Payments toolbar button, and
                // the other is its popup menu entry.
                if (grdvwCustList.DataSource != null)
                {
                    if (grdvwCustList.RowCount > 0)
                    {
                        DataRow drCurrent = grdvwCustList.GetDataRow(grdvwCustList.FocusedRowHandle);
                        if (drCurrent != null)
                        {
                            DataTable dt = null;
                            DataView dv = (DataView)grdvwCustList.DataSource;
                            dv.Table.AcceptChanges();
                            if (dv != null)
                            {
                                dt = dv.Table.Copy();
                            }

                            if (dt.Rows.Count > 0)
                            {
                                string selectedCode = drCurrent["AccCode"].ToString().Trim();
                                PaymentsMadeRecevieFrom frmPaymentReceipt = new PaymentsMadeRecevieFrom();
                                PaymentsMadeRecevieFrom.selectedAccount = selectedCode;
                                PaymentsMadeRecevieFrom.formName = "Payments";

                                if (GlobalVeriables.ModuleType == "SL")
                                {
                                    PaymentsMadeRecevieFrom.FormshowName = "Customer Receipts";
                                }
                                else if (GlobalVeriables.ModuleType == "PL")
                                {
                                    PaymentsMadeRecevieFrom.FormshowName = "Supplier Payments";
                                }
                                frmPaymentReceipt.ShowDialog();
                            }

                        }
                    }
                }
                BindCustomerList();
                reloadLayout(false);
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading payment form.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// call aging form when clicked on aging button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barLargeButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Aged toolbar button. Clicking the button itself opens the summary filter, like
                // the summary menu entries.
                GlobalVeriables.AgedType = "summury";
                AgedAnalysisFilter frmAgedFilter = new AgedAnalysisFilter();
                frmAgedFilter.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading ageing options form.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// call setup form when clicked on setup button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void barLargeButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //CALL INSTANCE OF OPTIONS FORM...
                SLPLOptions frmOptions = new SLPLOptions();
                frmOptions.ShowDialog();
                ClearSearchText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading option form.", GlobalVeriables.CompanyName);
            }
        }

        #region "To change focus from grid to searchbox."

        private void txtSearchGrid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the typed text into the grid's find filter and wraps it in double quotes
                // unless it already contains one. Typing Smith Ltd searches "Smith Ltd" as one
                // phrase, and empty text clears the filter.
                grdvwCustList.FindFilterText = txtSearchGrid.Text;
                if (!string.IsNullOrEmpty(grdvwCustList.FindFilterText) && !grdvwCustList.FindFilterText.Contains("\""))
                {
                    grdvwCustList.FindFilterText = "\"" + grdvwCustList.FindFilterText + "\"";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account.", GlobalVeriables.CompanyName);
            }
        }

        private void txtSearchGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The Down arrow moves from the search box into the grid, one row below the first
                // selected row: with row 0 selected, row 1 is selected and focused. Nothing
                // happens when no row is selected.
                if (e.KeyCode == Keys.Down)
                {
                    int[] selectedRows = grdvwCustList.GetSelectedRows();
                    if (selectedRows.Length != 0)
                    {
                        int nextRow = selectedRows[0] + 1;
                        // The grid takes focus before the row is selected, so
                        // grdvwCustList_GotFocus runs first and only redirects focus when the grid
                        // has no rows.
                        grdvwCustList.Focus();
                        grdvwCustList.SelectRow(nextRow);
                        grdvwCustList.FocusedRowHandle = nextRow;
                    }
                }
                else if (e.KeyCode == Keys.Return && grdvwCustList.GetSelectedRows().Length != 0)
                {
                    // Enter with a selected row opens that account, as a double-click would.
                    grdvwCustList_DoubleClick(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Passes every key straight to the base form, without handling any itself.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void grdCustList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter on the grid opens the focused account.
                if (e.KeyCode == Keys.Return)
                {
                    grdvwCustList_DoubleClick(sender, e);
                }

                if (e.KeyCode == Keys.Tab)
                {
                    // Tab leaves the grid for the list combo only from the last visible row, or in
                    // the single-row case tested here. Otherwise the grid keeps its own Tab
                    // handling.
                    bool onlyRowFocused = grdvwCustList.RowCount == 1 && grdvwCustList.FocusedRowHandle == 1;
                    if (isLastRowFocused || onlyRowFocused)
                    {
                        cmbList.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting row.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwCustList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                string fieldName = e.Column.FieldName;
                // Formats money columns as the row's currency symbol, a space, and the amount
                // rounded to 2 places away from zero with en-GB grouping. With symbol $, 1234.565
                // shows as "$ 1,234.57" and -5 as "$ -5.00". Rows with an invalid source index,
                // and null or empty values, keep their default text.
                if (fieldName == "Balance" || fieldName == "Credit Limit" || fieldName == "Turnover" || fieldName == "Turnover(Last year)")
                {
                    if (e.ListSourceRowIndex == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                        return;

                    // The symbol is read by list source row from the hidden Symbol column, so it
                    // stays correct when the grid is sorted or filtered.
                    string symbol = grdvwCustList.GetListSourceRowCellValue(e.ListSourceRowIndex, "Symbol").ToString();
                    if (e.Value != null && e.Value.ToString() != "")
                    {
                        // Decimal rounding uses AwayFromZero, so 2.345 becomes 2.35 rather than
                        // the banker's 2.34.
                        decimal amount = Math.Round(Convert.ToDecimal(e.Value), 2, MidpointRounding.AwayFromZero);
                        e.DisplayText = symbol + " " + amount.ToString("N2", CurrCulture);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting row.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Saves the layout and focuses the first row after sorting.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwCustList_EndSorting(object sender, EventArgs e)
        {
            try
            {
                // Only when the grid has rows: saves the new sort into the layout, then focuses
                // the first row and the first visible column, which is the only column
                // BindCustomerList leaves focusable.
                if (grdvwCustList.RowCount > 0)
                {
                    saveLayouts();
                    grdvwCustList.FocusedRowHandle = 0;
                    grdvwCustList.FocusedColumn = grdvwCustList.VisibleColumns[0];
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while sorting grid. ", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        private void ResetEnterFlag( )
        {
            // Posted by txtSearchGrid_Enter through BeginInvoke, so it clears the flag only after
            // the messages already queued, such as the click that gave the box focus, have been
            // handled.
            enter = false;
        }


        /// <summary>
        /// needSelect records whether the current mouse press should select all the search text.
        /// enter is true from focus entry until ResetEnterFlag runs. isLastRowFocused drives Tab
        /// handling in the grid.
        /// </summary>
        bool needSelect, isLastRowFocused, enter;

        private void txtSearchGrid_Enter(object sender, EventArgs e)
        {
            try
            {
                // Sets the flag now and posts the reset, so a mouse press handled before the reset
                // still sees the box as just entered.
                this.enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtSearchGrid_MouseDown(object sender, MouseEventArgs e)
        {
            // needSelect takes the flag's value at the press, and the flag is then flipped. On a
            // click that gives the box focus, Enter has just set the flag, so this press records
            // true.
            needSelect = enter;
            enter = !enter;
        }

        private void txtSearchGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // On release, all text is selected if the press asked for it. The sender is the search
            // TextEdit wired to this handler.
            if (needSelect)
            {
                (sender as TextEdit).SelectAll();
            }
        }


        #region Paging

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Moves one page forward. count, shown in the label, goes up by one and StartIndex by
            // PageSize: with PageSize 50, StartIndex goes from 0 to 50 and the label shows "Page
            // Index = 1". BindCustomerList then reloads without calling reloadLayout.
            if (GlobalVeriables.fIsPaging && GlobalVeriables.PageSize >= 0)
            {
                count++;
                lblPagingCount.Text = "Page Index = " + count.ToString();
                GlobalVeriables.StartIndex = GlobalVeriables.StartIndex + GlobalVeriables.PageSize;
                BindCustomerList();
            }
        }

        /// <summary>
        /// Sets btnExportList.Enabled from the "RA" permission of the user's level. The user SYSTEM
        /// is not checked, so the button keeps its current state. Any error in the permission
        /// lookup disables the button.
        /// </summary>
        public void RestrictAccessLevel()
        {
            try
            {
                DataTable dtPermission = new DataTable();

                // The user named "SYSTEM" skips every check below, so the button keeps whatever
                // state it already has.
                string user = GlobalVeriables.UserID;
                if (user != "SYSTEM")
                {
                    // Single quotes in the user name are doubled before it is placed inside the
                    // SQL string literal.
                    string query1 = "select strIntRefId from [XT2000].[dbo].[tblUsers] where strUserName='" + Convert.ToString(user).Replace("'", "''") + "'";
                    // Looks up the user's internal reference, then the level id in the next query,
                    // each through a separate ExecuteScalar call. The level id then selects the
                    // action rows.
                    string refid = objUtils.ExecuteScalar(query1).ToString();

                    string query2 = "select intLevelId from [XT2000].[dbo].[tblUserLevels] where strUserIntRefId='" + refid.Replace("'", "''") + "'";
                    string levelId = objUtils.ExecuteScalar(query2).ToString();

                    // Snapshot isolation is switched on before the levels are read. Any error from
                    // this statement is ignored, so the permission read still runs.
                    string query3 = "ALTER DATABASE [XT2000] SET ALLOW_SNAPSHOT_ISOLATION ON";
                    try
                    {
                        objUtils.ExecuteQuery(query3);
                    }
                    catch (Exception)
                    {
                    }

                    string query = "select strActionId,fIsPermitted from XT2000.dbo.tblLevels where intLevelId=" + levelId;
                    dtPermission = objUtils.getTable(query);

                    // Only rows with action id "RA" matter. If several match, the last one read
                    // decides, and with none the button keeps its current state.
                    foreach (DataRow dr in dtPermission.Rows)
                    {
                        string actionId = dr["strActionId"].ToString();

                        if (actionId == "RA")
                        {
                            if (!Convert.ToBoolean(dr["fIsPermitted"]))
                            {
                                btnExportList.Enabled = false;
                            }
                            else
                            {
                                btnExportList.Enabled = true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                btnExportList.Enabled = false;
            }
        }

        #endregion

        //Exports the customer/supplier list to an Excel sheet.
        private void btnExportList_Click(object sender, EventArgs e)
        {
            // Permissions are checked on every click. When RestrictAccessLevel leaves the button
            // disabled, the export stops here.
            RestrictAccessLevel();
            if (!btnExportList.Enabled)
            {
                return;
            }

            // This local strQuery holds the export SQL and hides the field of the same name, which
            // is still appended at the end of the SQL as this.strQuery.
            String strQuery = "";
            string strAccCodeLabel = "";
            string strAccName = "";
            string strTable = "tblCustomerMaster";
            string strSummaryTable = "tbLCustomerSummary";
            // Quotes in the host currency code are doubled because the code is placed inside a SQL
            // string literal.
            string strHostCurCode = Convert.ToString(GlobalVeriables.gstrHostCurCode).Replace("'", "''");
            // PL exports from the PL tables with supplier captions, and SL uses the customer
            // tables with customer captions. Any other module type keeps the customer tables but
            // leaves the captions empty.
            if (GlobalVeriables.ModuleType == "PL")
            {
                strTable = "tblPLCustomerMaster";
                strSummaryTable = "tblPLCustomerSummary";
                strAccCodeLabel = "Supplier A/c";
                strAccName = "Supplier Name";
            }
            else if (GlobalVeriables.ModuleType == "SL")
            {
                strTable = "tblCustomerMaster";
                strSummaryTable = "tbLCustomerSummary";
                strAccCodeLabel = "Customer A/c";
                strAccName = "Customer Name";
            }
            // Two CTEs give each account's turnover for curYear (t1) and for curYear - 1 (t2).
            // Each takes curTurnOver when the account's currency is the host currency and
            // curFCTurnOver otherwise, so curYear 5 reads summary years 5 and 4. Both are
            // left-joined, missing values become 0, mirror accounts are excluded, and the rows are
            // sorted by account code.
            strQuery = "with custCurrTurnOver as ( select " + strTable + ".strCustCode, (case when " + strTable + ".strCurCode='" + strHostCurCode + "' then ISNULL(curTurnOver,0) ELSE ISNULL(curFCTurnOver,0) end) as 't1' from " +
                        strTable + " left join " + strSummaryTable + " on " + strTable + ".strCustCode=" + strSummaryTable + ".strCustCode where intYearNo=" + GlobalVeriables.curYear.ToString() + " and fIsMirrorAcc=0), " +
                        "custLastTurnOver as (select " + strTable + ".strCustCode,(case when " + strTable + ".strCurCode='" + strHostCurCode + "' then ISNULL(curTurnOver,0) ELSE ISNULL(curFCTurnOver,0) end) as 't2' from " +
                                strTable + " left join " + strSummaryTable + " on " + strTable + ".strCustCode=" + strSummaryTable + ".strCustCode where intYearNo=" + (GlobalVeriables.curYear - 1).ToString() + " and fIsMirrorAcc=0) " +
                        " select " + strTable + ".strCustCode as AccCode," + strTable + ".strCustCode as '" + strAccCodeLabel + "'," +
                        "strCustName as '" + strAccName + "'," +
                        "strTelephoneNo as 'Tel No.'," + strTable + ".strCurCode as 'Currency', " +
                        "CAST(curCrLimit as decimal(18,2)) as 'Credit Limit', " +
                        "CAST(curCustBal as decimal(18,2)) as 'Balance'," +
                        "strContactName as 'Contact'," +
                        "strFax as 'Fax'," +
                        "strAddress1 as 'Address 1', strAddress2 as 'Address 2'," +
                        "strAddress3 as 'Address 3',  strAddress4 as 'Address 4'," +
                        "strComment1 as 'Comment 1',strComment2 as 'Comment 2',  strComment3 as 'Comment 3'," +
                        "strComment4 as 'Comment 4', strCustClassCode as 'Classification',  strCountryCode as 'Country'," +
                        "case when fIsOnHold=1 then  'Yes' end as 'On Hold?' ,case when fIsOnlyDelivery=1 then  'Yes' end" +
                        " as 'Delivery Address only?',  case when fIsSentByEmail=1 then 'Yes' end  as 'Email?'," +
                        "strEMail as 'To emailId',strCCEMail as 'CC email Id',  strStatementAccCode as" +
                        " 'A/c for Statement',strVATRegnNo as 'VAT Regn No.', strVATCode as 'Default VAT code'," +
                        "strInvPriceCode as 'Invoicing Price Code',strDefaWHCode as 'Usual Warehouse'," + 
                        "cast(curCustDisc as decimal(18,2)) as 'Discount%',cast(curSetlDisc as decimal(18,2)) as 'Settl. Discount%', PayDays as 'Credit days'," +
                        "  strCustControlAccCode as 'Debitors A/c',strCustDiscAccCode as 'Discount A/c', strCustBankAcc as 'Bank A/c'," +
                        "strPostCode as PostCode, strCustSalesAccCode as 'Sales A/c', ISNULL(t1,0) as 'Turnover',ISNULL(t2,0) as 'Turnover(Last year)',"+
                        "strCurSymbl as Symbol from "+ strTable + " inner JOIN tblCurrencyMaster on tblCurrencyMaster.strCurCode=" + strTable + ".strCurCode   " +
                        "left join  custCurrTurnOver on " + strTable + ".strCustCode=custCurrTurnOver.strCustCode left join custLastTurnOver on " + strTable + ".strCustCode=custLastTurnOver.strCustCode where fIsMirrorAcc=0 " + this.strQuery + " order by AccCode ";
            // The dialog offers only .xlsx files. Cancelling it ends the export without running
            // the query.
            SaveFileDialog saveFileDailog = new SaveFileDialog();
            saveFileDailog.Filter = "Excel Workbook|*.xlsx";
            using (saveFileDailog)
            {
                if (saveFileDailog.ShowDialog() == DialogResult.OK)
                { 
                  try
                  {
                    using (ClosedXML.Excel.XLWorkbook xWorkBook = new ClosedXML.Excel.XLWorkbook()) 
                    {
                        // The query runs only after a file name has been chosen, inside the try,
                        // so a query error is reported like a save error.
                        DataTable dtCustAccountList = objUtils.getTable(strQuery);
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            foreach (DataRow drCustAcc in dtCustAccountList.Rows)
                            {
                                string strCheckedCustName = drCustAcc["Customer Name"].ToString();
                                // Every character listed in the class becomes a space in the name
                                // and address fields, so "Smith & Co., Ltd" becomes "Smith   Co
                                // Ltd". The column names read here must match the captions given
                                // in the query.
                                strCheckedCustName = Regex.Replace(strCheckedCustName, "[~`!@#$%^&*()-+=|\\/{}':;.,<>?]", " ");
                                string strCheckedCustAdd1 = drCustAcc["Address 1"].ToString();
                                strCheckedCustAdd1 = Regex.Replace(strCheckedCustAdd1, "[~`!@#$%^&*()-+=|\\/{}':;.,<>?]", " ");
                                string strCheckedCustAdd2 = drCustAcc["Address 2"].ToString();
                                strCheckedCustAdd2 = Regex.Replace(strCheckedCustAdd2, "[~`!@#$%^&*()-+=|\\/{}':;.,<>?]", " ");
                                string strCheckedCustAdd3 = drCustAcc["Address 3"].ToString();
                                strCheckedCustAdd3 = Regex.Replace(strCheckedCustAdd3, "[~`!@#$%^&*()-+=|\\/{}':;.,<>?]", " ");
                                string strCheckedCustAdd4 = drCustAcc["Address 4"].ToString();
                                strCheckedCustAdd4 = Regex.Replace(strCheckedCustAdd4, "[~`!@#$%^&*()-+=|\\/{}':;.,<>?]", " ");
                                drCustAcc["Customer Name"] = strCheckedCustName;
                                drCustAcc["Address 1"] = strCheckedCustAdd1;
                                drCustAcc["Address 2"] = strCheckedCustAdd2;
                                drCustAcc["Address 3"] = strCheckedCustAdd3;
                                drCustAcc["Address 4"] = strCheckedCustAdd4;
                            }  
                        }
                        
                        // The same cleaning for PL, using the "Supplier Name" caption.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            foreach (DataRow drSuppAcc in dtCustAccountList.Rows)
                            {
                                string strCheckedSuppName = drSuppAcc["Supplier Name"].ToString();
                                strCheckedSuppName = Regex.Replace(strCheckedSuppName, "[~`!@#$%^&*()-+=|\\/{}':;.,<>?]", " ");
                                string strCheckedSuppAdd1 = drSuppAcc["Address 1"].ToString();
                                strCheckedSuppAdd1 = Regex.Replace(strCheckedSuppAdd1, "[~`!@#$%^&*()-+=|\\/{}':;.,<>?]", " ");
                                string strCheckedSuppAdd2 = drSuppAcc["Address 2"].ToString();
                                strCheckedSuppAdd2 = Regex.Replace(strCheckedSuppAdd2, "[~`!@#$%^&*()-+=|\\/{}':;.,<>?]", " ");
                                string strCheckedSuppAdd3 = drSuppAcc["Address 3"].ToString();
                                strCheckedSuppAdd3 = Regex.Replace(strCheckedSuppAdd3, "[~`!@#$%^&*()-+=|\\/{}':;.,<>?]", " ");
                                string strCheckedSuppAdd4 = drSuppAcc["Address 4"].ToString();
                                strCheckedSuppAdd4 = Regex.Replace(strCheckedSuppAdd4, "[~`!@#$%^&*()-+=|\\/{}':;.,<>?]", " ");
                                drSuppAcc["Supplier Name"] = strCheckedSuppName;
                                drSuppAcc["Address 1"] = strCheckedSuppAdd1;
                                drSuppAcc["Address 2"] = strCheckedSuppAdd2;
                                drSuppAcc["Address 3"] = strCheckedSuppAdd3;
                                drSuppAcc["Address 4"] = strCheckedSuppAdd4;
                            }
                        }
                        dtCustAccountList.AcceptChanges();
                        // Both modules write to a sheet named "CustomerDetails". ClosedXML turns
                        // the table's column names into the header row.
                        xWorkBook.Worksheets.Add(dtCustAccountList, "CustomerDetails");
                        xWorkBook.SaveAs(saveFileDailog.FileName);

                    }
                // The success message is shown only after SaveAs returns and the workbook has been
                // disposed.
                XtraMessageBox.Show("You have successfully Exported your data to an Excel file.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);

                  }
                catch (Exception ex)
                  {
                      // Any failure while querying, cleaning or saving shows only the exception
                      // message.
                      XtraMessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                 }
                }

                
            }  
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (GlobalVeriables.fIsPaging && GlobalVeriables.PageSize >= 0)
            {
                // Moves one page back. StartIndex drops by PageSize and is clamped at 0, and count
                // is clamped the same way: StartIndex 20 with PageSize 50 becomes 0. The list
                // reloads before the label is updated.
                GlobalVeriables.StartIndex = GlobalVeriables.StartIndex - GlobalVeriables.PageSize;
                if (GlobalVeriables.StartIndex <= 0)
                    GlobalVeriables.StartIndex = 0;
                BindCustomerList();
                count--;
                if (count <= 0)
                    count = 0;
                lblPagingCount.Text = "Page Index = " + count.ToString();

            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when called with disposing true. btnClose_Click
            // calls Dispose directly after Close.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
            /// <summary>
            /// Designer setup of the toolbar, popup menus, grid, search box, buttons and form
            /// events. The grid view is read-only, stores all options and appearance in its saved
            /// layout, and has automatic column width off so saved widths apply. The Tools bar is
            /// created hidden. The event wiring here connects the handlers above to their controls.
            /// </summary>
            private void InitializeComponent()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustList));
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barLarBtnNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLarBtnRecord = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenuAging = new DevExpress.XtraBars.PopupMenu();
            this.barBtnAgedAnalysisSummary = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAgedAnalysisDetailed = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAgedAnalysisRetrospective = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnInvoices = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenuInvoices = new DevExpress.XtraBars.PopupMenu();
            this.barBtnBatchInv = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDetailedInv = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCashInv = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPostHoldInv = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCreditNote = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenuCreditNote = new DevExpress.XtraBars.PopupMenu();
            this.barBtnBatchCrNote = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDetailCrNote = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPostCreditNote = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPayments = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenuPayments = new DevExpress.XtraBars.PopupMenu();
            this.barBtnPaytMade = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAdjstRefunds = new DevExpress.XtraBars.BarButtonItem();
            this.batBtnReallocPayment = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAutoPay = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenuAutoPay = new DevExpress.XtraBars.PopupMenu();
            this.barBtnSelectPay = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAmendPay = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPrintList = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRemitanceAdvice = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnBacsTrans = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnReports = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenuReports = new DevExpress.XtraBars.PopupMenu();
            this.barSubSalesAnalysis = new DevExpress.XtraBars.BarSubItem();
            this.barbtnSummary = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnAnalysisDetailed = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubSalesAnalysisDetailed = new DevExpress.XtraBars.BarSubItem();
            this.barBtnSalesAnalysisDetailedCustom = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAuditTrail = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButStatement = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubIAgedAnalysis = new DevExpress.XtraBars.BarSubItem();
            this.barButAgedALSummary = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButAgedDetailed = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenuSetup = new DevExpress.XtraBars.PopupMenu();
            this.barBtnOptions = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButDetailInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButPostHoldInv = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDetailedCrNote = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPostCrNote = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCashInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnBatchInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCrNotes = new DevExpress.XtraBars.BarButtonItem();
            this.btnAgedSummury = new DevExpress.XtraBars.BarButtonItem();
            this.btnAgedDetailed = new DevExpress.XtraBars.BarButtonItem();
            this.btnAgedRetrospective = new DevExpress.XtraBars.BarButtonItem();
            this.subItemSalesAnalysis = new DevExpress.XtraBars.BarSubItem();
            this.subItemDetailed = new DevExpress.XtraBars.BarSubItem();
            this.btnCustomizable = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnJalrozoSalesReport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButSLPLOption = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnSelectAutoForPay = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnAmendPayList = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnPrintPayList = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnPrintRemi = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnChequeRemi = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnBACSTransRemi = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnPaymentMade = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barbtnRefunds = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barbtnReallocatePayments = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.grpCustList = new DevExpress.XtraEditors.GroupControl();
            this.btnExportList = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSearchGrid = new DevExpress.XtraEditors.TextEdit();
            this.grdCustList = new DevExpress.XtraGrid.GridControl();
            this.grdvwCustList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.cmbList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectColumn = new DevExpress.XtraEditors.SimpleButton();
            this.lblHeader = new DevExpress.XtraEditors.LabelControl();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnCombineChequeRemi = new DevExpress.XtraBars.BarButtonItem();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager();
            this.btnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.lblPagingCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCreditNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAutoPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustList)).BeginInit();
            this.grpCustList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwCustList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLarBtnNew,
            this.barLarBtnRecord,
            this.barButDetailInvoice,
            this.barButPostHoldInv,
            this.barBtnDetailedCrNote,
            this.barBtnPostCrNote,
            this.barBtnCashInvoice,
            this.barBtnBatchInvoice,
            this.barBtnCrNotes,
            this.btnAgedSummury,
            this.btnAgedDetailed,
            this.btnAgedRetrospective,
            this.subItemSalesAnalysis,
            this.barLargeButtonItem1,
            this.subItemDetailed,
            this.btnCustomizable,
            this.btnJalrozoSalesReport,
            this.barButSLPLOption,
            this.barbtnSelectAutoForPay,
            this.barbtnAmendPayList,
            this.barbtnPrintPayList,
            this.barbtnPrintRemi,
            this.barbtnChequeRemi,
            this.barbtnBACSTransRemi,
            this.barbtnPaymentMade,
            this.barbtnRefunds,
            this.barbtnReallocatePayments,
            this.barBtnOptions,
            this.barLargeButtonItem2,
            this.barBtnAgedAnalysisSummary,
            this.barBtnAgedAnalysisDetailed,
            this.barBtnAgedAnalysisRetrospective,
            this.barBtnDetailedInv,
            this.barButtonItem2,
            this.barBtnBatchInv,
            this.barBtnCashInv,
            this.barBtnPostHoldInv,
            this.barBtnBatchCrNote,
            this.barBtnDetailCrNote,
            this.barBtnPostCreditNote,
            this.barBtnPaytMade,
            this.barBtnAdjstRefunds,
            this.batBtnReallocPayment,
            this.barBtnSelectPay,
            this.barBtnAmendPay,
            this.barBtnPrintList,
            this.barBtnRemitanceAdvice,
            this.barBtnBacsTrans,
            this.barSubSalesAnalysis,
            this.barSubSalesAnalysisDetailed,
            this.barBtnSalesAnalysisDetailedCustom,
            this.barLargeButtonItem3,
            this.barBtnInvoices,
            this.barBtnCreditNote,
            this.barBtnPayments,
            this.barBtnAutoPay,
            this.barBtnReports,
            this.barbtnSummary,
            this.barBtnAuditTrail,
            this.barButStatement,
            this.barSubIAgedAnalysis,
            this.barButAgedALSummary,
            this.barButAgedDetailed,
            this.barBtnAnalysisDetailed});
            this.barManager1.MaxItemId = 78;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.FloatLocation = new System.Drawing.Point(445, 626);
            this.bar1.FloatSize = new System.Drawing.Size(668, 62);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLarBtnNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLarBtnRecord),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButtonItem3, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnInvoices, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnCreditNote, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPayments, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnAutoPay, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnReports, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButtonItem2, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            this.bar1.Visible = false;
            // 
            // barLarBtnNew
            // 
            this.barLarBtnNew.Caption = "New ";
            this.barLarBtnNew.Id = 0;
            this.barLarBtnNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLarBtnNew.ImageOptions.LargeImage")));
            this.barLarBtnNew.Name = "barLarBtnNew";
            this.barLarBtnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLarBtnNew_ItemClick);
            // 
            // barLarBtnRecord
            // 
            this.barLarBtnRecord.Caption = "Record";
            this.barLarBtnRecord.Id = 1;
            this.barLarBtnRecord.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLarBtnRecord.ImageOptions.Image")));
            this.barLarBtnRecord.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLarBtnRecord.ImageOptions.LargeImage")));
            this.barLarBtnRecord.Name = "barLarBtnRecord";
            this.barLarBtnRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLarBtnRecord_ItemClick);
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barLargeButtonItem3.Caption = "Aged";
            this.barLargeButtonItem3.DropDownControl = this.popupMenuAging;
            this.barLargeButtonItem3.Id = 65;
            this.barLargeButtonItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem3.ImageOptions.Image")));
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            this.barLargeButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem3_ItemClick);
            // 
            // popupMenuAging
            // 
            this.popupMenuAging.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAgedAnalysisSummary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAgedAnalysisDetailed),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAgedAnalysisRetrospective)});
            this.popupMenuAging.Manager = this.barManager1;
            this.popupMenuAging.Name = "popupMenuAging";
            // 
            // barBtnAgedAnalysisSummary
            // 
            this.barBtnAgedAnalysisSummary.Caption = "Aged Analysis (Summary)";
            this.barBtnAgedAnalysisSummary.Id = 43;
            this.barBtnAgedAnalysisSummary.Name = "barBtnAgedAnalysisSummary";
            this.barBtnAgedAnalysisSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAgedAnalysisSummary_ItemClick);
            // 
            // barBtnAgedAnalysisDetailed
            // 
            this.barBtnAgedAnalysisDetailed.Caption = "Aged Analysis (Detailed)";
            this.barBtnAgedAnalysisDetailed.Id = 44;
            this.barBtnAgedAnalysisDetailed.Name = "barBtnAgedAnalysisDetailed";
            this.barBtnAgedAnalysisDetailed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAgedAnalysisDetailed_ItemClick);
            // 
            // barBtnAgedAnalysisRetrospective
            // 
            this.barBtnAgedAnalysisRetrospective.Caption = "Aged Analysis (Retrospective)";
            this.barBtnAgedAnalysisRetrospective.Id = 45;
            this.barBtnAgedAnalysisRetrospective.Name = "barBtnAgedAnalysisRetrospective";
            this.barBtnAgedAnalysisRetrospective.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAgedAnalysisRetrospective_ItemClick);
            // 
            // barBtnInvoices
            // 
            this.barBtnInvoices.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barBtnInvoices.Caption = "Invoices";
            this.barBtnInvoices.DropDownControl = this.popupMenuInvoices;
            this.barBtnInvoices.Id = 66;
            this.barBtnInvoices.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnInvoices.ImageOptions.Image")));
            this.barBtnInvoices.Name = "barBtnInvoices";
            this.barBtnInvoices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnInvoices_ItemClick);
            // 
            // popupMenuInvoices
            // 
            this.popupMenuInvoices.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnBatchInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDetailedInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCashInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPostHoldInv)});
            this.popupMenuInvoices.Manager = this.barManager1;
            this.popupMenuInvoices.Name = "popupMenuInvoices";
            // 
            // barBtnBatchInv
            // 
            this.barBtnBatchInv.Caption = "Batch Invoice";
            this.barBtnBatchInv.Id = 48;
            this.barBtnBatchInv.Name = "barBtnBatchInv";
            this.barBtnBatchInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBatchInv_ItemClick);
            // 
            // barBtnDetailedInv
            // 
            this.barBtnDetailedInv.Caption = "Detailed Invoice";
            this.barBtnDetailedInv.Id = 46;
            this.barBtnDetailedInv.Name = "barBtnDetailedInv";
            this.barBtnDetailedInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDetailedInv_ItemClick);
            // 
            // barBtnCashInv
            // 
            this.barBtnCashInv.Caption = "Cash Invoice";
            this.barBtnCashInv.Id = 49;
            this.barBtnCashInv.Name = "barBtnCashInv";
            this.barBtnCashInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCashInv_ItemClick);
            // 
            // barBtnPostHoldInv
            // 
            this.barBtnPostHoldInv.Caption = "Post Hold Invoice";
            this.barBtnPostHoldInv.Id = 50;
            this.barBtnPostHoldInv.Name = "barBtnPostHoldInv";
            this.barBtnPostHoldInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPostHoldInv_ItemClick);
            // 
            // barBtnCreditNote
            // 
            this.barBtnCreditNote.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barBtnCreditNote.Caption = "Credit Note";
            this.barBtnCreditNote.DropDownControl = this.popupMenuCreditNote;
            this.barBtnCreditNote.Id = 67;
            this.barBtnCreditNote.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnCreditNote.ImageOptions.Image")));
            this.barBtnCreditNote.Name = "barBtnCreditNote";
            this.barBtnCreditNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCreditNote_ItemClick);
            // 
            // popupMenuCreditNote
            // 
            this.popupMenuCreditNote.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnBatchCrNote),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDetailCrNote),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPostCreditNote)});
            this.popupMenuCreditNote.Manager = this.barManager1;
            this.popupMenuCreditNote.Name = "popupMenuCreditNote";
            // 
            // barBtnBatchCrNote
            // 
            this.barBtnBatchCrNote.Caption = "Batch Credit Note";
            this.barBtnBatchCrNote.Id = 51;
            this.barBtnBatchCrNote.Name = "barBtnBatchCrNote";
            this.barBtnBatchCrNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBatchCrNote_ItemClick);
            // 
            // barBtnDetailCrNote
            // 
            this.barBtnDetailCrNote.Caption = "Detailed Credit Note";
            this.barBtnDetailCrNote.Id = 52;
            this.barBtnDetailCrNote.Name = "barBtnDetailCrNote";
            this.barBtnDetailCrNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDetailCrNote_ItemClick);
            // 
            // barBtnPostCreditNote
            // 
            this.barBtnPostCreditNote.Caption = "Post Hold Credit Note";
            this.barBtnPostCreditNote.Id = 53;
            this.barBtnPostCreditNote.Name = "barBtnPostCreditNote";
            this.barBtnPostCreditNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPostCreditNote_ItemClick);
            // 
            // barBtnPayments
            // 
            this.barBtnPayments.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barBtnPayments.Caption = "Payments";
            this.barBtnPayments.DropDownControl = this.popupMenuPayments;
            this.barBtnPayments.Id = 68;
            this.barBtnPayments.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnPayments.ImageOptions.Image")));
            this.barBtnPayments.Name = "barBtnPayments";
            this.barBtnPayments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPayments_ItemClick);
            // 
            // popupMenuPayments
            // 
            this.popupMenuPayments.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPaytMade),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAdjstRefunds),
            new DevExpress.XtraBars.LinkPersistInfo(this.batBtnReallocPayment, true)});
            this.popupMenuPayments.Manager = this.barManager1;
            this.popupMenuPayments.Name = "popupMenuPayments";
            // 
            // barBtnPaytMade
            // 
            this.barBtnPaytMade.Caption = "Payment Made";
            this.barBtnPaytMade.Id = 54;
            this.barBtnPaytMade.Name = "barBtnPaytMade";
            this.barBtnPaytMade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPaytMade_ItemClick);
            // 
            // barBtnAdjstRefunds
            // 
            this.barBtnAdjstRefunds.Caption = "Refunds, Write-off and Adjustments";
            this.barBtnAdjstRefunds.Id = 55;
            this.barBtnAdjstRefunds.Name = "barBtnAdjstRefunds";
            this.barBtnAdjstRefunds.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAdjstRefunds_ItemClick);
            // 
            // batBtnReallocPayment
            // 
            this.batBtnReallocPayment.Caption = "Reallocate Payments";
            this.batBtnReallocPayment.Id = 56;
            this.batBtnReallocPayment.Name = "batBtnReallocPayment";
            this.batBtnReallocPayment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.batBtnReallocPayment_ItemClick);
            // 
            // barBtnAutoPay
            // 
            this.barBtnAutoPay.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barBtnAutoPay.Caption = "Auto Pay";
            this.barBtnAutoPay.DropDownControl = this.popupMenuAutoPay;
            this.barBtnAutoPay.Id = 69;
            this.barBtnAutoPay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnAutoPay.ImageOptions.Image")));
            this.barBtnAutoPay.Name = "barBtnAutoPay";
            // 
            // popupMenuAutoPay
            // 
            this.popupMenuAutoPay.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSelectPay),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAmendPay),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRemitanceAdvice, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnBacsTrans, true)});
            this.popupMenuAutoPay.Manager = this.barManager1;
            this.popupMenuAutoPay.Name = "popupMenuAutoPay";
            // 
            // barBtnSelectPay
            // 
            this.barBtnSelectPay.Caption = "Select Automatically For Payment";
            this.barBtnSelectPay.Id = 57;
            this.barBtnSelectPay.Name = "barBtnSelectPay";
            this.barBtnSelectPay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSelectPay_ItemClick);
            // 
            // barBtnAmendPay
            // 
            this.barBtnAmendPay.Caption = "Amend Selected Payment List";
            this.barBtnAmendPay.Id = 58;
            this.barBtnAmendPay.Name = "barBtnAmendPay";
            this.barBtnAmendPay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAmendPay_ItemClick);
            // 
            // barBtnPrintList
            // 
            this.barBtnPrintList.Caption = "Print Selected Payment List";
            this.barBtnPrintList.Id = 59;
            this.barBtnPrintList.Name = "barBtnPrintList";
            this.barBtnPrintList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintList_ItemClick);
            // 
            // barBtnRemitanceAdvice
            // 
            this.barBtnRemitanceAdvice.Caption = "Print Remittance Advice Notes Only";
            this.barBtnRemitanceAdvice.Id = 60;
            this.barBtnRemitanceAdvice.Name = "barBtnRemitanceAdvice";
            this.barBtnRemitanceAdvice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRemitanceAdvice_ItemClick);
            // 
            // barBtnBacsTrans
            // 
            this.barBtnBacsTrans.Caption = "BACS Transfer and Remittance Advice Notes";
            this.barBtnBacsTrans.Id = 61;
            this.barBtnBacsTrans.Name = "barBtnBacsTrans";
            this.barBtnBacsTrans.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBacsTrans_ItemClick);
            // 
            // barBtnReports
            // 
            this.barBtnReports.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barBtnReports.Caption = "Reports";
            this.barBtnReports.DropDownControl = this.popupMenuReports;
            this.barBtnReports.Id = 70;
            this.barBtnReports.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnReports.ImageOptions.Image")));
            this.barBtnReports.Name = "barBtnReports";
            // 
            // popupMenuReports
            // 
            this.popupMenuReports.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubSalesAnalysis),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAuditTrail),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButStatement),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIAgedAnalysis)});
            this.popupMenuReports.Manager = this.barManager1;
            this.popupMenuReports.Name = "popupMenuReports";
            // 
            // barSubSalesAnalysis
            // 
            this.barSubSalesAnalysis.Caption = "Sales Analysis";
            this.barSubSalesAnalysis.Id = 62;
            this.barSubSalesAnalysis.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnSummary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAnalysisDetailed),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubSalesAnalysisDetailed)});
            this.barSubSalesAnalysis.Name = "barSubSalesAnalysis";
            // 
            // barbtnSummary
            // 
            this.barbtnSummary.Caption = "Summary";
            this.barbtnSummary.Id = 71;
            this.barbtnSummary.Name = "barbtnSummary";
            this.barbtnSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnSummary_ItemClick);
            // 
            // barBtnAnalysisDetailed
            // 
            this.barBtnAnalysisDetailed.Caption = "Detailed";
            this.barBtnAnalysisDetailed.Id = 77;
            this.barBtnAnalysisDetailed.Name = "barBtnAnalysisDetailed";
            this.barBtnAnalysisDetailed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAnalysisDetailed_ItemClick);
            // 
            // barSubSalesAnalysisDetailed
            // 
            this.barSubSalesAnalysisDetailed.Caption = "Detailed";
            this.barSubSalesAnalysisDetailed.Id = 63;
            this.barSubSalesAnalysisDetailed.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSalesAnalysisDetailedCustom)});
            this.barSubSalesAnalysisDetailed.Name = "barSubSalesAnalysisDetailed";
            this.barSubSalesAnalysisDetailed.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnSalesAnalysisDetailedCustom
            // 
            this.barBtnSalesAnalysisDetailedCustom.Caption = "Customisable";
            this.barBtnSalesAnalysisDetailedCustom.Id = 64;
            this.barBtnSalesAnalysisDetailedCustom.Name = "barBtnSalesAnalysisDetailedCustom";
            this.barBtnSalesAnalysisDetailedCustom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSalesAnalysisDetailedCustom_ItemClick);
            // 
            // barBtnAuditTrail
            // 
            this.barBtnAuditTrail.Caption = "Audit Trail";
            this.barBtnAuditTrail.Id = 72;
            this.barBtnAuditTrail.Name = "barBtnAuditTrail";
            this.barBtnAuditTrail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAuditTrail_ItemClick);
            // 
            // barButStatement
            // 
            this.barButStatement.Caption = "Statements";
            this.barButStatement.Id = 73;
            this.barButStatement.Name = "barButStatement";
            this.barButStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButStatement_ItemClick);
            // 
            // barSubIAgedAnalysis
            // 
            this.barSubIAgedAnalysis.Caption = "Aged Analysis";
            this.barSubIAgedAnalysis.Id = 74;
            this.barSubIAgedAnalysis.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButAgedALSummary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButAgedDetailed)});
            this.barSubIAgedAnalysis.Name = "barSubIAgedAnalysis";
            // 
            // barButAgedALSummary
            // 
            this.barButAgedALSummary.Caption = "Summary";
            this.barButAgedALSummary.Id = 75;
            this.barButAgedALSummary.Name = "barButAgedALSummary";
            this.barButAgedALSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButAgedALSummary_ItemClick);
            // 
            // barButAgedDetailed
            // 
            this.barButAgedDetailed.Caption = "Detailed";
            this.barButAgedDetailed.Id = 76;
            this.barButAgedDetailed.Name = "barButAgedDetailed";
            this.barButAgedDetailed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButAgedDetailed_ItemClick);
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barLargeButtonItem2.Caption = "Setup";
            this.barLargeButtonItem2.DropDownControl = this.popupMenuSetup;
            this.barLargeButtonItem2.Id = 41;
            this.barLargeButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem2.ImageOptions.Image")));
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.barLargeButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem2_ItemClick);
            // 
            // popupMenuSetup
            // 
            this.popupMenuSetup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnOptions)});
            this.popupMenuSetup.Manager = this.barManager1;
            this.popupMenuSetup.Name = "popupMenuSetup";
            // 
            // barBtnOptions
            // 
            this.barBtnOptions.Caption = "Options";
            this.barBtnOptions.Id = 40;
            this.barBtnOptions.Name = "barBtnOptions";
            this.barBtnOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnOptions_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1218, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 490);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1218, 79);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 490);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1218, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 490);
            // 
            // barButDetailInvoice
            // 
            this.barButDetailInvoice.Caption = "Detail Invoice";
            this.barButDetailInvoice.Id = 3;
            this.barButDetailInvoice.Name = "barButDetailInvoice";
            // 
            // barButPostHoldInv
            // 
            this.barButPostHoldInv.Caption = "Post Hold Invoices";
            this.barButPostHoldInv.Id = 4;
            this.barButPostHoldInv.Name = "barButPostHoldInv";
            // 
            // barBtnDetailedCrNote
            // 
            this.barBtnDetailedCrNote.Caption = "Detailed Cr. Note";
            this.barBtnDetailedCrNote.Id = 6;
            this.barBtnDetailedCrNote.Name = "barBtnDetailedCrNote";
            // 
            // barBtnPostCrNote
            // 
            this.barBtnPostCrNote.Caption = "Post Credit Note";
            this.barBtnPostCrNote.Id = 7;
            this.barBtnPostCrNote.Name = "barBtnPostCrNote";
            // 
            // barBtnCashInvoice
            // 
            this.barBtnCashInvoice.Caption = "Cash Invoice";
            this.barBtnCashInvoice.Id = 8;
            this.barBtnCashInvoice.Name = "barBtnCashInvoice";
            // 
            // barBtnBatchInvoice
            // 
            this.barBtnBatchInvoice.Caption = "Batch Invoice";
            this.barBtnBatchInvoice.Id = 9;
            this.barBtnBatchInvoice.Name = "barBtnBatchInvoice";
            // 
            // barBtnCrNotes
            // 
            this.barBtnCrNotes.Caption = "Batch Cr. Notes";
            this.barBtnCrNotes.Id = 10;
            this.barBtnCrNotes.Name = "barBtnCrNotes";
            // 
            // btnAgedSummury
            // 
            this.btnAgedSummury.Caption = "Aged Analysis (Summury)";
            this.btnAgedSummury.Id = 12;
            this.btnAgedSummury.Name = "btnAgedSummury";
            // 
            // btnAgedDetailed
            // 
            this.btnAgedDetailed.Caption = "Aged Analysis (Detailed)";
            this.btnAgedDetailed.Id = 13;
            this.btnAgedDetailed.Name = "btnAgedDetailed";
            // 
            // btnAgedRetrospective
            // 
            this.btnAgedRetrospective.Caption = "Aged Analysis (Retrospective)";
            this.btnAgedRetrospective.Id = 14;
            this.btnAgedRetrospective.Name = "btnAgedRetrospective";
            // 
            // subItemSalesAnalysis
            // 
            this.subItemSalesAnalysis.Caption = "Sales Analysis";
            this.subItemSalesAnalysis.Id = 17;
            this.subItemSalesAnalysis.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.subItemDetailed)});
            this.subItemSalesAnalysis.Name = "subItemSalesAnalysis";
            // 
            // subItemDetailed
            // 
            this.subItemDetailed.Caption = "Detailed";
            this.subItemDetailed.Id = 19;
            this.subItemDetailed.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCustomizable)});
            this.subItemDetailed.Name = "subItemDetailed";
            // 
            // btnCustomizable
            // 
            this.btnCustomizable.Caption = "Customisable";
            this.btnCustomizable.Id = 20;
            this.btnCustomizable.Name = "btnCustomizable";
            this.btnCustomizable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCustomizable_ItemClick);
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "Custmize";
            this.barLargeButtonItem1.Id = 18;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // btnJalrozoSalesReport
            // 
            this.btnJalrozoSalesReport.Id = 22;
            this.btnJalrozoSalesReport.Name = "btnJalrozoSalesReport";
            // 
            // barButSLPLOption
            // 
            this.barButSLPLOption.Caption = "Purchase Ledger Options";
            this.barButSLPLOption.Id = 25;
            this.barButSLPLOption.Name = "barButSLPLOption";
            this.barButSLPLOption.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSLPLOption_ItemClick);
            // 
            // barbtnSelectAutoForPay
            // 
            this.barbtnSelectAutoForPay.Caption = "Select Automatically For Payment";
            this.barbtnSelectAutoForPay.Id = 27;
            this.barbtnSelectAutoForPay.Name = "barbtnSelectAutoForPay";
            // 
            // barbtnAmendPayList
            // 
            this.barbtnAmendPayList.Caption = "Amend Selected Payment List";
            this.barbtnAmendPayList.Id = 28;
            this.barbtnAmendPayList.Name = "barbtnAmendPayList";
            // 
            // barbtnPrintPayList
            // 
            this.barbtnPrintPayList.Caption = "Print Selected Payement List";
            this.barbtnPrintPayList.Id = 29;
            this.barbtnPrintPayList.Name = "barbtnPrintPayList";
            // 
            // barbtnPrintRemi
            // 
            this.barbtnPrintRemi.Caption = "Print Remittance Advice Notes Only";
            this.barbtnPrintRemi.Id = 31;
            this.barbtnPrintRemi.Name = "barbtnPrintRemi";
            // 
            // barbtnChequeRemi
            // 
            this.barbtnChequeRemi.Caption = "Print Cheques and Remittance Advice Notes Only";
            this.barbtnChequeRemi.Id = 32;
            this.barbtnChequeRemi.Name = "barbtnChequeRemi";
            // 
            // barbtnBACSTransRemi
            // 
            this.barbtnBACSTransRemi.Caption = "BACS Transfer and Remittance Adice Notes";
            this.barbtnBACSTransRemi.Id = 34;
            this.barbtnBACSTransRemi.Name = "barbtnBACSTransRemi";
            // 
            // barbtnPaymentMade
            // 
            this.barbtnPaymentMade.Caption = "Payment Made";
            this.barbtnPaymentMade.Id = 37;
            this.barbtnPaymentMade.Name = "barbtnPaymentMade";
            // 
            // barbtnRefunds
            // 
            this.barbtnRefunds.Caption = "Refunds,Write-Off And Adjustments";
            this.barbtnRefunds.Id = 38;
            this.barbtnRefunds.Name = "barbtnRefunds";
            // 
            // barbtnReallocatePayments
            // 
            this.barbtnReallocatePayments.Caption = "Reallocate Payments";
            this.barbtnReallocatePayments.Id = 39;
            this.barbtnReallocatePayments.Name = "barbtnReallocatePayments";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Cash Invoice";
            this.barButtonItem2.Id = 47;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // grpCustList
            // 
            this.grpCustList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCustList.Appearance.BackColor = System.Drawing.Color.White;
            this.grpCustList.Appearance.Options.UseBackColor = true;
            this.grpCustList.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpCustList.AppearanceCaption.Options.UseFont = true;
            this.grpCustList.Controls.Add(this.btnExportList);
            this.grpCustList.Controls.Add(this.labelControl1);
            this.grpCustList.Controls.Add(this.txtSearchGrid);
            this.grpCustList.Controls.Add(this.grdCustList);
            this.grpCustList.Location = new System.Drawing.Point(0, 1);
            this.grpCustList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpCustList.Name = "grpCustList";
            this.grpCustList.Size = new System.Drawing.Size(1218, 511);
            this.grpCustList.TabIndex = 0;
            this.grpCustList.Text = "Customer List";
            // 
            // btnExportList
            // 
            this.btnExportList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportList.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportList.Appearance.Options.UseFont = true;
            this.btnExportList.Location = new System.Drawing.Point(924, 32);
            this.btnExportList.LookAndFeel.SkinName = "Office 2007 Green";
            this.btnExportList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExportList.Name = "btnExportList";
            this.btnExportList.Size = new System.Drawing.Size(141, 33);
            this.btnExportList.TabIndex = 15;
            this.btnExportList.Text = "Export List";
            this.btnExportList.Click += new System.EventHandler(this.btnExportList_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 41);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 16);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Search For:";
            // 
            // txtSearchGrid
            // 
            this.txtSearchGrid.Location = new System.Drawing.Point(84, 36);
            this.txtSearchGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSearchGrid.Name = "txtSearchGrid";
            this.txtSearchGrid.Size = new System.Drawing.Size(372, 23);
            this.txtSearchGrid.TabIndex = 1;
            this.txtSearchGrid.TextChanged += new System.EventHandler(this.txtSearchGrid_TextChanged);
            this.txtSearchGrid.Enter += new System.EventHandler(this.txtSearchGrid_Enter);
            this.txtSearchGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyDown);
            this.txtSearchGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyUp);
            this.txtSearchGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtSearchGrid_MouseDown);
            this.txtSearchGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtSearchGrid_MouseUp);
            // 
            // grdCustList
            // 
            this.grdCustList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdCustList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdCustList.Location = new System.Drawing.Point(7, 68);
            this.grdCustList.LookAndFeel.SkinName = "Office 2007 Green";
            this.grdCustList.MainView = this.grdvwCustList;
            this.grdCustList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdCustList.Name = "grdCustList";
            this.grdCustList.Size = new System.Drawing.Size(1205, 428);
            this.grdCustList.TabIndex = 2;
            this.grdCustList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwCustList});
            this.grdCustList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCustList_KeyDown);
            // 
            // grdvwCustList
            // 
            this.grdvwCustList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdvwCustList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.grdvwCustList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwCustList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwCustList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwCustList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwCustList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwCustList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwCustList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwCustList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwCustList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwCustList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwCustList.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwCustList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwCustList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwCustList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwCustList.GridControl = this.grdCustList;
            this.grdvwCustList.Name = "grdvwCustList";
            this.grdvwCustList.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwCustList.OptionsBehavior.Editable = false;
            this.grdvwCustList.OptionsBehavior.ReadOnly = true;
            this.grdvwCustList.OptionsLayout.StoreAllOptions = true;
            this.grdvwCustList.OptionsLayout.StoreAppearance = true;
            this.grdvwCustList.OptionsView.ColumnAutoWidth = false;
            this.grdvwCustList.OptionsView.ShowGroupPanel = false;
            this.grdvwCustList.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdvwCustList_ColumnWidthChanged);
            this.grdvwCustList.EndSorting += new System.EventHandler(this.grdvwCustList_EndSorting);
            this.grdvwCustList.ColumnPositionChanged += new System.EventHandler(this.grdvwCustList_ColumnPositionChanged);
            this.grdvwCustList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwCustList_FocusedRowChanged);
            this.grdvwCustList.ColumnFilterChanged += new System.EventHandler(this.grdvwCustList_ColumnFilterChanged);
            this.grdvwCustList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwCustList_CustomColumnDisplayText);
            this.grdvwCustList.DoubleClick += new System.EventHandler(this.grdvwCustList_DoubleClick);
            this.grdvwCustList.GotFocus += new System.EventHandler(this.grdvwCustList_GotFocus);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Location = new System.Drawing.Point(14, 533);
            this.btnPrint.LookAndFeel.SkinName = "Office 2007 Green";
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(86, 28);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cmbList
            // 
            this.cmbList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbList.Location = new System.Drawing.Point(911, 534);
            this.cmbList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbList.MenuManager = this.barManager1;
            this.cmbList.Name = "cmbList";
            this.cmbList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbList.Size = new System.Drawing.Size(177, 23);
            this.cmbList.TabIndex = 4;
            this.cmbList.SelectedIndexChanged += new System.EventHandler(this.cmbList_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(1112, 533);
            this.btnClose.LookAndFeel.SkinName = "Office 2007 Green";
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSelectColumn
            // 
            this.btnSelectColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectColumn.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectColumn.Appearance.Options.UseFont = true;
            this.btnSelectColumn.Location = new System.Drawing.Point(1071, 33);
            this.btnSelectColumn.LookAndFeel.SkinName = "Office 2007 Green";
            this.btnSelectColumn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelectColumn.Name = "btnSelectColumn";
            this.btnSelectColumn.Size = new System.Drawing.Size(141, 33);
            this.btnSelectColumn.TabIndex = 6;
            this.btnSelectColumn.Text = "Select Column";
            this.btnSelectColumn.Click += new System.EventHandler(this.btnSelectColumn_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Appearance.Options.UseFont = true;
            this.lblHeader.Location = new System.Drawing.Point(114, 5);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(103, 18);
            this.lblHeader.TabIndex = 46;
            this.lblHeader.Text = "Customer List";
            this.lblHeader.Visible = false;
            // 
            // lblCount
            // 
            this.lblCount.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblCount.Appearance.Options.UseFont = true;
            this.lblCount.Location = new System.Drawing.Point(797, 41);
            this.lblCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(102, 18);
            this.lblCount.TabIndex = 47;
            this.lblCount.Text = "labelControl1";
            this.lblCount.Visible = false;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Id = -1;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barbtnCombineChequeRemi
            // 
            this.barbtnCombineChequeRemi.Caption = "Print Combine Cheques and Remittance Advice Notes";
            this.barbtnCombineChequeRemi.Id = 33;
            this.barbtnCombineChequeRemi.Name = "barbtnCombineChequeRemi";
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrev.Location = new System.Drawing.Point(339, 530);
            this.btnPrev.LookAndFeel.SkinName = "Blue";
            this.btnPrev.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(87, 28);
            this.btnPrev.TabIndex = 27;
            this.btnPrev.Text = "PREV";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(584, 530);
            this.btnNext.LookAndFeel.SkinName = "Blue";
            this.btnNext.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(87, 28);
            this.btnNext.TabIndex = 26;
            this.btnNext.Text = "NEXT";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblPagingCount
            // 
            this.lblPagingCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPagingCount.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPagingCount.Appearance.Options.UseFont = true;
            this.lblPagingCount.Location = new System.Drawing.Point(434, 533);
            this.lblPagingCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPagingCount.Name = "lblPagingCount";
            this.lblPagingCount.Size = new System.Drawing.Size(147, 23);
            this.lblPagingCount.TabIndex = 57;
            this.lblPagingCount.Text = "Page Index = 0";
            // 
            // CustList
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1218, 569);
            this.ControlBox = false;
            this.Controls.Add(this.lblPagingCount);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.btnSelectColumn);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cmbList);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.grpCustList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "Office 2007 Silver";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(850, 500);
            this.Name = "CustList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Customer";
            this.Activated += new System.EventHandler(this.CustList_Activated);
            this.Deactivate += new System.EventHandler(this.CustList_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustList_FormClosing);
            this.Load += new System.EventHandler(this.CustList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCreditNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAutoPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustList)).EndInit();
            this.grpCustList.ResumeLayout(false);
            this.grpCustList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwCustList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


            #region Variables
            /// <summary>
            /// Designer container released by Dispose when it is not null.
            /// </summary>
            private System.ComponentModel.IContainer components;
            private BarManager barManager1;
            private BarLargeButtonItem barLarBtnRecord;
            private BarDockControl barDockControlTop;
            private BarDockControl barDockControlBottom;
            private BarDockControl barDockControlLeft;
            private BarDockControl barDockControlRight;
            /// <summary>
            /// The grid view whose layout is saved and restored, and whose DataSource the handlers
            /// cast to DataView.
            /// </summary>
            private DevExpress.XtraGrid.Views.Grid.GridView grdvwCustList;
            private DevExpress.XtraEditors.SimpleButton btnPrint;
            /// <summary>
            /// List filter combo. Index 0 shows all accounts and 1 shows those with a balance, and
            /// the index is saved with the layout.
            /// </summary>
            private DevExpress.XtraEditors.ComboBoxEdit cmbList;
            private DevExpress.XtraEditors.SimpleButton btnClose;
            private DevExpress.XtraEditors.SimpleButton btnSelectColumn;
            private BarButtonItem barButDetailInvoice;
            private BarButtonItem barButPostHoldInv;
            private BarButtonItem barBtnDetailedCrNote;
            private BarButtonItem barBtnPostCrNote;
            private BarButtonItem barBtnCashInvoice;
            private BarButtonItem barBtnBatchInvoice;
            private BarButtonItem barBtnCrNotes;
            private BarButtonItem btnAgedSummury;
            private BarButtonItem btnAgedDetailed;
            private BarButtonItem btnAgedRetrospective;
            private BarSubItem subItemSalesAnalysis;
            private BarSubItem subItemDetailed;
            private BarLargeButtonItem btnCustomizable;
            private BarLargeButtonItem barLargeButtonItem1;
            private BarLargeButtonItem btnJalrozoSalesReport;
            private LabelControl lblHeader;
            private LabelControl lblCount;
            private BarButtonItem barButSLPLOption;
            private BarButtonItem barbtnSelectAutoForPay;
            private BarButtonItem barbtnAmendPayList;
            private BarButtonItem barbtnPrintPayList;
            private BarButtonItem barbtnPrintRemi;
            private BarButtonItem barbtnChequeRemi;
            private BarButtonItem barbtnBACSTransRemi;
            private BarButtonItem barButtonItem3;
            private BarLargeButtonItem barbtnPaymentMade;
            private BarLargeButtonItem barbtnRefunds;
            private BarLargeButtonItem barbtnReallocatePayments;
            private BarLargeButtonItem barLargeButtonItem2;
            private PopupMenu popupMenuSetup;
            private BarButtonItem barBtnOptions;
            private PopupMenu popupMenuAging;
            private PopupMenu popupMenuInvoices;
            private PopupMenu popupMenuCreditNote;
            private PopupMenu popupMenuPayments;
            private PopupMenu popupMenuAutoPay;
            private PopupMenu popupMenuReports;
            private BarButtonItem barBtnAgedAnalysisSummary;
            private BarButtonItem barBtnAgedAnalysisDetailed;
            private BarButtonItem barBtnAgedAnalysisRetrospective;
            private BarButtonItem barBtnDetailedInv;
            private BarButtonItem barButtonItem2;
            private BarButtonItem barBtnBatchInv;
            private BarButtonItem barBtnCashInv;
            private BarButtonItem barBtnPostHoldInv;
            private BarButtonItem barBtnBatchCrNote;
            private BarButtonItem barBtnDetailCrNote;
            private BarButtonItem barBtnPostCreditNote;
            private BarButtonItem barBtnPaytMade;
            private BarButtonItem barBtnAdjstRefunds;
            /// <summary>
            /// Its Caption doubles as a switch: CustList_Load may rename it, and
            /// batBtnReallocPayment_ItemClick reads it.
            /// </summary>
            private BarButtonItem batBtnReallocPayment;
            private BarButtonItem barBtnSelectPay;
            private BarButtonItem barBtnAmendPay;
            private BarButtonItem barBtnPrintList;
            private BarButtonItem barBtnRemitanceAdvice;
            private BarButtonItem barBtnBacsTrans;
            private BarSubItem barSubSalesAnalysis;
            private BarSubItem barSubSalesAnalysisDetailed;
            private BarButtonItem barBtnSalesAnalysisDetailedCustom;
            private BarLargeButtonItem barLargeButtonItem3;
            private BarLargeButtonItem barBtnInvoices;
            private BarLargeButtonItem barBtnCreditNote;
            private BarLargeButtonItem barBtnPayments;
            private BarButtonItem barbtnCombineChequeRemi;
            private BarLargeButtonItem barBtnAutoPay;
            private BarLargeButtonItem barBtnReports;
            private BarLargeButtonItem barbtnSummary;
            private BarLargeButtonItem barBtnAuditTrail;
            private BarLargeButtonItem barButStatement;
            private BarSubItem barSubIAgedAnalysis;
            private BarLargeButtonItem barButAgedALSummary;
            private BarLargeButtonItem barButAgedDetailed;
            private BarLargeButtonItem barBtnAnalysisDetailed;
            private LabelControl labelControl1;
            /// <summary>
            /// Search box whose text drives the grid's find filter. It is cleared on activation and
            /// after most dialogs.
            /// </summary>
            private TextEdit txtSearchGrid;
            #endregion
            #region Controls
            /// <summary>
            /// Declared public, unlike most of the other controls on this form.
            /// </summary>
            public Bar bar1;
            public BarLargeButtonItem barLarBtnNew;
            public GroupControl grpCustList;
            public DevExpress.XtraGrid.GridControl grdCustList;
            private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
            /// <summary>
            /// Paging buttons. CustList_Load shows and enables them only when the options turn
            /// paging on.
            /// </summary>
            private DevExpress.XtraEditors.SimpleButton btnPrev;
            private DevExpress.XtraEditors.SimpleButton btnNext;
            /// <summary>
            /// Shows the page counter kept in count.
            /// </summary>
            private LabelControl lblPagingCount;
            /// <summary>
            /// Its Enabled state is set by RestrictAccessLevel before each export.
            /// </summary>
            private SimpleButton btnExportList;
            #endregion
        }
}
