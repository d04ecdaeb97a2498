using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using System.Data;
using System.IO;
using Microsoft.VisualBasic;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using ZalmeNia.DataAccess;
using System.Globalization;

namespace ZalmeNia.Presentation_Layar
{
    public partial class NominalAccountList : XtraForm
    {
        public static string strText = "";
        NLAccountList objNLList = new NLAccountList();
        /// <summary>
        /// Set by FocusedRowChanged and GotFocus, and read on Tab to move focus out of the grid.
        /// </summary>
        private bool isLastRowFocused;
        public NominalAccountList()
        {
            InitializeComponent();
        }
       /// <summary>
       /// to close form and save current form layout
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Close raises FormClosing, which saves the layout a second time.
                saveLayouts();//to save current form layout
                this.Close();//to close form
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form." , GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// to load nominal account list on form load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NominalAccountList_Load(object sender, EventArgs e)
        {
            try
            {
                // Show wait cursor while loading account list form
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                //Puts focus in search box
                this.txtSearchGrid.Focus();
              
                Utils Utility = new Utils();

                
              // Paging starts off, at index 0, before the options are read. A missing
              // fIsAllowPaging or PageSize column, or a blank value, keeps fIsPaging false, and
              // NEXT and PREV then do nothing.
              GlobalVeriables.StartIndex = 0;
              GlobalVeriables.fIsPaging = false;
              GlobalVeriables.PageSize = 0;
              DataTable dtp = Utility.getTable("Select * from tblnloptions");
              if (dtp.Columns.Contains("fIsAllowPaging") == true && dtp.Columns.Contains("PageSize") == true)
              {
                  // Only the first options row is read. An empty table leaves paging off.
                  if (dtp.Rows.Count > 0 && dtp.Rows[0]["fIsAllowPaging"].ToString() != "" && dtp.Rows[0]["PageSize"].ToString() != "")
                  {
                      GlobalVeriables.StartIndex = 0;
                      GlobalVeriables.fIsPaging = Convert.ToBoolean(dtp.Rows[0]["fIsAllowPaging"]);
                      GlobalVeriables.PageSize = Convert.ToInt32(dtp.Rows[0]["PageSize"]);
                      if (GlobalVeriables.fIsPaging == true)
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
                //Set form size and position
                SetFormSize();
                //to load data in grid
                BindAccSummary();

                // The saved layout and filter are restored after the first bind because binding
                // rebuilds the columns.
                reloadLayout(true);
                // Maximizing last overrides the saved IsMaximized flag. The size set by
                // SetFormSize remains the window's normal size.
                this.WindowState = FormWindowState.Maximized;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                //Restore Cursor to default state
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// to load nominal accounts based on seach filter selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cBoxSearchFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Show wait cursor while loading account list
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Saving before the rebind keeps the user's current columns and passes the new
                // filter index. BindAccSummary rebuilds the columns, and reloadLayout(false) then
                // restores what was just saved.
                saveLayouts();//to save form layout
                BindAccSummary();//to rebind grid and load accounts based on search filter
                reloadLayout(false);//reload form layout

                //clear search text
                ClearSearchText();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while filtering account list.", GlobalVeriables.CompanyName);
            }
            finally
            {
                //Restore Cursor to default state
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// to show journal entry form on journal button click 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void BtnJournalEntry_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Journal objFrm = new Journal();
                objFrm.ShowDialog();

                // Balances are reloaded once the dialog closes, and the saved layout is then put
                // back over the rebuilt columns.
                BindAccSummary();//to rebind grid
                reloadLayout(false);//reload grid layout

                //clear search text
                ClearSearchText();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading journal entry form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                //Restore Cursor to default state
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// to bind data to grid based on search filter selection
        /// </summary>
        public void BindAccSummary()
        {
            try
            {
                // A combo with no selection (-1) counts as 0, All A/C; 1 and 2 are the balance
                // sheet and profit and loss filters.
                DataSet dsNL = objNLList.getNLDataList(cBoxSearchFilter.SelectedIndex < 0 ? 0 : cBoxSearchFilter.SelectedIndex);
                //to bind data to grid
                grdNLList.BeginUpdate();


                grdNLList.DataSource = dsNL.Tables[0].DefaultView;
                // PopulateColumns rebuilds every column from the data source and drops widths,
                // order and any restored layout. The defaults below are therefore reapplied on
                // each bind, and callers must run reloadLayout after this method, never before it.
                grdNLList.MainView.PopulateColumns();
                // Symbol stays in the data source but is hidden, because CustomColumnDisplayText
                // reads it for every row to prefix Debit, Credit and Balance.
                grdvwNLList.Columns["Symbol"].Visible = false;
                grdNLList.EndUpdate();

                ////to disallow editing in columns
                grdvwNLList.OptionsBehavior.Editable = false;

                //to set width of columns
                grdvwNLList.Columns["Account"].Width = 120;
                grdvwNLList.Columns["Description"].Width = 180;
                grdvwNLList.Columns["Currency"].Width = 80;
                grdvwNLList.Columns["Group"].Width = 100;
                grdvwNLList.Columns["Debit"].Width = 140;
                grdvwNLList.Columns["Credit"].Width = 140;
                grdvwNLList.Columns["Balance"].Width = 160;
                //to align text to the far side of cell
                grdvwNLList.Columns["Debit"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwNLList.Columns["Credit"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwNLList.Columns["Balance"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                //to disallow focus in columns
                foreach (GridColumn col in grdvwNLList.Columns)
                {
                    // Only the column with handle 0 keeps focus, so focus moves between rows
                    // rather than between cells.
                    if (col.ColumnHandle != 0)
                    {
                        grdvwNLList.Columns[col.ColumnHandle].OptionsColumn.AllowFocus = false;
                    }
                }

            

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// to reset last saved layout of grid
        /// </summary>
        /// <param name="isFirstTimeLoad">bool variable to check that reset grid layout will occur on first time form load or not</param>
        private void reloadLayout(bool isFirstTimeLoad)
        {
            try
            {
                ReportLayoutsQueries ReportLayoutqueries = new ReportLayoutsQueries();
                string layoutbytes = "";

                // The AccountList row written by saveLayouts is preferred. Without it, the layout
                // comes from the NLAccountList reportBytes column and the filter goes back to All
                // A/C.
                DataSet saveddsLayout = ReportLayoutqueries.getLayout("AccountList", true);//to get layout
                if (saveddsLayout.Tables[0].Rows.Count > 0)
                {

                    layoutbytes = saveddsLayout.Tables[0].Rows[0]["LayoutBytes"].ToString().Trim();
                    //restore layout only when form is loaded first time
                    if (isFirstTimeLoad == true)
                    {
                        if (layoutbytes != null && layoutbytes != "")
                        {

                            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(layoutbytes)))
                            {

                                grdvwNLList.RestoreLayoutFromStream(ms);
                            }

                        }
                        // strSortField1 is used directly as the combo index, where 0 to 2 match
                        // the three filter items. A null or non-numeric value throws, and the load
                        // shows its error message.
                        cBoxSearchFilter.SelectedIndex = Convert.ToInt32(saveddsLayout.Tables[0].Rows[0]["strSortField1"]);
                    }
                }
                else
                {

                    saveddsLayout = ReportLayoutqueries.getLayout("NLAccountList", false);
                    if (saveddsLayout.Tables[0].Rows.Count > 0)
                    {

                        layoutbytes = saveddsLayout.Tables[0].Rows[0]["reportBytes"].ToString().Trim();
                        cBoxSearchFilter.SelectedIndex = 0;
                    }



                }
                //restore grid layout
                if (layoutbytes != null && layoutbytes != "")
                {

                    // On first load, setting the filter index above raises SelectedIndexChanged
                    // when the index differs, and that rebinds and rebuilds the columns. This
                    // restore then lays the saved layout over the fresh columns. It also applies
                    // the NLAccountList fallback layout when no AccountList row exists.
                    using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(layoutbytes)))
                    {

                        grdvwNLList.RestoreLayoutFromStream(ms);
                    }

                }
              

            }
            catch (Exception ex)
            {

                throw ex;

            }
        }

        /// <summary>
        /// to edit account on grid row double click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwNLList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Show wait cursor while loading form
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (grdvwNLList.DataSource != null && grdvwNLList.RowCount > 0)
                {

                    #region Get account code from grid row

                    DataRow dr = grdvwNLList.GetDataRow(grdvwNLList.FocusedRowHandle);

                    if (dr != null)
                    {
                        DataTable dtRes = null;
                        DataView view = (DataView)grdvwNLList.DataSource;

                        // AcceptChanges on the bound table clears row states before the copy.
                        // AddNLAccount therefore gets the whole table with every row unchanged,
                        // including rows hidden by the find filter.
                        view.Table.AcceptChanges();

                        dtRes = view.Table.Copy();
                        string code = dr["Account"].ToString().Trim();
                        #endregion

                        AddNLAccount addAccountFrom = new AddNLAccount();
                        // IsOnEdit and selectedCode are static on AddNLAccount, so every opener
                        // sets them before ShowDialog. The add path sets IsOnEdit to false and
                        // leaves selectedCode as last set.
                        AddNLAccount.IsOnEdit = true;
                        addAccountFrom.dtList = dtRes;
                        AddNLAccount.selectedCode = code;
                        addAccountFrom.ShowDialog();//Show add account form(in edit mode)
                    }
                }
                // The rebind and layout restore run even when no row was opened, for example on an
                // empty grid.
                BindAccSummary();//to rebind grid

                reloadLayout(false);//reload grid layout
                //clear search text
                ClearSearchText();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                //Restore Cursor to default state
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// to add new account on "New" button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnLargeNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Show wait cursor while loading account form
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                DataTable dtRes = null;


                #region Get Account Code Index of Current Row

                // Without a data source dtRes stays null, and AddNLAccount gets no list.
                DataView view = (DataView)grdvwNLList.DataSource;
                if (view != null)
                {
                    view.Table.AcceptChanges();
                    dtRes = view.Table.Copy();
                }

                #endregion

                AddNLAccount addAccountFrom = new AddNLAccount();
                AddNLAccount.IsOnEdit = false;
                addAccountFrom.dtList = dtRes;
                 addAccountFrom.ShowDialog();//Show add account form(in add mode)
                
                //to rebind account list grid
                BindAccSummary();

                reloadLayout(false);//reload grid layout
                //clear search text
                ClearSearchText();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                //Restore Cursor to default state
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// to edit record on "Edit/Record" button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void barLargeButtonRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Show wait cursor while loading form
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                DataTable dtRes = null;
                string code = "";


                #region Get account code from grid row

                DataView view = (DataView)grdvwNLList.DataSource;
                // A grid with no data source throws here, and the handler shows its error message.
                view.Table.AcceptChanges();
                dtRes = view.Table.Copy();
                if (dtRes.Rows.Count > 0)
                {
                    DataRow dr = grdvwNLList.GetDataRow(grdvwNLList.FocusedRowHandle);
                    if (dr != null)
                    {
                        code = dr["Account"].ToString().Trim();//get account code
                    }
                    else
                    {
                        // With no focused row, the first row in the table is edited.
                        code = dtRes.Rows[0]["Account"].ToString().Trim();//get account code
                    }

                #endregion

                    AddNLAccount addAccountFrom = new AddNLAccount();
                    AddNLAccount.IsOnEdit = true;
                    addAccountFrom.dtList = dtRes;
                    AddNLAccount.selectedCode = code;
                    addAccountFrom.ShowDialog();//Show add account form(in edit mode)
                }

                BindAccSummary();//to rebind grid

                reloadLayout(false);//reload grid layout
                //clear search text
                ClearSearchText();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                //Restore Cursor to default state
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        private void barButNLOption_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// to save form layout on cloasing form(on clicking upper right X button of form)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NominalAccountList_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                saveLayouts();//to save form layout
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// to save grid and form layout
        /// </summary>
        private void saveLayouts()
        {
            try
            {
                ReportLayoutsQueries ReportLayoutqueries = new ReportLayoutsQueries();


                Stream stream = new MemoryStream();
                grdvwNLList.SaveLayoutToStream(stream);
                // SaveLayoutToStream leaves the position at the end of the stream; without this
                // seek ReadToEnd would return an empty string.
                stream.Seek(0, SeekOrigin.Begin);
                StreamReader reader = new StreamReader(stream);
                string layoutbytes = reader.ReadToEnd();
                // save grid layout
                bool isMaximized = false;
                if (this.WindowState == FormWindowState.Maximized)
                {
                    isMaximized = true;//if form is maximized save  this flag to true
                }
                // The current filter index and window state are stored with the grid layout under
                // AccountList, the row that reloadLayout and SetFormSize read.
                ReportLayoutqueries.saveLayout(layoutbytes, "AccountList", cBoxSearchFilter.SelectedIndex, 0, this.Width, this.Height, isMaximized);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// to set form size as last saved in form layout
        /// </summary>
        private void SetFormSize()
        {
            try
            {
                //get last saved form size
                ReportLayoutsQueries ReportLayoutqueries = new ReportLayoutsQueries();
                DataSet saveddsLayout = ReportLayoutqueries.getLayout("AccountList", true);
                if (saveddsLayout.Tables[0].Rows.Count > 0)
                {
                    // Each saved size part is applied only when it is not null, so a row with no
                    // sizes keeps the designer size.
                    if (!Information.IsDBNull(saveddsLayout.Tables[0].Rows[0]["FormWidth"]))
                        this.Width = Convert.ToInt32(saveddsLayout.Tables[0].Rows[0]["FormWidth"]);

                    if (!Information.IsDBNull(saveddsLayout.Tables[0].Rows[0]["FormHeight"]))
                        this.Height = Convert.ToInt32(saveddsLayout.Tables[0].Rows[0]["FormHeight"]);

                    if (!Information.IsDBNull(saveddsLayout.Tables[0].Rows[0]["IsMaximized"]))
                        if (Convert.ToBoolean(saveddsLayout.Tables[0].Rows[0]["IsMaximized"]))
                            this.WindowState = FormWindowState.Maximized;

                }

                //set form size as per parent form size
                if (this.Width > this.Parent.Width)
                    this.Width = this.Parent.Width;

                // The form must have a Parent by now. Width is clamped to the parent's width, and
                // height to 10 below the parent's height when it exceeds it.
                if (this.Height > this.Parent.Height)
                    this.Height = this.Parent.Height - 10;

                // For example, a parent of 1000×700 and a saved form of 1200×800 end at 1000×690,
                // with Top 5 and Left 0.
                this.Top = (this.Parent.Height - this.Height) / 2;
                this.Left = (this.Parent.Width - this.Width) / 2;

            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// to save grid layout if grid column position is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwNLList_ColumnPositionChanged(object sender, EventArgs e)
        {
            try
            {
                // Column moves and resizes save at once, so a later rebind restores them.
                saveLayouts();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving layout.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// to save grid layout if grid column width is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwNLList_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            try
            {
                saveLayouts();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving layout.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// to open nominal ledger options form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void batBtnNlOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                NominalOptions objNlOption = new NominalOptions();
                objNlOption.ShowDialog();

                // The grid is not rebound here. Paging options are read only in Load, so changes
                // to them apply the next time the form opens.
                ClearSearchText();//clear search text

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading nominal options form.", GlobalVeriables.CompanyName);
            }
        }
        
        /// <summary>
        /// to show bank payment form on bank payment button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void barLargeButPayment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Show wait cursor while loading payment form
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                BankPayment objFrm = new BankPayment();
                // The BankPayment settings are static, so each is set before the dialog. The bank
                // code is cleared so no earlier value carries over. ModuleName and TranForm are
                // the only settings that differ from the receipts opening.
                GlobalVeriables.FormName = "Bank";
                BankPayment.selectedBankCode = "";
                GlobalVeriables.ModuleType = "NL";
                BankPayment.ModuleName = "Cashbook Payment";
                BankPayment.TranForm = "BBP";
                objFrm.ShowDialog();
       
                BindAccSummary();//to rebind grid
                reloadLayout(false); //reload grid layout
                //clear search text
                ClearSearchText();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading payments form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                //Restore Cursor to default state
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// to show bank receipts form on bank receipts button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void barLargeButReciepts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Show wait cursor while loading receipts form
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                BankPayment objFrm = new BankPayment();
                 // Same static settings as the payments opening; only ModuleName and TranForm
                 // differ.
                 BankPayment.selectedBankCode = "";
                GlobalVeriables.FormName = "Bank";
                GlobalVeriables.ModuleType = "NL";
                BankPayment.ModuleName = "Cashbook Receipts";
                BankPayment.TranForm = "BBR";
                objFrm.ShowDialog();
                BindAccSummary();//rebind grid
                reloadLayout(false);//reload grid layout
                //clear search text
                ClearSearchText();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading receipts.", GlobalVeriables.CompanyName);
            }
            finally
            {
                //Restore Cursor to default state
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }


        private void txtSearchGrid_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// to open journal template form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void barbtnTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                JournalTemplate objJournalTemplate = new JournalTemplate();
                objJournalTemplate.ShowDialog();
                // The grid is not rebound after templates; only the search is cleared.
                ClearSearchText();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading journal template form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                //Restore Cursor to default state
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// to open VAT journal form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void barbtnVATJournal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                VATJournal objfrmVATJournal = new VATJournal();
                objfrmVATJournal.ShowDialog();
                // As with the other dialogs, the rebind rebuilds the columns, so reloadLayout must
                // follow it.
                BindAccSummary();//to rebind grid
                     reloadLayout(false);//reload grid layout
                //clear search text
                ClearSearchText();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading VAT journal entry form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                //Restore Cursor to default state
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// to clear search text
        /// </summary>
        private void ClearSearchText()
        {
            this.txtSearchGrid.Text = "";
            this.grdvwNLList.FindFilterText = "";
        }

        /// <summary>
        /// clear search text and focus search box on form activate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NominalAccountList_Activated(object sender, EventArgs e)
        {
            // Activation clears any search, as ClearSearchText does, and returns the caret to the
            // search box.
            this.txtSearchGrid.Text = "";
            this.grdvwNLList.FindFilterText = "";
            this.txtSearchGrid.Focus();
        }

        /// <summary>
        /// Save form layout on form deactivate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NominalAccountList_Deactivate(object sender, EventArgs e)
        {
            try
            {
                // This also runs whenever the form loses activation, so the stored layout follows
                // the grid between explicit saves.
                saveLayouts();//to save form layout
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        private void txtSearchGrid_Enter(object sender, EventArgs e)
        {
        }

        private void txtSearchGrid_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        private void txtSearchGrid_MouseUp(object sender, MouseEventArgs e)
        {
         
        }

        /// <summary>
        /// to search account in grid as per entered search text
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchGrid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                grdvwNLList.FindFilterText = this.txtSearchGrid.Text;
                //to search exact matching account code only
                if (!string.IsNullOrEmpty(grdvwNLList.FindFilterText) && !grdvwNLList.FindFilterText.Contains("\""))
                {
                    // Quoting makes the find panel match the typed text as one phrase instead of
                    // as separate words, so bank fee becomes "bank fee". Text that already holds a
                    // quote is passed through as typed.
                    grdvwNLList.FindFilterText = "\"" + grdvwNLList.FindFilterText + "\"";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching account." , GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// to select row on work down key of keyboard and open add account form on enter key
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)//select row after search text
                {
                    int[] selectedRowHandle;

                    selectedRowHandle = grdvwNLList.GetSelectedRows();
                    if (selectedRowHandle.Length != 0)
                    {
                        this.grdvwNLList.Focus();
                        // Focus moves to the row after the first selected one. With no selected
                        // row, the key does nothing.
                        grdvwNLList.SelectRow(selectedRowHandle[0] + 1);
                        this.grdvwNLList.FocusedRowHandle = selectedRowHandle[0] + 1;
                     
                    }
                }
                else if (e.KeyCode == Keys.Return)//open form on searched account
                {
                    int[] selectedRowHandle;

                    selectedRowHandle = grdvwNLList.GetSelectedRows();
                    if (selectedRowHandle.Length != 0)
                    {
                        // Return reuses the double-click handler, so it opens the focused row in
                        // edit mode and rebinds afterwards.
                        grdvwNLList_DoubleClick(sender, e);//open add account form for searched account
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching account." , GlobalVeriables.CompanyName);
            }
           
        }

       

        #region Gird Properties
       /// <summary>
       /// A fixed en-GB culture keeps comma grouping and a dot decimal point on any machine. The
       /// currency symbol comes from each row, not from the culture.
       /// </summary>
       CultureInfo CurrCulture = new CultureInfo("en-GB");

       /// <summary>
       /// To show currency symbol in nominal account list
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void grdvwNLList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "Balance" || e.Column.FieldName == "Credit" || e.Column.FieldName == "Debit")//set currency sybol on Balance ,credit and Debit colum 
                {
                    // int.MinValue marks a cell with no data source row behind it, so there is no
                    // Symbol to read and the cell keeps its default text.
                    if (e.ListSourceRowIndex == int.MinValue) return;
                    var currencySymbol = (grdvwNLList.GetListSourceRowCellValue(e.ListSourceRowIndex, "Symbol")).ToString();//get currency symbol

                    // The value is rounded half away from zero, then formatted with en-GB
                    // separators and the row's own symbol in front. For example, 1234.565 with
                    // symbol "$" shows "$ 1,234.57", and -0.005 shows "$ -0.01". The three
                    // branches give the same text for positive, negative and zero.
                    if (Convert.ToDecimal(e.Value) > 0) e.DisplayText = currencySymbol + " " + System.Math.Round(Convert.ToDecimal(e.Value), 2, MidpointRounding.AwayFromZero).ToString("N2", CurrCulture);
                    if (Convert.ToDecimal(e.Value) < 0) e.DisplayText = currencySymbol + " " + System.Math.Round(Convert.ToDecimal(e.Value), 2, MidpointRounding.AwayFromZero).ToString("N2", CurrCulture);
                    if (Convert.ToDecimal(e.Value) == 0) e.DisplayText = currencySymbol + " " + System.Math.Round(Convert.ToDecimal(e.Value), 2, MidpointRounding.AwayFromZero).ToString("N2", CurrCulture);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting row.", GlobalVeriables.CompanyName);
           }
        }

        /// <summary>
        /// to select first visible row and column after sorting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwNLList_EndSorting(object sender, EventArgs e)
        {
            try
            {
                if (grdvwNLList.RowCount > 0)
                {

                    // After any sort, focus goes back to the top row so the Down and Tab handling
                    // starts from a known row.
                    grdvwNLList.FocusedRowHandle = 0;

                    grdvwNLList.FocusedColumn = grdvwNLList.VisibleColumns[0];

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while sorting data. ", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// to set if last visible row is focused or not
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwNLList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                if (grdvwNLList.IsLastVisibleRow)
                {
                    // Kept current on every row change, so the Tab check in grdNLList_KeyDown
                    // needs no row lookup.
                    isLastRowFocused = true;
                }
                else
                {
                    isLastRowFocused = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting row.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// to set if last row is focused or not
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwNLList_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // An empty grid hands focus back to the search box and counts as last-row focused,
                // so Tab moves on from it.
                if (grdvwNLList.RowCount <= 0)
                {
                    this.txtSearchGrid.Focus();
                }
                if (grdvwNLList.RowCount == 0)
                {
                    isLastRowFocused = true;
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting account.", GlobalVeriables.CompanyName);
            }
       }

        /// <summary>
        /// To move focus to combobox after tab key is pressed and last row is focused
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdNLList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    grdvwNLList_DoubleClick(sender, e);
                }
                if (e.KeyCode == Keys.Tab)
                {
                    // Tab leaves the grid for the filter combo only when isLastRowFocused is set;
                    // otherwise the grid handles Tab itself.
                    if (isLastRowFocused || (grdvwNLList.RowCount == 1 && grdvwNLList.FocusedRowHandle == 1))
                    {
                        this.cBoxSearchFilter.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting row.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        /// <summary>
        /// to open account options form on print button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            AccountOptions objAccount = new AccountOptions();
            objAccount.ShowDialog();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int closingForm = 0;
            try
            {
                // Exit holds a key value as text and is compared with the whole keyData, modifiers
                // included. It is parsed on every key press. A match closes and disposes the form
                // and returns true so the key goes no further; closing still raises FormClosing,
                // which saves the layout.
                if ((int)keyData == Int32.Parse(GlobalVeriables.Exit))
                {
                    closingForm = 1;

                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // closingForm separates a failure while closing from one before it, such as Exit not
                // parsing as a number. In both cases the key still reaches base.ProcessCmdKey.
                if (closingForm == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// count is static, so the page counter is shared by every instance. Load resets StartIndex
        /// but not this counter.
        /// </summary>
        public static int count = 0;
        private void btnNext_Click(object sender, EventArgs e)
        {
            if ((GlobalVeriables.fIsPaging == true) && (GlobalVeriables.PageSize >= 0))
            {
                // There is no upper bound. Each click moves StartIndex on by PageSize and counts a
                // page: with PageSize 50, two clicks from the start give StartIndex 100 and "Page
                // Index = 2". A PageSize of 0 passes the check and leaves StartIndex where it is.
                count++;
                lblPagingCount.Text = "Page Index = " + count;
                GlobalVeriables.StartIndex = GlobalVeriables.StartIndex + GlobalVeriables.PageSize;
            
                saveLayouts();//to save form layout
                BindAccSummary();
                reloadLayout(false);//reload grid layout
               
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if ((GlobalVeriables.fIsPaging == true) && (GlobalVeriables.PageSize >= 0))
            {
                count--;
               
                GlobalVeriables.StartIndex = GlobalVeriables.StartIndex - GlobalVeriables.PageSize;
                // StartIndex is clamped at 0 before the rebind, and the counter only after it.
                // PREV on the first page therefore reloads page one and shows 0.
                if (GlobalVeriables.StartIndex <= 0)
                {
                    GlobalVeriables.StartIndex = 0;
                }
                
                saveLayouts();//to save form layout
                BindAccSummary();
                
                reloadLayout(false);//reload grid layout
                if (count <= 0)
                {
                    count = 0;
                }
                lblPagingCount.Text = "Page Index = " + count;
            }
        }
    }
}
