/*
 * Maintains ledger accounts in tblAccountMaster and shows each account's journal lines, both as a
 * grid and as a tree with linked ledger and document entries. The form's mode is held in the
 * static IsOnEdit together with the captions of btnSave ("Edit"/"Save") and btnCancel
 * ("Cancel"/"Delete"), and the handlers compare these to decide what to do. Browsing works through
 * a CurrencyManager over dtList bound one-way to txtAcc.Text. A change of position changes the
 * text, and txtAcc_TextChanged then calls bindData in edit mode to load the header, journal rows
 * and totals. Search dialogs hand values back through GlobalVeriables fields, which each caller
 * clears after reading. The tree layout and window size are restored on load and saved on closing.
 */
#define TRACE

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ZalmeNia;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Holds the account editor; most of its state lives in fields that the event handlers share,
    /// so the order in which handlers change IsOnEdit, button captions and txtAcc.Text matters.
    /// </summary>
    public class AddNLAccount : DevExpress.XtraEditors.XtraForm
    {

        #region "Variable Declaration"
        //class Variables
        NLAccountList objNLProp = new NLAccountList();

        /// <summary>
        /// Used to read the options table (first row) and to test whether a currency code exists.
        /// </summary>
        SLCustListProperties objSLPLProp = new SLCustListProperties();
        /// <summary>
        /// Account list with an "Account" column that drives First/Prev/Next/Last; a caller may set
        /// it before Load, otherwise edit mode loads it from getNLDataList(0).
        /// </summary>
        public DataTable dtList;

        //local variables
        string firstAccount = "";
        /// <summary>
        /// Host currency code from the options row; saveAccount and the delete path compare it with
        /// txtCurrency to decide whether a mirror account is involved.
        /// </summary>
        string strhostCurrency = "";
        /// <summary>
        /// Options row read as Rows[0] for strHostCurCode, fIsReqMultiCur, intNoOfPeriods and
        /// intCrntYear.
        /// </summary>
        DataTable dtNLOption = new DataTable();

        /// <summary>
        /// Position manager for dtList as bound to txtAcc; setting Position pushes that row's code
        /// into txtAcc, which reloads the account.
        /// </summary>
        CurrencyManager objCurMng;
        /// <summary>
        /// Supplies mirror account lookups and new mirror codes for saveAccount.
        /// </summary>
        SLCustList objList = new SLCustList();
        /// <summary>
        /// Checks group codes in txtCurrency_Validating.
        /// </summary>
        AddNewCode objCheck = new AddNewCode();
        /// <summary>
        /// Code a calling form wants in txtAcc when the form opens in add mode.
        /// </summary>
        public string OtherFormAccNo;
        /// <summary>
        /// When true, a successful add closes the form and reports the new code through
        /// GlobalVeriables.searchItem; FormClosing resets it.
        /// </summary>
        public bool IsOtherForm;
        /// <summary>
        /// en-GB culture applied to the three total masks in Load.
        /// </summary>
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        public string strAccCode;
        /// <summary>
        /// Static, so the mode is shared by every instance and keeps its value after the form
        /// closes; callers set it before showing the form.
        /// </summary>
        public static bool IsOnEdit = false;        
        /// <summary>
        /// Static code that Load puts into txtAcc in edit mode and then clears, so it is used once.
        /// </summary>
        public static string selectedCode = "";
        /// <summary>
        /// Code of the account on screen; Prev and Next look it up in dtList to find the current
        /// row.
        /// </summary>
        public static string AccCode = string.Empty;
        /// <summary>
        /// Static result for a calling form: true after an add from another form, false after a
        /// cancel there.
        /// </summary>
        public static bool IsAccAdded = false;        
        /// <summary>
        /// Earliest and latest journal years as text, falling back to "2000" and "2030" when the
        /// journal table has none.
        /// </summary>
        string minYear, maxYear;

        /// <summary>
        /// Parent passed to AppendNode for every journal node in bindData.
        /// </summary>
        private TreeListNode rootNode;
        /// <summary>
        /// Last journal node appended; BindChildNode hangs the linked entries under it.
        /// </summary>
        private TreeListNode jrnlNode;
        /// <summary>
        /// Journal rows for the current account and filter; feeds the grid, the tree, the totals
        /// and the tree double-click lookup.
        /// </summary>
        private DataTable dtJnrlData;
        /// <summary>
        /// Ledger entry number linked to the last journal looked up; 0 means no linked entry was
        /// found.
        /// </summary>
        private decimal SLEntryNo;
        /// <summary>
        /// Journal number last passed to getJournalEntryDetails.
        /// </summary>
        private Int32 JrnlNo;

        /// <summary>
        /// Ledger header rows linked to the last journal looked up, or null when there is no linked
        /// entry.
        /// </summary>
        private DataSet dsSLPLEntry;
        /// <summary>
        /// Document header and detail rows found through the ledger header's voucher reference, or
        /// null.
        /// </summary>
        private DataSet dsSOPPOPEntry;
        /// <summary>
        /// Document number from the first document row, or "" when none was found.
        /// </summary>
        string docNo = "";
        /// <summary>
        /// Document type that matches docNo, or "".
        /// </summary>
        string secINVType = "";
        /// <summary>
        /// Type of the journal row being added to the tree.
        /// </summary>
        string strTranFrom = "";
        /// <summary>
        /// Set on Enter and cleared from the message queue; lets the mouse handlers tell a focusing
        /// click from a later click.
        /// </summary>
        private bool enter;
        /// <summary>
        /// Decided on MouseDown; when true, MouseUp selects all text in the box.
        /// </summary>
        private bool needSelect = false;
        /// <summary>
        /// Type of the journal row last double-clicked in the grid.
        /// </summary>
        public string type = String.Empty;

        #endregion

        /// <summary>
        /// Takes no arguments; callers set IsOnEdit, dtList, selectedCode, OtherFormAccNo or
        /// IsOtherForm before showing the form.
        /// </summary>
        public AddNLAccount()
        {
            // Builds and wires every control, so it has to run before any handler touches a
            // control.
            InitializeComponent();
        }

        #region "Event Handlers"
        /// <summary>
        /// Close raises FormClosing, which saves the layout, before the form is disposed.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close runs AddNLAccount_FormClosing, so IsOtherForm is reset and the layout is saved
            // here.
            this.Close();
            this.Dispose();
        }

        //Search Account
        private void btnAccSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;               
                // SearchProduct reads this static flag to know it is listing accounts; it is reset
                // after the dialog so that later searches are not affected.
                SearchProduct.IsNLAccount = true;
                SearchProduct frmSrch = new SearchProduct();
                frmSrch.ShowDialog();
                // A non-empty code means the user picked an account, so the form switches to view
                // mode for it.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    //Edit Operation
                    this.btnAdd.Enabled = true;
                    this.btnCancel.Enabled = false;
                    this.btnCancel.Text = "Delete";
                    this.btnCancel.Enabled = true;
                    this.btnSave.Text = "Edit";
                    // IsOnEdit must be true before txtAcc.Text is set below, because
                    // txtAcc_TextChanged loads the account only in edit mode.
                    IsOnEdit = true;
                    EnableDisable(false);
                    this.btnAccSearch.Enabled = true;
                    this.txtAcc.Enabled = true;
                    // Setting the text raises txtAcc_TextChanged, which finds the code in
                    // tblAccountMaster and calls bindData.
                    this.txtAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    AccCode = txtAcc.Text;
                }

                // The name from the dialog is shown even if bindData has already filled it from
                // the header row.
                if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                {
                    this.txtName.Text = GlobalVeriables.dorrevikAttachmentDesc;
                }

                // The shared result fields are cleared so a later search or validation does not
                // read a stale pick.
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                GlobalVeriables.searchItem = "";
                SearchProduct.IsNLAccount = false;     
            }
            catch (Exception ex)
            {
                // Any failure during the search shows one generic message; the cursor is reset in
                // finally.
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //On load
        private void AddNLAccount_Load(object sender, EventArgs e)
        {          
            try
            {
                Cursor.Current = Cursors.WaitCursor;               
                 // Empties the header fields, sets the totals to 0.00 and selects period index 0
                 // before anything is loaded.
                 clearText();
                ckbShowAllYr.Enabled = true;
                // Each total uses a numeric "n2" mask in en-GB, so a value such as 1234.5 is shown
                // as 1,234.50.
                txtTotalAmount.Properties.Mask.Culture = CurrCulture;
                this.txtTotalCredit.Properties.Mask.Culture = CurrCulture;
                this.txtTotalDebit.Properties.Mask.Culture = CurrCulture;
                txtTotalAmount.Properties.Mask.MaskType = MaskType.Numeric;
                txtTotalAmount.Properties.Mask.EditMask = "n2";
                txtTotalAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
                txtTotalCredit.Properties.Mask.MaskType = MaskType.Numeric;
                txtTotalCredit.Properties.Mask.EditMask = "n2";
                txtTotalCredit.Properties.Mask.UseMaskAsDisplayFormat = true;
                txtTotalDebit.Properties.Mask.MaskType = MaskType.Numeric;
                txtTotalDebit.Properties.Mask.EditMask = "n2";
                txtTotalDebit.Properties.Mask.UseMaskAsDisplayFormat = true;
                // Selecting a year raises SelectedIndexChanged, which runs
                // comboBoxEditYear_EditValueChanged and so bindData for whatever txtAcc holds at
                // this point.
                comboBoxEditYear.SelectedItem = System.DateTime.Now.Year.ToString();


                //-------Get Minimum year and max year from journal data---------

                string strQryForMinYear = "select min(intTranYear) as MINYear from tblJournalDescHead ";
                // MIN returns one row even on an empty table, with a null value; that reads as ""
                // here and leads to the fallback year.
                DataSet ds=SqlHelper.ExecuteDataset(Connection.conn,CommandType.Text,strQryForMinYear);
                // Uses the earliest journal year only when the query returns a non-blank value.
                if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["MINYear"].ToString().Trim().Equals("") == false)
                {
                    minYear = ds.Tables[0].Rows[0]["MINYear"].ToString().Trim();
                }
                else
                {
                    // Fallback that matches the first year in the designer's year list.
                    minYear = "2000";
                }
                string strQryForMaxYear = "select max(intTranYear) as MAXYear from tblJournalDescHead";
                // Same approach for the latest year, with 2030 as the fallback.
                DataSet ds2 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQryForMaxYear);
                if (ds2.Tables[0].Rows.Count > 0 && ds2.Tables[0].Rows[0]["MAXYear"].ToString().Trim().Equals("") == false)
                {
                    maxYear = ds2.Tables[0].Rows[0]["MAXYear"].ToString().Trim();
                }
                else
                {
                    maxYear = "2030";
                }
 
                // The options table is read again on every Delete, so changes there take effect
                // without reopening the form.
                dtNLOption = objSLPLProp.getNLOptionsData().Tables[0];
                // Reads Rows[0] before the count check below; an empty options table throws here,
                // and the catch shows the load error.
                strhostCurrency = dtNLOption.Rows[0]["strHostCurCode"].ToString();
                // Rebuilds the period list from intNoOfPeriods before any filter reads it.
                fillPeriod();
                if (dtNLOption.Rows.Count > 0)
                {
                    // With multi-currency off, all four currency controls are hidden, but
                    // SetCurrency still fills the host currency so the save checks pass.
                    if (Convert.ToBoolean(dtNLOption.Rows[0]["fIsReqMultiCur"]) == false)
                    {
                        this.txtCurrency.Visible = this.btnSeacrhCurrency.Visible = this.txtCurrencyDesc.Visible = this.lblCurrency.Visible = false;
                    }
                }

                // A list passed in by the caller takes precedence; only in edit mode without one
                // is the list fetched here.
                if (dtList != null && dtList.Rows.Count > 0)
                {
                    // The CurrencyManager taken from BindingContext for dtList is the one that
                    // drives this binding, so setting objCurMng.Position changes txtAcc. The
                    // binding is one-way: text typed into txtAcc is not written back to the
                    // dtList row.
                    txtAcc.DataBindings.Clear();
                    txtAcc.DataBindings.Add("Text", dtList, "Account", false, DataSourceUpdateMode.Never);
                    objCurMng = (CurrencyManager)this.txtAcc.BindingContext[dtList];
                }

                else if (IsOnEdit)
                {
                    // getNLDataList(0) gives the full account list used for navigation.
                    dtList = objNLProp.getNLDataList(0).Tables[0];
                    txtAcc.DataBindings.Clear();
                    txtAcc.DataBindings.Add("Text", dtList, "Account", false, DataSourceUpdateMode.Never);
                    objCurMng = (CurrencyManager)this.txtAcc.BindingContext[dtList];
                }

                // Edit mode starts read-only with the Delete option; add mode starts with editable
                // fields and a Cancel option.
                if (IsOnEdit)
                {
                    EnableDisable(false);
                    // selectedCode is used once and cleared, so a later Load on another instance
                    // does not pick it up again.
                    if (selectedCode != "")
                    {
                        // With IsOnEdit true, this raises txtAcc_TextChanged, which loads the
                        // account.
                        this.txtAcc.Text = selectedCode;
                        AccCode = txtAcc.Text;
                        firstAccount = selectedCode;
                        selectedCode = "";
                    }
                    this.btnSave.Text = "Edit";
                    this.btnCancel.Enabled = false;
                    this.btnCancel.Text = "Delete";
                    this.btnCancel.Enabled = true;
                }
                else
                {
                    // Add mode: any code the binding already put into txtAcc is remembered in
                    // firstAccount and then cleared.
                    EnableDisable(true);
                    if (txtAcc.Text.Trim() != "")
                    {
                        firstAccount = txtAcc.Text;
                        txtAcc.Text = "";
                        txtName.Text = "";
                    }
                    // Searching and adding are off while a new account is being entered.
                    this.btnAccSearch.Enabled = false;   
                    this.btnAdd.Enabled = false;
                    // Pre-fills the code a calling form asked for; in add mode TextChanged does
                    // not load anything.
                    this.txtAcc.Text = OtherFormAccNo;

                    this.btnCancel.Text = "Cancel";
                    this.btnCancel.Enabled =true;
                }
                // Fills the host currency only when txtCurrency is still empty.
                SetCurrency();
                SetFormSize();
                // Size is applied first, then the saved tree layout.
                reloadLayout(true);
               
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }        

        //Search group
        private void btnSearchGroup_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;                
                SearchProduct.IsGroupMaster = true;
                SearchProduct frmSrch = new SearchProduct();
                frmSrch.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtGroup.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                {
                    txtGropuDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                }

                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                GlobalVeriables.searchItem = "";
                SearchProduct.IsGroupMaster = false;     
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching group code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //search currency
        private void btnSeacrhCurrency_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;              
                SearchProduct.IsCurrency = true;
                SearchProduct frmSrch = new SearchProduct();
                frmSrch.showAddBtn = true;
                frmSrch.ShowDialog();
                frmSrch.showAddBtn = false;
                // The currency search returns its code in searchItem, not dorrevikAttachmentCode.
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtCurrency.Text = GlobalVeriables.searchItem;
                }

                if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                {
                    txtCurrencyDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                }
                GlobalVeriables.searchItem = "";
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsCurrency = false;     
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching currency code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //load data
        private void bindData(string AccountCode)
        {
            // Reloads everything shown for one account code; the header fields are filled only
            // when the code exists in the header query.
            try
            {
                string whereCondition = "";
                // The tree and grid are emptied first, so a code with no header leaves them blank
                // rather than showing the previous account.
                tlAccount.Nodes.Clear();
                grdvwJrnl.Columns.Clear();
                grdJrnl.DataSource = null;

                // Without a header row nothing below runs: totals, grid and tree stay as cleared.
                DataTable dtheaderData = objNLProp.GetNLHeaderData(AccountCode).Tables[0];
                if (dtheaderData.Rows.Count > 0)
                {
                    txtName.Text = dtheaderData.Rows[0]["strNLAccName"].ToString().Trim();                    
                    txtGroup.Text = dtheaderData.Rows[0]["strGroupCode"].ToString().Trim();
                    txtGropuDesc.Text = dtheaderData.Rows[0]["strGroupName"].ToString().Trim();
                    txtCurrency.Text = dtheaderData.Rows[0]["strCurCode"].ToString().Trim();
                    txtCurrencyDesc.Text = dtheaderData.Rows[0]["StrCurDesc"].ToString().Trim();

                            // "All" loads every year and disables the show-all check box.
                            if (comboBoxEditYear.SelectedItem == "All")
                            {
                                ckbShowAllYr.Enabled = false; 
                                dtJnrlData = objNLProp.GetNLAccData(AccountCode, string.Empty).Tables[0];
                            }
                            else
                            {  
                              // Adds the earliest year as item 1 when it is at or below 2000 (for
                              // example "1998" before "2000"), otherwise adds the latest year as
                              // item 33 when it is at or above 2030.
                              if (Convert.ToInt32(minYear) <= 2000 )
                               {
                                    comboBoxEditYear.Items.Insert(1, minYear);
                               }
                              else if(Convert.ToInt32(maxYear) >= 2030)
                                {
                                    comboBoxEditYear.Items.Insert(33, maxYear);
                                }   

                                // Period index 0 is "All", so only the year filters; for year 2023
                                // the condition is " and intTranYear=2023".
                                if (this.cboPeriod.SelectedIndex == 0)
                                {
                                     
                                    whereCondition= " and intTranYear=" + comboBoxEditYear.SelectedItem;
                                    dtJnrlData = objNLProp.GetNLAccData(AccountCode, whereCondition).Tables[0];
                                }
                                else
                                {
                                    // With a period chosen the filter narrows further, for example
                                    // " and intTranYear=2023 and intTranPeriod=3"; the period text
                                    // comes from the integer items that fillPeriod adds.
                                    whereCondition = " and intTranYear=" + comboBoxEditYear.SelectedItem + " and intTranPeriod=" + cboPeriod.Text;
                                }
                            }
                        // This query sets dtJnrlData with whatever condition was built above; an
                        // empty condition means every year.
                        dtJnrlData = objNLProp.GetNLAccData(AccountCode, whereCondition).Tables[0] ;
                                     
                    if (dtJnrlData.Rows.Count > 0)
                    {
                        // BeginUpdate/EndUpdate batch the rebinding so the grid repaints once.
                        grdJrnl.BeginUpdate();
                        grdJrnl.DataSource = dtJnrlData.DefaultView;                        
                        // Grid columns were cleared above, so they are rebuilt from the result
                        // columns here.
                        grdJrnl.MainView.PopulateColumns();
                        grdJrnl.EndUpdate();
                        // Needs the named columns that PopulateColumns just created.
                        SetControlGrid();

                        // Each journal row becomes one tree node with its values in the tree's
                        // column order: number, period, date, description, type, amount, debit,
                        // credit.
                        foreach (DataRow dr in dtJnrlData.Rows)
                        {
                            strTranFrom = dr["Type"].ToString().Trim();

                            // Dates are shown as dd/MM/yyyy whatever the current culture is.
                            jrnlNode = tlAccount.AppendNode(new object[] { Convert.ToInt32(dr["Jnrl No."]), dr["Period"].ToString(), (Convert.ToDateTime(dr["Date"])).ToString("dd/MM/yyyy"), dr["Description"].ToString(), dr["Type"].ToString().Trim(), Convert.ToDecimal(dr["Amount"]), Convert.ToDecimal(dr["Debit"]), Convert.ToDecimal(dr["Credit"]) }, rootNode);

                            // The journal number in Tag is what tlAccount_DoubleClick compares to
                            // find the row to open.
                            jrnlNode.Tag = Convert.ToInt32(dr["Jnrl No."]);

                            // Adds the linked ledger entry and document under the journal node;
                            // this runs queries for every journal row.
                            BindChildNode(jrnlNode, Convert.ToInt32(dr["Jnrl No."]), strTranFrom);
                        }

                        // Widths are fitted after all nodes exist, so the widest value in each
                        // column counts.
                        tlAccount.BestFitColumns();

                        // Compute sums over every loaded row; the debit and credit totals go into
                        // the masked boxes as plain decimal text.
                        txtTotalCredit.Text = Convert.ToDecimal(dtJnrlData.Compute("Sum(Credit)", "")).ToString().Trim();
                        txtTotalDebit.Text = Convert.ToDecimal(dtJnrlData.Compute("Sum(Debit)", "")).ToString().Trim();
                        // Net amount is debit minus credit; debits of 150.00 and credits of 200.00
                        // give -50.00.
                        txtTotalAmount.Text = Convert.ToString(Convert.ToDecimal(dtJnrlData.Compute("Sum(Debit)", "")) - Convert.ToDecimal(dtJnrlData.Compute("Sum(Credit)", "")));
                        // Zero or empty gets no suffix; a negative net gets "Cr" and a positive
                        // one "Dr", so the example above reads -50.00Cr.
                        if (txtTotalAmount.Text != "0.00" && txtTotalAmount.Text != "")
                        {
                            if (Convert.ToDecimal(txtTotalAmount.Text) < 0)
                            {
                                txtTotalAmount.Text += "Cr";
                            }
                            else
                            {
                                txtTotalAmount.Text += "Dr";
                            }
                        }
                    }
                    // An account that exists can be deleted, so the Cancel button becomes Delete.
                    this.btnCancel.Text = "Delete";
                    this.btnCancel.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Rethrown so the calling handler shows its own message.
                throw;
            }
        }

        /// <summary>
        /// Adds at most two children under a journal node: the linked ledger entry, and for IN, SO
        /// and PO also the document; other types get none.
        /// </summary>
        private void BindChildNode(TreeListNode tempNode, int parentNode, string type)
        {
            try
            {
                TreeListNode childNode = tempNode;
                // Must run first; it sets SLEntryNo, docNo, dsSLPLEntry and dsSOPPOPEntry, which
                // this method reads.
                getJournalEntryDetails(parentNode, type);
                string period1 = "";
                string date1 = "";
                string description1 = "";
                string period2 = "";
                string date2 = "";
                string description2 = "";
                // Only the first ledger row supplies the period, date and description shown on the
                // child.
                if (dsSLPLEntry != null && dsSLPLEntry.Tables[0].Rows.Count > 0)
                {
                    period1 = dsSLPLEntry.Tables[0].Rows[0]["Period"].ToString();
                    date1 = (Convert.ToDateTime(dsSLPLEntry.Tables[0].Rows[0]["Date"])).ToString("dd/MM/yyyy");
                    description1 = dsSLPLEntry.Tables[0].Rows[0]["Description"].ToString();
                
                }
                // Only the first document row supplies its period, date and description.
                if (dsSOPPOPEntry != null && dsSOPPOPEntry.Tables[0].Rows.Count > 0)
                {
                    period2 = dsSOPPOPEntry.Tables[0].Rows[0]["Period"].ToString();
                    date2 = (Convert.ToDateTime(dsSOPPOPEntry.Tables[0].Rows[0]["Date"])).ToString("dd/MM/yyyy");
                    description2 = dsSOPPOPEntry.Tables[0].Rows[0]["Description"].ToString();
                
                }
                // SL and PL journals link only to a ledger entry, so only that child is added.
                if (type == "SL" || type == "PL")
                {
                    if (SLEntryNo != 0)
                    {
                        tlAccount.AppendNode(new object[] { Convert.ToInt32(SLEntryNo), period1, date1, description1 }, childNode).Tag = Convert.ToInt32(SLEntryNo);
                    }
                }
                else if (type == "IN" || type == "SO" || type == "PO")
                {
                    // A child is added only when a ledger entry was found; its Tag holds the entry
                    // number.
                    if (SLEntryNo != 0)
                    {
                        tlAccount.AppendNode(new object[] { Convert.ToInt32(SLEntryNo),period1,date1,description1 }, childNode).Tag = Convert.ToInt32(SLEntryNo);

                    }
                    // A document child is added only when a document number was found; its Tag
                    // holds that number as text.
                    if (docNo != "")
                    {
                        tlAccount.AppendNode(new object[] { docNo, period2, date2,description2}, childNode).Tag = docNo;
                    }
           
                }


            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Resolves a journal number to its linked ledger entry and document and stores the results
        /// in fields for BindChildNode.
        /// </summary>
        private void getJournalEntryDetails(Int32 journalNo,string type)
        {
            try
            {
                string tranHeadTab = string.Empty;
                string tranDetailTab = string.Empty;
                string headRef = string.Empty;
                string retMemoTableName = string.Empty;
                string qryStr = string.Empty;
                string tranHeadTable = string.Empty;
                string tranDetailTable = string.Empty;                
                JrnlNo = journalNo;  // make the journal no global so gridview can open too.               
                // Results from the previous journal are cleared so that a journal with no links
                // does not show old ones.
                SLEntryNo = 0;
                dsSLPLEntry = null;
                dsSOPPOPEntry = null;
                // SL, SO and IN map to the sales tables; PL and PO map to the purchase tables; any
                // other type leaves the names empty.
                if (type.ToString() == "SL" || type.ToString() == "SO" || type.ToString() == "IN")
                {
                    tranHeadTab = "tblHeaderTran";
                    tranDetailTab = "tblDetailTran";
                    tranHeadTable = "tblTranHeader";
                    tranDetailTable = "tblInvoiceDetail";
                }
                else if (type.ToString() == "PL" || type.ToString() == "PO")
                {
                    tranHeadTab = "tblPOPHeaderTran";
                    tranDetailTab = "tblPOPDetailTran";
                    tranHeadTable = "tblPLTranHeader";
                    tranDetailTable = "tblPLInvoiceDetail";
                }

                DataSet ds = null;
                string sqlStr = "";
                // With table names known, the query joins ledger header and detail rows for
                // entries linked to this journal; otherwise it reads only the link number.
                if (tranHeadTable != "" && tranDetailTable != "")
                {
                    // The journal number is an Int32, so its text adds only digits to the query.
                    sqlStr = "select * from " + tranHeadTable + ", " + tranDetailTable + " where " + tranDetailTable + ".curSLJrnlNo = " + tranHeadTable + ".curSLJrnlNo and " + tranHeadTable + ".curSLJrnlNo In (select curSlJrnlNo from tblJournalDescHead where curNlJrnlNo =" + journalNo.ToString() + ")";
                }
                else
                {
                    sqlStr = "select curSlJrnlNo from tblJournalDescHead where curNlJrnlNo =" + journalNo.ToString();
                }
                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlStr);
                // Only the first row's curSlJrnlNo is used; a null link counts as no entry.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    if (!Information.IsDBNull(ds.Tables[0].Rows[0]["curSlJrnlNo"]))
                    {
                        SLEntryNo = Convert.ToDecimal(ds.Tables[0].Rows[0]["curSlJrnlNo"]);
                        
                    }
                    else
                    {
                        SLEntryNo = 0;
                       
                    }
                }

                // Later queries run only when a ledger entry was linked.
                if (SLEntryNo != 0)
                {
                    // Period is built as a two-digit period, a slash and the year, so period 3 in
                    // 2023 gives "03/2023"; Date drops the time part.
                    string strQrySLHeader = "select *,RIGHT('00'+ cast(sngPeriod as varchar(50)),2)+'/'+cast(intYearNo as varchar(50))as Period,cast (datTranDate as DATE) as Date  from " + tranHeadTable + " where curSLJrnlNo =" + SLEntryNo;
                    dsSLPLEntry = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQrySLHeader);
                    // The header query has no Description column, so one is added and filled row
                    // by row below.
                    dsSLPLEntry.Tables[0].Columns.Add("Description", typeof(string));
                    if (dsSLPLEntry != null && dsSLPLEntry.Tables[0].Rows.Count > 0)
                    {
                       
                        foreach (DataRow dr in dsSLPLEntry.Tables[0].Rows)
                        {
                            // Primary document type "P" builds the text from the folio fields,
                            // every other type from the voucher fields, giving "Code: <customer>
                            // Ref: <reference> <description>".
                            if (dr["strPrimaryDocType"].ToString() == "P")
                            {
                                dr["Description"] = "Code: " + dr["strCustCode"].ToString() + " Ref: " + dr["strFolioRef"].ToString() + " " + dr["strFolioDesc"].ToString();
                            }
                            else
                            {
                                dr["Description"] = "Code: " + dr["strCustCode"].ToString() + " Ref: " + dr["strVouchRef"].ToString() + " " + dr["strVouchDesc"].ToString();
                            }
                        }

                        // The document is found through the first ledger row's voucher reference,
                        // with single quotes doubled for the literal.
                        string strQrySOPHeader = "select *,RIGHT('00'+ cast(intPeriod as varchar(50)),2)+'/'+cast(intYearNo as varchar(50))as Period,cast (datDocDate as DATE) as Date,strSLTranDesc as Description from " + tranHeadTab + " inner join " + tranDetailTab + " on " + tranHeadTab + ".strSopDocNo=" + tranDetailTab + ".strSopDocNo  where " + tranHeadTab + ".strSopDocNo= '" + dsSLPLEntry.Tables[0].Rows[0]["strVouchRef"].ToString().Trim().Replace("'", "''") + "'";
                        dsSOPPOPEntry = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQrySOPHeader);
                    }
                }
                
                // Only the first document row supplies docNo and secINVType; with no rows both
                // become "".
                if (dsSOPPOPEntry != null && dsSOPPOPEntry.Tables[0].Rows.Count > 0)
                {
                    docNo = dsSOPPOPEntry.Tables[0].Rows[0]["strSopDocNo"].ToString().Trim();
                    secINVType = dsSOPPOPEntry.Tables[0].Rows[0]["strDocType"].ToString().Trim();
                }
                else
                {
                    docNo = "";
                    secINVType = "";
                }           

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //check account code
        private void txtAcc_Leave(object sender, EventArgs e)
        {
            // In add mode a code already in tblAccountMaster is refused: a message is shown and
            // focus goes back to the box.
            try
            {
                    string strQuery = "";
                    // Single quotes are doubled so a code containing one stays inside the literal.
                    strQuery = "Select * from tblAccountMaster where strNLAccCode='" + txtAcc.Text.Replace("'", "''") + "'";
                    if (!IsOnEdit && objNLProp.IsExist(strQuery))
                    {
                        XtraMessageBox.Show("Account already exist.", GlobalVeriables.CompanyName);
                        txtAcc.Focus();
                        return;
                    }


                // Skipped by the early return, so a refused code never becomes AccCode.
                AccCode = txtAcc.Text;
     
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //Check Group 
        private void txtGroup_Leave(object sender, EventArgs e)
        {
            try
            {
                // A non-blank group fills its name from tblGroupMaster; an unknown code leaves the
                // previous name in place.
                if (txtGroup.Text.Trim() != "")
                {
                    string strQuery = "";
                    strQuery = "select * from tblGroupMaster where strGroupCode='" + txtGroup.Text.Replace("'", "''") + "'";

                    System.Data.DataSet dsGroup = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
                    if (dsGroup != null && dsGroup.Tables[0].Rows.Count > 0)
                    {
                        txtGropuDesc.Text = dsGroup.Tables[0].Rows[0]["strGroupName"].ToString();
                    }
                }
                else
                {
                    // A blank group also clears its name.
                    txtGropuDesc.Text = "";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching group.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //Check currency

        private void txtCurrency_Leave(object sender, EventArgs e)
        {
            try
            {               
                // Only clears the description; an unknown code is dealt with by
                // txtCurrency_Validating.
                if (txtCurrency.Text.Trim() == "")
                {                    
                    txtCurrencyDesc.Text = "";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching currency.", GlobalVeriables.CompanyName);

            }
        }

        //Select Period
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Every period change reloads the current account with the new filter.
                bindData(txtAcc.Text);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading data.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Has no body; the year filter that bindData reads is comboBoxEditYear, not this editor.
        /// </summary>
        private void datEditYear_EditValueChanged(object sender, EventArgs e)
        {
         
        }

        #region Save
        //Save Data      
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                    // "Edit" in edit mode unlocks the fields and relabels the button "Save";
                    // txtAcc is disabled so the key of the record being edited cannot change.
                    if (IsOnEdit && this.btnSave.Text == "Edit")
                    {
                        EnableDisable(true);
                        btnSave.Text = "Save";
                        btnAdd.Enabled = false;
                        btnCancel.Text = "Delete";
                        btnCancel.Enabled = true;
                        btnAccSearch.Enabled = true;
                        txtAcc.Enabled = false;
                    }
                    else if (IsOnEdit && this.btnSave.Text == "Save")
                    {
                        // Code, group and currency are checked first, then the name; any failed
                        // check returns without saving.
                        if (noCodeWarning() == true)
                        {
                            if (txtName.Text == "")
                            {
                                XtraMessageBox.Show("Name should be entered.", GlobalVeriables.CompanyName);
                                txtName.Focus();
                                return;
                            }
                            // noCodeWarning trims before testing, this check does not, so a
                            // currency of spaces passes here only if it passed there.
                            if (txtCurrency.Text == "")
                            {
                                XtraMessageBox.Show("Currency code should be entered.", GlobalVeriables.CompanyName);
                                txtCurrency.Focus();
                                return;
                            }
                            // After saving, the form returns to read-only view of the same
                            // account.
                            saveAccount();
                            EnableDisable(false);
                            btnSave.Text = "Edit";
                            btnAdd.Enabled = true;
                            btnCancel.Enabled = false;
                            btnCancel.Text = "Delete";
                            btnCancel.Enabled = true;
                            txtAcc.Enabled = true;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (IsOnEdit == false)
                    {
                        if (noCodeWarning() == true)
                        {
                            if (txtName.Text == "")
                            {
                                XtraMessageBox.Show("Name should be entered.", GlobalVeriables.CompanyName);
                                txtName.Focus();
                                return;
                            }
                            if (txtCurrency.Text == "")
                            {
                                XtraMessageBox.Show("Currency code should be entered.", GlobalVeriables.CompanyName);
                                txtCurrency.Focus();
                                return;
                            }
                            saveAccount();
                            // Opened from another form: the new code goes back through searchItem
                            // and IsAccAdded, and the form closes at once.
                            if (IsOtherForm)
                            {
                                IsAccAdded = true;
                                GlobalVeriables.searchItem = txtAcc.Text;
                                this.Close();
                                this.Dispose();
                                return;
                            }

                            // The new account is now the one being edited; txtAcc text is
                            // unchanged, so no reload runs.
                            IsOnEdit = true;
                            txtAcc.Enabled = true;
                            EnableDisable(false);
                            btnSave.Text = "Edit";
                            btnAdd.Enabled = true;
                            btnAccSearch.Enabled = false;
                            btnCancel.Enabled = false;
                            btnCancel.Text = "Delete";
                            btnCancel.Enabled = true;
                            // Appends the new code to the navigation list, or loads the list if
                            // none was bound.
                            Update_CurrencyManager();
                
                        }
                        else
                        {
                            return;
                        }
                    }
            }
            catch (Exception ex)
            {
                // This message includes the exception text, unlike the other messages in the form.
                XtraMessageBox.Show("An error occurred while saving account." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns false at the first blank field, checked in the order code, group, currency,
        /// after focusing that field.
        /// </summary>
        public bool noCodeWarning()
        {
            // Trim makes a code of only spaces count as blank.
            if (txtAcc.Text.Trim() == "")
            {
                XtraMessageBox.Show("Account code should be entered.", GlobalVeriables.CompanyName);
                txtAcc.Focus();
                return false;
            }
            if (txtGroup.Text.Trim() == "")
            {
                XtraMessageBox.Show("Group code should be entered.", GlobalVeriables.CompanyName);
                txtGroup.Focus();
                return false;
            }

            if (txtCurrency.Text.Trim() == "")
            {
                XtraMessageBox.Show("Currency code should be entered.", GlobalVeriables.CompanyName);
                txtCurrency.Focus();
                return false;
            }
            return true;
        }

        //check account on text change
        private void txtAcc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Runs on every keystroke and every navigation move, but loads data only in edit
                // mode and only for a code found in tblAccountMaster.
                if (IsOnEdit)
                {                    
                    string strQuery = "";
                    strQuery = "Select * from tblAccountMaster where strNLAccCode='" + txtAcc.Text.Replace("'", "''") + "'";
                    if (objNLProp.IsExist(strQuery))
                    {
                        // A pending selectedCode replaces the typed text; setting Text raises this
                        // handler again for that code.
                        if (selectedCode != null && selectedCode != "")
                        {
                            txtAcc.Text = selectedCode;
                          
                        }
                        AccCode = txtAcc.Text;                       
                        // Loads header, journal rows and totals for the code now in the box.
                        bindData(txtAcc.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading data.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region Set Grid Properties
        //Set Grid Properties
        private void SetControlGrid()
        {
            try
            {
                // The names must match the journal query's result columns exactly; the widths
                // mirror those of the tree columns.
                grdvwJrnl.Columns["Jnrl No."].Width = 80;
                grdvwJrnl.Columns["Period"].Width = 80;
                grdvwJrnl.Columns["Date"].Width = 100;
                grdvwJrnl.Columns["Type"].Width = 60;
                grdvwJrnl.Columns["Description"].Width = 150;
                grdvwJrnl.Columns["Amount"].Width = 100;
                grdvwJrnl.Columns["Debit"].Width = 120;
                grdvwJrnl.Columns["Credit"].Width = 120;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion

        
        //Set Default Ccrreny
        private void SetCurrency()
        {
            try
            {
                // Fills the host currency only when the box is empty, so an account's own currency
                // is never overwritten.
                if( dtNLOption.Rows.Count>0 && txtCurrency.Text=="") {
                    txtCurrency.Text = dtNLOption.Rows[0]["strHostCurCode"].ToString().Trim();

                    // The description comes from tblCurrencyMaster; an unknown code leaves it
                    // unchanged.
                    DataTable dtCurr=objNLProp.getCurrencyData("select * from tblCurrencyMaster where strCurCode='"+ txtCurrency.Text.Replace("'", "''") +"'").Tables[0];
                    if (dtCurr.Rows.Count>0)
                    {
                        txtCurrencyDesc.Text=dtCurr.Rows[0]["StrCurDesc"].ToString().Trim();
                    }
                } 
            }
            catch(Exception ex)
            {
                throw;
            }
            
        }


        //Save Account
        private void saveAccount()
        {
            try
            {
                // One property object is written up to twice: first as the main account, then
                // changed into the mirror record.
                NLAccListProperties objProp = new NLAccListProperties();
        
                    objProp.NLAccCode = txtAcc.Text;
                    objProp.NLAccName = txtName.Text;
                    objProp.Groupcode = txtGroup.Text;
                    objProp.CurCode = txtCurrency.Text;
                    objProp.AGroupCode = txtGroup.Text;
                    // Defaults for the main record: not a mirror, zero balance, no mirror code.
                    objProp.MirrorAcc = 0;
                    objProp.StatBalance = 0.00M;
                    objProp.RecSource = 0;
                    objProp.OrderNo = 0;
                    objProp.UserID = GlobalVeriables.UserID;
                    objProp.VerNo = GlobalVeriables.VersionNo;
                    objProp.ModifiedOn = DateTime.Now;
                    objProp.MAccCode = string.Empty;

                    // Edit and add differ in how the mirror code is found and in whether the
                    // mirror is written as new.
                    if (IsOnEdit)
                    {
                        // A mirror is kept only when multi-currency is on and the account's
                        // currency differs from the host currency.
                        if (strhostCurrency.Trim() != txtCurrency.Text.Trim() && Convert.ToBoolean(dtNLOption.Rows[0]["fIsReqMultiCur"]) == true)
                        {
                            // Looks up mirror records for this code and currency; their count
                            // decides where the mirror code comes from.
                            DataTable dt = objList.getMirrorAccRecord(txtAcc.Text, txtCurrency.Text).Tables[0];
                            DataTable dtaccdet = new DataTable();
                            if (dt.Rows.Count > 0)
                            {
                                // With more than one match, the mirror code is taken from the
                                // account's own strMAccCode.
                                if (dt.Rows.Count > 1)
                                {
                                    dtaccdet = objNLProp.get_AccountDetails(txtAcc.Text).Tables[0];
                                    if (dtaccdet.Rows.Count > 0)
                                    {
                                        objProp.MAccCode = dtaccdet.Rows[0]["strMAccCode"].ToString();
                                    }
                                }
                                else
                                {
                                    // With exactly one match, that row's own code is the mirror
                                    // code.
                                    objProp.MAccCode = dt.Rows[0]["strNLAccCode"].ToString();
                                }
                                // The main account is written first, pointing at its mirror; the
                                // same object is then switched round to write the mirror.
                                objProp.Update(txtAcc.Text, IsOnEdit);
                                // The mirror record is flagged with MirrorAcc 1 and points back at
                                // the main code, so for main "100" and mirror "M1" the second
                                // write stores "M1" with MAccCode "100".
                                objProp.MirrorAcc = 1;
                                objProp.MAccCode = txtAcc.Text;
                                if (dt.Rows.Count > 1)
                                {
                                    objProp.Update(dtaccdet.Rows[0]["strMAccCode"].ToString(), IsOnEdit);
                                }
                                else
                                {
                                    objProp.Update(dt.Rows[0]["strNLAccCode"].ToString(), IsOnEdit);
                                }
                            }
                            else
                            {

                                // No mirror yet: a new code comes from getMirrorAccCode, and
                                // strMirrorCode keeps it before MAccCode is overwritten.
                                objProp.MAccCode = objList.getMirrorAccCode();
                                objProp.Update(txtAcc.Text, IsOnEdit);
                                string strMirrorCode = objProp.MAccCode;
                                objProp.MirrorAcc = 1;
                                objProp.MAccCode = txtAcc.Text;
                                // The mirror does not exist yet, so it is written as a new record.
                                objProp.Update(strMirrorCode, false);

                            }
                        }
                        else
                        {
                            // Same currency as the host, or multi-currency off: only the main
                            // record is written.
                            objProp.Update(txtAcc.Text, IsOnEdit);
                        }
                    }
                    else
                    {

                        // New account in a foreign currency: the main record and a new mirror are
                        // both written as new records.
                        if (strhostCurrency.Trim() != txtCurrency.Text.Trim() && Convert.ToBoolean(dtNLOption.Rows[0]["fIsReqMultiCur"]) == true)
                        {

                            // The main record stores the code from this first call as its mirror
                            // code.
                            objProp.MAccCode = objList.getMirrorAccCode();
                            objProp.Update(txtAcc.Text, IsOnEdit);
                            objProp.MirrorAcc = 1;
                            objProp.MAccCode = txtAcc.Text;
                            // The mirror is written under the code that this second
                            // getMirrorAccCode call returns.
                            objProp.Update(objList.getMirrorAccCode(), IsOnEdit);

                        }
                        else
                        {
                            // New account without a mirror: a single insert.
                            objProp.Update(txtAcc.Text, IsOnEdit);
                        }

                    }               
            }
            catch(Exception ex)
            {
                throw;
            }
        }        

        //Enable/Disable Buttons
        private void EnableDisable(Boolean flg)
        {
            try
            {
                // flg true means editing: navigation and Find are turned off and the fields turned
                // on; false is the reverse. txtAcc is left for callers to set.
                this.buttonFirst.Enabled = !flg;
                this.buttonLast.Enabled = !flg;
                this.buttonNext.Enabled = !flg;
                this.buttonPrev.Enabled = !flg;
                this.brBtnFind.Enabled = !flg;

                this.txtName.Enabled = flg;
                this.txtCurrency.Enabled = flg;
                this.txtGroup.Enabled = flg;

                this.btnSearchGroup.Enabled = flg;
                this.btnSeacrhCurrency.Enabled = flg;
            }
            catch(Exception ex)
            {
                throw;
            }           
        }
        #region Add
        //Add Button
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // IsOnEdit must be false before txtAcc is cleared below, so that the TextChanged
                // that follows does not load anything.
                IsOnEdit=false;
                btnAdd.Enabled = false;
                EnableDisable(true);
                txtAcc.Enabled = true;
                btnAccSearch.Enabled = false;
                btnCancel.Enabled = true;
                btnCancel.Text = "Cancel";
                // Cleared separately because clearText leaves the account code alone.
                txtAcc.Text = "";
                clearText();
                btnSave.Text = "Save";
                // The journal views are emptied by hand, since no bindData runs for a blank code.
                tlAccount.Nodes.Clear();
                grdvwJrnl.Columns.Clear();
                grdJrnl.DataSource = null;
                // clearText emptied the currency, so the host currency is filled in again.
                SetCurrency();

                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while adding account.", GlobalVeriables.CompanyName);
            }
        }

        private void clearText()
        {
            try
            {
                // Resets the header fields, the totals and the period filter; the account code and
                // the year filter are left as they are.
                this.txtName.Text = "";
                this.txtGroup.Text = "";                
                this.txtCurrency.Text = "";
                this.txtTotalAmount.Text = "0.00";
                this.txtTotalCredit.Text = "0.00";
                this.txtTotalDebit.Text = "0.00";
                // Selecting index 0 can raise cboPeriod_SelectedIndexChanged, which runs bindData
                // for the current code.
                this.cboPeriod.SelectedIndex = 0;
                this.txtGropuDesc.Text = "";
                this.txtCurrencyDesc.Text = "";
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion


        #region Cancel
        //Cancel Button
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The caption, not a separate flag, chooses between undoing edits and deleting the
                // account.
                if (this.btnCancel.Text == "Cancel")
                {
                    // Opened from another form: after confirmation the form closes with IsAccAdded
                    // false; answering No leaves everything as it was.
                    if (IsOtherForm)
                    {
                        if (XtraMessageBox.Show("Do you want to ignore the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        return;
                    }
                    // Edit mode: back to view and reload from the database, which drops unsaved
                    // edits.
                    if (IsOnEdit)
                    {
                        btnSave.Text = "Edit";
                        IsOnEdit = true;
                        btnAdd.Enabled = true;
                        btnCancel.Enabled = false;
                        btnCancel.Text = "Delete";
                        btnCancel.Enabled = true;
                        btnAccSearch.Enabled = true;
                        txtAcc.Enabled = true;
                        EnableDisable(false);
                        // A blank code has no record to reload.
                        if (txtAcc.Text != "")
                        {
                            bindData(txtAcc.Text);
                        }
                    }
                   
                    // Add mode with a navigation list: Yes returns to an existing account, No
                    // starts the add again.
                    if (dtList != null && dtList.Rows.Count > 0 && IsOnEdit==false)
                    {
                        if (XtraMessageBox.Show("Do you want to ignore the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {                            
                           
                            // Returns to the last row of dtList; with five accounts, row index 4.
                            firstAccount = dtList.Rows[dtList.Rows.Count - 1]["Account"].ToString().Trim(); 
                            if (firstAccount != "")
                            {
                                this.btnSave.Text = "Edit";
                                IsOnEdit = true;                                
                                this.btnAdd.Enabled = true;
                                this.btnCancel.Enabled = false;
                                this.btnCancel.Text = "Delete";
                                this.btnCancel.Enabled = true;
                                this.btnAccSearch.Enabled = true;
                                EnableDisable(false);
                                // IsOnEdit is already true here, so the TextChanged this raises
                                // loads that account.
                                this.txtAcc.Text = firstAccount;
                            }
                        }
                        else
                        {                          
                          // Answering No restarts the add, which clears every field.
                          btnAdd_Click(sender, e);
                        }
                    }
                }
                else if (this.btnCancel.Text == "Delete")
                {
                    // Delete finds a mirror partner when one exists, refuses to delete an account
                    // used in a transaction, then deletes both records in one transaction.
                    string textcur = string.Empty;
                    string strNLAccCode = string.Empty;

                    DataSet dsTrans = null;
                    bool ismultiple = false;
                    string selectedcode = string.Empty;

                    // Options are re-read so the multi-currency setting is the current one.
                    dtNLOption = objSLPLProp.getNLOptionsData().Tables[0];
                    strhostCurrency = dtNLOption.Rows[0]["strHostCurCode"].ToString();

                    // Mirror partners are looked for only with multi-currency on and a currency
                    // other than the host's.
                    if (Convert.ToBoolean(dtNLOption.Rows[0]["fIsReqMultiCur"]) == true)
                    {
                        textcur = txtCurrency.Text;
                        if (strhostCurrency != textcur)
                        {
                            DataTable dttemp = null;
                            // The account's own strMAccCode names its mirror when it is set.
                            dttemp = objNLProp.get_AccountDetails(txtAcc.Text).Tables[0];
                            if (dttemp.Rows.Count > 0)
                            {
                                // An empty strMAccCode sends the lookup the other way, to records
                                // that name this account as their mirror.
                                if (dttemp.Rows[0]["strMAccCode"].ToString() != null && dttemp.Rows[0]["strMAccCode"].ToString() != "")
                                {
                                    strNLAccCode = dttemp.Rows[0]["strMAccCode"].ToString();
                                    ismultiple = true;
                                    selectedcode = strNLAccCode;
                                    
                                }
                                else
                                {
                                    dttemp = null;
                                    // Finds the record that has this account as its mirror; its
                                    // code becomes the partner to delete.
                                    dttemp = objNLProp.get_MirrorAcountDetails(txtAcc.Text).Tables[0];
                                    if (dttemp.Rows.Count > 0)
                                    {
                                        
                                        strNLAccCode = dttemp.Rows[0]["strNLAccCode"].ToString();
                                        ismultiple = true;
                                        selectedcode = strNLAccCode;                                      
                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        // Without multi-currency the check and delete use the code on screen.
                        strNLAccCode = txtAcc.Text;                        
                        
                    }
                    // No partner found: the transaction check falls back to the code on screen.
                    if (strNLAccCode == "")
                    {
                        strNLAccCode = txtAcc.Text;
                    }
                    // The transaction check runs on the mirror code when one was found, and on
                    // the account on screen.
                    dsTrans = objNLProp.get_NLAccountTransaction(strNLAccCode);
                    // When the partner has no transactions, the account on screen is checked as
                    // well.
                    if ((dsTrans == null || dsTrans.Tables[0].Rows.Count == 0) && strNLAccCode != txtAcc.Text)
                    {
                        dsTrans = objNLProp.get_NLAccountTransaction(txtAcc.Text);
                    }
                   
                    // Any transaction row blocks the delete, and nothing is removed.
                    if (dsTrans != null && dsTrans.Tables[0].Rows.Count > 0)
                    {
                        XtraMessageBox.Show("Account " + txtAcc.Text + " used in transaction.\nCannot delete the account.", GlobalVeriables.CompanyName);
                        return;
                    }

                    // Button2 is the default, so pressing Enter answers No.
                    if (XtraMessageBox.Show("Do you want to delete the account?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Both deletes share one connection and transaction; if either throws,
                        // Commit is not reached and the catch shows the delete message.
                        using (SqlConnection sqlcon = Connection.getDbConn())
                        {
                            sqlcon.Open();
                            // The string only names the transaction.
                            SqlTransaction transaction = sqlcon.BeginTransaction("Rollback");
                            objNLProp.Delete_NLAccount(txtAcc.Text, transaction);
                            if (ismultiple)
                            {
                                // The mirror partner is deleted inside the same transaction as the
                                // main account.
                                objNLProp.Delete_NLAccount(selectedcode, transaction);  
                            }
                            transaction.Commit();
                            sqlcon.Close();
                            sqlcon.Dispose();
                            transaction.Dispose();


                            // The navigation list is reloaded and rebound so the deleted code is
                            // no longer in it; with no accounts left, dtList stays null.
                            dtList = null;
                            DataSet ds = objNLProp.getNLDataList(0);
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                dtList = ds.Tables[0];
                                txtAcc.DataBindings.Clear();
                                txtAcc.DataBindings.Add("Text", dtList, "Account", false, DataSourceUpdateMode.Never);
                                objCurMng = (CurrencyManager)this.txtAcc.BindingContext[dtList];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The button caption at the time of failure chooses which message is shown.
                if (this.btnCancel.Text == "Cancel")
                {
                    XtraMessageBox.Show("An error occurred while cancellation.", GlobalVeriables.CompanyName);
                }
                else if (this.btnCancel.Text == "Delete")
                {
                    XtraMessageBox.Show("An error occurred while deleting account.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion


        //search account
        private void brBtnFind_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {                
                // The toolbar Find button runs the same account search as the button beside the
                // code.
                btnAccSearch_Click(sender, e);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
  
        /// <summary>
        /// Keeps navigation in step after an add: appends to the bound list, or loads it when
        /// nothing is bound yet.
        /// </summary>
        private void Update_CurrencyManager()
        {
            try
            {
                // The manager's list is the DataView over the bound table, so the new row goes
                // into that table.
                if (objCurMng != null)
                {
                    DataView dv = (DataView)objCurMng.List;
                    // The new account is appended to the bound list and made current.
                    DataRow newRow = dv.Table.NewRow();
                    newRow["Account"] = txtAcc.Text;
                    dv.Table.Rows.Add(newRow);
                    // Moving to the last row makes the new account current and pushes its code
                    // into txtAcc.
                    objCurMng.Position = objCurMng.Count - 1;
                    dtList = null;
                    // dtList becomes a copy of the view while objCurMng still manages the original
                    // table; both hold the new row, so Prev and Next search the copy.
                    dtList = dv.ToTable();
                    objCurMng.Refresh();
                    objCurMng.ResumeBinding();
                }
                else
                {
                    // No manager yet, so the whole list is fetched and bound, as Load does.
                    dtList = null;
                    DataSet ds = objNLProp.getNLDataList(0);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dtList = ds.Tables[0];
                        txtAcc.DataBindings.Clear();
                        txtAcc.DataBindings.Add("Text", dtList, "Account", false, DataSourceUpdateMode.Never);
                        objCurMng = (CurrencyManager)this.txtAcc.BindingContext[dtList];
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        //First
        private void buttonFirst_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                comboBoxEditYear.SelectedItem = System.DateTime.Now.Year;
                // Position 0 pushes the first code into txtAcc, whose TextChanged reloads the
                // account.
                objCurMng.Position = 0;
           
                // Button states follow the new position: at row 0 First and Prev are off.
                if (objCurMng.Position == 0)
                {
                    buttonPrev.Enabled = false;
                    buttonFirst.Enabled = false;
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                }
                else
                {
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //Previous
        private void buttonPrev_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                comboBoxEditYear.SelectedItem = System.DateTime.Now.Year;
                DataRow[] foundRow = null;
                // The current row is found by AccCode; if that code is not in dtList, foundRow[0]
                // throws and the generic message is shown.
                foundRow = dtList.Select("Account='" + AccCode + "'");
                // The row index in dtList serves as the manager position, so both must list the
                // accounts in the same order.
                int currentindex = dtList.Rows.IndexOf(foundRow[0]);
                // From row 0 this asks for -1; CurrencyManager keeps positions within 0 to
                // Count-1, so it stays on the first row.
                objCurMng.Position = currentindex - 1;
                if (objCurMng.Position == 0)
                {
                    buttonPrev.Enabled = false;
                    buttonFirst.Enabled = false;
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                }
                else
                {
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //Next
        private void buttonNext_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                comboBoxEditYear.SelectedItem = System.DateTime.Now.Year;
                DataRow[] foundRow = null;
                foundRow = dtList.Select("Account='" + AccCode + "'");
                int currentindex = dtList.Rows.IndexOf(foundRow[0]);
                // With a single account there is nowhere to move, so the else branch turns all
                // four buttons off.
                if (dtList.Rows.Count > 1)
                {


                    // From the last row this asks for Count; CurrencyManager keeps it at the last
                    // row.
                    objCurMng.Position = currentindex + 1;
                    // Reaching the last row turns off Next and Last.
                    if (objCurMng.Position == dtList.Rows.Count - 1)
                    {
                        buttonLast.Enabled = false;
                        buttonNext.Enabled = false;
                        buttonPrev.Enabled = true;
                        buttonFirst.Enabled = true;
                    }
                    else
                    {
                        buttonLast.Enabled = true;
                        buttonNext.Enabled = true;
                        buttonPrev.Enabled = true;
                        buttonFirst.Enabled = true;
                    }
                }
                else
                {
                    // Single-account list: every navigation button is disabled.
                    buttonLast.Enabled = false;
                    buttonNext.Enabled = false;
                    buttonPrev.Enabled = false;
                    buttonFirst.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region Last
        //Last
        private void buttonLast_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                comboBoxEditYear.SelectedItem = System.DateTime.Now.Year;
                // Count-1 is the last row; an empty list asks for -1.
                objCurMng.Position = dtList.Rows.Count -1;
                if (objCurMng.Position == dtList.Rows.Count-1)
                {
                    buttonLast.Enabled = false;
                    buttonNext.Enabled = false;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
                else
                {
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Local functions

        //Fill period
        private void fillPeriod()
        {
            try
            {
                // Replaces the designer's "All" plus "01" to "12" with "All" plus the configured
                // number of periods.
                cboPeriod.Properties.Items.Clear();
                // With intNoOfPeriods 13, the list becomes "All", 1 to 13.
                Int32 noOfperiod = Convert.ToInt32(dtNLOption.Rows[0]["intNoOfPeriods"]);
                this.cboPeriod.Properties.Items.Add("All");
                // Items are integers, so the text bindData uses in its filter is "3", not "03".
                for (int i = 1; i <= noOfperiod; i++)
                {                   
                    cboPeriod.Properties.Items.Add(i);
                }                
                // Index 0 is "All", so no period filter applies after a rebuild.
                cboPeriod.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        //Set Current Year
        private void setYear()
        {
            // Builds 1 January of the current year from the options, such as "01-01-2023"; day and
            // month are both 01, so either date order parses the same.
            datEditYear.DateTime = Convert.ToDateTime("01-01-" + Convert.ToInt32(dtNLOption.Rows[0]["intCrntYear"]));
        }


        
        #endregion


        #region  KeyDown
        private void txtAcc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // GlobalVeriables.Search holds a key code as text; text that is not a number makes
                // int.Parse throw and the search message appear.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    btnAccSearch_Click(sender, e);
                }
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

        private void txtGroup_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Same configured key opens the group search.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    btnSearchGroup_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching group code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        private void txtCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same configured key opens the currency search.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    btnSeacrhCurrency_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching currency code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion


        //Form Closing
        private void AddNLAccount_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reset so the next use of this instance does not close itself after saving.
            IsOtherForm = false;
            // Saves the tree layout and window size for this form's name.
            saveLayouts();
        }

        private void saveLayouts()
        {
            try
            {

                // Saves the tree layout as text together with the form's size and maximized state.
                ReportLayoutsQueries rptLayoutsQuery = new ReportLayoutsQueries();
                Stream str = new MemoryStream();
                // Writing leaves the stream at its end, so it is rewound before reading.
                tlAccount.SaveLayoutToStream(str);
                str.Seek(0, SeekOrigin.Begin);
                // StreamReader reads UTF-8 by default, which is why reloadLayout turns the text
                // back into bytes as UTF-8.
                StreamReader sr = new StreamReader(str);
                string stringLayout = sr.ReadToEnd();
                bool isFormMaximized = false;
                if (this.WindowState == FormWindowState.Maximized)
                {
                    isFormMaximized = true;
                }
                // When maximized, Width and Height are the maximized size, so that size is stored.
                rptLayoutsQuery.saveLayout(stringLayout, "AddNLAccount", 0, 0, this.Width, this.Height, isFormMaximized);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void reloadLayout(bool isFirstTimeLoad)
        {
            try
            {
                string stringLayout = "";
                ReportLayoutsQueries rptReportsLayout = new ReportLayoutsQueries();

                // The first query's LayoutBytes are used when present; otherwise the second
                // query's reportBytes.
                DataSet ds = rptReportsLayout.getLayout("AddNLAccount", true);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Read as trimmed text, the inverse of saveLayouts.
                    stringLayout = ds.Tables[0].Rows[0]["LayoutBytes"].ToString().Trim();
                    // On first load the found layout is applied here, and it is applied again by
                    // the common block below.
                    if (isFirstTimeLoad)
                    {
                        if (stringLayout != null && stringLayout != "")
                        {
                            // The stored text is turned back into bytes as UTF-8, as it was read.
                            using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(stringLayout)))
                            {
                                tlAccount.RestoreLayoutFromStream(ms);
                            }
                        }
                    }


                }
                else
                {
                    // Fallback when the first query has no rows.
                    ds = rptReportsLayout.getLayout("AddNLAccount", false);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        stringLayout = ds.Tables[0].Rows[0]["reportBytes"].ToString().Trim();
                    }
                }

                // Applies whichever layout text was found; an empty string leaves the tree as
                // designed.
                if (stringLayout != null && stringLayout != "")
                {
                    using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(stringLayout)))
                    {
                        tlAccount.RestoreLayoutFromStream(ms);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        
        private void SetFormSize()
        {
            try
            {

                // Restores the saved width, height and maximized state; each is applied only when
                // the stored value is not null.
                ReportLayoutsQueries rptReportsLayout = new ReportLayoutsQueries();
                DataSet ds = rptReportsLayout.getLayout("AddNLAccount", true);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // A null width or height leaves the designer size in place.
                    if (!Information.IsDBNull(ds.Tables[0].Rows[0]["FormWidth"]))
                    {
                        this.Width = Convert.ToInt32(ds.Tables[0].Rows[0]["FormWidth"]);
                    }

                    if (!Information.IsDBNull(ds.Tables[0].Rows[0]["FormHeight"]))
                    {
                        this.Height = Convert.ToInt32(ds.Tables[0].Rows[0]["FormHeight"]);
                    }

                    // Maximizing is applied last, so the saved size is what the window returns to
                    // when restored.
                    if (!Information.IsDBNull(ds.Tables[0].Rows[0]["IsMaximized"]))
                    {
                        if (Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMaximized"]) == true)
                        {
                            this.WindowState = FormWindowState.Maximized;
                        }
                    }


                }

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles Validating for both txtCurrency and txtGroup; the control's name picks the
        /// check.
        /// </summary>
        private void txtCurrency_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                string strCode = "";
                // sender is the box being validated, which may be either of the two.
                TextEdit txtSender = (TextEdit)sender;
                if (txtSender.Text != "")
                {
                    // Code is checked trimmed and in upper case, so " usd" is tested as "USD".
                    strCode = txtSender.Text.Trim().ToUpper();
                    switch (txtSender.Name)
                    {
                        // An unknown currency opens the currency search with the code passed in
                        // searchItem; validation is not cancelled.
                        case "txtCurrency":        //Currency validation

                            // Quotes are doubled before the code is put into the query.
                            if (!objSLPLProp.IsExist("select * from tblCurrencyMaster where strCurCode='" + strCode.Replace("'", "''") + "'"))
                            {
                                GlobalVeriables.searchItem = strCode;
                                btnSeacrhCurrency_Click(sender, e);
                                txtCurrency.Focus();
                                GlobalVeriables.searchItem = "";
                            }
                            break;
 
                        

                        // An unknown group cancels validation, so focus stays in the group box.
                        case "txtGroup":   //Account Group validation
                            if (!objCheck.CheckCode(strCode, "tblGroupMaster", "strGroupCode", "AccountGroup"))
                            {
                                // Cancelling keeps the user in the box until a valid group or an
                                // empty box is left.
                                e.Cancel = true;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        //save using accelerator key
        private void AddNLAccount_KeyDown(object sender, KeyEventArgs e)
        {
            // Records which key was being handled so the catch shows the right message; KeyPreview
            // lets the form see keys before the focused control.
            int closingForm = 0;
            try
            {
                // The configured exit key asks for confirmation before closing.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Exit))
                {
                    closingForm = 1;
                    if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        btnClose_Click(sender, e);
                    }
                }

                // The configured save key behaves like clicking Save in whatever mode the form is
                // in.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Save))
                {
                    btnSave_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                if (closingForm == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
            }
        }

        //Account
        private void ResetEnterFlag()
        {
            // Posted with BeginInvoke, so it runs after the mouse messages already queued.
            this.enter = false;
        }

        /// <summary>
        /// Shared Enter handler for several boxes; with the MouseDown and MouseUp handlers it
        /// selects all text on the click that gives a box focus.
        /// </summary>
        private void txtAcc_Enter(object sender, EventArgs e)
        {
            try
            {
                // The pattern relies on Enter being raised before MouseDown for a click that moves
                // focus, so MouseDown still sees enter as true.
                enter = true;
                // Clears the flag once the current message has been handled, so a later click in a
                // box that already has focus is not treated as a focusing click.
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Copies the flag into needSelect, then toggles it.
        /// </summary>
        private void txtAcc_MouseDown(object sender, MouseEventArgs e)
        {
            // True only when this click is the one that moved focus into the box.
            needSelect = enter;
            this.enter = !this.enter;
        }

        /// <summary>
        /// Selects the whole text on mouse release, after the caret has been placed.
        /// </summary>
        private void txtAcc_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        //Date
        private void datEditYear_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // For the year editor the roles are swapped: MouseDown sets the flag and Enter
                // reads it.
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void datEditYear_Enter(object sender, EventArgs e)
        {
            // Same toggle as txtAcc_MouseDown, run on Enter for this editor.
            needSelect = enter;
            this.enter = !this.enter;
        }

        private void datEditYear_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        //Select first row after sorting
        private void grdvwJrnl_EndSorting(object sender, EventArgs e)
        {
            try
            {
                // After any sort, focus and selection go to the first visible row.
                grdvwJrnl.FocusedRowHandle = 0;
                grdvwJrnl.SelectRow(0);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while sorting grid data.", GlobalVeriables.CompanyName);
            }
        }

        //Account Statement
        private void Listing_ItemClick(object sender, ItemClickEventArgs e)
        {
            // From and to are both the current code, so the statement covers this one account.
            AccountOptions frm = new AccountOptions();
            frm.frmAccCode = txtAcc.Text;
            frm.toAccCode = txtAcc.Text;
            frm.ShowDialog();
        }

        /// <summary>
        /// Only checking the box acts; unchecking does nothing here.
        /// </summary>
        private void ckbShowAllYr_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbShowAllYr.Checked)
            {
                // Selecting "All" raises SelectedIndexChanged, which reloads the account with no
                // year filter.
                comboBoxEditYear.SelectedItem = "All";
                ckbShowAllYr.Enabled = false; 
                // Loads the unfiltered rows into dtJnrlData again after that reload.
                dtJnrlData = objNLProp.GetNLAccData(txtAcc.Text, string.Empty).Tables[0];
            }
        }

        /// <summary>
        /// Wired to the year combo's SelectedIndexChanged; a blank selection does nothing.
        /// </summary>
        private void comboBoxEditYear_EditValueChanged(object sender, EventArgs e)
        {
            try
            {

                if (comboBoxEditYear.SelectedItem != "")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Any real year re-enables the show-all box and unchecks it; unchecking raises
                    // its handler, which does nothing when unchecked.
                    if (comboBoxEditYear.SelectedItem != "All")
                    {
                        ckbShowAllYr.Checked = false;
                        ckbShowAllYr.Enabled = true;
                    }
                    // Reloads the current account for the chosen year.
                    bindData(txtAcc.Text);
                    btnSave.Focus();
                    // Focuses and selects the first grid row after reloading.
                    grdvwJrnl.FocusedRowHandle = 0;
                    grdvwJrnl.SelectRow(0);

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading data.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens ZoomNLJournal for the focused grid row, passing its journal, ledger entry and
        /// document.
        /// </summary>
        private void grdvwJrnl_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string tranHeadTab = string.Empty;
                string tranDetailTab = string.Empty;
                string headRef = string.Empty;
                string retMemoTableName = string.Empty;
                string qryStr = string.Empty;
                string tranHeadTable = string.Empty;
                DataSet ds = null;
                DataSet dsSINo = null;
                // Reads the focused row's type and journal number.
                type = grdvwJrnl.GetRowCellValue(grdvwJrnl.FocusedRowHandle, "Type").ToString().Trim();
                // The journal number is read as decimal and passed to ZoomNLJournal in that form.
                decimal jrnlno = Convert.ToDecimal(grdvwJrnl.GetRowCellValue(grdvwJrnl.FocusedRowHandle, "Jnrl No."));

                // Same type-to-table mapping as getJournalEntryDetails; other types leave the
                // table names empty.
                if (type == "PL" || type == "PO")
                {
                    tranHeadTab = "tblPOPHeaderTran";
                    tranDetailTab = "tblPOPDetailTran";
                    tranHeadTable = "tblPLTranHeader";

                }
                else if (type == "SL" || type == "IN" || type=="SO")
                {
                    tranHeadTab = "tblHeaderTran";
                    tranDetailTab = "tblDetailTran";
                    tranHeadTable = "tblTranHeader";
                }

                // The journal number is numeric text, so only digits go into the query.
                string qryForSlEntry = "select curSlJrnlNo from tblJournalDescHead where curNlJrnlNo =" + jrnlno.ToString();
                // No matching row makes ExecuteScalar return null, which Convert.ToDecimal turns
                // into 0, meaning no ledger entry.
                SLEntryNo = Convert.ToDecimal(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, qryForSlEntry));
                if (SLEntryNo != 0)
                {
                    // Ledger header rows for the linked entry.
                    string strQrySLHeader = "select * from " + tranHeadTable + " where curSLJrnlNo =" + SLEntryNo;
                    ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQrySLHeader);

                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        // Document rows are found through the first ledger row's voucher
                        // reference, with quotes doubled.
                        string strQrySOPHeader = "select * from " + tranHeadTab + " inner join " + tranDetailTab + " on " + tranHeadTab + ".strSopDocNo=" + tranDetailTab + ".strSopDocNo  where " + tranHeadTab + ".strSopDocNo= '" + ds.Tables[0].Rows[0]["strVouchRef"].ToString().Trim().Replace("'", "''") + "'";
                        dsSINo = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQrySOPHeader);
                    }
                }                

                // Only the first document row supplies number and type; with none both become "".
                if (dsSINo != null && dsSINo.Tables[0].Rows.Count > 0)
                {
                    docNo = dsSINo.Tables[0].Rows[0]["strSopDocNo"].ToString().Trim();
                    secINVType = dsSINo.Tables[0].Rows[0]["strDocType"].ToString().Trim();
                }
                else
                {
                    docNo = "";
                    secINVType = "";
                }
                // The dialog gets the journal, the ledger entry (0 when none), the document number
                // and its type.
                ZoomNLJournal frm = new ZoomNLJournal(jrnlno, SLEntryNo, docNo, secINVType);
                frm.DocumentType = type;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Rebuilds the links for every loaded journal, then opens ZoomNLJournal for the row whose
        /// journal number matches the focused node's Tag.
        /// </summary>
        private void tlAccount_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
 
                // Only nodes with a Tag can be opened.
                if (tlAccount.FocusedNode.Tag != null)
                {
                    Int32 transno = 0;
                    string voucherno = "";
                    string InvType = string.Empty;

                    string tranHeadTab = string.Empty;
                    string tranDetailTab = string.Empty;
                    string tranHeadTable = string.Empty;

                    // One row per journal: number, type, ledger entry, document number and
                    // document type.
                    DataTable dtJNL = new DataTable();
                    dtJNL.Columns.Add("JrnlNo", typeof(Int32));
                    dtJNL.Columns.Add("type", typeof(string));
                    dtJNL.Columns.Add("SLEntryNo", typeof(Int32));
                    dtJNL.Columns.Add("InvEntryNo", typeof(string));
                    dtJNL.Columns.Add("InvType", typeof(string));

                    // With no journal rows loaded, nothing opens.
                    if (dtJnrlData != null && dtJnrlData.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtJnrlData.Rows)
                        {
                            DataRow dr1 = dtJNL.NewRow();
                            dr1["JrnlNo"] = Convert.ToInt32(dr["Jnrl No."]);
                            dr1["type"] = dr["Type"].ToString().Trim();

                            DataSet ds = null;
                            // Same type-to-table mapping as elsewhere; unknown types keep the
                            // table names of the previous row.
                            if (dr["Type"].ToString().Trim() == "PL" || dr["Type"].ToString().Trim() == "PO")
                            {
                                tranHeadTab = "tblPOPHeaderTran";
                                tranDetailTab = "tblPOPDetailTran";
                                tranHeadTable = "tblPLTranHeader";

                            }
                            else if (dr["Type"].ToString().Trim() == "IN" || dr["Type"].ToString().Trim() == "SO" || dr["Type"].ToString().Trim() == "SL")
                            {
                                tranHeadTab = "tblHeaderTran";
                                tranDetailTab = "tblDetailTran";
                                tranHeadTable = "tblTranHeader";
                            }
                            // Queries run for every journal row on each double-click.
                            string qryForSlEntry = "select curSlJrnlNo from tblJournalDescHead where curNlJrnlNo =" + Convert.ToDecimal(dr["Jnrl No."]).ToString();
                            transno = 0;
                            ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, qryForSlEntry);
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                if (!Information.IsDBNull(ds.Tables[0].Rows[0]["curSlJrnlNo"]))
                                {
                                    transno = Convert.ToInt32(ds.Tables[0].Rows[0]["curSlJrnlNo"]);
                                }
                                else
                                {
                                    transno = 0;
                                }
                            }
                            // Journals without a ledger link leave SLEntryNo, InvEntryNo and
                            // InvType null in dtJNL.
                            if (transno != 0)
                            {
                                dr1["SLEntryNo"] = transno;
                                // Only IN, SO and PO journals look up a document; SL and PL keep
                                // just the ledger entry.
                                if (dr["Type"].ToString().Trim() == "IN" || dr["Type"].ToString().Trim() == "SO" || dr["Type"].ToString().Trim() == "PO")
                                {
                                    string strQrySLHeader = "select * from " + tranHeadTable + " where curSLJrnlNo =" + transno;
                                    DataSet dsRef = null;
                                    dsRef = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQrySLHeader);

                                    DataSet dsSINo = null;
                                    if (dsRef != null && dsRef.Tables[0].Rows.Count > 0)
                                    {
                                        // The document is found through the ledger header's
                                        // voucher reference, with quotes doubled.
                                        string strQrySOPHeader = "select * from " + tranHeadTab + " inner join " + tranDetailTab + " on " + tranHeadTab + ".strSopDocNo=" + tranDetailTab + ".strSopDocNo  where " + tranHeadTab + ".strSopDocNo= '" + dsRef.Tables[0].Rows[0]["strVouchRef"].ToString().Trim().Replace("'", "''") + "'";
                                        dsSINo = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQrySOPHeader);

                                    }
                                    if (dsSINo != null && dsSINo.Tables[0].Rows.Count > 0)
                                    {
                                        if (!Information.IsDBNull(dsSINo.Tables[0].Rows[0]["strSopDocNo"]))
                                        {
                                            voucherno = dsSINo.Tables[0].Rows[0]["strSopDocNo"].ToString();
                                        }
                                        if (!Information.IsDBNull(dsSINo.Tables[0].Rows[0]["strDocType"]))
                                        {
                                            InvType = dsSINo.Tables[0].Rows[0]["strDocType"].ToString();
                                        }
                                    }
                                    else
                                    {
                                        voucherno = "";
                                        InvType = "";
                                    }
                                    // A document field that is null in the database keeps the
                                    // value from an earlier row.
                                    dr1["InvEntryNo"] = voucherno;
                                    dr1["InvType"] = InvType;
                                }
                            }
                            // AcceptChanges marks each row as unchanged right after it is added.
                            dtJNL.Rows.Add(dr1);
                            dtJNL.AcceptChanges();

                        }
                    }

                    // Pulls each row's values out of dtJNL, replacing nulls with 0 or "".
                    for (int ev = 0; ev < dtJNL.Rows.Count; ev++)
                    {
                        int jrnlno = 0;
                        string type = "";
                        if (!Information.IsDBNull(dtJNL.Rows[ev]["JrnlNo"]))
                        {
                            jrnlno = Convert.ToInt32(dtJNL.Rows[ev]["JrnlNo"]);
                            // type holds the journal number as text, and is what the focused
                            // node's Tag is compared with.
                            type = dtJNL.Rows[ev]["JrnlNo"].ToString();
                        }
                        int sLEntryNo = 0;
                        if (!Information.IsDBNull(dtJNL.Rows[ev]["SLEntryNo"]))
                        {
                            sLEntryNo = Convert.ToInt32(dtJNL.Rows[ev]["SLEntryNo"]);
                            string strEntryNo = dtJNL.Rows[ev]["SLEntryNo"].ToString();
                        }

                        string strdocNo = "";
                        if (!Information.IsDBNull(dtJNL.Rows[ev]["InvEntryNo"]))
                        {
                            strdocNo = dtJNL.Rows[ev]["InvEntryNo"].ToString();
                        }
                        string strSecINVType = "";
                        if (!Information.IsDBNull(dtJNL.Rows[ev]["InvType"]))
                        {
                            strSecINVType = dtJNL.Rows[ev]["InvType"].ToString();
                        }

                        // Journal nodes carry their journal number as Tag, so a node tagged 1205
                        // opens row 1205; child nodes carry a ledger or document number and open a
                        // row only when that text equals a journal number.
                        if (tlAccount.FocusedNode.Tag.ToString() == type)
                        {
                            // The document type is read again from dtJNL, because the local type
                            // holds the journal number.
                            ZoomNLJournal frm = new ZoomNLJournal(jrnlno, sLEntryNo, strdocNo, strSecINVType);
                            frm.DocumentType = dtJNL.Rows[ev]["type"].ToString();
                            frm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error ocurred while loading tree detail.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Disposes the components container when called with disposing true, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and wires the handlers; txtCurrency_Validating serves
        /// both txtGroup and txtCurrency, and the txtAcc focus and mouse handlers serve most text
        /// boxes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddNLAccount));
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtGropuDesc = new DevExpress.XtraEditors.TextEdit();
            this.btnSearchGroup = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.txtGroup = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrencyDesc = new DevExpress.XtraEditors.TextEdit();
            this.btnSeacrhCurrency = new DevExpress.XtraEditors.SimpleButton();
            this.txtCurrency = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnAccSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.txtAcc = new DevExpress.XtraEditors.TextEdit();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.buttonFirst = new DevExpress.XtraBars.BarButtonItem();
            this.buttonPrev = new DevExpress.XtraBars.BarButtonItem();
            this.buttonNext = new DevExpress.XtraBars.BarButtonItem();
            this.buttonLast = new DevExpress.XtraBars.BarButtonItem();
            this.brBtnFind = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.tlAccount = new DevExpress.XtraTreeList.TreeList();
            this.colJrnlNo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPeriod = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDesc = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colAmount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDebit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCredit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.comboBoxEditYear = new System.Windows.Forms.ComboBox();
            this.ckbShowAllYr = new System.Windows.Forms.CheckBox();
            this.datEditYear = new DevExpress.XtraEditors.DateEdit();
            this.grdJrnl = new DevExpress.XtraGrid.GridControl();
            this.grdvwJrnl = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtTotalAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalCredit = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalDebit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cboPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGropuDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditYear.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdJrnl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwJrnl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalDebit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPeriod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.txtGropuDesc);
            this.panelControl1.Controls.Add(this.btnSearchGroup);
            this.panelControl1.Controls.Add(this.txtGroup);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtCurrencyDesc);
            this.panelControl1.Controls.Add(this.btnSeacrhCurrency);
            this.panelControl1.Controls.Add(this.txtCurrency);
            this.panelControl1.Controls.Add(this.lblCurrency);
            this.panelControl1.Controls.Add(this.lblName);
            this.panelControl1.Controls.Add(this.txtName);
            this.panelControl1.Controls.Add(this.btnAccSearch);
            this.panelControl1.Controls.Add(this.lblCode);
            this.panelControl1.Controls.Add(this.txtAcc);
            this.panelControl1.Location = new System.Drawing.Point(0, 59);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(863, 82);
            this.panelControl1.TabIndex = 0;
            // 
            // txtGropuDesc
            // 
            this.txtGropuDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGropuDesc.Enabled = false;
            this.txtGropuDesc.Location = new System.Drawing.Point(610, 10);
            this.txtGropuDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtGropuDesc.Name = "txtGropuDesc";
            this.txtGropuDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtGropuDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtGropuDesc.Size = new System.Drawing.Size(239, 23);
            this.txtGropuDesc.TabIndex = 23;
            // 
            // btnSearchGroup
            // 
            this.btnSearchGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchGroup.ImageOptions.ImageIndex = 4;
            this.btnSearchGroup.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchGroup.Location = new System.Drawing.Point(574, 10);
            this.btnSearchGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearchGroup.Name = "btnSearchGroup";
            this.btnSearchGroup.Size = new System.Drawing.Size(27, 27);
            this.btnSearchGroup.TabIndex = 4;
            this.btnSearchGroup.TabStop = false;
            this.btnSearchGroup.Click += new System.EventHandler(this.btnSearchGroup_Click);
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
            // 
            // txtGroup
            // 
            this.txtGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroup.EnterMoveNextControl = true;
            this.txtGroup.Location = new System.Drawing.Point(474, 10);
            this.txtGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtGroup.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtGroup.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGroup.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtGroup.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtGroup.Size = new System.Drawing.Size(92, 23);
            this.txtGroup.TabIndex = 3;
            this.txtGroup.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGroup_KeyDown);
            this.txtGroup.Leave += new System.EventHandler(this.txtGroup_Leave);
            this.txtGroup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtGroup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            this.txtGroup.Validating += new System.ComponentModel.CancelEventHandler(this.txtCurrency_Validating);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(397, 16);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 16);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "Group";
            // 
            // txtCurrencyDesc
            // 
            this.txtCurrencyDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrencyDesc.Enabled = false;
            this.txtCurrencyDesc.Location = new System.Drawing.Point(610, 43);
            this.txtCurrencyDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrencyDesc.Name = "txtCurrencyDesc";
            this.txtCurrencyDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurrencyDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurrencyDesc.Size = new System.Drawing.Size(239, 23);
            this.txtCurrencyDesc.TabIndex = 19;
            // 
            // btnSeacrhCurrency
            // 
            this.btnSeacrhCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeacrhCurrency.ImageOptions.ImageIndex = 4;
            this.btnSeacrhCurrency.ImageOptions.ImageList = this.imageCollection1;
            this.btnSeacrhCurrency.Location = new System.Drawing.Point(574, 43);
            this.btnSeacrhCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSeacrhCurrency.Name = "btnSeacrhCurrency";
            this.btnSeacrhCurrency.Size = new System.Drawing.Size(27, 27);
            this.btnSeacrhCurrency.TabIndex = 6;
            this.btnSeacrhCurrency.TabStop = false;
            this.btnSeacrhCurrency.Click += new System.EventHandler(this.btnSeacrhCurrency_Click);
            // 
            // txtCurrency
            // 
            this.txtCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrency.EnterMoveNextControl = true;
            this.txtCurrency.Location = new System.Drawing.Point(474, 43);
            this.txtCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurrency.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurrency.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrency.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCurrency.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCurrency.Size = new System.Drawing.Size(92, 23);
            this.txtCurrency.TabIndex = 5;
            this.txtCurrency.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurrency_KeyDown);
            this.txtCurrency.Leave += new System.EventHandler(this.txtCurrency_Leave);
            this.txtCurrency.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtCurrency.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            this.txtCurrency.Validating += new System.ComponentModel.CancelEventHandler(this.txtCurrency_Validating);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrency.Location = new System.Drawing.Point(397, 46);
            this.lblCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(51, 16);
            this.lblCurrency.TabIndex = 16;
            this.lblCurrency.Text = "Currency";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(9, 46);
            this.lblName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(33, 16);
            this.lblName.TabIndex = 11;
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(72, 44);
            this.txtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtName.Name = "txtName";
            this.txtName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtName.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtName.Properties.MaxLength = 100;
            this.txtName.Size = new System.Drawing.Size(317, 23);
            this.txtName.TabIndex = 2;
            this.txtName.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // btnAccSearch
            // 
            this.btnAccSearch.ImageOptions.ImageIndex = 4;
            this.btnAccSearch.ImageOptions.ImageList = this.imageCollection1;
            this.btnAccSearch.Location = new System.Drawing.Point(211, 9);
            this.btnAccSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAccSearch.Name = "btnAccSearch";
            this.btnAccSearch.Size = new System.Drawing.Size(27, 27);
            this.btnAccSearch.TabIndex = 1;
            this.btnAccSearch.TabStop = false;
            this.btnAccSearch.Click += new System.EventHandler(this.btnAccSearch_Click);
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(9, 16);
            this.lblCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(45, 16);
            this.lblCode.TabIndex = 5;
            this.lblCode.Text = "Account";
            // 
            // txtAcc
            // 
            this.txtAcc.EnterMoveNextControl = true;
            this.txtAcc.Location = new System.Drawing.Point(72, 12);
            this.txtAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAcc.Name = "txtAcc";
            this.txtAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAcc.Properties.Mask.EditMask = "[^\" \"\\'\\\"]+";
            this.txtAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAcc.Properties.MaxLength = 6;
            this.txtAcc.Size = new System.Drawing.Size(129, 23);
            this.txtAcc.TabIndex = 0;
            this.txtAcc.TextChanged += new System.EventHandler(this.txtAcc_TextChanged);
            this.txtAcc.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAcc_KeyDown);
            this.txtAcc.Leave += new System.EventHandler(this.txtAcc_Leave);
            this.txtAcc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtAcc.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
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
            this.brBtnFind,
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
            this.barButtonItem1});
            this.barManager1.MaxItemId = 32;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonFirst),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonPrev),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.brBtnFind, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1, true)});
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // buttonFirst
            // 
            this.buttonFirst.Caption = "First";
            this.buttonFirst.Description = "First";
            this.buttonFirst.Hint = "Fisrst";
            this.buttonFirst.Id = 0;
            this.buttonFirst.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_beginning_24___Copy;
            this.buttonFirst.ImageOptions.ImageIndex = 0;
            this.buttonFirst.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.navigate_beginning_24___Copy;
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
            this.buttonPrev.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_left_24___Copy;
            this.buttonPrev.ImageOptions.ImageIndex = 2;
            this.buttonPrev.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.navigate_left_24___Copy;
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
            this.buttonNext.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_right_24;
            this.buttonNext.ImageOptions.ImageIndex = 3;
            this.buttonNext.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.navigate_right_24;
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
            this.buttonLast.ImageOptions.Image = global::ZalmeNia.Properties.Resources.navigate_end_24;
            this.buttonLast.ImageOptions.ImageIndex = 1;
            this.buttonLast.Name = "buttonLast";
            toolTipItem4.Text = "Last";
            superToolTip4.Items.Add(toolTipItem4);
            this.buttonLast.SuperTip = superToolTip4;
            this.buttonLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonLast_ItemClick);
            // 
            // brBtnFind
            // 
            this.brBtnFind.Caption = "Find";
            this.brBtnFind.Id = 4;
            this.brBtnFind.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_24;
            this.brBtnFind.ImageOptions.ImageIndex = 4;
            this.brBtnFind.Name = "brBtnFind";
            this.brBtnFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brBtnFind_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Listing";
            this.barButtonItem1.Id = 31;
            this.barButtonItem1.ImageOptions.Image = global::ZalmeNia.Properties.Resources.printer2_24;
            this.barButtonItem1.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.edit;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Listing_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(863, 46);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 597);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(863, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 46);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 551);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(863, 46);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 551);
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
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.tlAccount);
            this.panelControl2.Controls.Add(this.comboBoxEditYear);
            this.panelControl2.Controls.Add(this.ckbShowAllYr);
            this.panelControl2.Controls.Add(this.datEditYear);
            this.panelControl2.Controls.Add(this.grdJrnl);
            this.panelControl2.Controls.Add(this.txtTotalAmount);
            this.panelControl2.Controls.Add(this.txtTotalCredit);
            this.panelControl2.Controls.Add(this.txtTotalDebit);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.cboPeriod);
            this.panelControl2.Controls.Add(this.labelControl38);
            this.panelControl2.Controls.Add(this.labelControl39);
            this.panelControl2.Location = new System.Drawing.Point(0, 145);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(863, 405);
            this.panelControl2.TabIndex = 7;
            // 
            // tlAccount
            // 
            this.tlAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlAccount.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colJrnlNo,
            this.colPeriod,
            this.colDate,
            this.colDesc,
            this.colType,
            this.colAmount,
            this.colDebit,
            this.colCredit});
            this.tlAccount.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlAccount.Location = new System.Drawing.Point(0, 81);
            this.tlAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tlAccount.Name = "tlAccount";
            this.tlAccount.OptionsBehavior.Editable = false;
            this.tlAccount.Size = new System.Drawing.Size(863, 320);
            this.tlAccount.TabIndex = 30;
            this.tlAccount.DoubleClick += new System.EventHandler(this.tlAccount_DoubleClick);
            // 
            // colJrnlNo
            // 
            this.colJrnlNo.Caption = "Jnrl No.";
            this.colJrnlNo.FieldName = "Jnrl No.";
            this.colJrnlNo.Name = "colJrnlNo";
            this.colJrnlNo.Visible = true;
            this.colJrnlNo.VisibleIndex = 0;
            this.colJrnlNo.Width = 80;
            // 
            // colPeriod
            // 
            this.colPeriod.Caption = "Period";
            this.colPeriod.FieldName = "Period";
            this.colPeriod.Name = "colPeriod";
            this.colPeriod.Visible = true;
            this.colPeriod.VisibleIndex = 1;
            this.colPeriod.Width = 80;
            // 
            // colDate
            // 
            this.colDate.Caption = "Date";
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 2;
            this.colDate.Width = 100;
            // 
            // colDesc
            // 
            this.colDesc.Caption = "Description";
            this.colDesc.FieldName = "Description";
            this.colDesc.Name = "colDesc";
            this.colDesc.Visible = true;
            this.colDesc.VisibleIndex = 3;
            this.colDesc.Width = 150;
            // 
            // colType
            // 
            this.colType.Caption = "Type";
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 4;
            this.colType.Width = 50;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.Caption = "Amount";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            this.colAmount.Width = 100;
            // 
            // colDebit
            // 
            this.colDebit.AppearanceCell.Options.UseTextOptions = true;
            this.colDebit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDebit.Caption = "Debit";
            this.colDebit.FieldName = "Debit";
            this.colDebit.Name = "colDebit";
            this.colDebit.Visible = true;
            this.colDebit.VisibleIndex = 6;
            this.colDebit.Width = 120;
            // 
            // colCredit
            // 
            this.colCredit.AppearanceCell.Options.UseTextOptions = true;
            this.colCredit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCredit.Caption = "Credit";
            this.colCredit.FieldName = "Credit";
            this.colCredit.Name = "colCredit";
            this.colCredit.Visible = true;
            this.colCredit.VisibleIndex = 7;
            this.colCredit.Width = 120;
            // 
            // comboBoxEditYear
            // 
            this.comboBoxEditYear.FormattingEnabled = true;
            this.comboBoxEditYear.Items.AddRange(new object[] {
            "All",
            "2000",
            "2001",
            "2002",
            "2003",
            "2004",
            "2005",
            "2006",
            "2007",
            "2008",
            "2009",
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015",
            "2016",
            "2017",
            "2018",
            "2019",
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025",
            "2026",
            "2027",
            "2028",
            "2029",
            "2030"});
            this.comboBoxEditYear.Location = new System.Drawing.Point(234, 18);
            this.comboBoxEditYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxEditYear.Name = "comboBoxEditYear";
            this.comboBoxEditYear.Size = new System.Drawing.Size(88, 24);
            this.comboBoxEditYear.TabIndex = 29;
            this.comboBoxEditYear.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditYear_EditValueChanged);
            // 
            // ckbShowAllYr
            // 
            this.ckbShowAllYr.AutoSize = true;
            this.ckbShowAllYr.Location = new System.Drawing.Point(234, 59);
            this.ckbShowAllYr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbShowAllYr.Name = "ckbShowAllYr";
            this.ckbShowAllYr.Size = new System.Drawing.Size(116, 21);
            this.ckbShowAllYr.TabIndex = 28;
            this.ckbShowAllYr.Text = "Show all years";
            this.ckbShowAllYr.UseVisualStyleBackColor = true;
            this.ckbShowAllYr.CheckedChanged += new System.EventHandler(this.ckbShowAllYr_CheckedChanged);
            // 
            // datEditYear
            // 
            this.datEditYear.EditValue = null;
            this.datEditYear.EnterMoveNextControl = true;
            this.datEditYear.Location = new System.Drawing.Point(680, 17);
            this.datEditYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.datEditYear.MenuManager = this.barManager1;
            this.datEditYear.Name = "datEditYear";
            this.datEditYear.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datEditYear.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datEditYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datEditYear.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datEditYear.Properties.DisplayFormat.FormatString = "yyyy";
            this.datEditYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datEditYear.Properties.EditFormat.FormatString = "yyyy";
            this.datEditYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datEditYear.Properties.Mask.EditMask = "yyyy";
            this.datEditYear.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datEditYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.datEditYear.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.datEditYear.Properties.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.datEditYear.Properties.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.datEditYear.Size = new System.Drawing.Size(100, 23);
            this.datEditYear.TabIndex = 9;
            this.datEditYear.Visible = false;
            this.datEditYear.EditValueChanged += new System.EventHandler(this.datEditYear_EditValueChanged);
            this.datEditYear.Enter += new System.EventHandler(this.datEditYear_Enter);
            this.datEditYear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datEditYear_MouseDown);
            this.datEditYear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datEditYear_MouseUp);
            // 
            // grdJrnl
            // 
            this.grdJrnl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdJrnl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdJrnl.Location = new System.Drawing.Point(0, 81);
            this.grdJrnl.MainView = this.grdvwJrnl;
            this.grdJrnl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdJrnl.Name = "grdJrnl";
            this.grdJrnl.Size = new System.Drawing.Size(863, 320);
            this.grdJrnl.TabIndex = 12;
            this.grdJrnl.TabStop = false;
            this.grdJrnl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwJrnl});
            // 
            // grdvwJrnl
            // 
            this.grdvwJrnl.GridControl = this.grdJrnl;
            this.grdvwJrnl.Name = "grdvwJrnl";
            this.grdvwJrnl.OptionsBehavior.Editable = false;
            this.grdvwJrnl.OptionsLayout.StoreDataSettings = false;
            this.grdvwJrnl.OptionsView.ShowGroupPanel = false;
            this.grdvwJrnl.EndSorting += new System.EventHandler(this.grdvwJrnl_EndSorting);
            this.grdvwJrnl.DoubleClick += new System.EventHandler(this.grdvwJrnl_DoubleClick);
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalAmount.Enabled = false;
            this.txtTotalAmount.Location = new System.Drawing.Point(680, 49);
            this.txtTotalAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalAmount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtTotalAmount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTotalAmount.Properties.Mask.EditMask = "n2";
            this.txtTotalAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(129, 23);
            this.txtTotalAmount.TabIndex = 11;
            this.txtTotalAmount.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtTotalAmount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtTotalAmount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // txtTotalCredit
            // 
            this.txtTotalCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalCredit.Enabled = false;
            this.txtTotalCredit.Location = new System.Drawing.Point(478, 49);
            this.txtTotalCredit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalCredit.Name = "txtTotalCredit";
            this.txtTotalCredit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalCredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalCredit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtTotalCredit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTotalCredit.Properties.Mask.EditMask = "n2";
            this.txtTotalCredit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalCredit.Size = new System.Drawing.Size(129, 23);
            this.txtTotalCredit.TabIndex = 11;
            this.txtTotalCredit.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtTotalCredit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtTotalCredit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // txtTotalDebit
            // 
            this.txtTotalDebit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalDebit.Enabled = false;
            this.txtTotalDebit.Location = new System.Drawing.Point(478, 18);
            this.txtTotalDebit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalDebit.Name = "txtTotalDebit";
            this.txtTotalDebit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalDebit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalDebit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtTotalDebit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTotalDebit.Properties.Mask.EditMask = "n2";
            this.txtTotalDebit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalDebit.Size = new System.Drawing.Size(129, 23);
            this.txtTotalDebit.TabIndex = 10;
            this.txtTotalDebit.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtTotalDebit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtTotalDebit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(401, 53);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 16);
            this.labelControl3.TabIndex = 26;
            this.labelControl3.Text = "Total Credit";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(401, 22);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(62, 16);
            this.labelControl2.TabIndex = 25;
            this.labelControl2.Text = "Total Debit";
            // 
            // cboPeriod
            // 
            this.cboPeriod.EditValue = "All";
            this.cboPeriod.EnterMoveNextControl = true;
            this.cboPeriod.Location = new System.Drawing.Point(72, 18);
            this.cboPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboPeriod.MenuManager = this.barManager1;
            this.cboPeriod.Name = "cboPeriod";
            this.cboPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPeriod.Properties.Items.AddRange(new object[] {
            "All",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cboPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboPeriod.Size = new System.Drawing.Size(89, 23);
            this.cboPeriod.TabIndex = 8;
            this.cboPeriod.SelectedIndexChanged += new System.EventHandler(this.cboPeriod_SelectedIndexChanged);
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(191, 22);
            this.labelControl38.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(26, 16);
            this.labelControl38.TabIndex = 22;
            this.labelControl38.Text = "Year";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(9, 22);
            this.labelControl39.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(36, 16);
            this.labelControl39.TabIndex = 21;
            this.labelControl39.Text = "Period";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(474, 564);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(87, 28);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(573, 564);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 28);
            this.btnSave.TabIndex = 13;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(762, 564);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 28);
            this.btnClose.TabIndex = 16;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(667, 562);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 28);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AddNLAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 597);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(706, 523);
            this.Name = "AddNLAccount";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Account";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddNLAccount_FormClosing);
            this.Load += new System.EventHandler(this.AddNLAccount_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddNLAccount_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGropuDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditYear.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdJrnl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwJrnl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalDebit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPeriod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Container disposed by Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem buttonFirst;
        private DevExpress.XtraBars.BarButtonItem buttonPrev;
        private DevExpress.XtraBars.BarButtonItem buttonNext;
        private DevExpress.XtraBars.BarButtonItem buttonLast;
        private DevExpress.XtraBars.BarButtonItem brBtnFind;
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
        private DevExpress.XtraEditors.SimpleButton btnAccSearch;
        private DevExpress.XtraEditors.LabelControl lblCode;
        /// <summary>
        /// Code box: upper case, at most 6 characters, and a mask that rejects quotes and spaces;
        /// its TextChanged drives loading in edit mode.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtAcc;
        private DevExpress.XtraEditors.LabelControl lblName;
        /// <summary>
        /// Name box, at most 100 characters, with a mask that rejects quote characters.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnSeacrhCurrency;
        /// <summary>
        /// Currency code box in upper case; validation may open the currency search.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCurrency;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.TextEdit txtGropuDesc;
        private DevExpress.XtraEditors.SimpleButton btnSearchGroup;
        /// <summary>
        /// Group code box in upper case; validation blocks leaving it with an unknown code.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtGroup;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCurrencyDesc;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Period filter; fillPeriod replaces its designer items with "All" and the configured
        /// periods.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit txtTotalCredit;
        private DevExpress.XtraEditors.TextEdit txtTotalDebit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtTotalAmount;
        /// <summary>
        /// Journal grid with the same bounds as tlAccount; bindData fills it and its double-click
        /// opens a journal.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdJrnl;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwJrnl;
        /// <summary>
        /// Hidden year editor; the filter bindData reads is comboBoxEditYear.
        /// </summary>
        private DateEdit datEditYear;
        private SimpleButton btnCancel;
        private SimpleButton btnClose;
        private SimpleButton btnSave;
        private SimpleButton btnAdd;
        private BarButtonItem barButtonItem1;
        private System.Windows.Forms.CheckBox ckbShowAllYr;
        /// <summary>
        /// Year filter with "All" and 2000 to 2030 as text items; bindData may add the earliest or
        /// latest journal year to it.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxEditYear;
        /// <summary>
        /// Journal tree; added to panelControl2 before grdJrnl at the same bounds, so it sits in
        /// front of the grid.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList tlAccount;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colJrnlNo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPeriod;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDesc;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAmount;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDebit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCredit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colType;
    }
}
