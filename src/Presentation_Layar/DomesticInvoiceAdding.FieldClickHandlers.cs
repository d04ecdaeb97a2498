/*
 * Handles click, key, leave and tab-change events for the fields and line grid of a domestic
 * invoice entry form, and deletes lines from that grid. Nearly every field click handler passes
 * the event and the clicked editor to GlobalVeriables.selectDeselect, so one shared routine
 * decides how a click on any of these fields behaves. Key handlers set a keyboard path through the
 * form: Return moves to the next field or tab page, and F7 opens a field's lookup by calling that
 * lookup button's click handler directly. Two leave handlers check a typed code through the
 * business layer and, when it is unknown, clear the field and reopen the lookup. Deleting a grid
 * line also removes the matching rows from dtExtraLineDesc and dsSetLineDetails before a fresh row
 * is added and the layout reloaded.
 */
namespace ZalmeNia.Presentation_Layar
{
    using ZalmeNia.BussinessLogic;
    using ZalmeNia.DataAccess;
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Linq;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;

    public partial class DomesticInvoiceAdding : XtraForm
    {
        /// <summary>
        /// Each field click handler below forwards the EventArgs and the sender, cast to the editor
        /// type, to GlobalVeriables.selectDeselect; the cast throws InvalidCastException if the
        /// handler is attached to a control that is not of that type.
        /// </summary>
        private void txtSupplierInfoAddress1_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtSupplierInfoAddress2_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtSupplierInfoAddress3_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtSupplierInfoAddress4_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtSupplierInfoComment1_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtSupplierInfoComment2_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtVatCode_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtCountryCode_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtVatReg_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtSupplierClasfn_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtThisYearTurnOver_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtPrevYearTurnOver_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtCreditLimit_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtCreditBalence_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtDocumentInfoDocNo_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtDiscount_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtSetlDisc_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtMovementRef_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtSalesman_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtUdf1_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtUdf2_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtUDF3_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtUdf4_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtUdf5_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtUdf6_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtPeriodicDocumentNo_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtNLBankAccount_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtFolioNo_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtPaymentDescription_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtDocTypeToGenerate_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtGenerateThisDocEntry_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        /// <summary>
        /// In DevExpress, DateEdit derives from TextEdit, so casting this date editor to TextEdit
        /// succeeds like the text fields above.
        /// </summary>
        private void dateEditDateForFirstDoc_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        private void txtNoofDocToGenerate_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        /// <summary>
        /// Here the sender is cast to DateEdit rather than TextEdit, so this handler must be
        /// attached to a DateEdit control.
        /// </summary>
        private void dateEditDateForFinalDoc_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (DateEdit)sender);
        }

        private void dateEditDateMostRecentlyProduced_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (DateEdit)sender);
        }

        private void txtNumberGeneratedToDate_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (DateEdit)sender);
        }

        private void txtTotalWeight_Click(object sender, EventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.selectDeselect(e, (TextEdit)sender);
        }

        /// <summary>
        /// Removes the focused invoice line after the user confirms, together with its extra line
        /// description and set line detail rows, then starts a new entry row; stock is not changed,
        /// as the prompt tells the user.
        /// </summary>
        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                // The save button's caption acts as the mode flag: lines can be deleted only while
                // it reads exactly "Save" and the focused row has a non-blank Product. In any
                // other state the click does nothing. If GetDataRow returns no row for the focused
                // handle, the column indexer throws and the catch below reports it.
                if (this.btnSave.Text == "Save" && (this.grdViewDomesticInvoice.GetDataRow(this.grdViewDomesticInvoice.FocusedRowHandle)["Product"].ToString().Trim() != "") && (this.grdViewDomesticInvoice.GetDataRow(this.grdViewDomesticInvoice.FocusedRowHandle)["Product"].ToString().Trim() != null))
                {
                    // IsProgress is first checked as trimmed text, so a blank or DBNull value
                    // counts as not progressed and never reaches Convert.ToBoolean, which would
                    // throw on DBNull. A progressed line is refused with a message and stays in
                    // the grid.
                    if ((this.grdViewDomesticInvoice.GetDataRow(this.grdViewDomesticInvoice.FocusedRowHandle)["IsProgress"].ToString().Trim() != "") && Convert.ToBoolean(this.grdViewDomesticInvoice.GetDataRow(this.grdViewDomesticInvoice.FocusedRowHandle)["IsProgress"]))
                    {
                        XtraMessageBox.Show("The product is progressed. Can not be deleted.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    }
                    else if (XtraMessageBox.Show("This will not affect stock.\nDelete line " + (this.grdViewDomesticInvoice.FocusedRowHandle + 1).ToString() + "?", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        string tempNo = this.grdViewDomesticInvoice.GetRowCellValue(this.grdViewDomesticInvoice.FocusedRowHandle, this.grdViewDomesticInvoice.Columns["curDocSrNo"]).ToString();
                        // The match is on the line's curDocSrNo, and the row removed is the first
                        // dtExtraLineDesc row carrying that number.
                        if (this.dtExtraLineDesc.Select().ToList<DataRow>().Exists(row => (((int)row["DocSrNo"]) == Convert.ToInt32(tempNo))))
                        {
                            // The matching row is removed. Calling AcceptChanges right after the
                            // Delete drops it from Rows, so later positions move up by one.
                            this.dtExtraLineDesc.Select().ToList<DataRow>().Find(row => (((int)row["DocSrNo"]) == Convert.ToInt32(tempNo))).Delete();
                            this.dtExtraLineDesc.AcceptChanges();
                        }
                        // Same rule as above: dsSetLineDetails is matched and cleared on
                        // curSrDocNo.
                        if (this.dsSetLineDetails.Select().ToList<DataRow>().Exists(row => (((int)row["curSrDocNo"]) == Convert.ToInt32(tempNo))))
                        {
                            this.dsSetLineDetails.Select().ToList<DataRow>().Find(row => (((int)row["curSrDocNo"]) == Convert.ToInt32(tempNo))).Delete();
                            this.dsSetLineDetails.AcceptChanges();
                        }
                        // The grid row is removed last, after its curDocSrNo has already been used
                        // to clear the two side tables.
                        this.grdViewDomesticInvoice.DeleteRow(this.grdViewDomesticInvoice.FocusedRowHandle);
                        // AddNewRow opens the grid's new-item row, and this.addNewRow runs
                        // straight after it, before reloadLayout refreshes the grid.
                        this.grdViewDomesticInvoice.AddNewRow();
                        this.addNewRow();
                        this.reloadLayout();
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure in the steps above, such as a missing column or an unparsable serial
                // number, ends here with the exception text. Steps that finished before the
                // failure are not undone.
                XtraMessageBox.Show("An error occurred while deleting line.\n" + exception.Message, ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void dateEditDate_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dateEditPeriod_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtCurrency_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void txtCurrency_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtExchRate_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dateEditDeliveryDueOn_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtPaymentDays_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dateEditPaymentDueOn_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtDocumentPriority_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtCustOrderRef_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtSLDescription_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtComment1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Return on the second comment field switches to the customer info tab;
        /// tabCtrlDomesticInvoice_SelectedPageChanged then chooses which field gets focus from the
        /// new page's index.
        /// </summary>
        private void txtComment2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.tabCtrlDomesticInvoice.SelectedTabPage = this.tabCustomerInfo;
            }
        }

        private void cboPriceCode_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtDiscount_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtSetlDisc_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// F7 opens the movement reference lookup by calling its button handler with this key event
        /// as the EventArgs.
        /// </summary>
        private void txtMovementRef_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                this.btnSearchMovementRef_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Return)
            {
                // With Return, if any of the twelve UDF fields is visible, EnterTab moves on from
                // this field. Otherwise focus goes to the cash details tab when that page is
                // shown, and to the main tab when it is not.
                if (((((this.txtUdf1.Visible || this.txtUdf2.Visible) || (this.txtUdf3.Visible || this.txtUdf4.Visible)) || ((this.txtUdf5.Visible || this.txtUdf6.Visible) || (this.txtUdf7.Visible || this.txtUdf8.Visible))) || (((this.txtUdf9.Visible || this.txtUdf10.Visible) || this.txtUdf11.Visible) || this.txtUdf12.Visible)))
                {
                    this.EnterTab(sender, e);
                }
                else if (this.tabCashDetails.PageVisible == true)
                {
                    this.tabCtrlDomesticInvoice.SelectedTabPage = this.tabCashDetails;
                }
                else
                {
                    this.tabCtrlDomesticInvoice.SelectedTabPage = this.tabMain;
                }
            }
        }

        /// <summary>
        /// F7 opens the salesman lookup; Return ends the header path and hands focus to the invoice
        /// line grid.
        /// </summary>
        private void txtSalesman_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                this.btnFindSalesman_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Return)
            {
                this.grdViewDomesticInvoice.Focus();
            }
        }

        /// <summary>
        /// Return moves to txtUdf1 with its text selected when that field is visible, and goes
        /// straight to the save button when it is not.
        /// </summary>
        private void cboStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtUdf1.Visible)
                {
                    this.txtUdf1.Focus();
                    this.txtUdf1.SelectAll();
                }
                else
                {
                    this.btnSave.Focus();
                }
            }
        }

        /// <summary>
        /// F7 on the bank account field opens the account list, which is the same lookup the leave
        /// handler opens for an invalid code.
        /// </summary>
        private void txtNLBankAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                this.btnAccList_Click(sender, e);
            }
        }

        /// <summary>
        /// Return moves from the payment description to txtPaymentDisc.
        /// </summary>
        private void txtPaymentDescription_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtPaymentDisc.Focus();
            }
        }

        /// <summary>
        /// F7 opens the supplier classification lookup; Return jumps to the document info tab.
        /// </summary>
        private void txtSupplierClasfn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                this.btnSupplierClasfn_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Return)
            {
                this.tabCtrlDomesticInvoice.SelectedTabPage = this.tabDocumentInfo;
            }
        }

        /// <summary>
        /// The two supplier comment fields form a chain on Return: comment 1 to comment 2, then
        /// comment 2 to the VAT code, with each target's text selected.
        /// </summary>
        private void txtSupplierInfoComment1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtSupplierInfoComment2.Focus();
                this.txtSupplierInfoComment2.SelectAll();
            }
        }

        private void txtSupplierInfoComment2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtVatCode.Focus();
                this.txtVatCode.SelectAll();
            }
        }

        /// <summary>
        /// A non-empty source document code is checked with SOPProperties.isSOPDocNameAvailable,
        /// and a blank reply means the code is unknown. The field and the customer info fields are
        /// then cleared and the source document lookup opens. A known code is stored in selectedDoc
        /// and its details are loaded through callSourceDetail.
        /// </summary>
        private void txtSourceDoc_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if ((this.txtSourceDoc.Text != "") && (this.txtSourceDoc.Text != null))
                {
                    if (new ZalmeNia.BussinessLogic.SOPProperties().isSOPDocNameAvailable(this.txtSourceDoc.Text).Trim() == "")
                    {
                        XtraMessageBox.Show("Invalid document code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        this.txtSourceDoc.Text = "";
                        this.ClearCustInfoFields();
                        this.btnFindSourceDoc_Click(sender, e);
                    }
                    else
                    {
                        // selectedDoc is not a local variable, so the accepted code stays
                        // available to other members of the form after this handler returns.
                        selectedDoc = this.txtSourceDoc.Text;
                        if ((selectedDoc.Trim() != "") && (selectedDoc != null))
                        {
                            this.callSourceDetail(selectedDoc);
                        }
                    }
                }
                // PrevSrcDoc records the field's text as it stands at the end, after any lookup
                // has run. After a rejected code whose lookup sets nothing, this is the empty
                // string.
                this.PrevSrcDoc = this.txtSourceDoc.Text;
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An Error occured while loading source document.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void txtWareHouse_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtWareHouse.Text != "")
                {
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void txtShipto_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtShipto.Text != "")
                {
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void txtVatCode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtVatCode.Text != "")
                {
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show("An error occurred while validating VAT Code.\n" + exception.Message, ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void txtSupplierClasfn_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtSupplierClasfn.Text != "")
                {
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show("An error occurred while Supplier Classification.\n" + exception.Message, ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void txtMovementRef_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMovementRef.Text != "")
                {
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show("An error occurred while Movement reference.\n" + exception.Message, ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void txtSalesman_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtSalesman.Text != "")
                {
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show("An error occurred while salesman.\n" + exception.Message, ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// A non-empty bank account code is checked with NLAccountList.isValidBankAcc. A blank
        /// reply rejects it: a message is shown, the field is cleared and the account list opens so
        /// that a valid code can be picked.
        /// </summary>
        private void txtNLBankAccount_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((this.txtNLBankAccount.Text != "") && (this.txtNLBankAccount.Text != null))
                {
                    if (new ZalmeNia.BussinessLogic.NLAccountList().isValidBankAcc(this.txtNLBankAccount.Text).Trim() == "")
                    {
                        XtraMessageBox.Show("Invalid Bank account code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        this.txtNLBankAccount.Text = "";
                        this.btnAccList_Click(sender, e);
                    }
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show("An error occurred while validating bank account.\n" + exception.Message, ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void txtCustOrderRef_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.Cursor = Cursors.Default;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Each tab page index has its own first field to focus. isTabAccess switches pages 2, 3
        /// and 4 between two starting fields. Indexes above 4 change nothing.
        /// </summary>
        private void tabCtrlDomesticInvoice_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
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
                    if (this.isTabAccess)
                    {
                        this.txtCustomerAccount.Focus();
                        this.txtCustomerAccount.SelectAll();
                    }
                    else
                    {
                        this.txtName.Focus();
                        this.txtName.SelectAll();
                    }
                    // On page 2 the invoice account's stored email controls whether the delivery
                    // email field appears. A non-blank strEmail in tblCustomerMaster hides the
                    // label and field. A blank value, DBNull or no matching customer gives an
                    // empty string through Convert.ToString, and that shows and enables them. The
                    // code is passed as the @CustCode parameter instead of being joined into the
                    // SQL text.
                    if (this.txtInvoiceAcc.Text != "")
                    {
                        string cmdText = "Select strEmail from tblCustomerMaster where strCustCode=@CustCode";
                        if (Convert.ToString(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, cmdText, new System.Data.SqlClient.SqlParameter("@CustCode", this.txtInvoiceAcc.Text))).Trim() != "")
                        {
                            this.lblDelEmail.Visible = this.txtDelEmail.Visible = false;
                        }
                        else
                        {
                            this.lblDelEmail.Visible = this.txtDelEmail.Visible = true;
                            this.lblDelEmail.Enabled = this.txtDelEmail.Enabled = true;
                        }
                    }
                }
                else if (this.tabCtrlDomesticInvoice.SelectedTabPageIndex == 3)
                {
                    // On page 3, isTabAccess decides between the status combo and the price code
                    // combo as the first field; no text is selected here.
                    if (this.isTabAccess)
                    {
                        this.cboStatus.Focus();
                    }
                    else
                    {
                        this.cboPriceCode.Focus();
                    }
                }
                else if (this.tabCtrlDomesticInvoice.SelectedTabPageIndex == 4)
                {
                    // On page 4, isTabAccess decides between the periodic document number and the
                    // bank account field, and only the bank account gets its text selected.
                    if (this.isTabAccess)
                    {
                        this.txtPeriodicDocumentNo.Focus();
                    }
                    else
                    {
                        this.txtNLBankAccount.Focus();
                        this.txtNLBankAccount.SelectAll();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Any key whose code equals GlobalVeriables.Save, converted to int, runs btnSave_Click as
        /// if the button were pressed. Keys pressed inside child controls reach a form's KeyDown
        /// only when the form's KeyPreview is true.
        /// </summary>
        private void DomesticInvoiceAdding_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == Convert.ToInt32(ZalmeNia.DataAccess.GlobalVeriables.Save))
            {
                this.btnSave_Click(sender, e);
            }
        }

        /// <summary>
        /// After a column filter changes, focus moves to row handle 0, the first row of the
        /// filtered view. BeginInvoke queues that step to run after the current event handling has
        /// finished instead of setting it during the filter change. view comes from sender, so the
        /// handler must be attached to a GridView.
        /// </summary>
        private void grdViewDomesticInvoice_ColumnFilterChanged(object sender, EventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                base.BeginInvoke(new Action(delegate
                {
                    view.FocusedRowHandle = 0;
                }));
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void dateEditPeriod_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
