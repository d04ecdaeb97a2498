/*
 * Lets a user pick a supplier, load the transactions held for that supplier's payment into a grid,
 * amend the discount and payment on each one, and write every row back in one database
 * transaction. Leaving the supplier box fills the header through getCustDetls and the grid through
 * getINVListToAmend; every reset of the grid calls BindGridColumns and then addNewRows, in that
 * order, because addNewRows formats columns that BindGridColumns creates. Keystrokes in the
 * Discount and Payment cells pass a character filter, ShowingEditor decides which cell may open,
 * and CellValueChanged turns each entry, including the D and A shortcuts, into new Discount,
 * Payment and Outstanding values and fresh footer totals. The flags isFirstTime, isExceedAmount
 * and isShowingFirst, plus prevChar, carry state between these handlers across nested grid events.
 * Save checks the footer totals, then saveAmendedList updates each real row and clears the form.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ZalmeNia.DataAccess;

#endregion

namespace ZalmeNia.Presentation_Layar
{
    public class AmendPaymentList : XtraForm
    {
        /// <summary>
        /// Target count of grid rows, data plus blank padding. addNewRows overwrites it from the
        /// purchase-ledger settings and caps it at 50; if the settings return no row, the last
        /// value stays in use.
        /// </summary>
        private int noOfGridRows = 50;
        /// <summary>
        /// Running totals built row by row in getINVListToAmend. They are turned into the footer
        /// text shown right after a load, before any cell edit replaces the footers with live sums.
        /// </summary>
        private decimal OutStandSumm;
        private decimal DiscSumm;
        private decimal PaytSumm;
        /// <summary>
        /// isFirstTime is true while CellValueChanged writes its own results back, so the nested
        /// CellValueChanged events those writes raise skip the recalculation. isExceedAmount tells
        /// ShowingEditor to show the over-limit message. isShowingFirst stops that message from
        /// repeating when ShowEditor raises ShowingEditor again.
        /// </summary>
        private bool isFirstTime, isExceedAmount, isShowingFirst = false;
        /// <summary>
        /// Last character accepted by the Discount and Payment key filter. The filter uses it to
        /// block a second character after D or A, and to block a minus sign or letter after a
        /// digit. Several handlers reset it so that each new edit starts unrestricted.
        /// </summary>
        private string prevChar = string.Empty;
        private int focusRow;
        /// <summary>
        /// Index into VisibleColumns that ShowingEditor refocuses after a rejected entry. With the
        /// three hidden columns left out, 5 is Discount and 6 is Payment. CellValueChanged sets it
        /// to match the cell that was refused.
        /// </summary>
        private int focusCol = 5;
        /// <summary>
        /// Numeric editor built in the Load handler. CustomRowCellEdit assigns it to the
        /// Outstanding column only.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit2;
        /// <summary>
        /// Rounded sums of the Payment and Discount footers, refreshed after a load and after each
        /// cell change. btnSave_Click refuses to save when either sum is negative.
        /// </summary>
        private decimal gridPaytTotal, gridDiscountTotal;
        /// <summary>
        /// Fixed culture for the two-decimal mask, so the Outstanding display does not depend on
        /// the machine's regional settings.
        /// </summary>
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        public AmendPaymentList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the masked editor first, because CustomRowCellEdit can ask for it as soon as the
        /// grid draws. It then shows an empty padded grid and leaves Save and Cancel disabled until
        /// a supplier's list is loaded.
        /// </summary>
        private void AmendPaymentList_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                this.repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                // "n2" with UseMaskAsDisplayFormat means Outstanding values are edited and
                // displayed with two decimals in the en-GB number format.
                this.repositoryItemTextEdit2.Mask.EditMask = "n2";
                this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
                // BindGridColumns must run before addNewRows, which looks up the ten columns by
                // name to size, hide and lock them.
                BindGridColumns();
                addNewRows();
                grdvwAmendPayt.FocusedRowHandle = 0;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
                txtSuppCode.Focus();
                prevChar = string.Empty;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Does nothing when the supplier code is blank. Otherwise it asks the business layer for
        /// the supplier's transactions and rebuilds the grid from them, one grid row per
        /// transaction. It also sets up fixed-text footers and the totals that Save checks, and
        /// enables Save and Cancel. With no transactions it resets the grid and shows a message.
        /// Any exception is rethrown to txtSuppCode_Leave, which shows the error.
        /// </summary>
        private void getINVListToAmend()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (txtSuppCode.Text != "")
                {
                    DataSet dsSupAmntForAmend = new DataSet();
                    RemittanceAdviceProperies remitProp = new RemittanceAdviceProperies();
                    dsSupAmntForAmend = remitProp.getINVListToAmend(txtSuppCode.Text);
                    decimal UnadjustAmnt = 0, AmendPaytAmnt = 0, AmendDiscAmnt = 0, GridPaytAmnt = 0, GridDiscAmnt = 0;
                    if (dsSupAmntForAmend.Tables[0].Rows.Count > 0)
                    {
                        DataTable dtAmendList = new DataTable();
                        dtAmendList.Columns.Add("Date", typeof(DateTime));
                        dtAmendList.Columns.Add("Type", typeof(string));
                        dtAmendList.Columns.Add("Reference", typeof(string));
                        dtAmendList.Columns.Add("Due Date", typeof(DateTime));
                        // Outstanding, Discount and Payment are string columns so that they can
                        // hold "Disputed", a typed "D" or "A", or a blank cell as well as numbers.
                        // Every later calculation parses them back with Convert.ToDecimal.
                        dtAmendList.Columns.Add("Outstanding", typeof(string));
                        dtAmendList.Columns.Add("Discount", typeof(string));
                        dtAmendList.Columns.Add("Payment", typeof(string));
                        // The last three columns are hidden by addNewRows but stay in the data.
                        // PrimaryDocType drives the blue row colour, SLJrnlNo identifies the
                        // ledger row on save, and AllocAmt is the full amount that every
                        // recalculation starts from.
                        dtAmendList.Columns.Add("PrimaryDocType", typeof(string));
                        dtAmendList.Columns.Add("SLJrnlNo", typeof(decimal));
                        dtAmendList.Columns.Add("AllocAmt", typeof(decimal));
                        OutStandSumm = 0;
                        DiscSumm = 0;
                        PaytSumm = 0;


                        foreach (DataRow item in dsSupAmntForAmend.Tables[0].Rows)
                        {
                            DataRow newRow = dtAmendList.NewRow();
                            newRow["Date"] = Convert.ToDateTime(item["datTranDate"]).ToShortDateString();
                            // Folds the ledger's second document type into four display labels. A
                            // code not listed here leaves Type null, and the row is still added.
                            switch (item["strSecondDocType"].ToString().Trim())
                            {
                                case "INV":
                                    newRow["Type"] = "INV";
                                    break;
                                case "CSN":
                                    newRow["Type"] = "INV";
                                    break;
                                case "PYC":
                                    newRow["Type"] = "Pay";
                                    break;
                                case "PYT":
                                    newRow["Type"] = "Pay";
                                    break;
                                case "PAP":
                                    newRow["Type"] = "Padj";
                                    break;
                                case "PAN":
                                    newRow["Type"] = "Padj";
                                    break;
                                case "IAP":
                                    newRow["Type"] = "INV";
                                    break;
                                case "IAN":
                                    newRow["Type"] = "INV";
                                    break;
                                case "CRN":
                                    newRow["Type"] = "CRN";
                                    break;
                            }
                            // Rows whose primary document type is "P" show the folio reference;
                            // all other rows show the voucher reference.
                            if (item["strPrimaryDocType"].ToString().Trim() == "P")
                            {
                                newRow["Reference"] = item["strFolioRef"].ToString().Trim();
                            }
                            else
                            {
                                newRow["Reference"] = item["strVouchRef"].ToString().Trim();
                            }

                            newRow["Due Date"] = Convert.ToDateTime(item["datDueDate"]).ToShortDateString();
                            // A non-zero amended payment takes priority over the amount first
                            // selected for payment. Example: amended 0 and selected 75 gives 75;
                            // amended 60 and selected 75 gives 60. A blank selected amount counts
                            // as 0.
                            if (item["curAmendedPayment"].ToString() != "" && Convert.ToDecimal(item["curAmendedPayment"]) != 0)
                                AmendPaytAmnt = Convert.ToDecimal(item["curAmendedPayment"]);
                            else
                                AmendPaytAmnt = item["curSelectedForPayment"].ToString() != "" ? Convert.ToDecimal(item["curSelectedForPayment"]) : 0;
                            AmendDiscAmnt = item["curAmendedDisc"].ToString() != "" ? Convert.ToDecimal(item["curAmendedDisc"]) : 0;
                            GridPaytAmnt = 0;
                            GridDiscAmnt = 0;
                            if (item["curSelectedForPayment"].ToString() != "")
                                Convert.ToDecimal(item["curSelectedForPayment"]);
                            // Forex rows use the foreign-currency unadjusted amount, others the
                            // base-currency one. Either one becomes UnadjustAmnt, the basis for
                            // Outstanding and AllocAmt.
                            if (Convert.ToBoolean(item["fIsForex"]))
                            {
                                UnadjustAmnt = item["curFCUnAdjustAmount"].ToString() != "" ? Convert.ToDecimal(item["curFCUnAdjustAmount"]) : 0;
                                if (item["curFCAllocAmount"].ToString() != "")
                                    Convert.ToDecimal(item["curFCAllocAmount"]);
                            }
                            else
                            {
                                UnadjustAmnt = item["curUnAdjustAmount"].ToString() != "" ? Convert.ToDecimal(item["curUnAdjustAmount"]) : 0;
                                if (item["curAllocAmount"].ToString() != "")
                                    Convert.ToDecimal(item["curAllocAmount"]);
                            }

                            // Only rows flagged as selected show their discount and payment.
                            // Unselected rows keep both at 0, so their whole unadjusted amount
                            // counts as outstanding.
                            if (Convert.ToBoolean(item["fIsSelected"]))
                            {
                                GridPaytAmnt = AmendPaytAmnt;
                                GridDiscAmnt = AmendDiscAmnt;
                            }
                            // A disputed row shows "Disputed" in both cells instead of numbers.
                            // Its Outstanding still subtracts the amended amounts when the row is
                            // also selected.
                            if (Convert.ToBoolean(item["fIsDisputed"]))
                            {
                                newRow["Discount"] = "Disputed";
                                newRow["Payment"] = "Disputed";
                            }
                            else
                            {
                                if (GridDiscAmnt != 0)
                                {
                                    newRow["Discount"] = Math.Round(GridDiscAmnt, 2, MidpointRounding.AwayFromZero);
                                }
                                if (GridPaytAmnt != 0)
                                {
                                    newRow["Payment"] = Math.Round(GridPaytAmnt, 2, MidpointRounding.AwayFromZero);
                                }
                            }

                            // Example: unadjusted 100, selected, discount 5, payment 60 gives
                            // Outstanding 35, Discount 5, Payment 60. A zero balance is blanked on
                            // the next lines, and the footer sums below add up the same numbers.
                            newRow["Outstanding"] = Math.Round(UnadjustAmnt - (GridDiscAmnt + GridPaytAmnt), 2, MidpointRounding.AwayFromZero);
                            if (UnadjustAmnt - (GridDiscAmnt + GridPaytAmnt) == 0)
                            {
                                newRow["Outstanding"] = "";
                            }
                            // Stores the full unadjusted amount rounded to two places. The "A"
                            // shortcut copies this value into Payment, and each edit measures
                            // Discount plus Payment against it.
                            newRow["AllocAmt"] = Math.Round(UnadjustAmnt, 2, MidpointRounding.AwayFromZero);
                            newRow["PrimaryDocType"] = item["strPrimaryDocType"].ToString().Trim();
                            // The journal number is the key that saveAmendedList passes to
                            // UpdatePaytList. Padding rows have it blank, and that is how
                            // ShowingEditor, KeyPress, RowCellStyle and saving tell them apart
                            // from real rows.
                            newRow["SLJrnlNo"] = Math.Round(Convert.ToDecimal(item["curSlJrnlNo"]), 2, MidpointRounding.AwayFromZero);
                            OutStandSumm = Math.Round(OutStandSumm + (UnadjustAmnt - (GridDiscAmnt + GridPaytAmnt)), 2, MidpointRounding.AwayFromZero);
                            DiscSumm = Math.Round(DiscSumm + (GridDiscAmnt), 2, MidpointRounding.AwayFromZero);
                            PaytSumm = Math.Round(PaytSumm + (GridPaytAmnt), 2, MidpointRounding.AwayFromZero);
                            dtAmendList.Rows.Add(newRow);
                        }
                        // Marks the loaded rows as unchanged before the table is bound to the
                        // grid.
                        dtAmendList.AcceptChanges();
                        // Clearing the columns before PopulateColumns rebuilds them from this
                        // table's schema, named after each field. CellValueChanged relies on those
                        // generated names.
                        grdvwAmendPayt.Columns.Clear();
                        grdAmendPayt.BeginUpdate();
                        grdAmendPayt.DataSource = dtAmendList.DefaultView;
                        grdAmendPayt.MainView.PopulateColumns();
                        grdAmendPayt.EndUpdate();
                        // Pads the loaded rows with blank rows up to the configured count, and
                        // sets widths, hidden columns and read-only columns on the new columns.
                        addNewRows();
                        // addNewRows locks only the five display columns, so this leaves Discount
                        // and Payment as the cells the user can focus and edit.
                        grdvwAmendPayt.Columns["Discount"].OptionsColumn.AllowFocus = true;
                        grdvwAmendPayt.Columns["Payment"].OptionsColumn.AllowFocus = true;
                        grdvwAmendPayt.Columns["Discount"].OptionsColumn.AllowEdit = true;
                        grdvwAmendPayt.Columns["Payment"].OptionsColumn.AllowEdit = true;
                        GridColumnSummaryItem gsiOutStanding = new GridColumnSummaryItem();
                        GridColumnSummaryItem gsiDisc = new GridColumnSummaryItem();
                        GridColumnSummaryItem gsiPayt = new GridColumnSummaryItem();
                        grdvwAmendPayt.Columns["Outstanding"].Summary.Clear();
                        grdvwAmendPayt.Columns["Discount"].Summary.Clear();
                        grdvwAmendPayt.Columns["Payment"].Summary.Clear();
                        // The third argument is the display format. Because the sum text has no
                        // placeholder, the footer shows that fixed text until CellValueChanged
                        // replaces these items with live "{0:0.00}" sums.
                        gsiOutStanding = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Outstanding", OutStandSumm.ToString().Trim());
                        gsiDisc = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Discount", DiscSumm.ToString().Trim());
                        gsiPayt = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Payment", PaytSumm.ToString().Trim());
                        grdvwAmendPayt.Columns["Outstanding"].Summary.Add(gsiOutStanding);
                        grdvwAmendPayt.Columns["Discount"].Summary.Add(gsiDisc);
                        grdvwAmendPayt.Columns["Payment"].Summary.Add(gsiPayt);
                        // The save-time totals are read back from the grid's own footer sums, not
                        // from the local running totals.
                        gridPaytTotal = Math.Round(Convert.ToDecimal(this.grdvwAmendPayt.Columns["Payment"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        gridDiscountTotal = Math.Round(Convert.ToDecimal(this.grdvwAmendPayt.Columns["Discount"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        grdvwAmendPayt.FocusedRowHandle = 0;
                        btnSave.Enabled = true;
                        btnCancel.Enabled = true;
                        prevChar = string.Empty;
                    }
                    else
                    {
                        // An empty result still resets the grid to a blank padded list. Cancel
                        // keeps whatever enabled state it had.
                        BindGridColumns();
                        addNewRows();
                        XtraMessageBox.Show("No transactions selected for automatic payment.", GlobalVeriables.CompanyName);
                        btnSave.Enabled = false;
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        /// <summary>
        /// Binds an empty table with the same ten columns that getINVListToAmend uses, which clears
        /// the grid while keeping the column set the other handlers look up by name. Callers follow
        /// it with addNewRows to restore widths, hidden columns and locks.
        /// </summary>
        private void BindGridColumns()
        {
            try
            {
                DataTable dtAmendList = new DataTable();
                dtAmendList.Columns.Add("Date", typeof(DateTime));
                dtAmendList.Columns.Add("Type", typeof(string));
                dtAmendList.Columns.Add("Reference", typeof(string));
                dtAmendList.Columns.Add("Due Date", typeof(DateTime));
                dtAmendList.Columns.Add("Outstanding", typeof(string));
                dtAmendList.Columns.Add("Discount", typeof(string));
                dtAmendList.Columns.Add("Payment", typeof(string));
                dtAmendList.Columns.Add("PrimaryDocType", typeof(string));
                dtAmendList.Columns.Add("SLJrnlNo", typeof(decimal));
                dtAmendList.Columns.Add("AllocAmt", typeof(decimal));
                grdvwAmendPayt.Columns.Clear();
                grdAmendPayt.BeginUpdate();
                grdAmendPayt.DataSource = dtAmendList.DefaultView;
                grdAmendPayt.MainView.PopulateColumns();
                grdAmendPayt.EndUpdate();
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// Reads the row-count setting, caps it at 50, and appends only the shortfall as blank
        /// rows. It then applies the fixed layout: widths, the three hidden helper columns, and
        /// read-only, unfocusable display columns. Example: a setting of 30 with 12 loaded rows
        /// adds 18 blank rows; a setting of 80 is capped to 50; with 50 rows already present, none
        /// are added.
        /// </summary>
        private void addNewRows()
        {
            try
            {
                POPProperties Popro = new POPProperties();
                DataSet dsPLSettings = Popro.getPLSettings();
                if (dsPLSettings.Tables[0].Rows.Count > 0)
                {
                    noOfGridRows = Convert.ToInt32(dsPLSettings.Tables[0].Rows[0]["intTranRowCount"]);
                }
                int i = 0;
                if (noOfGridRows > 50)
                {
                    noOfGridRows = 50;
                }
                // When the view already has at least the target number of rows, i stays 0 and the
                // loop adds nothing.
                if (noOfGridRows > grdvwAmendPayt.RowCount)
                {
                    i = Convert.ToInt32(noOfGridRows - grdvwAmendPayt.RowCount);
                }
                for (int j = 0; j < i; j++)
                {
                    grdvwAmendPayt.AddNewRow();
                }
                grdvwAmendPayt.FocusedRowHandle = 0;
                // Focus goes to the first visible column, Date. Because Date is at or left of the
                // Date index, ShowingEditor does not redirect when this first cell is shown.
                grdvwAmendPayt.FocusedColumn = grdvwAmendPayt.VisibleColumns[0];
                grdvwAmendPayt.OptionsBehavior.Editable = true;
                GridColumn datCol = grdvwAmendPayt.Columns["Date"];
                GridColumn typeCol = grdvwAmendPayt.Columns["Type"];
                GridColumn refCol = grdvwAmendPayt.Columns["Reference"];
                GridColumn dueDateCol = grdvwAmendPayt.Columns["Due Date"];
                GridColumn outStandCol = grdvwAmendPayt.Columns["Outstanding"];
                GridColumn discCol = grdvwAmendPayt.Columns["Discount"];
                GridColumn paytCol = grdvwAmendPayt.Columns["Payment"];
                GridColumn docTypeCol = grdvwAmendPayt.Columns["PrimaryDocType"];
                GridColumn slNoCol = grdvwAmendPayt.Columns["SLJrnlNo"];
                GridColumn allocAmtCol = grdvwAmendPayt.Columns["AllocAmt"];
                datCol.Width = 90;
                typeCol.Width = 60;
                refCol.Width = 100;
                dueDateCol.Width = 90;
                outStandCol.Width = 120;
                discCol.Width = 80;
                paytCol.Width = 100;
                // PrimaryDocType, SLJrnlNo and AllocAmt are hidden but still read by the handlers
                // through GetRowCellValue and GetDataRow.
                docTypeCol.Visible = false;
                slNoCol.Visible = false;
                allocAmtCol.Visible = false;
                datCol.OptionsColumn.AllowEdit = false;
                typeCol.OptionsColumn.AllowEdit = false;
                refCol.OptionsColumn.AllowEdit = false;
                dueDateCol.OptionsColumn.AllowEdit = false;
                outStandCol.OptionsColumn.AllowEdit = false;
                datCol.OptionsColumn.AllowFocus = false;
                typeCol.OptionsColumn.AllowFocus = false;
                refCol.OptionsColumn.AllowFocus = false;
                dueDateCol.OptionsColumn.AllowFocus = false;
                outStandCol.OptionsColumn.AllowFocus = false;
                // Right-aligns the three amount columns, which hold text, so they line up like
                // numbers.
                grdvwAmendPayt.Columns["Outstanding"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwAmendPayt.Columns["Discount"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwAmendPayt.Columns["Payment"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        /// <summary>
        /// Opens the search dialog in supplier mode. The chosen code comes back in
        /// GlobalVeriables.dorrevikAttachmentCode. Those globals and the mode flag are cleared
        /// afterwards so the next search starts empty.
        /// </summary>
        private void btnSearchSupp_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SearchProduct sp = new SearchProduct();
                SearchProduct.IsSuppForAmendPayt = true;
                sp.ShowDialog();
                // Embedded single quotes in the code returned by the dialog are doubled before it
                // goes into the SQL text. A cancelled dialog leaves an empty code, no row matches,
                // and the form is left unchanged.
                string query = "Select * from tblplCustomerMaster where strCustCode='" + (GlobalVeriables.dorrevikAttachmentCode ?? string.Empty).Replace("'", "''") + "'";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtSuppCode.Text = ds.Tables[0].Rows[0]["strCustCode"].ToString().Trim();
                    // Only the header fields are filled here. The grid is loaded when the supplier
                    // box is next left, in txtSuppCode_Leave.
                    getCustDetls(ds);
                    txtSuppCode.Focus();
                    txtSuppCode.SelectAll();
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = string.Empty;
                SearchProduct.IsSuppForAmendPayt = false;
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show("An error occurred while selecting supplier.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Reads only row 0. A delivery-only account is refused and the code and name are cleared. The
        /// exchange rate is filled only when the currency has a non-blank last rate; otherwise the
        /// earlier text stays.
        /// </summary>
        private void getCustDetls(DataSet dsInvAccDetl)
        {
            try
            {
                // Reads the flag column without checking the row count; both callers pass a result
                // set they have already checked for rows.
                if (!Convert.ToBoolean(dsInvAccDetl.Tables[0].Rows[0]["FIsOnlyDelivery"]))
                {
                    txtSuppName.Text = dsInvAccDetl.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                    txtCurrency.Text = dsInvAccDetl.Tables[0].Rows[0]["strCurCode"].ToString().Trim();
                    if (txtCurrency.Text.Trim() != "")
                    {
                        string query = "Select * from tblCurrencyMaster where strCurCode = '" + txtCurrency.Text.Replace("'", "''") + "'";
                        DataSet ds = null;
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query);
                        // The rate query uses the same quote doubling. If no currency row exists
                        // or its last rate is blank, the exchange-rate box keeps its previous
                        // text.
                        if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["curLastUprate"].ToString() != null && ds.Tables[0].Rows[0]["curLastUprate"].ToString().Trim() != "")
                        {
                            txtExchngRate.Text = ds.Tables[0].Rows[0]["curLastUprate"].ToString();
                        }
                    }
                    // A zero settlement discount is shown as "0"; any other value is shown as
                    // stored, trimmed.
                    if (Convert.ToDecimal(dsInvAccDetl.Tables[0].Rows[0]["curSetlDisc"]) != 0)
                    {
                        txtSettlDisc.Text = dsInvAccDetl.Tables[0].Rows[0]["curSetlDisc"].ToString().Trim();
                    }
                    else
                    {
                        txtSettlDisc.Text = "0";
                    }
                    // The withholding-tax rate is set to "0.00" for every accepted invoice
                    // account.
                    txtWTRate.Text = "0.00";
                }
                else if (Convert.ToBoolean(dsInvAccDetl.Tables[0].Rows[0]["FIsOnlyDelivery"]))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Delivery account can not be used as Invoice account.", GlobalVeriables.CompanyName);
                    this.txtSuppCode.Focus();
                    this.txtSuppName.Text = string.Empty;
                    this.txtSuppCode.Text = string.Empty;
                }
                GlobalVeriables.searchItem = "";
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        /// <summary>
        /// Checks run in this order: supplier code present, then payment total not negative, then
        /// discount total not negative. The totals are those captured after the last load or cell
        /// change, not recalculated here. A failure in saving shows a single generic message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (txtSuppCode.Text == "")
                {
                    XtraMessageBox.Show("Supplier code should be entered.", GlobalVeriables.CompanyName);
                    txtSuppCode.Focus();
                    txtSuppCode.SelectAll();
                    return;
                }
                if (gridPaytTotal < 0)
                {
                    XtraMessageBox.Show("Payment total cannot be negative.", GlobalVeriables.CompanyName);
                    return;
                }
                if (gridDiscountTotal < 0)
                {
                    XtraMessageBox.Show("Discount total cannot be negative.", GlobalVeriables.CompanyName);
                    return;
                }
                saveAmendedList();
                txtSuppCode.Focus();
                txtSuppCode.SelectAll();
                return;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show("An error occurred while saving details.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Opens its own connection and one transaction, then passes each grid row with a non-blank
        /// SLJrnlNo to UpdatePaytList with that transaction, and commits once after the loop. If
        /// any row throws, control leaves the using block before Commit, so none of the updates are
        /// committed, and the exception reaches btnSave_Click. After a commit the grid and header
        /// are cleared as Cancel does.
        /// </summary>
        private void saveAmendedList()
        {
            try
            {
                decimal slNo = 0, SumOfADjAmnt = 0;
                string strDisc = string.Empty, strPaytAmnt = string.Empty, strOutAmnt = string.Empty;
                bool IsSelected = false, IsDisputed = false;
                RemittanceAdviceProperies remitProp = new RemittanceAdviceProperies();
                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    SqlTransaction trans = conn.BeginTransaction("Rollback");
                    for (int i = 0; i < grdvwAmendPayt.RowCount; i++)
                    {
                        // Padding rows have no journal number and are skipped. Only loaded
                        // transactions are written.
                        if (grdvwAmendPayt.GetRowCellValue(i, "SLJrnlNo").ToString().Trim() != "" && grdvwAmendPayt.GetRowCellValue(i, "SLJrnlNo").ToString().Trim() != null)
                        {
                            if (this.grdvwAmendPayt.GetRowCellValue(i, "SLJrnlNo").ToString().Trim() != "" && this.grdvwAmendPayt.GetRowCellValue(i, "SLJrnlNo").ToString().Trim() != null)
                                slNo = Convert.ToDecimal(this.grdvwAmendPayt.GetRowCellValue(i, "SLJrnlNo"));
                            // AllocAmt is the full amount used when Payment holds "A", and it is
                            // also what strOutAmnt takes for a disputed row.
                            SumOfADjAmnt = Convert.ToDecimal(this.grdvwAmendPayt.GetRowCellValue(i, "AllocAmt"));
                            strDisc = this.grdvwAmendPayt.GetRowCellValue(i, "Discount").ToString().Trim();
                            strPaytAmnt = this.grdvwAmendPayt.GetRowCellValue(i, "Payment").ToString().Trim();
                            strOutAmnt = this.grdvwAmendPayt.GetRowCellValue(i, "Outstanding").ToString().Trim();
                            // A "D" in either cell marks the row disputed; both amounts become 0
                            // further down.
                            if (strDisc == "D" || strPaytAmnt == "D")
                            {
                                strPaytAmnt = "Disputed";
                                strDisc = "Disputed";
                                strOutAmnt = SumOfADjAmnt.ToString().Trim();
                            }
                            // "A" in Payment pays the whole allocated amount with no discount.
                            // Example: AllocAmt 250 gives payment 250 and discount 0.
                            if (strPaytAmnt == "A")
                            {
                                strPaytAmnt = SumOfADjAmnt.ToString().Trim();
                                strDisc = "0";
                            }
                            if (strDisc == "A" || strDisc == "")
                            {
                                strDisc = "0";
                            }
                            if (strPaytAmnt == "")
                            {
                                strPaytAmnt = "0";
                            }
                            // A row counts as selected when either raw cell holds anything, even
                            // "Disputed". Both cells blank means not selected, with 0 and 0
                            // written.
                            if (this.grdvwAmendPayt.GetRowCellValue(i, "Discount").ToString().Trim() == "" && this.grdvwAmendPayt.GetRowCellValue(i, "Payment").ToString().Trim() == "")
                            {
                                IsSelected = false;
                            }
                            else
                            {
                                IsSelected = true;
                            }
                            // The disputed flag is taken from the raw cell text "Disputed", which
                            // is what CellValueChanged writes after a "D" is typed.
                            if (this.grdvwAmendPayt.GetRowCellValue(i, "Discount").ToString().Trim() == "Disputed" || this.grdvwAmendPayt.GetRowCellValue(i, "Payment").ToString().Trim() == "Disputed")
                            {
                                IsDisputed = true;
                            }
                            else
                            {
                                IsDisputed = false;
                            }

                            // Disputed rows are saved with zero discount and zero payment,
                            // together with the disputed flag.
                            if (strPaytAmnt == "Disputed" || strDisc == "Disputed")
                            {
                                strPaytAmnt = "0";
                                strDisc = "0";
                            }

                            // Any text that is not numeric at this point makes Convert.ToDecimal
                            // throw, which stops the save before Commit.
                            strDisc = Convert.ToDecimal(strDisc).ToString().Trim();
                            strPaytAmnt = Convert.ToDecimal(strPaytAmnt).ToString().Trim();
                            remitProp.UpdatePaytList(trans, slNo, Convert.ToDecimal(strDisc), Convert.ToDecimal(strPaytAmnt), IsSelected, IsDisputed);
                        }

                    }

                    // All rows go in one commit. The connection and transaction are then released,
                    // and the screen is reset for the next supplier.
                    trans.Commit();
                    conn.Close();
                    conn.Dispose();
                    trans.Dispose();
                    BindGridColumns();
                    addNewRows();
                    txtSuppCode.Text = "";
                    txtSuppName.Text = "";
                    txtCurrency.Text = "";
                    txtSettlDisc.Text = "";
                    txtExchngRate.Text = "";
                    btnSave.Enabled = false;
                    btnCancel.Enabled = false;
                    grdvwAmendPayt.FocusedRowHandle = 0;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        /// <summary>
        /// Clears the header fields and reloads an empty padded grid without touching the database,
        /// so any unsaved amendments are dropped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                txtSuppCode.Text = "";
                txtSettlDisc.Text = "";
                txtCurrency.Text = "";
                txtExchngRate.Text = "";
                txtSuppName.Text = "";
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
                BindGridColumns();
                addNewRows();
                txtSuppCode.Focus();
                txtSuppCode.SelectAll();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while canceling changes on the form.", GlobalVeriables.CompanyName);
            }

        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Close runs first and Dispose then releases the form's components.
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }
        private void txtSuppCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F7 in the supplier box opens the same search dialog as the search button.
                if (e.KeyCode == Keys.F7)
                {
                    btnSearchSupp_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting supplier.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Runs each time focus leaves the supplier box. A non-blank code is checked against the
        /// supplier master; a valid code fills the header and loads the grid. An unknown code is
        /// cleared and the search dialog opens. A blank code resets the whole form. Errors show one
        /// message.
        /// </summary>
        private void txtSuppCode_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                PLProperties getPLProperies = new PLProperties();
                // Leaving toward Cancel, Exit or the search button skips the lookup, so those
                // buttons act without first validating a half-typed code.
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnExit" || this.ActiveControl.Name == "btnSearchSupp")
                {
                    return;
                }
                if (txtSuppCode.Text.Trim() != "")
                {
                    StockProperties sProp = new StockProperties();
                    // Quote doubling again keeps the typed code inside the SQL string literal.
                    if (sProp.IsProductExist("select strCustCode from tblPLCustomerMaster where strCustCode='" + this.txtSuppCode.Text.Replace("'", "''") + "'") == false)
                    {
                        XtraMessageBox.Show("Invalid supplier code.", GlobalVeriables.CompanyName);
                        this.txtSuppCode.Text = "";
                        // After an invalid code the search dialog may put a new code in the box.
                        // The grid load on the following lines uses whatever is there then, and
                        // does nothing if the box is still empty.
                        btnSearchSupp_Click(sender, e);
                    }
                    else
                    {
                        DataSet dsSupp = getPLProperies.Check_Supplier(this.txtSuppCode.Text);
                        // getCustDetls runs only when Check_Supplier returns a row. The grid load
                        // below runs either way.
                        if (dsSupp.Tables[0].Rows.Count > 0)//it is the supplier
                        {
                            getCustDetls(dsSupp);
                        }
                    }
                    getINVListToAmend();
                    btnCancel.Enabled = true;
                }
                else
                {
                    BindGridColumns();
                    addNewRows();
                    grdvwAmendPayt.FocusedRowHandle = 0;
                    txtSuppName.Text = "";
                    txtCurrency.Text = "";
                    txtSettlDisc.Text = "";
                    txtExchngRate.Text = "";
                    btnSave.Enabled = false;
                    btnCancel.Enabled = false;
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show("An error occurred while loading list.", GlobalVeriables.CompanyName);
                return;
            }
        }
        /// <summary>
        /// Recalculates the focused row after a Discount or Payment edit, writes the three amount
        /// cells back, and rebuilds the footers as live sums. Writing cells raises this event
        /// again, so isFirstTime makes those nested calls skip the row logic while still rebuilding
        /// the footers. Over-limit entries set isExceedAmount and reopen the editor, so
        /// ShowingEditor can warn. Some paths return before the footer rebuild, leaving it to the
        /// nested call or to the next change.
        /// </summary>
        private void grdvwAmendPayt_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!isFirstTime)
                {
                    DataRow drwCurrentRow = grdvwAmendPayt.GetDataRow(grdvwAmendPayt.FocusedRowHandle);
                    string strDisc = string.Empty;
                    string strPayt = string.Empty;
                    string strAllo = string.Empty;
                    string strOutstanding = string.Empty;
                    bool isInv = false;
                    if (drwCurrentRow != null)
                    {
                        // Set before any SetRowCellValue below, so that the nested
                        // CellValueChanged events skip the recalculation. It is cleared on each
                        // early-return path and after the final write-back.
                        isFirstTime = true;
                        object dr = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, "select * from tblPLTranHeader where curSLJrnlNo=" + Convert.ToInt32(drwCurrentRow["SLJrnlNo"]));
                        strAllo = drwCurrentRow["AllocAmt"].ToString().Trim();
                        strDisc = drwCurrentRow["Discount"].ToString().Trim();
                        strPayt = drwCurrentRow["Payment"].ToString().Trim();
                        strOutstanding = drwCurrentRow["Outstanding"].ToString().Trim();
                        // Marks a row as negative-signed when its allocated amount is below zero
                        // or Payment already holds a negative number. Such rows have positive
                        // entries flipped negative, and other rows have negative entries flipped
                        // positive. Example: AllocAmt -120 and a typed 50 becomes -50.
                        if (Convert.ToDecimal(strAllo) < 0 || (strPayt != "" && strPayt != "-" && strPayt.ToUpper() != "D" && strPayt.ToUpper() != "A" && strPayt != "Disputed" && Convert.ToDecimal(strPayt) < 0))
                        {
                            isInv = true;
                        }

                        String strColname = e.Column.Name;
                        decimal amnt;

                        // The switch matches the column names generated from the field names. An
                        // edit in any other column skips it, and the row's current three values
                        // are simply written back.
                        switch (strColname)
                        {

                            case "colDiscount":
                                // "D" in Discount disputes the row: both cells show "Disputed" and
                                // Outstanding returns to the full allocated amount. Example:
                                // AllocAmt 80.456 gives Outstanding 80.46.
                                if (drwCurrentRow["Discount"].ToString().Trim().ToUpper() == "D")
                                {
                                    strDisc = "Disputed";
                                    strPayt = "Disputed";
                                    strOutstanding = strAllo;
                                    amnt = Math.Round(Convert.ToDecimal(strOutstanding), 2, MidpointRounding.AwayFromZero);
                                    strOutstanding = amnt.ToString().Trim();
                                }
                                else if (drwCurrentRow["Discount"].ToString().Trim().ToUpper() == "A")
                                {
                                    strDisc = "0";
                                    amnt = Math.Round(Convert.ToDecimal(strDisc), 2, MidpointRounding.AwayFromZero);
                                    strDisc = amnt.ToString().Trim();
                                    if (drwCurrentRow["Payment"].ToString().Trim().ToUpper() == "A")
                                    {
                                        strPayt = strAllo;
                                        strOutstanding = "0";
                                        strDisc = "0";
                                        amnt = Math.Round(Convert.ToDecimal(strPayt), 2, MidpointRounding.AwayFromZero);
                                        strPayt = amnt.ToString().Trim();
                                        amnt = Math.Round(Convert.ToDecimal(strDisc), 2, MidpointRounding.AwayFromZero);
                                        strDisc = amnt.ToString().Trim();
                                        amnt = Math.Round(Convert.ToDecimal(strOutstanding), 2, MidpointRounding.AwayFromZero);
                                        strOutstanding = amnt.ToString().Trim();
                                    }
                                    if (strPayt == "")
                                    {
                                        strPayt = "0";
                                    }
                                    amnt = Math.Round((Convert.ToDecimal(strAllo) - Convert.ToDecimal(strPayt)), 2, MidpointRounding.AwayFromZero);
                                    strOutstanding = amnt.ToString().Trim();
                                }
                                else
                                {
                                    strDisc = drwCurrentRow["Discount"].ToString().Trim();
                                    strPayt = drwCurrentRow["Payment"].ToString().Trim();

                                    // A plain discount cannot be entered on a row whose Payment
                                    // says "Disputed"; the handler returns without changing any
                                    // cell.
                                    if (strPayt == "Disputed")
                                    {
                                        isFirstTime = false;
                                        prevChar = string.Empty;
                                        return;
                                    }
                                    if (strPayt == "A" || strPayt == "a")
                                    {
                                        strPayt = strAllo;
                                        strOutstanding = "0";
                                        strDisc = "0";
                                        amnt = Math.Round(Convert.ToDecimal(strPayt), 2, MidpointRounding.AwayFromZero);
                                        strPayt = amnt.ToString().Trim();
                                        amnt = Math.Round(Convert.ToDecimal(strDisc), 2, MidpointRounding.AwayFromZero);
                                        strDisc = amnt.ToString().Trim();
                                        amnt = Math.Round(Convert.ToDecimal(strOutstanding), 2, MidpointRounding.AwayFromZero);
                                        strOutstanding = amnt.ToString().Trim();
                                    }
                                    // A blank or lone minus sign counts as 0, so the
                                    // Convert.ToDecimal calls below do not fail on it.
                                    if (strDisc == "" || strDisc == "-")
                                    {
                                        strDisc = "0";
                                    }
                                    if (strPayt == "")
                                    {
                                        strPayt = "0";
                                    }
                                    if ((isInv && strDisc != "" && Convert.ToDecimal(strDisc) > 0) || (!isInv && strDisc != "" && Convert.ToDecimal(strDisc) < 0))
                                    {
                                        amnt = Convert.ToDecimal(strDisc) * -1;
                                        strDisc = amnt.ToString();
                                    }
                                    decimal parseDecimaldisc = 0;
                                    // Payment can still hold text here, such as a stray "D", so it
                                    // is sign-corrected only when it parses as a number.
                                    if (decimal.TryParse(strPayt, out parseDecimaldisc))
                                    {
                                        if ((isInv && strPayt != "" && Convert.ToDecimal(strPayt) > 0) || (!isInv && strPayt != "" && Convert.ToDecimal(strPayt) < 0))
                                        {
                                            amnt = Convert.ToDecimal(strPayt) * -1;
                                            strPayt = amnt.ToString();
                                        }
                                    }

                                    // Normal row: alloc 100, disc 5, pay 96 gives 101 > 100, so it
                                    // is rejected. isInv row: alloc -100, disc -5, pay -96 gives
                                    // -96 < -95, so it is rejected. The typed value is cleared,
                                    // which also rebuilds the footers, and the return skips the
                                    // write-back.
                                    if ((Convert.ToDecimal(strDisc) + Convert.ToDecimal(strPayt)) > Convert.ToDecimal(strAllo) && !isInv || (isInv && (Convert.ToDecimal(strPayt) < (Convert.ToDecimal(strAllo) - Convert.ToDecimal(strDisc)))))
                                    {
                                        grdvwAmendPayt.SetRowCellValue(grdvwAmendPayt.FocusedRowHandle, e.Column, "");
                                        isFirstTime = false;
                                        prevChar = string.Empty;
                                        isExceedAmount = true;
                                        focusCol = 5;
                                        focusRow = grdvwAmendPayt.FocusedRowHandle;
                                        grdvwAmendPayt.ShowEditor();
                                        return;
                                    }
                                    // A blank Outstanding means the row was fully settled or never
                                    // filled. In that case a non-blank discount is taken from the
                                    // cell as typed, and Payment becomes AllocAmt minus that
                                    // discount, keeping the row fully paid. Example: AllocAmt 100
                                    // and a new discount 10 gives Payment 90.
                                    if (drwCurrentRow["Outstanding"].ToString().Trim() == "")
                                    {
                                        strOutstanding = "0";
                                        if (drwCurrentRow["Discount"].ToString().Trim() != "")
                                        {
                                            strDisc = drwCurrentRow["Discount"].ToString().Trim();
                                            amnt = Convert.ToDecimal(strAllo) - Convert.ToDecimal(strDisc);
                                            strPayt = amnt.ToString().Trim();
                                        }
                                        else
                                        {
                                            strDisc = "0";
                                            amnt = Convert.ToDecimal(strAllo) - Convert.ToDecimal(strPayt);
                                            strOutstanding = amnt.ToString().Trim();
                                        }
                                    }

                                    // Example: AllocAmt 100, Discount 5 and Payment 60 gives
                                    // Outstanding 35. All three are then rounded to two places,
                                    // away from zero.
                                    amnt = Convert.ToDecimal(strAllo) - (Convert.ToDecimal(strDisc) + Convert.ToDecimal(strPayt));
                                    strOutstanding = amnt.ToString().Trim();
                                    amnt = Math.Round(Convert.ToDecimal(strPayt), 2, MidpointRounding.AwayFromZero);
                                    strPayt = amnt.ToString().Trim();
                                    amnt = Math.Round(Convert.ToDecimal(strDisc), 2, MidpointRounding.AwayFromZero);
                                    strDisc = amnt.ToString().Trim();
                                    amnt = Math.Round(Convert.ToDecimal(strOutstanding), 2, MidpointRounding.AwayFromZero);
                                    strOutstanding = amnt.ToString().Trim();
                                }
                                break;

                            case "colPayment":
                                // "D" in Payment disputes the row the same way as "D" in Discount.
                                if (drwCurrentRow["Payment"].ToString().Trim().ToUpper() == "D")
                                {
                                    strDisc = "Disputed";
                                    strPayt = "Disputed";
                                    strOutstanding = strAllo;
                                    amnt = Math.Round(Convert.ToDecimal(strOutstanding), 2, MidpointRounding.AwayFromZero);
                                    strOutstanding = amnt.ToString().Trim();
                                }
                                else if (drwCurrentRow["Payment"].ToString().Trim().ToUpper() == "A")
                                {
                                    // With a disputed Discount, "A" in Payment leaves both cells
                                    // as they are and only resets Outstanding to the full amount.
                                    if (strDisc == "Disputed")
                                    {
                                        strOutstanding = strAllo;
                                        amnt = Math.Round(Convert.ToDecimal(strOutstanding), 2, MidpointRounding.AwayFromZero);
                                        strOutstanding = amnt.ToString().Trim();
                                    }
                                    else
                                    {
                                        // "A" is refused while Discount holds a number, because it
                                        // would pay the full amount on top of the discount. The
                                        // flag set here makes ShowingEditor show the over-limit
                                        // message and refocus Payment.
                                        if (strDisc != "" && strDisc != "Disputed")
                                        {
                                            isFirstTime = false;
                                            prevChar = string.Empty;
                                            isExceedAmount = true;
                                            focusCol = 6;
                                            focusRow = grdvwAmendPayt.FocusedRowHandle;
                                            grdvwAmendPayt.ShowEditor();
                                            return;
                                        }
                                        strPayt = strAllo;
                                        strOutstanding = "0";
                                        strDisc = "0";
                                        amnt = Math.Round(Convert.ToDecimal(strDisc), 2, MidpointRounding.AwayFromZero);
                                        strDisc = amnt.ToString().Trim();
                                        amnt = Math.Round(Convert.ToDecimal(strPayt), 2, MidpointRounding.AwayFromZero);
                                        strPayt = amnt.ToString().Trim();
                                        amnt = Math.Round(Convert.ToDecimal(strOutstanding), 2, MidpointRounding.AwayFromZero);
                                        strOutstanding = amnt.ToString().Trim();
                                    }
                                }
                                else
                                {
                                    // Plain Payment entry follows the same rules as plain Discount
                                    // entry, with the roles swapped. Over-limit entries are
                                    // rejected the same way, and here the Payment cell is cleared
                                    // and refocused.
                                    strDisc = drwCurrentRow["Discount"].ToString().Trim();
                                    strPayt = drwCurrentRow["Payment"].ToString().Trim();
                                    // A row whose Discount says "Disputed" accepts no payment
                                    // amount; Outstanding stays at the full allocated amount.
                                    if (strDisc == "Disputed")
                                    {
                                        prevChar = string.Empty;
                                        strOutstanding = strAllo;
                                        amnt = Math.Round(Convert.ToDecimal(strOutstanding), 2, MidpointRounding.AwayFromZero);
                                        strOutstanding = amnt.ToString().Trim();
                                    }
                                    else
                                    {
                                        if (strDisc == "")
                                        {
                                            strDisc = "0";
                                        }
                                        if (strPayt == "" || strPayt == "-")
                                        {
                                            strPayt = "0";
                                        }
                                        if ((isInv && strPayt != "" && Convert.ToDecimal(strPayt) > 0) || (!isInv && strPayt != "" && Convert.ToDecimal(strPayt) < 0))
                                        {
                                            amnt = Convert.ToDecimal(strPayt) * -1;
                                            strPayt = amnt.ToString();
                                        }
                                        decimal parseDecimalpaytAmnt = 0;
                                        if (decimal.TryParse(strDisc, out parseDecimalpaytAmnt))
                                        {
                                            if ((isInv && strDisc != "" && Convert.ToDecimal(strDisc) > 0) || (!isInv && strDisc != "" && Convert.ToDecimal(strDisc) < 0))
                                            {
                                                amnt = Convert.ToDecimal(strDisc) * -1;
                                                strDisc = amnt.ToString();
                                            }
                                        }
                                        if ((Convert.ToDecimal(strDisc) + Convert.ToDecimal(strPayt)) > Convert.ToDecimal(strAllo) && !isInv || (isInv && (Convert.ToDecimal(strPayt) < (Convert.ToDecimal(strAllo) - Convert.ToDecimal(strDisc)))))
                                        {
                                            grdvwAmendPayt.SetRowCellValue(grdvwAmendPayt.FocusedRowHandle, e.Column, "");
                                            isFirstTime = false;
                                            prevChar = string.Empty;
                                            isExceedAmount = true;
                                            focusCol = 6;
                                            focusRow = grdvwAmendPayt.FocusedRowHandle;
                                            grdvwAmendPayt.ShowEditor();
                                            return;
                                        }
                                        amnt = Convert.ToDecimal(strAllo) - (Convert.ToDecimal(strDisc) + Convert.ToDecimal(strPayt));
                                        strOutstanding = amnt.ToString().Trim();
                                        amnt = Math.Round(Convert.ToDecimal(strPayt), 2, MidpointRounding.AwayFromZero);
                                        strPayt = amnt.ToString().Trim();
                                        amnt = Math.Round(Convert.ToDecimal(strDisc), 2, MidpointRounding.AwayFromZero);
                                        strDisc = amnt.ToString().Trim();
                                        amnt = Math.Round(Convert.ToDecimal(strOutstanding), 2, MidpointRounding.AwayFromZero);
                                        strOutstanding = amnt.ToString().Trim();
                                    }
                                }
                                break;
                        }

                        // Reaching this point means the entry was accepted, so the over-limit
                        // warning is switched off. A value of exactly "0" is written as a blank
                        // cell, which keeps blank and zero interchangeable for saveAmendedList and
                        // the next recalculation.
                        isExceedAmount = false;
                        grdvwAmendPayt.SetRowCellValue(grdvwAmendPayt.FocusedRowHandle, "Discount", strDisc == "0" ? "" : strDisc);
                        grdvwAmendPayt.SetRowCellValue(grdvwAmendPayt.FocusedRowHandle, "Payment", strPayt == "0" ? "" : strPayt);
                        grdvwAmendPayt.SetRowCellValue(grdvwAmendPayt.FocusedRowHandle, "Outstanding", strOutstanding == "0" ? "" : strOutstanding);
                        prevChar = string.Empty;
                    }
                    // Cleared here as well as in the early-return paths, so the next user edit is
                    // recalculated.
                    isFirstTime = false;
                    prevChar = string.Empty;
                }
                // Runs for the outer event and for each nested event raised by the write-back. It
                // replaces the fixed-text footers from the load with live sums shown in "{0:0.00}"
                // format.
                GridColumnSummaryItem gsiOutStanding = new GridColumnSummaryItem();
                GridColumnSummaryItem gsiDisc = new GridColumnSummaryItem();
                GridColumnSummaryItem gsiPayt = new GridColumnSummaryItem();
                grdvwAmendPayt.Columns["Outstanding"].Summary.Clear();
                grdvwAmendPayt.Columns["Discount"].Summary.Clear();
                grdvwAmendPayt.Columns["Payment"].Summary.Clear();
                gsiOutStanding = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Outstanding", "{0:0.00}");
                gsiDisc = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Discount", "{0:0.00}");
                gsiPayt = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Payment", "{0:0.00}");
                grdvwAmendPayt.Columns["Outstanding"].Summary.Add(gsiOutStanding);
                grdvwAmendPayt.Columns["Discount"].Summary.Add(gsiDisc);
                grdvwAmendPayt.Columns["Payment"].Summary.Add(gsiPayt);
                // Captures the new footer sums for the negative-total checks in btnSave_Click.
                gridPaytTotal = Math.Round(Convert.ToDecimal(this.grdvwAmendPayt.Columns["Payment"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                gridDiscountTotal = Math.Round(Convert.ToDecimal(this.grdvwAmendPayt.Columns["Discount"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                return;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show("An error occurred while changing grid values.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Controls which cell may open an editor. A focused padding row, or one below it, sends
        /// focus back to row 0, Discount, unless row 0 is padding too. Padding rows and cells holding "D" cannot be edited.
        /// </summary>
        private void grdvwAmendPayt_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                prevChar = string.Empty;
                int focRow = grdvwAmendPayt.FocusedRowHandle;
                int dr = grdvwAmendPayt.FocusedRowHandle;
                int currentCol = grdvwAmendPayt.FocusedColumn.AbsoluteIndex;
                // Scans from row 0 down to the focused row for the first padding row, found by its
                // empty Date. The first padding row found ends the scan.
                for (int i = 0; i <= focRow; i++)
                {
                    if (grdvwAmendPayt.GetDataRow(i)["Date"].ToString().Trim() == "")
                    {
                        int datIndx = grdvwAmendPayt.Columns["Date"].AbsoluteIndex;
                        // No redirect is made when the focused column is at or left of Date, or
                        // when row 0 is itself padding, meaning the grid holds no transactions.
                        if (currentCol <= datIndx || i == 0)
                        {
                            break;
                        }
                        grdvwAmendPayt.FocusedRowHandle = 0;
                        grdvwAmendPayt.FocusedColumn = grdvwAmendPayt.VisibleColumns[5];
                        grdvwAmendPayt.ShowEditor();
                        grdvwAmendPayt.ClearSelection();
                        break;
                    }
                }
                // While the flag from CellValueChanged is set, the message is shown once and focus
                // returns to the refused cell. The ShowEditor call inside raises this event again,
                // and isShowingFirst keeps that nested call from showing a second message. The
                // flag is cleared only by the next accepted entry.
                if (isExceedAmount)
                {
                    if (!isShowingFirst)
                    {
                        isShowingFirst = true;
                        XtraMessageBox.Show("outstanding amount exceeds.", GlobalVeriables.CompanyName);
                        grdvwAmendPayt.FocusedRowHandle = dr;
                        grdvwAmendPayt.FocusedColumn = grdvwAmendPayt.VisibleColumns[focusCol];
                        grdvwAmendPayt.ShowEditor();
                        isShowingFirst = false;
                    }
                }
                else
                {
                    // Padding rows have no journal number, so no editor opens on them.
                    if (grdvwAmendPayt.GetRowCellValue(grdvwAmendPayt.FocusedRowHandle, "SLJrnlNo").ToString().Trim() == "")
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (grdvwAmendPayt.FocusedColumn.FieldName == "Discount" && grdvwAmendPayt.GetRowCellValue(grdvwAmendPayt.FocusedRowHandle, "Discount").ToString().Trim() == "D")
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (grdvwAmendPayt.FocusedColumn.FieldName == "Payment" && grdvwAmendPayt.GetRowCellValue(grdvwAmendPayt.FocusedRowHandle, "Payment").ToString().Trim() == "D")
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid values.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Keys typed into an open cell editor reach the grid control's EditorKeyPress rather than
        /// the view's KeyPress. Forwarding them here puts them through the same filter.
        /// </summary>
        private void grdAmendPayt_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                GridControl grd = sender as GridControl;

                grdvwAmendPayt_KeyPress(grd.FocusedView, e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid value. ", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Filters keys for the Discount and Payment cells of real rows only; other cells and
        /// padding rows are not filtered. Allowed are digits, '.', '-', the letters D, d, A and a,
        /// and character code 8. Each accepted character is stored in prevChar so that the next key
        /// can be checked against it.
        /// </summary>
        private void grdvwAmendPayt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                DataRow drwCurrentRow = grdvwAmendPayt.GetDataRow(grdvwAmendPayt.FocusedRowHandle);
                if (drwCurrentRow != null && drwCurrentRow["SLJrnlNo"].ToString().Trim() != "" && drwCurrentRow["SLJrnlNo"].ToString().Trim() != null)
                {
                    if (grdvwAmendPayt.FocusedColumn.FieldName == "Discount" || grdvwAmendPayt.FocusedColumn.FieldName == "Payment")
                    {
                        string mainString = "0123456789.-";
                        string specialString = "DdAa";
                        // After a D or A has been typed, only character codes 8 and 46 are let
                        // through, so a shortcut letter stands alone in the cell.
                        if (prevChar == "D" || prevChar == "d")
                        {
                            if (e.KeyChar != 8 && e.KeyChar != 46)
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                        if (prevChar == "A" || prevChar == "a")
                        {

                            if (e.KeyChar != 8 && e.KeyChar != 46)
                            {
                                e.Handled = true;
                                return;
                            }
                        }

                        // IndexOf returns 0 for an empty prevChar and for "0", so this test only
                        // applies after one of the other listed characters. Example: after "5", a
                        // following "-", "D" or "A" is swallowed; at the start of an edit they
                        // pass.
                        if (mainString.IndexOf(prevChar) > 0)
                        {
                            if (e.KeyChar.ToString().Trim() == "-" || e.KeyChar.ToString().Trim() == "D" || e.KeyChar.ToString().Trim() == "d" || e.KeyChar.ToString().Trim() == "A" || e.KeyChar.ToString().Trim() == "a")
                            {
                                e.Handled = true;
                                return;
                            }
                        }

                        if (e.KeyChar == 8 || mainString.IndexOf(e.KeyChar) >= 0 || specialString.IndexOf(e.KeyChar) >= 0)
                        {
                            e.Handled = false;
                            prevChar = e.KeyChar.ToString().Trim();
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                }
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid value. ", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void grdvwAmendPayt_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // Colours real rows blue when they have a discount and their primary document type
                // is "I".
                if (grdvwAmendPayt.GetRowCellValue(e.RowHandle, "SLJrnlNo").ToString().Trim() != "" && grdvwAmendPayt.GetRowCellValue(e.RowHandle, "Discount").ToString().Trim() != "" && grdvwAmendPayt.GetRowCellValue(e.RowHandle, "PrimaryDocType").ToString().Trim() == "I")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Blue;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid row style. ", GlobalVeriables.CompanyName);
            }
        }
        private void grdvwAmendPayt_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                // Only Outstanding gets the masked two-decimal editor; the other columns keep the
                // grid's default editors.
                if (e.Column.FieldName == "Outstanding")
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while setting grid.", GlobalVeriables.CompanyName);
            }
        }
        private void grdvwAmendPayt_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {

        }

        private void grdvwAmendPayt_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            try
            {
                // Setting Ignore stops the grid from showing its error prompt when a cell value is
                // rejected.
                e.ExceptionMode = ExceptionMode.Ignore;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while setting grid.", GlobalVeriables.CompanyName);
            }
        }
        private void chkAppySettl_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The check box caption mirrors its state as Yes or No.
                if (chkAppySettl.Checked)
                {
                    chkAppySettl.Text = "Yes";
                }
                else
                {
                    chkAppySettl.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Lets a click that moves focus into a header text box select the whole text. Enter sets
        /// the flag and posts a reset that runs after the pending messages, so the MouseDown of
        /// that same click still sees it set, and its MouseUp calls SelectAll. The designer wires
        /// these three handlers to the supplier, settlement discount, currency, exchange-rate and
        /// withholding-tax boxes.
        /// </summary>
        private bool enter;
        void ResetEnterFlag()
        {
            enter = false;
        }
        private void txtSuppCode_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }
        bool needSelect;
        private void txtSuppCode_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }
        private void txtSuppCode_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }
        /// <summary>
        /// The exit and save keys come from GlobalVeriables as numeric key codes and are compared
        /// with the pressed key. Exit asks for confirmation, with No as the default button. i
        /// records which branch was running, so that a failure shows the matching message.
        /// </summary>
        private void AmendPaymentList_KeyDown(object sender, KeyEventArgs e)
        {
            int i = 0;
            try
            {
                if ((int)e.KeyCode == Int32.Parse(GlobalVeriables.Exit))
                {
                    i = 1;
                    if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        btnExit_Click(sender, e);
                }
                if ((int)e.KeyCode == Int32.Parse(GlobalVeriables.Save))
                {
                    btnSave_Click(sender, e);
                }
            }
            catch (Exception)
            {
                if (i == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
            }
        }
        private void txtSuppCode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens an editor as soon as the grid gains focus. The open goes through ShowingEditor,
        /// which may redirect focus or cancel it.
        /// </summary>
        private void grdvwAmendPayt_GotFocus(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                grdvwAmendPayt.ShowEditor();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZalmeNia.Presentation_Layar.AmendPaymentList));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.grdAmendPayt = new DevExpress.XtraGrid.GridControl();
            this.grdvwAmendPayt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lblWTRate = new DevExpress.XtraEditors.LabelControl();
            this.lblExchngRate = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.lblSettlDisc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchSupp = new DevExpress.XtraEditors.SimpleButton();
            this.txtExchngRate = new DevExpress.XtraEditors.TextEdit();
            this.txtWTRate = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrency = new DevExpress.XtraEditors.TextEdit();
            this.txtSettlDisc = new DevExpress.XtraEditors.TextEdit();
            this.txtSuppName = new DevExpress.XtraEditors.TextEdit();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.chkAppySettl = new DevExpress.XtraEditors.CheckEdit();
            this.txtSuppCode = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAmendPayt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwAmendPayt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchngRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWTRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettlDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAppySettl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.grdAmendPayt);
            this.panelControl1.Location = new System.Drawing.Point(0, 130);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(714, 251);
            this.panelControl1.TabIndex = 1;
            // 
            // grdAmendPayt
            // 
            this.grdAmendPayt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAmendPayt.Location = new System.Drawing.Point(2, 2);
            this.grdAmendPayt.MainView = this.grdvwAmendPayt;
            this.grdAmendPayt.Name = "grdAmendPayt";
            this.grdAmendPayt.Size = new System.Drawing.Size(710, 247);
            this.grdAmendPayt.TabIndex = 11;
            this.grdAmendPayt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwAmendPayt});
            this.grdAmendPayt.EditorKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdAmendPayt_EditorKeyPress);
            // 
            // grdvwAmendPayt
            // 
            this.grdvwAmendPayt.GridControl = this.grdAmendPayt;
            this.grdvwAmendPayt.Name = "grdvwAmendPayt";
            this.grdvwAmendPayt.OptionsBehavior.Editable = false;
            this.grdvwAmendPayt.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.grdvwAmendPayt.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwAmendPayt.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdvwAmendPayt.OptionsView.ColumnAutoWidth = false;
            this.grdvwAmendPayt.OptionsView.ShowFooter = true;
            this.grdvwAmendPayt.OptionsView.ShowGroupPanel = false;
            this.grdvwAmendPayt.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdvwAmendPayt_RowCellStyle);
            this.grdvwAmendPayt.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwAmendPayt_CustomRowCellEdit);
            this.grdvwAmendPayt.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwAmendPayt_ShowingEditor);
            this.grdvwAmendPayt.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwAmendPayt_CellValueChanged);
            this.grdvwAmendPayt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdvwAmendPayt_KeyPress);
            this.grdvwAmendPayt.GotFocus += new System.EventHandler(this.grdvwAmendPayt_GotFocus);
            this.grdvwAmendPayt.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvwAmendPayt_ValidatingEditor);
            this.grdvwAmendPayt.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.grdvwAmendPayt_InvalidValueException);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.btnExit);
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 387);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(714, 35);
            this.panelControl2.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(515, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(620, 7);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(408, 7);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lblWTRate);
            this.panelControl3.Controls.Add(this.lblExchngRate);
            this.panelControl3.Controls.Add(this.lblCurrency);
            this.panelControl3.Controls.Add(this.lblSettlDisc);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.btnSearchSupp);
            this.panelControl3.Controls.Add(this.txtExchngRate);
            this.panelControl3.Controls.Add(this.txtWTRate);
            this.panelControl3.Controls.Add(this.txtCurrency);
            this.panelControl3.Controls.Add(this.txtSettlDisc);
            this.panelControl3.Controls.Add(this.txtSuppName);
            this.panelControl3.Controls.Add(this.lblSupplier);
            this.panelControl3.Controls.Add(this.chkAppySettl);
            this.panelControl3.Controls.Add(this.txtSuppCode);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(714, 127);
            this.panelControl3.TabIndex = 0;
            // 
            // lblWTRate
            // 
            this.lblWTRate.Enabled = false;
            this.lblWTRate.Location = new System.Drawing.Point(509, 94);
            this.lblWTRate.Name = "lblWTRate";
            this.lblWTRate.Size = new System.Drawing.Size(98, 13);
            this.lblWTRate.TabIndex = 79;
            this.lblWTRate.Text = "Withholding tax rate";
            // 
            // lblExchngRate
            // 
            this.lblExchngRate.Location = new System.Drawing.Point(296, 94);
            this.lblExchngRate.Name = "lblExchngRate";
            this.lblExchngRate.Size = new System.Drawing.Size(70, 13);
            this.lblExchngRate.TabIndex = 78;
            this.lblExchngRate.Text = "Exchange rate";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Location = new System.Drawing.Point(296, 57);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(44, 13);
            this.lblCurrency.TabIndex = 77;
            this.lblCurrency.Text = "Currency";
            // 
            // lblSettlDisc
            // 
            this.lblSettlDisc.Location = new System.Drawing.Point(26, 57);
            this.lblSettlDisc.Name = "lblSettlDisc";
            this.lblSettlDisc.Size = new System.Drawing.Size(95, 13);
            this.lblSettlDisc.TabIndex = 76;
            this.lblSettlDisc.Text = "Settelment discount";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(26, 94);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(124, 13);
            this.labelControl2.TabIndex = 75;
            this.labelControl2.Text = "Apply settlement discount";
            // 
            // btnSearchSupp
            // 
            this.btnSearchSupp.ImageOptions.ImageIndex = 0;
            this.btnSearchSupp.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchSupp.Location = new System.Drawing.Point(274, 16);
            this.btnSearchSupp.Name = "btnSearchSupp";
            this.btnSearchSupp.Size = new System.Drawing.Size(23, 23);
            this.btnSearchSupp.TabIndex = 5;
            this.btnSearchSupp.TabStop = false;
            this.btnSearchSupp.Click += new System.EventHandler(this.btnSearchSupp_Click);
            // 
            // txtExchngRate
            // 
            this.txtExchngRate.Enabled = false;
            this.txtExchngRate.EnterMoveNextControl = true;
            this.txtExchngRate.Location = new System.Drawing.Point(379, 91);
            this.txtExchngRate.Name = "txtExchngRate";
            this.txtExchngRate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtExchngRate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtExchngRate.Size = new System.Drawing.Size(100, 20);
            this.txtExchngRate.TabIndex = 9;
            this.txtExchngRate.Enter += new System.EventHandler(this.txtSuppCode_Enter);
            this.txtExchngRate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtSuppCode_MouseDown);
            this.txtExchngRate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtSuppCode_MouseUp);
            // 
            // txtWTRate
            // 
            this.txtWTRate.Enabled = false;
            this.txtWTRate.EnterMoveNextControl = true;
            this.txtWTRate.Location = new System.Drawing.Point(620, 91);
            this.txtWTRate.Name = "txtWTRate";
            this.txtWTRate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWTRate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWTRate.Size = new System.Drawing.Size(71, 20);
            this.txtWTRate.TabIndex = 10;
            this.txtWTRate.Enter += new System.EventHandler(this.txtSuppCode_Enter);
            this.txtWTRate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtSuppCode_MouseDown);
            this.txtWTRate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtSuppCode_MouseUp);
            // 
            // txtCurrency
            // 
            this.txtCurrency.Enabled = false;
            this.txtCurrency.EnterMoveNextControl = true;
            this.txtCurrency.Location = new System.Drawing.Point(379, 54);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurrency.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurrency.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCurrency.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCurrency.Size = new System.Drawing.Size(100, 20);
            this.txtCurrency.TabIndex = 7;
            this.txtCurrency.Enter += new System.EventHandler(this.txtSuppCode_Enter);
            this.txtCurrency.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtSuppCode_MouseDown);
            this.txtCurrency.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtSuppCode_MouseUp);
            // 
            // txtSettlDisc
            // 
            this.txtSettlDisc.Enabled = false;
            this.txtSettlDisc.EnterMoveNextControl = true;
            this.txtSettlDisc.Location = new System.Drawing.Point(163, 54);
            this.txtSettlDisc.Name = "txtSettlDisc";
            this.txtSettlDisc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSettlDisc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSettlDisc.Size = new System.Drawing.Size(100, 20);
            this.txtSettlDisc.TabIndex = 6;
            this.txtSettlDisc.Enter += new System.EventHandler(this.txtSuppCode_Enter);
            this.txtSettlDisc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtSuppCode_MouseDown);
            this.txtSettlDisc.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtSuppCode_MouseUp);
            // 
            // txtSuppName
            // 
            this.txtSuppName.Enabled = false;
            this.txtSuppName.Location = new System.Drawing.Point(307, 16);
            this.txtSuppName.Name = "txtSuppName";
            this.txtSuppName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSuppName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSuppName.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSuppName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSuppName.Size = new System.Drawing.Size(364, 20);
            this.txtSuppName.TabIndex = 68;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSupplier.Appearance.Options.UseFont = true;
            this.lblSupplier.Location = new System.Drawing.Point(26, 19);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(46, 13);
            this.lblSupplier.TabIndex = 74;
            this.lblSupplier.Text = "Supplier";
            // 
            // chkAppySettl
            // 
            this.chkAppySettl.EnterMoveNextControl = true;
            this.chkAppySettl.Location = new System.Drawing.Point(161, 92);
            this.chkAppySettl.Name = "chkAppySettl";
            this.chkAppySettl.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkAppySettl.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkAppySettl.Properties.Caption = "No";
            this.chkAppySettl.Size = new System.Drawing.Size(75, 19);
            this.chkAppySettl.TabIndex = 8;
            this.chkAppySettl.CheckedChanged += new System.EventHandler(this.chkAppySettl_CheckedChanged);
            // 
            // txtSuppCode
            // 
            this.txtSuppCode.EnterMoveNextControl = true;
            this.txtSuppCode.Location = new System.Drawing.Point(163, 16);
            this.txtSuppCode.Name = "txtSuppCode";
            this.txtSuppCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSuppCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSuppCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSuppCode.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSuppCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSuppCode.Properties.Mask.ShowPlaceHolders = false;
            this.txtSuppCode.Size = new System.Drawing.Size(100, 20);
            this.txtSuppCode.TabIndex = 4;
            this.txtSuppCode.TextChanged += new System.EventHandler(this.txtSuppCode_TextChanged);
            this.txtSuppCode.Enter += new System.EventHandler(this.txtSuppCode_Enter);
            this.txtSuppCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSuppCode_KeyDown);
            this.txtSuppCode.Leave += new System.EventHandler(this.txtSuppCode_Leave);
            this.txtSuppCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtSuppCode_MouseDown);
            this.txtSuppCode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtSuppCode_MouseUp);
            // 
            // AmendPaymentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 422);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(730, 460);
            this.Name = "AmendPaymentList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Amend Selected Payment List";
            this.Load += new System.EventHandler(this.AmendPaymentList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AmendPaymentList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAmendPayt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwAmendPayt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchngRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWTRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettlDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAppySettl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl grdAmendPayt;
        /// <summary>
        /// The grid view whose events, wired in InitializeComponent, drive the key filter, editor
        /// gating, recalculation, cell editors and row colouring described above.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwAmendPayt;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl lblWTRate;
        private DevExpress.XtraEditors.LabelControl lblExchngRate;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.LabelControl lblSettlDisc;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSearchSupp;
        private DevExpress.XtraEditors.TextEdit txtExchngRate;
        private DevExpress.XtraEditors.TextEdit txtWTRate;
        private DevExpress.XtraEditors.TextEdit txtCurrency;
        private DevExpress.XtraEditors.TextEdit txtSettlDisc;
        private DevExpress.XtraEditors.TextEdit txtSuppName;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.CheckEdit chkAppySettl;
        /// <summary>
        /// Leaving this box triggers the supplier lookup and grid load. F7 opens the search dialog,
        /// and the designer forces its text to upper case.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSuppCode;
    }
}
