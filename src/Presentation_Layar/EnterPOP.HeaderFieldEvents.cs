/*
 * Handles events for the header fields and line grid of the purchase document entry form. F7 in a
 * code box opens the matching finder, Enter moves focus to the grid, another tab or the next
 * field, and leaving a code box upper-cases its text. Click events on most text and date boxes all
 * go to the shared GlobalVeriables.selectDeselect helper. Leaving the source document box looks
 * the code up among purchase documents, then among sales documents, and loads the match through
 * LoadSourceDoc, using the PrevSrcDoc and isFromSOP fields shared with the rest of the form.
 * Deleting a grid line also removes its rows from two side tables and rebuilds the footer totals.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Management;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using FastReport;
using FastReport.Data;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Applies a regular-expression mask to the delivery due date on every text change. The
        /// mask is reassigned each time, so whatever mask this editor had before is replaced once
        /// the user types.
        /// </summary>
        private void dateEditDeliveryDueOn_TextChanged(object sender, EventArgs e)
        {
            dateEditDeliveryDueOn.Properties.Mask.MaskType = MaskType.RegEx;
            // Day accepts 1 to 31 with an optional leading zero, and month accepts 1 to 12 the
            // same way. The year is two digits, or four digits whose first digit is 1, 2 or 3. For
            // example, both "5/3/24" and "05/03/2024" fit the mask.
            dateEditDeliveryDueOn.Properties.Mask.EditMask = @"([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            // The masked text is also what the editor displays, so the shown date keeps the typed
            // day/month/year layout.
            dateEditDeliveryDueOn.Properties.Mask.UseMaskAsDisplayFormat = true;
        }
        /// <summary>
        /// Blocks the "On Hold" and "Cancelled" statuses, but only when GlobalVeriables.FormName is
        /// one of the three names below. For any other form name, every status is accepted.
        /// </summary>
        private void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The names are compared exactly as written, spaces included, so a form name that
                // differs even by a space skips both checks.
                if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase" || GlobalVeriables.FormName == "Purchase Return")
                {
                    if (cboStatus.SelectedItem == (object)"On Hold")
                    {
                        XtraMessageBox.Show("Invoice and Credit Note can not be held.", GlobalVeriables.CompanyName);
                        // Resetting the selection to "Normal" changes the selected index again.
                        // That change passes both checks, so the reset does not loop.
                        cboStatus.SelectedItem = "Normal";
                        return;
                    }
                    // If no item is selected, ToString throws. The catch below then shows the
                    // generic validation message instead of letting the error out.
                    if (cboStatus.SelectedItem.ToString() == "Cancelled")
                    {
                        XtraMessageBox.Show("Invoice and Credit Note can not be cancelled.", GlobalVeriables.CompanyName);
                        cboStatus.SelectedItem = "Normal";
                        return;
                    }
                }
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating status.", GlobalVeriables.CompanyName);
                return;
            }
        }

        private void txtSourceDoc_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs when focus leaves the source document box. If the code is new, it is looked up and
        /// its document is loaded into the form; if it is unknown, the box is cleared and the
        /// finder opens. The wait cursor set here is reset in the finally block, even on the early
        /// returns.
        /// </summary>
        private void txtSourceDoc_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // If focus is moving to the Finish or Cancel button, the lookup is skipped, so
                // closing the form does not trigger a load or an error message. The test uses the
                // name of the active control's parent.
                if (this.ActiveControl.Parent.Name == "btnFinish" || this.ActiveControl.Parent.Name == "btnCancel")
                    return;

                // Only a non-empty code that differs from the last one handled is looked up.
                // Leaving the box again without editing it does nothing.
                if (txtSourceDoc.Text != "" && txtSourceDoc.Text != null && PrevSrcDoc != txtSourceDoc.Text)
                {
                    string strDocNo = string.Empty;
                    POPProperties objPOProp = new POPProperties();
                    SOPProperties objSOPProp = new SOPProperties();
                    DomesticInvoiceAdding objFromSOP = new DomesticInvoiceAdding();

                    // Purchase documents are searched first. An empty return means no purchase
                    // document has this code.
                    strDocNo = objPOProp.isPOPDocNameAvailable(txtSourceDoc.Text);//for POP
                    if (strDocNo == "")
                    {
                        strDocNo = objSOPProp.isSOPDocNameAvailable(txtSourceDoc.Text);//for SOP
                        // The flag is set before the sales result is known. It is set back to
                        // false below if the sales lookup also fails.
                        isFromSOP = true;
                        // A sales document can only be linked once a delivery account is filled
                        // in. Otherwise the code is cleared and focus goes to the account box, so
                        // the user must pick the supplier first.
                        if (strDocNo != "" && txtDeliveryAcc.Text == "")
                        {
                            XtraMessageBox.Show("SOP document can not be linked unless supplier is selected.", GlobalVeriables.CompanyName);
                            txtSourceDoc.Text = "";
                            txtDeliveryAcc.Focus();
                            return;
                        }
                    }

                    // Neither lookup found the code, so the flag is cleared and the finder is
                    // opened so a valid document can be picked.
                    if (strDocNo == "")
                    {
                        isFromSOP = false;
                        XtraMessageBox.Show("Invalid document code.", GlobalVeriables.CompanyName);
                        txtSourceDoc.Text = "";
                        btnFindSourceDoc_Click(sender, e);
                    }
                    else
                    {
                        // Here strDocNo is non-empty. isFromSOP tells LoadSourceDoc which table
                        // the code was found in: false for a purchase document, true for a sales
                        // document.
                        LoadSourceDoc(txtSourceDoc.Text, isFromSOP); //load POP data when corresponding document code is entered in Source Document text box
                    }
                }
                // Records the text now in the box, after any clearing above. The next Leave
                // compares against this value, which is why unchanged codes are not reloaded.
                PrevSrcDoc = txtSourceDoc.Text;
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading source document.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// F7 opens the delivery account finder. Exceptions are rethrown unchanged, so the try
        /// block adds no handling of its own.
        /// </summary>
        private void txtDeliveryAcc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                { //this is find key
                    btnFindDeliveryAcc_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// F7 opens the source document finder, the same finder used when an unknown code is
        /// entered.
        /// </summary>
        private void txtSourceDoc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                { //this is find key
                    btnFindSourceDoc_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// F7 opens the warehouse finder.
        /// </summary>
        private void txtWareHouse_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                { //this is find key
                    btnFindWareHouse_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void dateEditPeriod_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DateEdit)sender);
        }

        /// <summary>
        /// F7 opens the ship-to finder.
        /// </summary>
        private void txtShipto_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                { //this is find key
                    btnSearchShipTo_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// F7 opens the VAT code finder.
        /// </summary>
        private void txtVatCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                { //this is find key
                    btnSearchVatCode_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// F7 opens the supplier classification finder. Enter jumps to the document information
        /// tab, so this box acts as the last stop on its tab.
        /// </summary>
        private void txtSupplierClasfn_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                { //this is find key
                    btnSupplierClasfn_Click(sender, e);
                }

                if (e.KeyCode == Keys.Return)
                {//if enter key is pressed
                    tabCtrlDomesticInvoice.SelectedTabPage = tabDocumentInfo;//switch to document information tab
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// F7 opens the movement reference finder. On Enter, if any department or user-defined
        /// field is visible, the key is passed to EnterTab; otherwise selectTabPage picks the next
        /// tab.
        /// </summary>
        private void txtMovementRef_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                { //this is find key
                    btnSearchMovementRef_Click(sender, e);
                }

                if (e.KeyCode == Keys.Return)//if enter key is pressed
                {
                    if (txtDepartment.Visible || txtUdf1.Visible || txtUdf2.Visible || txtUdf3.Visible || txtUdf4.Visible || txtUdf5.Visible || txtUdf6.Visible)
                        EnterTab(sender, e);
                    else
                        selectTabPage();//switch to corresponding tab
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// F7 opens the account list. This handler has no try block, so an exception from the
        /// finder goes straight to the caller.
        /// </summary>
        private void txtBankAcc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            { //this is find key
                btnAccList_Click(sender, e);
            }
        }

        /// <summary>
        /// Upper-cases the warehouse code when focus leaves the box, unless focus is going to
        /// Finish or Cancel. An empty box is left as it is.
        /// </summary>
        private void txtWareHouse_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                    return;

                if (txtWareHouse.Text != "" && txtWareHouse.Text != null)
                {
                    txtWareHouse.Text = txtWareHouse.Text.ToUpper();
                }
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while leaving warehouse code.", GlobalVeriables.CompanyName);
                return;
            }
        }

        /// <summary>
        /// Same rule as the warehouse box: when leaving, a non-empty ship-to code is upper-cased.
        /// </summary>
        private void txtShipto_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                    return;

                if (txtShipto.Text != "" && txtShipto.Text != null)
                {
                    txtShipto.Text = txtShipto.Text.ToUpper();
                }
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while leaving account code.", GlobalVeriables.CompanyName);
                return;
            }
        }

        private void txtVatCode_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        /// <summary>
        /// When leaving, a non-empty VAT code is upper-cased.
        /// </summary>
        private void txtVatCode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                    return;

                if (txtVatCode.Text != "" && txtVatCode.Text != null)
                {
                    txtVatCode.Text = txtVatCode.Text.ToUpper();
                }
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating VAT code.", GlobalVeriables.CompanyName);
                return;
            }
        }

        /// <summary>
        /// When leaving, a non-empty supplier classification is upper-cased.
        /// </summary>
        private void txtSupplierClasfn_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                    return;

                if (txtSupplierClasfn.Text != "" && txtSupplierClasfn.Text != null)
                {
                    txtSupplierClasfn.Text = txtSupplierClasfn.Text.ToUpper();
                }
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating supplier classification.", GlobalVeriables.CompanyName);
                return;
            }
        }

        /// <summary>
        /// When leaving, a non-empty movement reference is upper-cased.
        /// </summary>
        private void txtMovementRef_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                    return;

                if (txtMovementRef.Text != "" && txtMovementRef.Text != null)
                {
                    txtMovementRef.Text = txtMovementRef.Text.ToUpper();
                }
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating movement reference.", GlobalVeriables.CompanyName);
                return;
            }
        }

        /// <summary>
        /// When leaving, a non-empty bank account code is upper-cased.
        /// </summary>
        private void txtBankAcc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                    return;

                if (txtBankAcc.Text != "" && txtBankAcc.Text != null)
                {
                    txtBankAcc.Text = txtBankAcc.Text.ToUpper();
                }
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating bank account.", GlobalVeriables.CompanyName);
                return;
            }
        }

        private void dateEditDate_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DateEdit)sender);
        }

        private void txtSourceDoc_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtDeliveryAcc_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void dateEditDeliveryDueOn_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DateEdit)sender);
        }

        private void txtPaymentDays_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void datPytDue_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (DateEdit)sender);
        }

        private void txtDocumentPriority_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtWareHouse_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtSuppOrderRef_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtPLDescription_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        /// <summary>
        /// Deletes the focused grid line after a confirmation prompt. Lines with an empty product
        /// and lines marked as progressed are never deleted. If the focused row has no data row
        /// behind it, indexing throws and the catch shows the generic delete message.
        /// </summary>
        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = grdvwPOP.GetDataRow(grdvwPOP.FocusedRowHandle);
                if (dr["Product"].ToString().Trim() != "" && dr["Product"].ToString().Trim() != null)
                {
                    // A progressed line is refused before the prompt appears, so its side-table
                    // rows are never touched.
                    if (Convert.ToBoolean(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "isProgressed")))
                    {
                        XtraMessageBox.Show("This row is progressed.Not allowed to amend.", GlobalVeriables.CompanyName);
                        return;
                    }
                    else if (XtraMessageBox.Show("This will not affect stock." + "\n" + "Delete line" + " " + (grdvwPOP.FocusedRowHandle + 1) + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // curDocSrNo links the grid row to its rows in dtExtraLineDesc and
                        // dsSetLineDetails through their DocSrNo column. It must be read before
                        // the grid row is deleted.
                        string strTempNo = grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, grdvwPOP.Columns["curDocSrNo"]).ToString(); // Find product temporary code
                        // DocSrNo is matched by value, and the row removed is the one whose
                        // DocSrNo matches.
                        if (dtExtraLineDesc.Select().ToList().Exists(row => (int)row["DocSrNo"] == Convert.ToInt32(strTempNo)))
                        {
                            dtExtraLineDesc.Select().First(row => (int)row["DocSrNo"] == Convert.ToInt32(strTempNo)).Delete();
                            // AcceptChanges drops the Deleted row outright.
                            dtExtraLineDesc.AcceptChanges();
                        }
                        // Same rule: the dsSetLineDetails row removed is the one whose DocSrNo
                        // matches.
                        if (dsSetLineDetails.Select().ToList().Exists(row => (int)row["DocSrNo"] == Convert.ToInt32(strTempNo)))
                        {
                            dsSetLineDetails.Select().First(row => (int)row["DocSrNo"] == Convert.ToInt32(strTempNo)).Delete();
                            dsSetLineDetails.AcceptChanges();
                        }

                        // The grid row is removed only after its side-table rows are gone, while
                        // the focused handle still points at it.
                        grdvwPOP.DeleteRow(grdvwPOP.FocusedRowHandle);
                        // A fresh row is added at once, then focus returns to the first row and
                        // the first visible column.
                        grdvwPOP.AddNewRow();
                        addNewRow();
                        grdvwPOP.FocusedRowHandle = 0;
                        grdvwPOP.FocusedColumn = grdvwPOP.VisibleColumns[0];

                        reloadLayout();

                        GridColumnSummaryItem itemVat = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N" + 2.ToString() + "}");
                        GridColumnSummaryItem itemTotalValue = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + 2.ToString() + "}");
                        GridColumnSummaryItem itemWeight = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Weight", "{0:0.00}");
                        // Each footer is cleared before a new sum is added, so repeated deletes do
                        // not stack extra summary items. VAT and Total Value use CurrCulture with
                        // two decimals.
                        grdvwPOP.Columns["VAT"].Summary.Clear();
                        grdvwPOP.Columns["Total Value"].Summary.Clear();
                        grdvwPOP.Columns["VAT"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N" + 2.ToString() + "}", CurrCulture);
                        grdvwPOP.Columns["Total Value"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + 2.ToString() + "}", CurrCulture);
                        grdvwPOP.Columns["Weight"].Summary.Clear();
                        grdvwPOP.Columns["Weight"].Summary.Add(itemWeight);
                        // The gross total is rounded to CurrencyDecimalPlaces with midpoint values
                        // rounded away from zero. For example, 10.125 at 2 places becomes 10.13.
                        // Gross VAT is always rounded to 2 places.
                        grossTatalValue = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["Total Value"].SummaryItem.SummaryValue), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                        grossVat = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["VAT"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        // Math.Round without a mode rounds midpoints to the even digit. For
                        // example, a weight sum of 2.345 is shown as 2.34.
                        this.txtTotalWeight.Text = Math.Round(Convert.ToDecimal(itemWeight.SummaryValue), 2).ToString();
                    }
                }
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while deleting line.", GlobalVeriables.CompanyName);
                return;
            }
        }

        private void txtShipto_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtDeliveryName_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtAddress1_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtAddress2_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtAddress3_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtAddress4_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtComment1_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtComment2_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtSupplier_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtName_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtSupplierInfoAddress1_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtSupplierInfoAddress2_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtSupplierInfoAddress3_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtSupplierInfoAddress4_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtSupplierInfoComment1_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtSupplierInfoComment2_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtSupplierClasfn_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtDiscount_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtSetlDisc_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtMovementRef_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtUdf1_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtUdf2_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtUDF3_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtUdf4_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtUdf5_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtUdf6_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtBankAcc_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtFolioNum_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtPayDesc_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void dateEditDate_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void dateEditPeriod_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void dateEditDeliveryDueOn_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtPaymentDays_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void datPytDue_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtDocumentPriority_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtSuppOrderRef_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter in the description box moves focus into the line grid, so the header can be
        /// finished by keyboard.
        /// </summary>
        private void txtPLDescription_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) //if Enter is pressed.
                grdvwPOP.Focus(); //go to grid
        }

        private void txtDeliveryName_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtAddress1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtAddress2_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtAddress3_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtAddress4_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtComment1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter in the second comment box switches to the customer information tab.
        /// </summary>
        private void txtComment2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { //if Enter is pressed.
                tabCtrlDomesticInvoice.SelectedTabPage = tabCustomerInfo; //go to customer information tab.
            }

        }

        private void txtSupplier_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtSupplierInfoAddress1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtSupplierInfoAddress2_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtSupplierInfoAddress3_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtSupplierInfoAddress4_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtSupplierInfoComment1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtSupplierInfoComment2_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtDiscount_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtSetlDisc_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// On Enter, if any later user-defined field is visible, the key is passed to EnterTab.
        /// Otherwise selectTabPage picks the next tab, the same rule the movement reference box
        /// uses.
        /// </summary>
        private void txtUdf1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtUdf2.Visible || txtUdf3.Visible || txtUdf4.Visible || txtUdf5.Visible || txtUdf6.Visible)
                    EnterTab(sender, e);
                else
                    selectTabPage();//switch to corresponding tab
            }
        }
    }
}
