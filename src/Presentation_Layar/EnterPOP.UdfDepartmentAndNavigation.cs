/*
 * Handles keyboard flow, tab focus, department lookup, settlement-discount recalculation, document
 * loading and record navigation for the EnterPOP form. Enter in the department and UDF boxes moves
 * on to the next visible UDF box, or to the tab pages when none is left. Each tab change then puts
 * focus on that page's first field. Setting a document number loads its header and detail rows
 * from tblPOPHeaderTran and tblPOPDetailTran and switches the form into view mode, where btnSave
 * reads Edit. The four navigation handlers move objCurMng over dtDocumentList with
 * isCurrencyManager raised, which lets txtDocumentNo_TextChanged load the reached document even
 * while adding, and btnSave.Text doubles as the mode flag that Escape and the navigation prompts
 * read.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using FastReport;
using FastReport.Export.Pdf;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Enter in UDF2 steps forward with EnterTab while any of UDF3 to UDF6 is visible, and
        /// hands over to selectTabPage when none is. Hidden boxes are therefore skipped. Each
        /// handler in this chain checks only the boxes after its own.
        /// </summary>
        private void txtUdf2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtUdf3.Visible || txtUdf4.Visible || txtUdf5.Visible || txtUdf6.Visible)
                    EnterTab(sender, e);
                else
                    selectTabPage();
            }
        }

        /// <summary>
        /// Same rule as UDF2, looking ahead only at UDF4 to UDF6.
        /// </summary>
        private void txtUDF3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtUdf4.Visible || txtUdf5.Visible || txtUdf6.Visible)
                    EnterTab(sender, e);
                else
                    selectTabPage();
            }
        }

        private void txtUdf4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtUdf5.Visible || txtUdf6.Visible)
                    EnterTab(sender, e);
                else
                    selectTabPage();
            }
        }

        private void txtUdf5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtUdf6.Visible)
                    EnterTab(sender, e);
                else
                    selectTabPage();
            }
        }

        /// <summary>
        /// UDF6 looks ahead to UDF7 through UDF12, the boxes beyond this group, before falling back
        /// to selectTabPage.
        /// </summary>
        private void txtUdf6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtUdf7.Visible || txtUdf8.Visible || txtUdf9.Visible || txtUdf10.Visible || txtUdf11.Visible || txtUdf12.Visible)
                    EnterTab(sender, e);
                else
                    selectTabPage();
            }
        }

        private void txtFolioNum_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter in the payment description jumps straight to txtPaymentDisc.
        /// </summary>
        private void txtPayDesc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.txtPaymentDisc.Focus();
        }

        /// <summary>
        /// Puts focus on the first field of the newly selected page. Indexes 0 to 4 are matched one
        /// by one, and any other index changes nothing.
        /// </summary>
        private void tabCtrlDomesticInvoice_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                if (this.tabCtrlDomesticInvoice.SelectedTabPageIndex == 0)
                {
                    this.dateEditDate.Focus();
                    this.dateEditDate.SelectAll();
                }
                else if (this.tabCtrlDomesticInvoice.SelectedTabPageIndex == 1)
                {
                    this.txtDeliveryName.Focus();
                    this.txtDeliveryName.SelectAll();
                }
                else if (this.tabCtrlDomesticInvoice.SelectedTabPageIndex == 2)
                {
                    // isTabAccess decides whether focus starts at the supplier or the name box.
                    // The same flag picks txtCashDocNo over txtBankAcc on page 4.
                    if (isTabAccess)
                        this.txtSupplier.Focus();
                    else
                    {
                        this.txtName.Focus();
                        this.txtName.SelectAll();
                    }

                    // With a delivery account set, the customer master email is looked up. A
                    // missing row or null becomes "" through Convert.ToString, which shows and
                    // enables txtInvEmail so an address can be typed. A stored email hides the
                    // box.
                    if (txtDeliveryAcc.Text != "")
                    {
                        string strQuery = "Select strEmail from tblPLCustomerMaster where strCustCode=@CustCode";
                        string strInvEmail = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@CustCode", txtDeliveryAcc.Text))).Trim();
                        if (strInvEmail == "")
                        {
                            lblInvEmail.Visible = txtInvEmail.Visible = true;
                            lblInvEmail.Enabled = txtInvEmail.Enabled = true;
                        }
                        else
                            lblInvEmail.Visible = txtInvEmail.Visible = false;
                    }

                }
                else if (this.tabCtrlDomesticInvoice.SelectedTabPageIndex == 3)
                    this.cboStatus.Focus();
                else if (this.tabCtrlDomesticInvoice.SelectedTabPageIndex == 4)
                {
                    if (isTabAccess)
                        this.txtCashDocNo.Focus();
                    else
                    {
                        this.txtBankAcc.Focus();
                        this.txtBankAcc.SelectAll();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void EnterPOP_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 acts as the save button.
            if (e.KeyCode == Keys.F2)
                btnSave_Click(sender, e);

            // Escape reads btnSave.Text as the mode. "Save" means entry is in progress, so it
            // cancels. Any other caption, such as Edit after a document loads, finishes the form
            // instead.
            if (e.KeyCode == Keys.Escape)
            {
                if (btnSave.Text == "Save")
                    btnCancel_Click(sender, e);
                else
                    btnFinish_Click(sender, e);
            }
        }

        private void grdvwPOP_ColumnFilterChanged(object sender, EventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                // The move to the first row is posted with BeginInvoke so it runs after this
                // filter-change event has returned.
                this.BeginInvoke(new Action(() =>
                {
                    view.FocusedRowHandle = 0;
                }));
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void txtDepartment_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtDepartment_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 opens the department search. Enter follows the same forward rule as the UDF
            // boxes, starting from UDF1.
            if (e.KeyCode == Keys.F7)
                btnSearchDepartment_Click(sender, e);
            if (e.KeyCode == Keys.Return)
            {
                if (txtUdf1.Visible || txtUdf2.Visible || txtUdf3.Visible || txtUdf4.Visible || txtUdf5.Visible || txtUdf6.Visible)
                    EnterTab(sender, e);
                else
                    selectTabPage();
            }
        }

        private void txtDepartment_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving towards Finish or Cancel returns at once without touching the text.
                if (ActiveControl.Name == "btnFinish" || ActiveControl.Name == "btnCancel")
                    return;
                if (txtDepartment.Text != "" && txtDepartment.Text != null)
                    txtDepartment.Text = txtDepartment.Text.ToUpper();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating document.", GlobalVeriables.CompanyName);
            }
        }

        private void btnSearchDepartment_Click(object sender, EventArgs e)
        {
            try
            {
                // IsDepartment is static on SearchProduct, so it must be set before ShowDialog for
                // the dialog to see it while open. It is reset at the end so later searches start
                // without it.
                SearchProduct objSearchwProduct = new SearchProduct();
                objSearchwProduct.showAddBtn = true;
                SearchProduct.IsDepartment = true;
                objSearchwProduct.ShowDialog();
                objSearchwProduct.showAddBtn = false;
                // The pick comes back through GlobalVeriables.searchItem, and an empty value
                // leaves the box as it was. Both globals are cleared afterwards so a later search
                // cannot reuse this choice.
                if (GlobalVeriables.searchItem != "")
                    txtDepartment.Text = GlobalVeriables.searchItem;
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.searchItem = "";
                SearchProduct.IsDepartment = false;
            }
            catch (Exception ex)
            {
                // The cursor is reset before the error message so it isn't left busy.
                Cursor = Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching department.", GlobalVeriables.CompanyName);
            }
        }

        private void dateEditDate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    DateTime dt;
                    // Only text that parses as a date reloads the period, so a half-typed date
                    // does not call loadPeriodInfo.
                    if (DateTime.TryParse(dateEditDate.Text, out dt))
                        loadPeriodInfo();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading period.", GlobalVeriables.CompanyName);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Recomputes each grid line's discounted rate, VAT and total from the line Rate,
        /// txtDiscount, any special customer price and the settlement discount. It then copies the
        /// settlement discount into dsSetLineDetails. Any exception stops the work and shows one
        /// message.
        /// </summary>
        private void txtSetlDisc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ActiveControl.Name == "btnFinish" || ActiveControl.Name == "btnCancel")
                    return;
                Int32 Lts = 0;
                Int32 Mls = 0;
                Int32 ConvNum = 1;
                decimal DorrevikFinalVal = 0.0M;
                decimal dSetlDisc = 0.0M;
                POPProperties objPOPProp = new POPProperties();
                // A blank box is written back as "0.00" so the decimal conversion below succeeds
                // and no settlement discount applies.
                if (this.txtSetlDisc.Text == "")
                {
                    this.txtSetlDisc.Text = "0.00";
                }
                dSetlDisc = Convert.ToDecimal(txtSetlDisc.Text);
                // Rows are handled top-down, and the loop stops at the first row with a blank
                // product. Lines after such a gap keep their old values.
                for (int length = 0; length < grdvwPOP.RowCount; length++)
                {
                    if (Convert.ToString(grdvwPOP.GetRowCellValue(length, grdvwPOP.Columns["Product"])).Trim() == null || Convert.ToString(grdvwPOP.GetRowCellValue(length, grdvwPOP.Columns["Product"])).Trim() == "")
                    {
                        break;
                    }
                    string strGetDorrevikInfoQry = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                    // The stock row supplies lngPartsPerUnit and strUnitseperator. Rows[0]
                    // requires the product to exist in tblStockMst; otherwise the exception ends
                    // the loop and the discount error is shown.
                    DataSet dsDorrevikInfo = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strGetDorrevikInfoQry, new SqlParameter("@DorrevikCode", grdvwPOP.GetRowCellValue(length, grdvwPOP.Columns["Product"]).ToString().Trim()));
                    string strGetSplCustrate = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
                    DataSet dsSplCustPrice = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strGetSplCustrate, new SqlParameter("@DorrevikCode", grdvwPOP.GetRowCellValue(length, grdvwPOP.Columns["Product"]).ToString().Trim()), new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                    // VAT rate, as a percentage, for the line's VAT code.
                    decimal VatVal = objPOPProp.getVatRate(grdvwPOP.GetRowCellValue(length, "VAT Code").ToString());
                    ConvNum = Convert.ToInt32(dsDorrevikInfo.Tables[0].Rows[0]["lngPartsPerUnit"]);
                    if (ConvNum > 1 && grdvwPOP.GetRowCellValue(length, "Quantity").ToString().Contains(dsDorrevikInfo.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                    {
                        // For pack-based stock, the quantity text is read as whole units before
                        // strUnitseperator and parts after it. Mls is a count of parts, and each
                        // part is 1/ConvNum of a unit. Text without the separator is whole units.
                        Lts = Convert.ToInt32(grdvwPOP.GetRowCellValue(length, "Quantity").ToString().Substring(0, grdvwPOP.GetRowCellValue(length, "Quantity").ToString().IndexOf(dsDorrevikInfo.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                        Mls = Convert.ToInt32(grdvwPOP.GetRowCellValue(length, "Quantity").ToString().Substring(grdvwPOP.GetRowCellValue(length, "Quantity").ToString().IndexOf(dsDorrevikInfo.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                    }
                    else
                    {
                        Lts = Convert.ToInt32(grdvwPOP.GetRowCellValue(length, "Quantity"));
                        Mls = 0;
                    }
                    // txtDiscount is a percentage taken off the line Rate. For example, Rate 10
                    // with txtDiscount 5 gives 10 - 0.5 = 9.5.
                    DorrevikFinalVal = Convert.ToDecimal(grdvwPOP.GetRowCellValue(length, "Rate")) - ((Convert.ToDecimal(grdvwPOP.GetRowCellValue(length, "Rate")) * Convert.ToDecimal(txtDiscount.Text)) / 100);
                    // When the customer has a special price and the line Rate equals it, the
                    // header discount is dropped and the Rate is used as entered.
                    if (dsSplCustPrice.Tables[0].Rows.Count > 0 && Convert.ToDecimal(dsSplCustPrice.Tables[0].Rows[0]["curSplCustPrice"]) == Convert.ToDecimal(grdvwPOP.GetRowCellValue(length, "Rate")))
                    {
                        DorrevikFinalVal = Convert.ToDecimal(grdvwPOP.GetRowCellValue(length, "Rate"));
                    }
                    // The settlement discount reduces only the VAT, not the net line value. For
                    // example, with DorrevikFinalVal 10, ConvNum 12, Lts 2, Mls 6, VatVal 20 and
                    // dSetlDisc 10: net = 20 + 60/12 = 25, VAT = 5 - 0.5 = 4.5.
                    decimal VATValue = (((DorrevikFinalVal * Lts) + ((DorrevikFinalVal * Mls) / ConvNum)) * (VatVal / 100)) - ((((DorrevikFinalVal * Lts) + ((DorrevikFinalVal * Mls) / ConvNum)) * (VatVal / 100)) * (dSetlDisc / 100));
                    // The line total is the net value plus the reduced VAT. With the figures
                    // above, 25 + 4.5 = 29.5.
                    decimal DorrevikAmt = (VATValue + ((DorrevikFinalVal * Lts) + ((DorrevikFinalVal * Mls) / ConvNum)));

                    grdvwPOP.SetRowCellValue(length, "Discounted Rate", DorrevikFinalVal);
                    grdvwPOP.SetRowCellValue(length, "VAT", VATValue);
                    grdvwPOP.SetRowCellValue(length, "Total Value", DorrevikAmt);
                }
                // After the grid is updated, the settlement discount text is stored on every row
                // of dsSetLineDetails exactly as entered.
                foreach (DataRow dr in dsSetLineDetails.Rows)
                {
                    dr["SetlDisc"] = txtSetlDisc.Text;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating discount.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Loads a document when its number is set by viewing, navigation or search, and switches
        /// the form to view mode once a header and at least one detail row are found.
        /// </summary>
        private void txtDocumentNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The first number seen becomes originalDocCode. During navigation each new number
                // replaces it, and this is the value the Prev and Next handlers later look up.
                if (originalDocCode == "")
                    originalDocCode = txtDocumentNo.Text;
                if (isCurrencyManager)
                    originalDocCode = txtDocumentNo.Text;

                // Outside add mode, typed changes are undone by restoring originalDocCode.
                if (!IsAdding)
                    txtDocumentNo.Text = originalDocCode;

                // The lookup runs when not adding, or when adding but the number came from
                // navigation or from search.
                if (IsAdding == false || (IsAdding == true && (isCurrencyManager == true || isFromSearch == true)))
                {
                    using (SqlConnection cnn = Connection.getDbConn())
                    {
                        cnn.Open();
                        SqlTransaction transaction;
                        // The header and detail reads share one transaction on a fresh connection
                        // and are committed together.
                        transaction = cnn.BeginTransaction("Rollback");
                        string strLoadOldHeaderDoc = "select * from tblPOPHeaderTran where strSOPDocNo=@DocNo";
                        dsFillOldDocHeader = SqlHelper.ExecuteDataset(transaction, CommandType.Text, strLoadOldHeaderDoc, new SqlParameter("@DocNo", txtDocumentNo.Text));

                        string strLoadOldDetailsDoc = "select * from tblPOPDetailTran where strSOPDocNo=@DocNo order by lngRecSlNo";

                        dsFillOldDocDetails = SqlHelper.ExecuteDataset(transaction, CommandType.Text, strLoadOldDetailsDoc, new SqlParameter("@DocNo", txtDocumentNo.Text));
                        transaction.Commit();
                        cnn.Close();
                        cnn.Dispose();
                        transaction.Dispose();
                    }

                    // A document is shown only when both a header row and at least one detail row
                    // exist. Otherwise the form is left as it was.
                    if (dsFillOldDocHeader.Tables[0].Rows.Count > 0 && dsFillOldDocDetails.Tables[0].Rows.Count > 0)
                    {
                        // PrevLoadedDoc stops the form being refilled when the same number arrives
                        // again. The view-mode settings below are still reapplied.
                        if (PrevLoadedDoc != txtDocumentNo.Text)
                        {
                            PrevLoadedDoc = txtDocumentNo.Text;
                            FillPOPDocDetails(dsFillOldDocHeader, dsFillOldDocDetails);
                        }
                        // Switches to view mode. The number is locked, btnSave becomes Edit,
                        // btnFinish becomes Exit, isEdit is set and IsAdding is cleared. btnCancel
                        // ends up enabled.
                        txtDocumentNo.Enabled = false;
                        btnSave.Text = "Edit";
                        btnCancel.Enabled = false;
                        btnFinish.Text = "Exit";
                        BtnAdd.Enabled = true;
                        btnSmartEntry.Enabled = false;
                        TraverseControls(this, true);
                        isEdit = true;
                        IsAdding = false;
                        btnCancel.Enabled = true;
                        // btnCancel is relabelled Delete only when the tblNlOptions flag does not
                        // come back as 'True'.
                        if (objutils.ExecuteScalar("select  Case When fisShowDeleteOption=1 Then 'True' Else 'False' End As fisShowDeleteOption from tblNlOptions ").ToString() != "True")
                        {
                            btnCancel.Text = "Delete";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading product.", GlobalVeriables.CompanyName);
            }
        }

        private void buttonFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // In entry mode, a form holding a supplier or a first-row product asks before
                // leaving, and No keeps the current entry. The same check opens all four
                // navigation handlers.
                if (btnSave.Text == "Save")
                {
                    if (txtSupplier.Text != "" || Convert.ToString(grdvwPOP.GetRowCellValue(0, grdvwPOP.Columns["Product"])).Trim() != null && Convert.ToString(grdvwPOP.GetRowCellValue(0, grdvwPOP.Columns["Product"])).Trim() != "")
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Abandon the changes?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }

                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (objCurMng != null)
                {
                    // isCurrencyManager is raised only while the position changes. This makes
                    // txtDocumentNo_TextChanged treat the number change as navigation and load the
                    // document even in add mode.
                    isCurrencyManager = true;
                    objCurMng.Position = 0;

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

                    if (objCurMng.Position == 0)
                    {
                        // The handler writes the first row's Doc No into txtDocumentNo itself, and
                        // that change triggers the load through txtDocumentNo_TextChanged.
                        txtDocumentNo.Text = dtDocumentList.Rows[0]["Doc No"].ToString();
                    }
                    isCurrencyManager = false;
                }
                Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }

        private void buttonPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (btnSave.Text == "Save")
                {
                    if (txtSupplier.Text != "" || Convert.ToString(grdvwPOP.GetRowCellValue(0, grdvwPOP.Columns["Product"])).Trim() != null && Convert.ToString(grdvwPOP.GetRowCellValue(0, grdvwPOP.Columns["Product"])).Trim() != "")
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Abandon the changes?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (objCurMng != null)
                {
                    isCurrencyManager = true;
                    DataRow[] selectedRow = null;
                    // The current row is found by originalDocCode, with single quotes doubled for
                    // the DataTable.Select filter syntax.
                    selectedRow = dtDocumentList.Select("[Doc No]='" + this.originalDocCode.Replace("'", "''") + "'");
                    // If the current document isn't in the list, the position goes to the
                    // second-to-last row; otherwise it moves one row back. For example, with 5
                    // rows and the current document at index 3, the position becomes 2.
                    if (selectedRow == null || selectedRow.Length == 0)
                        objCurMng.Position = (dtDocumentList.Rows.Count - 2);
                    else
                    {
                        int currRowIndex = dtDocumentList.Rows.IndexOf(selectedRow[0]);
                        objCurMng.Position = (currRowIndex - 1);
                    }
                    // At position 0, First and Prev are disabled while Next and Last stay enabled.
                    if (objCurMng.Position == 0)
                    {
                        buttonPrev.Enabled = false;
                        buttonFirst.Enabled = false;
                        buttonNext.Enabled = true;
                        buttonLast.Enabled = true;
                    }
                    else
                    {

                        buttonNext.Enabled = true;
                        buttonLast.Enabled = true;
                        buttonPrev.Enabled = true;
                        buttonFirst.Enabled = true;
                    }
                    // Only on reaching the first row does this handler write the number into
                    // txtDocumentNo itself.
                    if (objCurMng.Position == 0)
                    {
                        txtDocumentNo.Text = dtDocumentList.Rows[0]["Doc No"].ToString();
                    }
                    isCurrencyManager = false;
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }

        private void buttonNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (btnSave.Text == "Save")
                {
                    if (txtSupplier.Text != "" || Convert.ToString(grdvwPOP.GetRowCellValue(0, grdvwPOP.Columns["Product"])).Trim() != null && Convert.ToString(grdvwPOP.GetRowCellValue(0, grdvwPOP.Columns["Product"])).Trim() != "")
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Abandon the changes?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (objCurMng != null)
                {
                    isCurrencyManager = true;
                    DataRow[] selectedRow = null;
                    selectedRow = dtDocumentList.Select("[Doc No]='" + this.originalDocCode.Replace("'", "''") + "'");
                    // Same lookup as Prev, but one row forward. With 5 rows and the current
                    // document at index 3, the position becomes 4, which equals Count - 1, so Next
                    // and Last are disabled below. An unknown current document still goes to Count
                    // - 2.
                    if (selectedRow == null || selectedRow.Length == 0)
                        objCurMng.Position = (dtDocumentList.Rows.Count - 2);
                    else
                    {
                        int currRowIndex = dtDocumentList.Rows.IndexOf(selectedRow[0]);
                        objCurMng.Position = (currRowIndex + 1);
                    }
                    // Reaching the last row disables Next and Last and keeps First and Prev
                    // enabled.
                    if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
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
                    // This handler never writes txtDocumentNo; the move is made only through
                    // objCurMng.Position, and the flag is cleared right after.
                    isCurrencyManager = false;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }

        private void buttonLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (btnSave.Text == "Save")
                {
                    if (txtSupplier.Text != "" || Convert.ToString(grdvwPOP.GetRowCellValue(0, grdvwPOP.Columns["Product"])).Trim() != null && Convert.ToString(grdvwPOP.GetRowCellValue(0, grdvwPOP.Columns["Product"])).Trim() != "")
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Abandon the changes?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (objCurMng != null)
                {
                    isCurrencyManager = true;
                    // Jumps to the last row, index Count - 1. As with Next, no number is written
                    // here and isCurrencyManager is cleared straight after the move.
                    objCurMng.Position = (dtDocumentList.Rows.Count - 1);

                    if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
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
                    isCurrencyManager = false;
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally { Cursor = Cursors.Default; }
        }
    }
}
