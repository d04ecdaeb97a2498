/*
 * Maintains the special prices that a customer or supplier account has for each product. The user
 * picks an account, edits its price lines in a grid and saves them. The account box is data bound
 * to a list of accounts that already have special prices. So the navigation buttons move a
 * CurrencyManager, the binding writes that row's AccCode into txtCustAcc, and the box's
 * EditValueChanged handler validates the code, fills in name and currency and reloads the grid.
 * Add, Edit/Save, Delete/Cancel and Exit/Finish share buttons whose captions, together with
 * IsAdding and IsOnEdit, decide what each click does. Saving deletes every stored line for the
 * account and reinserts the grid rows in one SQL transaction.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using Microsoft.VisualBasic;
using ClosedXML.Excel;

using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

#endregion using directives
namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Form that shows one account at a time. Its state lives in the fields below and in the grid's
    /// bound DataView, and GlobalVeriables carries search input and results to and from the
    /// SearchProduct dialog.
    /// </summary>
    public class SpecialCustPrices : DevExpress.XtraEditors.XtraForm
    {
        #region Initials Class
        /// <summary>
        /// dsCustList holds the accounts that have special prices and feeds the navigation binding;
        /// dsSpclPrice holds the price lines of the account currently shown in the grid.
        /// </summary>
        DataSet dsCustList,dsSpclPrice;
        /// <summary>
        /// Supplies account details through getData; txtCustAcc_EditValueChanged reads name and
        /// currency from the first table it returns.
        /// </summary>
        BussinessLogic.SLCustList objSL = new BussinessLogic.SLCustList();
        /// <summary>
        /// Stock lookup; get_StockDetail supplies the Product Description text from the
        /// strDorrevikDesc column of its first row.
        /// </summary>
        BussinessLogic.StockProperties objDorrevik = new BussinessLogic.StockProperties();
        /// <summary>
        /// Editor item that grdvwSplCustPrices_CustomRowCellEdit assigns to every Product cell,
        /// whatever the row holds.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Product = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        /// <summary>
        /// InitProduct("") is called on this object after rows are added or removed, and its result
        /// is passed to DoClickHeaderButton for the Product column.
        /// </summary>
        AddSLPL objAdd = new AddSLPL();
        /// <summary>
        /// Both tables start empty so the navigation handlers can read Rows.Count before any query
        /// has run; query results replace them later.
        /// </summary>
        DataTable dtCustList = new DataTable();
        DataTable dtSpclPrice = new DataTable();
        /// <summary>
        /// Position manager for dtCustList; moving its Position is how the navigation buttons
        /// change the displayed account. It is replaced whenever the list is rebound.
        /// </summary>
        CurrencyManager objCurManager;
        /// <summary>
        /// Draws the button in the Product column header, measures its bounds and runs its click
        /// action.
        /// </summary>
        BussinessLogic.MasterAccounts objMasterAcc = new BussinessLogic.MasterAccounts();
        BussinessLogic.AddNewCode objCheck = new BussinessLogic.AddNewCode();
        /// <summary>
        /// Reads the account list and the price lines; deletes and saves use fresh instances inside
        /// their transaction.
        /// </summary>
        BussinessLogic.SLPLSpecialPrice objSpclPrice = new BussinessLogic.SLPLSpecialPrice();
        /// <summary>
        /// Mode flags, read together with the captions of btnEdit and btnDelete. Load and Add set
        /// IsAdding, Save leaves both true and Cancel clears both.
        /// </summary>
        bool IsOnEdit, IsAdding;
        /// <summary>
        /// Product code the focused row held just before its latest cell edit, recorded by
        /// CellValueChanging; CellValueChanged writes it back when the new code duplicates another
        /// line.
        /// </summary>
        string strRowProductCode = "";
        /// <summary>
        /// Target row count for loadGridRows, which caps it at 50.
        /// </summary>
        int length = 10;
        /// <summary>
        /// en-GB culture for the numeric mask of Price and Min., so the decimal and group
        /// separators do not depend on the machine culture.
        /// </summary>
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        /// <summary>
        /// Masked editors built in the load handler and handed out per cell by CustomRowCellEdit: 3
        /// for Lead, 6 for Price and Min., and 4, a date editor, for Expiry Date.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemTextEdit4;
        #endregion Initials Class        

        #region Constructor
        /// <summary>
        /// Set when the Product header button is pressed with the mouse, together with the column
        /// name.
        /// </summary>
        string colname = "";
        bool isPressed = false;

        /// <summary>
        /// InitializeComponent creates the controls and subscribes every handler; all other setup
        /// waits for the Load event.
        /// </summary>
        public SpecialCustPrices()
        {
            InitializeComponent();            
        }
        #endregion Constructor

        #region Load Event
        /// <summary>
        /// Prepares the cell editors and button states, binds the account list, then switches
        /// straight into add mode.
        /// </summary>
        private void SpecialCustPrices_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Lead editor accepts digits only, at most 3 characters, so the value always fits
                // the Int16 conversion in saveSpecialPrice.
                repositoryItemTextEdit3 = new RepositoryItemTextEdit();
                repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                repositoryItemTextEdit3.Mask.EditMask = "[0-9]*";
                repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                repositoryItemTextEdit3.MaxLength = 3;

                // Expiry editor: the regex accepts day/month/year with an optional century, e.g.
                // 5/3/24 or 05/03/2024; an empty date is edited as DBNull.
                repositoryItemTextEdit4 = new RepositoryItemDateEdit();
                repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                repositoryItemTextEdit4.Mask.EditMask = @"([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
                repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = true;
                repositoryItemTextEdit4.NullDate = DBNull.Value;

                // Price and Min. editor: numeric N2 mask with two decimals, using CurrCulture.
                repositoryItemTextEdit6 = new RepositoryItemTextEdit();
                repositoryItemTextEdit6.Mask.Culture = CurrCulture;
                repositoryItemTextEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit6.Mask.EditMask = "N2";
                repositoryItemTextEdit6.Mask.UseMaskAsDisplayFormat = true;

                // Initial view state; btnAdd_Click below overrides most of it.
                btnAdd.Enabled = true;
                txtCustAcc.Enabled = false;
                btnSearchAcc.Enabled = false;
                txtName.Enabled = false;
                txtCurrency.Enabled = false;

                btnDeleteline.Enabled = false;

                btnEdit.Enabled = true;
                btnEdit.Text = "Edit";
                btnDelete.Enabled = true;
                btnDelete.Text = "Delete";
                btnExit.Enabled = true;
                btnExit.Text = "Exit";

                IsOnEdit = false;
                IsAdding = true;

                // Accounts that already have special prices; Tables[0] is read directly.
                dsCustList = objSpclPrice.getCustListWithSpclPrice();
                dtCustList = dsCustList.Tables[0];

                if (dtCustList != null && dtCustList.Rows.Count > 0)
                {
                    txtCustAcc.DataBindings.Clear();
                    // DataSourceUpdateMode.Never means typing in the box never writes back into
                    // dtCustList; the binding only pushes AccCode from the current row into the
                    // box.
                    txtCustAcc.DataBindings.Add("Text", dtCustList, "AccCode", false, DataSourceUpdateMode.Never);
                    objCurManager = (CurrencyManager)BindingContext[dtCustList];
                    // Starting on the last row pushes its AccCode into txtCustAcc, which raises
                    // EditValueChanged and loads that account before btnAdd_Click clears the box
                    // again.
                    objCurManager.Position = dtCustList.Rows.Count - 1;
                }

                // Enters add mode, so the form opens ready for a new account.
                btnAdd_Click(sender, e);

                // Next and Last are disabled because the manager sits on the last row.
                setNavButtons(true);
                buttonNext.Enabled = false;
                buttonLast.Enabled = false;
            }
            catch (Exception ex)
            {
                // Any failure during load is reported with one generic message; the exception
                // detail is not shown.
                XtraMessageBox.Show("An error occured while loading a form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion Load Event

        #region Methods

        /// <summary>
        /// This method is used to bind data to Grid.
        /// </summary>
        private void bindData()
        {
            try
            {
                // Queries the lines of the account in txtCustAcc, so callers must fill that box
                // first.
                dsSpclPrice = objSpclPrice.getSpecPrice(txtCustAcc.Text);
                dtSpclPrice = dsSpclPrice.Tables[0];

                grdSplCustPrices.BeginUpdate();

                // Binding the DefaultView lets grid edits go straight into dtSpclPrice.
                // PopulateColumns rebuilds the columns from the result set, whose column names
                // (Product, Price, Min., Lead, Expiry Date, Reference, Product Description) the
                // other handlers address.
                grdSplCustPrices.DataSource = dtSpclPrice.DefaultView;
                grdSplCustPrices.MainView.PopulateColumns();
                grdSplCustPrices.EndUpdate();

                // Formatting must follow PopulateColumns because that call replaces the column
                // objects.
                setGridControl();
                // Pads the grid with blank lines for entry.
                loadGridRows();
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// This method is used to Set Navigation Buttoons.
        /// </summary>
        /// <param name="enabled"></param>
        private void setNavButtons(bool enabled)
        {
            try
            {
                // Sets all four navigation items alike; callers adjust single items afterwards.
                buttonFirst.Enabled = enabled;
                buttonPrev.Enabled = enabled;
                buttonNext.Enabled = enabled;
                buttonLast.Enabled = enabled;
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// This method is used to call on Value changed of Text Box.
        /// </summary>
        private void txtCustAcc_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Fires for typing, for the binding during navigation and for a code set by the
                // search dialog; an empty box does nothing.
                TextEdit ctrlCustAcc = (TextEdit)sender;

                if (ctrlCustAcc.Text != "")
                {
                    string strCustAc = ctrlCustAcc.Text.Trim();

                    // For an unknown code, the search dialog opens preloaded with the typed text
                    // through GlobalVeriables.searchItem. That value is cleared afterwards so
                    // later searches start empty. A code still being typed is searched for
                    // when the box is left.
                    if (!(validateAccCode(txtCustAcc.Text, txtCustAcc)))
                    {
                        if (ctrlCustAcc.ContainsFocus)
                        {
                            return;
                        }
                        GlobalVeriables.searchItem = strCustAc;
                        btnSearchAcc_Click(sender, e);
                        txtCustAcc.SelectAll();
                        txtCustAcc.Focus();
                        GlobalVeriables.searchItem = "";
                    }
                    else
                    {
                        // getData returns an array of DataSets, and only the first table of the
                        // first set is used here.
                        DataSet[] ds = new DataSet[3];
                        ds = objSL.getData(txtCustAcc.Text);

                        DataTable dtCustomerData = ds[0].Tables[0];

                        if (dtCustomerData != null && dtCustomerData.Rows.Count > 0)
                        {
                            // Name and currency come from the first matching row; when no row
                            // comes back, the boxes keep their previous text.
                            txtName.Text = dtCustomerData.Rows[0]["strCustCode"].ToString().Trim();
                            txtCurrency.Text = dtCustomerData.Rows[0]["strCurCode"].ToString().Trim();
                        }

                        // Reloads the grid for the now valid code.
                        bindData();
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        private void txtCustAcc_Leave(object sender, EventArgs e)
        {
            // Second half of the deferred search: once focus moves away, a non-empty unknown code
            // opens the search dialog preloaded with the text, and searchItem is cleared again
            // afterwards.
            if (txtCustAcc.Text != "" && !(validateAccCode(txtCustAcc.Text, txtCustAcc)))
            {
                GlobalVeriables.searchItem = txtCustAcc.Text.Trim();
                btnSearchAcc_Click(sender, e);
                GlobalVeriables.searchItem = "";
            }
        }

        /// <summary>
        /// Returns true when the code exists in the master table of the current module,
        /// tblCustomerMaster for SL or tblPLCustomerMaster for PL.
        /// </summary>
        public bool validateAccCode(string CustAccCode, DevExpress.XtraEditors.TextEdit txt)
        {
            try
            {
                bool Flag = true;
                string strCustCode = string.Empty;

                if (GlobalVeriables.ModuleType == "SL")
                {
                    strCustCode = "select strCustCode from tblCustomerMaster where strCustCode = @CustAccCode";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    strCustCode = "select strCustCode from tblPLCustomerMaster where strCustCode = @CustAccCode";
                }


                // A missing row gives a null scalar, and Convert.ToString turns null or DBNull
                // into an empty string, so Flag becomes false. A null code is sent as DBNull,
                // which an equality test never matches under SQL null rules.
                if (Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strCustCode, new SqlParameter("@CustAccCode", (object)CustAccCode ?? DBNull.Value))) == "")
                {
                    Flag = false;
                }

                return Flag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Search
        /// <summary>
        /// This method is used to search Customer account code.
        /// </summary>
        private void btnSearchAcc_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // IsSupplierCode is a static switch read by SearchProduct; it is set only around
                // this dialog and reset after the results are read.
                SearchProduct.IsSupplierCode = true;
                SearchProduct sp = new SearchProduct();
                // The dialog's choice comes back through GlobalVeriables.dorrevikAttachmentCode
                // and dorrevikAttachmentDesc.
                sp.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    // The result is applied only while adding or editing. Setting Text raises
                    // txtCustAcc_EditValueChanged, which validates the code and loads its lines.
                    if (IsOnEdit || IsAdding)
                    {
                        btnSearchAcc.Enabled = true;
                        txtCustAcc.Enabled = true;
                        txtCustAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                }
                if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                {
                    if (IsOnEdit || IsAdding)
                    {
                        txtName.Text = GlobalVeriables.dorrevikAttachmentDesc;
                    }
                }
                // Clearing the shared globals keeps a later search from picking up this result or
                // this preload text.
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                GlobalVeriables.searchItem = string.Empty;

                SearchProduct.IsSupplierCode = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion Search
        #region Add New Row
        /// <summary>
        /// This method is used to load grid row.
        /// </summary>
        private void loadGridRows()
        {
            try
            {
                // Worked example: with length 10 and 3 rows present, 7 blank rows are added for 10
                // in all; with 12 rows present the difference is negative, so 50 rows are added
                // instead.
                if (length > 50)
                {
                    length = 50;
                }
                int vrows = length - grdvwSplCustPrices.RowCount;

                vrows = vrows <= 0 ? 50 : vrows;

                for (int i = 0; i < vrows; i++)
                {
                    grdvwSplCustPrices.AddNewRow();

                }

                // InitProduct is called after every batch of new rows, as in AddGridRows and
                // btnDeleteline_Click.
                objAdd.InitProduct("");

                // Puts the cursor on the first cell so entry starts at the top; this needs at
                // least one visible column, which holds once columns are populated.
                grdvwSplCustPrices.FocusedRowHandle = 0;
                grdvwSplCustPrices.FocusedColumn = grdvwSplCustPrices.VisibleColumns[0];
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region Format Column

        private void setGridControl()
        {
            try
            {
                // Display format only: n2 shows two decimals, e.g. 12.5 as 12.50, and the stored
                // values are unchanged.
                grdvwSplCustPrices.Columns["Price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwSplCustPrices.Columns["Price"].DisplayFormat.FormatString = "n2";

                grdvwSplCustPrices.Columns["Min."].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwSplCustPrices.Columns["Min."].DisplayFormat.FormatString = "n2";
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion
        #endregion Methods


        #region Buttons

        #region Add Button
        /// <summary>
        /// This method is used to Add New Special Price.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Add mode clears the account fields and unbinds the grid, so no lines show until
                // an account is chosen. Clearing txtCustAcc raises EditValueChanged, which does
                // nothing for an empty box.
                Cursor.Current = Cursors.WaitCursor;

                setNavButtons(true);
                IsAdding = true;

                txtCustAcc.Text = "";
                txtName.Text = "";
                txtCurrency.Text = string.Empty;
                grdSplCustPrices.DataSource = null;
                grdvwSplCustPrices.OptionsBehavior.Editable = true;//Enable Edit

                // Captions carry the mode: Edit reads Save, Delete reads Cancel and Exit reads
                // Finish. The click handlers branch on these exact strings, so a caption cannot be
                // renamed without changing the matching comparison.
                btnAdd.Enabled = false;
                btnEdit.Enabled = true;
                btnEdit.Text = "Save";
                btnDelete.Enabled = true;
                btnDelete.Text = "Cancel";
                btnExit.Enabled = false;
                btnExit.Text = "Finish";
                txtCustAcc.Enabled = true;
                txtCustAcc.Focus();
                btnSearchAcc.Enabled = true;

                btnDeleteline.Enabled = true;
                
                setNavButtons(true);

                // Next and Last stay disabled here, as in the load handler.
                buttonNext.Enabled = false;
                buttonLast.Enabled = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while adding special price.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion Add Button
        #region Edit Button
        /// <summary>
        /// This method is used to Edit Special Price.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // This first branch switches a saved account into edit mode; it needs IsOnEdit,
                // which Save sets.
                if (IsOnEdit && btnEdit.Text == "Edit")
                {
                    grdvwSplCustPrices.OptionsBehavior.Editable = true;//Enable Edit

                    btnEdit.Text = "Save";
                    btnAdd.Enabled = false;
                    btnDelete.Enabled = true;
                    btnDelete.Text = "Cancel";

                    btnDeleteline.Enabled = true;
                    btnExit.Enabled = false;
                    btnExit.Text = "Exit";
                }
                else if (IsAdding || IsOnEdit)
                {
                    // Save path. Whichever flag was false is set, so after saving both flags are
                    // true and the next click takes the first branch.
                    if (btnEdit.Text == "Save")
                    {
                        if (IsAdding)
                        {
                            IsOnEdit = true;
                        }
                        else
                        {
                            IsAdding = true;
                        }
                        // View mode is restored before the database work, so it stays in force
                        // even if saving fails and the catch shows its message.
                        grdvwSplCustPrices.OptionsBehavior.Editable = false;

                        btnEdit.Text = "Edit";
                        btnAdd.Enabled = true;
                        btnDelete.Enabled = true;
                        btnDelete.Text = "Delete";

                        btnDeleteline.Enabled = true;
                        btnExit.Enabled = true;
                        btnExit.Text = "Exit";

                        using (SqlConnection conn = Connection.getDbConn())
                        {
                            conn.Open();
                            // The string passed to BeginTransaction is only the transaction's
                            // name. If saveSpecialPrice throws, Commit is skipped and disposing
                            // the connection rolls the transaction back, so the old lines remain.
                            SqlTransaction tran = conn.BeginTransaction("Rollback");

                            saveSpecialPrice(tran);

                            tran.Commit();

                            conn.Close();
                            conn.Dispose();
                            tran.Dispose();
                        }

                        // Refreshes the navigation list so that an account saved for the first
                        // time becomes reachable.
                        Update_CurrencyManager();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving special price.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This method is used to reload the customer list binding.
        /// </summary>
        private void Update_CurrencyManager()
        {
            try
            {
                // dtCustList stays null when the query returns no rows, and the old binding is
                // then left in place.
                dtCustList = null;                

                dsCustList = objSpclPrice.getCustListWithSpclPrice();
                if (dsCustList != null && dsCustList.Tables[0].Rows.Count > 0)
                {
                    dtCustList = dsCustList.Tables[0];
                    txtCustAcc.DataBindings.Clear();
                    // dtCustList is a new table object, so BindingContext creates a new manager
                    // for it that starts at the first row. That row's AccCode is pushed into
                    // txtCustAcc and its lines are loaded.
                    txtCustAcc.DataBindings.Add("Text", dtCustList, "AccCode", false, DataSourceUpdateMode.Never);
                    objCurManager = (CurrencyManager)BindingContext[dtCustList];
                    setNavButtons(true);
                }  
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion Edit Button
        #region Delete / Cancel Button
        /// <summary>
        /// This method is used to Delete / Cancel Button.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                string code = "";

                // code only words the prompts: customer for SL, supplier for PL.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    code = "customer";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    code = "supplier";
                }

                // Delete caption: after a Yes, every stored line of the current account is removed
                // in one transaction.
                if (btnDelete.Text == "Delete")
                {
                    if (XtraMessageBox.Show("Do you want to delete special price" + " for " + code + " " + this.txtCustAcc.Text + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (SqlConnection conn = Connection.getDbConn())
                        {
                            conn.Open();
                            SqlTransaction tran = conn.BeginTransaction("Rollback");

                            BussinessLogic.SLPLSpecialPrice objSpecialPrice = new BussinessLogic.SLPLSpecialPrice();
                            objSpecialPrice.deleteSpecPriceEntries(tran, txtCustAcc.Text);

                            tran.Commit();

                            conn.Close();
                            conn.Dispose();
                            tran.Dispose();
                        }

                        // Reloads the account list and rebinds the navigation.
                        Update_CurrencyManager();
                    }
                }
                else if (btnDelete.Text == "Cancel")
                {
                    // Cancel caption: clears both flags and reloads the stored lines, discarding
                    // grid edits. With both flags false, Edit matches neither branch of
                    // btnEdit_Click until Add sets IsAdding again.
                    if (IsOnEdit || IsAdding)
                    {
                        if (XtraMessageBox.Show("Do you want to ignore changes for " + code + " " + this.txtCustAcc.Text + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            IsOnEdit = false;
                            IsAdding = false;

                            grdvwSplCustPrices.OptionsBehavior.Editable = false;
                            btnEdit.Text = "Edit";
                            btnAdd.Enabled = true;
                            btnDelete.Text = "Delete";
                            btnExit.Enabled = true;
                            btnExit.Text = "Exit";

                            // bindData queries the database again, so unsaved lines are lost,
                            // including changes from Delete Line and Insert Line.
                            bindData();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while deleting record.", GlobalVeriables.CompanyName);
            }
        }
        #endregion Delete / Cancel Button
        #region Exit Button

        /// <summary>
        /// This method is used to Exit Form.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Finish is the caption that Add sets; it reloads the grid for the typed account
                // instead of closing. Any other caption closes and disposes the form.
                if (btnExit.Text == "Finish")
                {
                    bindData();
                }
                else
                {
                    this.Close();
                    this.Dispose();
                }

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion Exit Button

        #region Navigation Buttons

        #region First Button Click
        /// <summary>
        /// This method is used to do Navigation on Click on First Button.
        /// </summary>
        private void buttonFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Each move changes objCurManager.Position. The binding then writes that row's
                // AccCode into txtCustAcc, whose EditValueChanged handler reloads name, currency
                // and lines.
                if (dtCustList.Rows.Count > 0)
                {
                    objCurManager.Position = 0;

                    // Position 0 is the first row, so First and Prev are disabled and Next and
                    // Last are enabled.
                    if (objCurManager.Position == 0)
                    {
                        buttonFirst.Enabled = false;
                        buttonPrev.Enabled = false;
                        buttonNext.Enabled = true;
                        buttonLast.Enabled = true;
                    }
                    else
                    {
                        buttonFirst.Enabled = true;
                        buttonPrev.Enabled = true;
                        buttonNext.Enabled = true;
                        buttonLast.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred in navigation.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion First Button Click
        #region Previous Button Click
        /// <summary>
        /// This method is used to do Navigation on Click on Previous Button.
        /// </summary>
        private void buttonPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (dtCustList.Rows.Count > 0)
                {
                    // CurrencyManager keeps Position inside the list, so a decrement at 0 stays at
                    // 0. For example, with 5 accounts, going from 1 to 0 disables First and Prev.
                    objCurManager.Position--;

                    if (objCurManager.Position == 0)
                    {
                        buttonFirst.Enabled = false;
                        buttonPrev.Enabled = false;
                        buttonNext.Enabled = true;
                        buttonLast.Enabled = true;
                    }
                    else
                    {
                        buttonFirst.Enabled = true;
                        buttonPrev.Enabled = true;
                        buttonNext.Enabled = true;
                        buttonLast.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred in navigation.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion Previous Button Click
        #region Next Button Click
        /// <summary>
        /// This method is used to do Navigation on Click on Next Button.
        /// </summary>
        private void buttonNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (dtCustList.Rows.Count > 0)
                {
                    // An increment past the last row is clamped in the same way. With 5 accounts,
                    // moving from 3 to 4 reaches Rows.Count - 1 and disables Next and Last.
                    objCurManager.Position++;

                    if (objCurManager.Position == (dtCustList.Rows.Count - 1))
                    {
                        buttonFirst.Enabled = true;
                        buttonPrev.Enabled = true;
                        buttonNext.Enabled = false;
                        buttonLast.Enabled = false;
                    }
                    else
                    {
                        buttonFirst.Enabled = true;
                        buttonPrev.Enabled = true;
                        buttonNext.Enabled = true;
                        buttonLast.Enabled = true;
                    }
                }
                else
                {
                    // With no accounts in the list, every navigation item is disabled.
                    buttonLast.Enabled = false;
                    buttonNext.Enabled = false;
                    buttonPrev.Enabled = false;
                    buttonFirst.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred in navigation.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion Next Button Click
        #region Last Button Click
        /// <summary>
        /// This method is used to do Navigation on Click on Last Button.
        /// </summary>
        private void buttonLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dtCustList.Rows.Count > 0)
                {
                    // Jumps to Rows.Count - 1, e.g. 4 for 5 accounts.
                    objCurManager.Position = (dtCustList.Rows.Count - 1);

                    if (objCurManager.Position == (dtCustList.Rows.Count - 1))
                    {
                        buttonFirst.Enabled = true;
                        buttonPrev.Enabled = true;
                        buttonNext.Enabled = false;
                        buttonLast.Enabled = false;
                    }
                    else
                    {
                        buttonFirst.Enabled = true;
                        buttonPrev.Enabled = true;
                        buttonPrev.Enabled = true;
                        buttonLast.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred in navigation.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion Last Button Click
        #endregion Navigation Buttons
        #endregion Buttons


        #region Inserting in Special Price
        /// <summary>
        /// this method is used to Save entry in SQl database .
        /// </summary>
        private void saveSpecialPrice(SqlTransaction tran)
        {
            try
            {
                // Must run inside the caller's transaction: every statement uses tran, and the
                // caller commits.
                Cursor.Current = Cursors.WaitCursor;

                int fIsSupplier = 0;

                // fIsSupplier marks the lines as supplier prices for the PL and PO modules and as
                // customer prices otherwise.
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    fIsSupplier = 1;
                }

                BussinessLogic.SLPLSpecialPrice objspecialPrice = new BussinessLogic.SLPLSpecialPrice();

                // Replace-all save: the account's existing lines are deleted first and each grid
                // line is then inserted, so lines removed from the grid are gone after the commit.
                objspecialPrice.deleteSpecPriceEntries(tran, txtCustAcc.Text);

                // One object is reused for every line; fields set here stay for all lines, and the
                // loop overwrites the rest per row.
                objspecialPrice.strCustCode = txtCustAcc.Text;
                objspecialPrice.datModifiedOn = DateTime.Now;
                objspecialPrice.strUserID = GlobalVeriables.UserID;

                // Rows are read in grid order, and the loop stops at the first blank Product, so
                // lines after a gap are not saved. Example: rows A, B, blank, C save only A and B.
                for (int i = 0; i < grdvwSplCustPrices.RowCount; i++)
                {
                    // An empty or DBNull cell gives an empty string after ToString.
                    if ((grdvwSplCustPrices.GetRowCellValue(i, "Product")).ToString().Trim() == "" || (grdvwSplCustPrices.GetRowCellValue(i, "Product")).ToString().Trim() == null)
                    {
                        break;
                    }

                    // Single quotes in the code are doubled, whereas Reference and description
                    // replace them with double quotes.
                    objspecialPrice.strDorrevikCode = (grdvwSplCustPrices.GetRowCellValue(i, "Product")).ToString().Trim().Replace("'", "''");

                    // Blank Price, Min. and Lead cells are stored as 0.
                    if ((grdvwSplCustPrices.GetRowCellValue(i, "Price")).ToString().Trim() != "")
                    {
                        objspecialPrice.curSplCustPrice = Convert.ToDecimal(grdvwSplCustPrices.GetRowCellValue(i, "Price"));
                    }
                    else
                    {
                        objspecialPrice.curSplCustPrice = 0.00m;
                    }

                    if ((grdvwSplCustPrices.GetRowCellValue(i, "Min.")).ToString().Trim() != "")
                    {
                        objspecialPrice.curMinQty = Convert.ToDecimal(grdvwSplCustPrices.GetRowCellValue(i, "Min."));
                    }
                    else
                    {
                        objspecialPrice.curMinQty = 0.00m;
                    }

                    if ((grdvwSplCustPrices.GetRowCellValue(i, "Expiry Date")).ToString().Trim() != "")
                    {
                        if (Convert.ToDateTime(grdvwSplCustPrices.GetRowCellValue(i, "Expiry Date")) != DateTime.MinValue)
                        {
                            objspecialPrice.datExpiryDate = Convert.ToDateTime(grdvwSplCustPrices.GetRowCellValue(i, "Expiry Date"));
                        }
                    }
                    else
                    {
                        // A blank expiry cell is stored as null.
                        objspecialPrice.datExpiryDate = null;
                    }

                    if ((grdvwSplCustPrices.GetRowCellValue(i, "Lead")).ToString().Trim() != "")
                    {
                        // Lead fits Int16 because its editor allows at most 3 digits.
                        objspecialPrice.intLeadTime = Convert.ToInt16(grdvwSplCustPrices.GetRowCellValue(i, "Lead"));
                    }
                    else
                    {
                        objspecialPrice.intLeadTime = 0;
                    }

                    objspecialPrice.strReference = (grdvwSplCustPrices.GetRowCellValue(i, "Reference")).ToString().Trim().Replace("'", "\"");

                    objspecialPrice.intRecSource = 0;
                    objspecialPrice.fIsSupplier = Convert.ToByte(fIsSupplier);

                    objspecialPrice.strDorrevikDesc = (grdvwSplCustPrices.GetRowCellValue(i, "Product Description")).ToString().Trim().Replace("'", "\"");

                    // One insert per line, all within tran.
                    objspecialPrice.saveSpecialPrice(tran);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion Inserting in Special Price

        #region grdvwSplCustPrices_CellValueChanged
        /// <summary>
        /// This method is used to do changes in Grid control accoding to cell.
        /// </summary>
        private void grdvwSplCustPrices_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Runs after any cell edit. It refuses a blank Product, rejects a duplicate
                // Product, then for Product edits fills in the description and extends the grid.
                DataRow dr = grdvwSplCustPrices.GetDataRow(grdvwSplCustPrices.FocusedRowHandle);
                string strProductCode = string.Empty;

                // Without a product, the cursor is sent back to the Product cell, so a line always
                // starts with its code.
                if (dr["Product"].ToString().Trim() == "")
                {
                    grdvwSplCustPrices.FocusedColumn = grdvwSplCustPrices.VisibleColumns[0];
                    grdvwSplCustPrices.ShowEditor();
                    grdvwSplCustPrices.ClearSelection();
                    return;
                }

                strProductCode = dr["Product"].ToString().Trim();

                // The duplicate scan stops at the first blank line, like the save loop, so lines
                // after a gap are not checked.
                for (int i = 0; i < grdvwSplCustPrices.RowCount; i++)
                {
                    DataRow dr1 = grdvwSplCustPrices.GetDataRow(i);

                    if ((dr1["Product"].ToString().Trim()) == null || (dr1["Product"].ToString().Trim()) == "")
                    {
                        break;
                    }

                    if (i != grdvwSplCustPrices.FocusedRowHandle && dr1["Product"].ToString().Trim() == strProductCode)
                    {
                        XtraMessageBox.Show("Price for product '" + strProductCode + "' is already available in line " + (i + 1).ToString() + " .", GlobalVeriables.CompanyName);
                        if (strRowProductCode != strProductCode)
                        {
                            grdvwSplCustPrices.SetRowCellValue(grdvwSplCustPrices.FocusedRowHandle, "Product", strRowProductCode);
                        }
                        return;
                    }
                }

                DataSet dsProduct = null;

                if (dr != null)
                {
                    if (e.Column.Name == "colProduct")
                    {
                        if (dr["Product"].ToString().Trim() != null && (dr["Product"].ToString().Trim()) != "")
                        {
                            strProductCode = dr["Product"].ToString().Trim();

                            // The description comes from the first row of the first table. A code
                            // with no stock row makes that indexer throw, and the catch shows its
                            // message.
                            dsProduct = objDorrevik.get_StockDetail(strProductCode);
                            grdvwSplCustPrices.SetRowCellValue(grdvwSplCustPrices.FocusedRowHandle, "Product Description", dsProduct.Tables[0].Rows[0]["strDorrevikDesc"].ToString().Trim());

                            // Editing the last data row appends 10 blank rows through AddGridRows,
                            // then puts focus back on the first column of the edited row.
                            if (grdvwSplCustPrices.FocusedRowHandle == grdvwSplCustPrices.DataRowCount - 1)
                            {
                                int fh = grdvwSplCustPrices.FocusedRowHandle;
                                AddGridRows();
                                grdvwSplCustPrices.FocusedRowHandle = fh;
                                grdvwSplCustPrices.FocusedColumn = grdvwSplCustPrices.VisibleColumns[0];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region AddGridRows

        private void AddGridRows()
        {
            try
            {
                // Fixed batch of 10 rows, independent of the length field that loadGridRows uses.
                for (int i = 0; i < 10; i++)
                {
                    grdvwSplCustPrices.AddNewRow();

                }

                objAdd.InitProduct("");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region grdSplCustPrices_Seetings


        /// <summary>
        /// Empty handler; it is subscribed in InitializeComponent, so deleting it means removing
        /// that subscription too.
        /// </summary>
        private void grdvwSplCustPrices_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        #endregion grdSplCustPrices_Seetings

        #region grdvwSplCustPrices_CellValueChanging
        /// <summary>
        /// This method is used to do changes in Grid control accoding to cell.
        /// </summary>
        private void grdvwSplCustPrices_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Fires before the edit is stored, so the focused row still holds its previous
                // Product; that value is kept for the duplicate check in CellValueChanged.
                DataRow dr = grdvwSplCustPrices.GetDataRow(grdvwSplCustPrices.FocusedRowHandle);

                if (dr != null)
                {
                    strRowProductCode = dr["Product"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }
        #endregion grdvwSplCustPrices_CellValueChanging

        #region grdvwSplCustPrices_FocusedColumnChanged
        private void grdvwSplCustPrices_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            try
            {
                // Acts only when leaving the Product column in an editable grid; PrevFocusedColumn
                // is null on the first focus.
                if (e.PrevFocusedColumn != null && grdvwSplCustPrices.Editable)
                {
                    DataRow dr = grdvwSplCustPrices.GetDataRow(grdvwSplCustPrices.FocusedRowHandle);

                    if (dr != null)
                    {
                        if (dr["Product"].ToString().Trim() != null && (dr["Product"].ToString().Trim()) != "")
                        {
                            if (e.PrevFocusedColumn.Name == "colProduct")
                            {
                                DataSet dsProduct = null;

                                dsProduct = objDorrevik.get_StockDetail(dr["Product"].ToString());

                                // Fills in the description only when it is empty, so a typed
                                // description is kept.
                                if (dr["Product Description"].ToString() == "")
                                {
                                    grdvwSplCustPrices.SetRowCellValue(grdvwSplCustPrices.FocusedRowHandle, "Product Description", dsProduct.Tables[0].Rows[0]["strDorrevikDesc"].ToString().Trim());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }
        #endregion grdvwSplCustPrices_FocusedColumnChanged

        #region grdSplCustPrices_ProcessGridKey
        private void grdSplCustPrices_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                int fh = grdvwSplCustPrices.FocusedRowHandle;
                string strFocusedColName = grdvwSplCustPrices.FocusedColumn.ToString().Trim();

                DataRow dr = grdvwSplCustPrices.GetDataRow(fh);

                // GlobalVeriables.Search holds a key code as text; it is parsed on each key press
                // and compared with the pressed key's code.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    if (IsOnEdit || IsAdding)
                    {
                        if (grdvwSplCustPrices.FocusedColumn.FieldName == "Product")
                        {
                            // Opens the cell editor first, then passes the grid, the focused row,
                            // the Product column and the result of objAdd.InitProduct to
                            // DoClickHeaderButton, the same call the mouse path makes.
                            grdvwSplCustPrices.ShowEditor();

                            if (grdvwSplCustPrices.FocusedColumn == grdvwSplCustPrices.Columns["Product"])
                            {
                                objMasterAcc.DoClickHeaderButton(grdvwSplCustPrices,
                                                grdvwSplCustPrices.FocusedRowHandle,
                                                grdvwSplCustPrices.Columns["Product"],
                                                objAdd.InitProduct(""));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }


        #endregion

        #region grdvwSplCustPrices_CustomDrawColumnHeader
        private void grdvwSplCustPrices_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                // Nothing is drawn here outside add and edit mode.
                if (IsOnEdit || IsAdding)
                {
                    objMasterAcc.DrawColumnsHeader("Product", grdSplCustPrices, grdvwSplCustPrices, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }




        private bool IsMouseOverHeaderButton(GridColumn col)
        {
            try
            {

                // Control.MousePosition is in screen coordinates, so it is converted to grid
                // coordinates before the hit test.
                Point pt = grdSplCustPrices.PointToClient(Control.MousePosition);
                GridHitInfo hit = grdvwSplCustPrices.CalcHitInfo(pt);
                if (hit.InColumnPanel && hit.Column == col)
                {
                    // objMasterAcc derives the button rectangle from the header rectangle, and
                    // only a point inside the button counts.
                    Rectangle bounds = objMasterAcc.GetColumnHeaderBounds(grdvwSplCustPrices, hit.Column);

                    bounds = objMasterAcc.GetButtonBoundsByHeaderBounds(bounds);
                    if (bounds.Contains(pt)) return true;
                }
                return false;
            }
            catch (Exception ex)
            {

                throw;
            }
        }


        private void grdvwSplCustPrices_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (IsMouseOverHeaderButton(grdvwSplCustPrices.Columns["Product"]))
                {
                    grdvwSplCustPrices.ShowEditor();
                    if (grdvwSplCustPrices.FocusedColumn == grdvwSplCustPrices.Columns["Product"])
                    {
                        // Marks the mouse event handled so the grid does not also process this
                        // click, then repaints the header and runs the same action as the search
                        // key.
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "Product";
                        grdvwSplCustPrices.InvalidateColumnHeader(grdvwSplCustPrices.Columns["Product"]);
                        objMasterAcc.DoClickHeaderButton(grdvwSplCustPrices,
                                                            grdvwSplCustPrices.FocusedRowHandle,
                                                            grdvwSplCustPrices.Columns["Product"],
                                                            objAdd.InitProduct(""));
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }

        #endregion grdvwSplCustPrices_CustomDrawColumnHeader

        /// <summary>
        /// Empty; subscribed to GotFocus in InitializeComponent.
        /// </summary>
        private void grdvwSplCustPrices_GotFocus(object sender, EventArgs e)
        {

        }

        private void grdvwSplCustPrices_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Holds when the focused handle equals DataRowCount, one past the last data row
                // index (10 for rows 0 to 9), and that row has a Product. loadGridRows then adds
                // rows, 50 of them once 10 or more are present.
                if ((grdvwSplCustPrices.GetRowCellValue(grdvwSplCustPrices.FocusedRowHandle, "Product")).ToString() != "" &&
                    grdvwSplCustPrices.DataRowCount == grdvwSplCustPrices.FocusedRowHandle)
                {
                    loadGridRows();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing record.", GlobalVeriables.CompanyName);
            }

        }

        #region grdvwSplCustPrices_CustomDrawRowIndicator
        /// <summary>
        /// Empty; subscribed to CustomDrawRowIndicator in InitializeComponent.
        /// </summary>
        private void grdvwSplCustPrices_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
        }
        #endregion grdvwSplCustPrices_CustomDrawRowIndicator


        #region Button FindClick
        /// <summary>
        /// This method will call on Find (binoculars) Icon Click.
        /// </summary>        
        private void barBtnFind_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The toolbar find button shares the account search, including its add/edit check.
                btnSearchAcc_Click(sender, e);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching.", GlobalVeriables.CompanyName);
            }
        }

        #region btnDeleteline_Click
        /// <summary>
        /// This method is used to do changes call event on Delete Button.
        /// </summary>
        private void btnDeleteline_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The prompt shows a 1-based line number and defaults to No.
                DataRow drCur = grdvwSplCustPrices.GetDataRow(grdvwSplCustPrices.FocusedRowHandle);

                int fh = grdvwSplCustPrices.FocusedRowHandle;

                if (XtraMessageBox.Show("Delete line " + (grdvwSplCustPrices.FocusedRowHandle + 1).ToString() + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // A blank row is appended for each deleted one, so the number of entry lines
                    // stays the same; focus returns to the same index, which now holds the row
                    // that moved up.
                    grdvwSplCustPrices.DeleteRow(grdvwSplCustPrices.FocusedRowHandle);
                    grdvwSplCustPrices.AddNewRow();

                    objAdd.InitProduct("");

                    grdvwSplCustPrices.FocusedRowHandle = fh;
                    grdvwSplCustPrices.FocusedColumn = grdvwSplCustPrices.VisibleColumns[0];
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while deleteing grid row.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion btnDeleteline_Click

        #region grdvwSplCustPrices_CustomRowCellEdit
        private void grdvwSplCustPrices_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                // Product cells always use the Product editor. The masked editors apply only to
                // rows that already have a code, so blank rows keep the default editor.
                DataRow dr = grdvwSplCustPrices.GetDataRow(e.RowHandle);

                if (e.Column.FieldName == "Product")
                {
                    e.RepositoryItem = Product;
                }

                if (dr != null && (dr["Product"].ToString().Trim()) != "" && (dr["Product"].ToString().Trim()) != null)
                {
                    if (e.Column.FieldName == "Price")
                    {
                        // Price and Min. share repositoryItemTextEdit6, so its MaxLength of 14
                        // applies to both.
                        this.repositoryItemTextEdit6.MaxLength = 14;
                        e.RepositoryItem = this.repositoryItemTextEdit6;
                    }
                    if (e.Column.FieldName == "Lead")
                    {
                        e.RepositoryItem = this.repositoryItemTextEdit3;
                    }
                    if (e.Column.FieldName == "Expiry Date")
                    {
                        e.RepositoryItem = this.repositoryItemTextEdit4;
                    }
                    if (e.Column.FieldName == "Min.")
                    {
                        this.repositoryItemTextEdit6.MaxLength = 14;
                        e.RepositoryItem = this.repositoryItemTextEdit6;
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing grid details.", GlobalVeriables.CompanyName);
            }
        }
        #endregion grdvwSplCustPrices_CustomRowCellEdit

        /// <summary>
        /// Empty; subscribed to ValidatingEditor in InitializeComponent.
        /// </summary>
        private void grdvwSplCustPrices_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
        }

        #region btnInsertLine_Click
        private void btnInsertLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the table with one empty row at the focused index. Example: rows A, B,
                // C with focus on index 1 become A, empty, B, C. If the focus matches no index,
                // the copy is unchanged.
                DataView dvItems = ((DataView)(grdvwSplCustPrices).DataSource);
                DataTable dtItemToDelete = null;

                int focusedHandle = grdvwSplCustPrices.FocusedRowHandle;

                // AcceptChanges clears the row states first, so all copied rows are Unchanged.
                dvItems.Table.AcceptChanges();

                if (dvItems != null) { dtItemToDelete = dvItems.Table.Copy(); }

                DataTable dt = null;
                dt = dtItemToDelete.Clone();

                if (dtItemToDelete != null && dtItemToDelete.Rows.Count > 0)
                {
                    DataRow dNewRow = dt.NewRow();
                    int i = 0;

                    foreach (DataRow dRow in dtItemToDelete.Rows)
                    {
                        if (i == focusedHandle)
                        {
                            dt.Rows.InsertAt(dNewRow, grdvwSplCustPrices.FocusedRowHandle);
                            dt.Rows.Add(dRow.ItemArray);
                        }
                        else
                        {
                            dt.Rows.Add(dRow.ItemArray);
                        }
                        i++;
                    }
                    dt.AcceptChanges();
                }

                grdSplCustPrices.BeginUpdate();

                // The grid is rebound to the new table and PopulateColumns rebuilds its columns.
                // dtSpclPrice no longer backs the grid, while saveSpecialPrice reads the grid
                // itself.
                grdSplCustPrices.DataSource = dt.DefaultView;
                grdSplCustPrices.MainView.PopulateColumns();
                grdSplCustPrices.EndUpdate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while inserting new grid row.", GlobalVeriables.CompanyName);
            }
        }
        #endregion btnInsertLine_Click

        /// <summary>
        /// Empty; subscribed to FocusedRowChanged in InitializeComponent.
        /// </summary>
        private void grdvwSplCustPrices_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        #endregion KeyDown


        #region Dispose - Load
        /// <summary>
        /// This method is used to Dispose Memory.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the image collection and the bar manager created with it in
            // InitializeComponent, so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose - Load

        #region Windows Form Designer generated code

        /// <summary>
        /// Container passed to ImageCollection and BarManager so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        /// <summary>
        /// Navigation items; setNavButtons and the navigation handlers manage their enabled states.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem buttonFirst;
        private DevExpress.XtraBars.BarButtonItem buttonPrev;
        private DevExpress.XtraBars.BarButtonItem buttonNext;
        private DevExpress.XtraBars.BarButtonItem buttonLast;
        private DevExpress.XtraBars.BarButtonItem barButReports;
        private DevExpress.XtraBars.BarButtonItem barBtnFind;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnp45;
        private DevExpress.XtraBars.BarLargeButtonItem brBtnP11NI;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnP11Tax;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnSSP;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnHistory;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnAbsenceDetails;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintRecord;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPayslip;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnHelp;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnYTD;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButReport;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Filled from account data or the search dialog, and disabled on load.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCurrency;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnSearchAcc;
        private DevExpress.XtraEditors.LabelControl lbl1;
        private DevExpress.XtraEditors.TextEdit txtCustAcc;
        /// <summary>
        /// The grid control and its only view; all row handling in this form goes through
        /// grdvwSplCustPrices.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdSplCustPrices;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwSplCustPrices;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        /// <summary>
        /// Mode buttons whose captions change with the mode and drive the branching in their click
        /// handlers.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnDeleteline;
        private DevExpress.XtraEditors.SimpleButton btnInsertLine;

        /// <summary>
        /// Creates and lays out the controls and subscribes every handler of this form: the account
        /// box's EditValueChanged and Leave, the grid's key, mouse, drawing and cell events, and
        /// the button clicks. The view starts non-editable with sorting and filtering off, and
        /// Enter moves to the next column. Only the four navigation items, barButReports and
        /// barBtnFind are linked onto the Tools bar; the other bar items are registered with the
        /// manager but not placed on it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpecialCustPrices));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.buttonFirst = new DevExpress.XtraBars.BarButtonItem();
            this.buttonPrev = new DevExpress.XtraBars.BarButtonItem();
            this.buttonNext = new DevExpress.XtraBars.BarButtonItem();
            this.buttonLast = new DevExpress.XtraBars.BarButtonItem();
            this.barButReports = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnFind = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barBtnp45 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.brBtnP11NI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnP11Tax = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnSSP = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnHistory = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnAbsenceDetails = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintRecord = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPayslip = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnHelp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnYTD = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButReport = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrency = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnSearchAcc = new DevExpress.XtraEditors.SimpleButton();
            this.lbl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustAcc = new DevExpress.XtraEditors.TextEdit();
            this.grdSplCustPrices = new DevExpress.XtraGrid.GridControl();
            this.grdvwSplCustPrices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnDeleteline = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsertLine = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSplCustPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSplCustPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "navigate_beginning 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(1, "navigate_end 24 - Copy - Copy.png");
            this.imageCollection1.Images.SetKeyName(2, "navigate_left 24.png");
            this.imageCollection1.Images.SetKeyName(3, "navigate_right 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(4, "find 24.png");
            this.imageCollection1.Images.SetKeyName(5, "BINOCULR.ICO");
            this.imageCollection1.Images.SetKeyName(6, "document_view.png");
            this.imageCollection1.Images.SetKeyName(7, "document_view.png");
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.buttonFirst,
            this.buttonPrev,
            this.buttonNext,
            this.buttonLast,
            this.barBtnp45,
            this.brBtnP11NI,
            this.barBtnP11Tax,
            this.barLargeButtonItem3,
            this.barBtnSSP,
            this.barBtnHistory,
            this.barBtnAbsenceDetails,
            this.barBtnPrintRecord,
            this.barBtnPayslip,
            this.barBtnHelp,
            this.barBtnYTD,
            this.barButtonItem3,
            this.barButReport,
            this.barButReports,
            this.barBtnFind});
            this.barManager1.MaxItemId = 36;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // bar3
            // 
            this.bar3.BarName = "Tools";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonFirst),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonPrev),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnFind)});
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Tools";
            // 
            // buttonFirst
            // 
            this.buttonFirst.Caption = "First";
            this.buttonFirst.Description = "First";
            this.buttonFirst.Hint = "Fisrst";
            this.buttonFirst.Id = 0;
            this.buttonFirst.ImageOptions.ImageIndex = 0;
            this.buttonFirst.Name = "buttonFirst";
            toolTipItem1.Text = "First";
            superToolTip1.Items.Add(toolTipItem1);
            this.buttonFirst.SuperTip = superToolTip1;
            this.buttonFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonFirst_ItemClick);
            // 
            // buttonPrev
            // 
            this.buttonPrev.Caption = "Prev";
            this.buttonPrev.Id = 1;
            this.buttonPrev.ImageOptions.ImageIndex = 2;
            this.buttonPrev.Name = "buttonPrev";
            toolTipItem2.Text = "Previous";
            superToolTip2.Items.Add(toolTipItem2);
            this.buttonPrev.SuperTip = superToolTip2;
            this.buttonPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonPrev_ItemClick);
            // 
            // buttonNext
            // 
            this.buttonNext.Caption = "Next";
            this.buttonNext.Description = "Next";
            this.buttonNext.Id = 2;
            this.buttonNext.ImageOptions.ImageIndex = 3;
            this.buttonNext.Name = "buttonNext";
            toolTipItem3.Text = "Next";
            superToolTip3.Items.Add(toolTipItem3);
            this.buttonNext.SuperTip = superToolTip3;
            this.buttonNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonNext_ItemClick);
            // 
            // buttonLast
            // 
            this.buttonLast.Caption = "Last";
            this.buttonLast.Description = "Last";
            this.buttonLast.Id = 3;
            this.buttonLast.ImageOptions.ImageIndex = 1;
            this.buttonLast.Name = "buttonLast";
            toolTipItem4.Text = "Last";
            superToolTip4.Items.Add(toolTipItem4);
            this.buttonLast.SuperTip = superToolTip4;
            this.buttonLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonLast_ItemClick);
            // 
            // barButReports
            // 
            this.barButReports.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButReports.Id = 33;
            this.barButReports.ImageIndexDisabled = 7;
            this.barButReports.ImageOptions.DisabledImageIndex = 7;
            this.barButReports.Name = "barButReports";
            // 
            // barBtnFind
            // 
            this.barBtnFind.Id = 35;
            this.barBtnFind.ImageOptions.ImageIndex = 4;
            this.barBtnFind.Name = "barBtnFind";
            this.barBtnFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFind_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(670, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 355);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(670, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 324);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(670, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 324);
            // 
            // barBtnp45
            // 
            this.barBtnp45.Caption = "P45";
            this.barBtnp45.Description = "P45";
            this.barBtnp45.Id = 20;
            this.barBtnp45.ImageOptions.ImageIndex = 12;
            this.barBtnp45.Name = "barBtnp45";
            toolTipItem5.Text = "P45";
            superToolTip5.Items.Add(toolTipItem5);
            this.barBtnp45.SuperTip = superToolTip5;
            // 
            // brBtnP11NI
            // 
            this.brBtnP11NI.Caption = "P11NI";
            this.brBtnP11NI.Id = 21;
            this.brBtnP11NI.ImageOptions.DisabledLargeImageIndex = 22;
            this.brBtnP11NI.ImageOptions.ImageIndex = 2;
            this.brBtnP11NI.ImageOptions.LargeImageIndex = 22;
            this.brBtnP11NI.LargeImageIndexHot = 22;
            this.brBtnP11NI.Name = "brBtnP11NI";
            toolTipItem6.Text = "P11NI";
            superToolTip6.Items.Add(toolTipItem6);
            this.brBtnP11NI.SuperTip = superToolTip6;
            // 
            // barBtnP11Tax
            // 
            this.barBtnP11Tax.Caption = "P11TAX";
            this.barBtnP11Tax.Id = 22;
            this.barBtnP11Tax.ImageOptions.ImageIndex = 1;
            this.barBtnP11Tax.ImageOptions.LargeImageIndex = 23;
            this.barBtnP11Tax.Name = "barBtnP11Tax";
            toolTipItem7.Text = "P11TAX";
            superToolTip7.Items.Add(toolTipItem7);
            this.barBtnP11Tax.SuperTip = superToolTip7;
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Id = 23;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            // 
            // barBtnSSP
            // 
            this.barBtnSSP.Caption = "SSP";
            this.barBtnSSP.Id = 24;
            this.barBtnSSP.ImageOptions.ImageIndex = 15;
            this.barBtnSSP.ImageOptions.LargeImageIndex = 8;
            this.barBtnSSP.Name = "barBtnSSP";
            toolTipItem8.Text = "SSP";
            superToolTip8.Items.Add(toolTipItem8);
            this.barBtnSSP.SuperTip = superToolTip8;
            this.barBtnSSP.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnHistory
            // 
            this.barBtnHistory.Caption = "History";
            this.barBtnHistory.Id = 25;
            this.barBtnHistory.Name = "barBtnHistory";
            // 
            // barBtnAbsenceDetails
            // 
            this.barBtnAbsenceDetails.Caption = "Attendence\r\n    Details";
            this.barBtnAbsenceDetails.Id = 26;
            this.barBtnAbsenceDetails.ImageOptions.LargeImageIndex = 24;
            this.barBtnAbsenceDetails.Name = "barBtnAbsenceDetails";
            toolTipItem9.Text = "Absence Details";
            superToolTip9.Items.Add(toolTipItem9);
            this.barBtnAbsenceDetails.SuperTip = superToolTip9;
            // 
            // barBtnPrintRecord
            // 
            this.barBtnPrintRecord.Caption = "Print\r\nRecord\r\n";
            this.barBtnPrintRecord.Id = 27;
            this.barBtnPrintRecord.ImageOptions.LargeImageIndex = 25;
            this.barBtnPrintRecord.Name = "barBtnPrintRecord";
            toolTipItem10.Text = "Print";
            superToolTip10.Items.Add(toolTipItem10);
            this.barBtnPrintRecord.SuperTip = superToolTip10;
            // 
            // barBtnPayslip
            // 
            this.barBtnPayslip.Caption = "PaySlip";
            this.barBtnPayslip.Id = 28;
            this.barBtnPayslip.ImageOptions.ImageIndex = 3;
            this.barBtnPayslip.ImageOptions.LargeImageIndex = 26;
            this.barBtnPayslip.Name = "barBtnPayslip";
            toolTipItem11.Text = "Print";
            superToolTip11.Items.Add(toolTipItem11);
            this.barBtnPayslip.SuperTip = superToolTip11;
            // 
            // barBtnHelp
            // 
            this.barBtnHelp.Caption = "Help";
            this.barBtnHelp.Id = 29;
            this.barBtnHelp.ImageOptions.ImageIndex = 16;
            this.barBtnHelp.ImageOptions.LargeImageIndex = 19;
            this.barBtnHelp.Name = "barBtnHelp";
            this.barBtnHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnYTD
            // 
            this.barBtnYTD.Caption = "YTD";
            this.barBtnYTD.Description = "YTD";
            this.barBtnYTD.Id = 30;
            this.barBtnYTD.ImageOptions.ImageIndex = 17;
            this.barBtnYTD.ImageOptions.LargeImageIndex = 24;
            this.barBtnYTD.Name = "barBtnYTD";
            toolTipItem12.Text = "YTD";
            superToolTip12.Items.Add(toolTipItem12);
            this.barBtnYTD.SuperTip = superToolTip12;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem1";
            this.barButtonItem3.Id = 31;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButReport
            // 
            this.barButReport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButReport.Caption = "barButtonItem2";
            this.barButReport.Id = 32;
            this.barButReport.Name = "barButReport";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtCurrency);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtName);
            this.panelControl1.Controls.Add(this.btnSearchAcc);
            this.panelControl1.Controls.Add(this.lbl1);
            this.panelControl1.Controls.Add(this.txtCustAcc);
            this.panelControl1.Location = new System.Drawing.Point(0, 34);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(670, 73);
            this.panelControl1.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(501, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(51, 13);
            this.labelControl2.TabIndex = 38;
            this.labelControl2.Text = "Currency :";
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(562, 41);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCurrency.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCurrency.Properties.Mask.ShowPlaceHolders = false;
            this.txtCurrency.Size = new System.Drawing.Size(53, 20);
            this.txtCurrency.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "Name :";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(114, 41);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtName.Properties.Mask.ShowPlaceHolders = false;
            this.txtName.Size = new System.Drawing.Size(182, 20);
            this.txtName.TabIndex = 0;
            // 
            // btnSearchAcc
            // 
            this.btnSearchAcc.ImageOptions.ImageIndex = 4;
            this.btnSearchAcc.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchAcc.Location = new System.Drawing.Point(215, 12);
            this.btnSearchAcc.Name = "btnSearchAcc";
            this.btnSearchAcc.Size = new System.Drawing.Size(23, 20);
            this.btnSearchAcc.TabIndex = 2;
            this.btnSearchAcc.Click += new System.EventHandler(this.btnSearchAcc_Click);
            // 
            // lbl1
            // 
            this.lbl1.Location = new System.Drawing.Point(12, 15);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(95, 13);
            this.lbl1.TabIndex = 34;
            this.lbl1.Text = "Customer Account :";
            // 
            // txtCustAcc
            // 
            this.txtCustAcc.Location = new System.Drawing.Point(114, 12);
            this.txtCustAcc.Name = "txtCustAcc";
            this.txtCustAcc.Properties.Mask.EditMask = "[^\" \"\\'\\\"]+";
            this.txtCustAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustAcc.Properties.Mask.ShowPlaceHolders = false;
            this.txtCustAcc.Size = new System.Drawing.Size(94, 20);
            this.txtCustAcc.TabIndex = 1;
            this.txtCustAcc.EditValueChanged += new System.EventHandler(this.txtCustAcc_EditValueChanged);
            this.txtCustAcc.Leave += new System.EventHandler(this.txtCustAcc_Leave);
            // 
            // grdSplCustPrices
            // 
            this.grdSplCustPrices.Location = new System.Drawing.Point(0, 109);
            this.grdSplCustPrices.MainView = this.grdvwSplCustPrices;
            this.grdSplCustPrices.Name = "grdSplCustPrices";
            this.grdSplCustPrices.Size = new System.Drawing.Size(670, 186);
            this.grdSplCustPrices.TabIndex = 3;
            this.grdSplCustPrices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSplCustPrices});
            this.grdSplCustPrices.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdSplCustPrices_ProcessGridKey);
            // 
            // grdvwSplCustPrices
            // 
            this.grdvwSplCustPrices.GridControl = this.grdSplCustPrices;
            this.grdvwSplCustPrices.Name = "grdvwSplCustPrices";
            this.grdvwSplCustPrices.OptionsBehavior.Editable = false;
            this.grdvwSplCustPrices.OptionsCustomization.AllowFilter = false;
            this.grdvwSplCustPrices.OptionsCustomization.AllowSort = false;
            this.grdvwSplCustPrices.OptionsFilter.AllowFilterEditor = false;
            this.grdvwSplCustPrices.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwSplCustPrices.OptionsView.ShowGroupPanel = false;
            this.grdvwSplCustPrices.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdvwSplCustPrices_CustomDrawColumnHeader);
            this.grdvwSplCustPrices.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdvwSplCustPrices_CustomDrawRowIndicator);
            this.grdvwSplCustPrices.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwSplCustPrices_CustomRowCellEdit);
            this.grdvwSplCustPrices.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwSplCustPrices_ShowingEditor);
            this.grdvwSplCustPrices.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwSplCustPrices_FocusedRowChanged);
            this.grdvwSplCustPrices.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.grdvwSplCustPrices_FocusedColumnChanged);
            this.grdvwSplCustPrices.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwSplCustPrices_CellValueChanged);
            this.grdvwSplCustPrices.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwSplCustPrices_CellValueChanging);
            this.grdvwSplCustPrices.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdvwSplCustPrices_KeyDown);
            this.grdvwSplCustPrices.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdvwSplCustPrices_MouseDown);
            this.grdvwSplCustPrices.GotFocus += new System.EventHandler(this.grdvwSplCustPrices_GotFocus);
            this.grdvwSplCustPrices.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvwSplCustPrices_ValidatingEditor);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnInsertLine);
            this.panelControl4.Controls.Add(this.btnDeleteline);
            this.panelControl4.Controls.Add(this.btnAdd);
            this.panelControl4.Controls.Add(this.btnEdit);
            this.panelControl4.Controls.Add(this.btnDelete);
            this.panelControl4.Controls.Add(this.btnExit);
            this.panelControl4.Location = new System.Drawing.Point(2, 301);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(668, 50);
            this.panelControl4.TabIndex = 38;
            // 
            // btnDeleteline
            // 
            this.btnDeleteline.Location = new System.Drawing.Point(10, 13);
            this.btnDeleteline.Name = "btnDeleteline";
            this.btnDeleteline.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteline.TabIndex = 8;
            this.btnDeleteline.Text = "Delete Line";
            this.btnDeleteline.Click += new System.EventHandler(this.btnDeleteline_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(338, 13);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(419, 13);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(500, 13);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(581, 13);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnInsertLine
            // 
            this.btnInsertLine.Location = new System.Drawing.Point(91, 13);
            this.btnInsertLine.Name = "btnInsertLine";
            this.btnInsertLine.Size = new System.Drawing.Size(75, 23);
            this.btnInsertLine.TabIndex = 10;
            this.btnInsertLine.Text = "Insert Line";
            this.btnInsertLine.Click += new System.EventHandler(this.btnInsertLine_Click);
            // 
            // SpecialCustPrices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 355);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.grdSplCustPrices);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpecialCustPrices";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Special Customer Prices";
            this.Load += new System.EventHandler(this.SpecialCustPrices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSplCustPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSplCustPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Form Designer generated code
    }
}
