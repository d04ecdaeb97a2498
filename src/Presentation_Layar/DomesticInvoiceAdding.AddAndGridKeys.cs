/*
 * Handles the add-record flow and the keyboard shortcuts of the domestic document form, whose
 * behaviour changes with GlobalVeriables.FormName. BtnAdd_Click switches the form into adding
 * mode: it clears the header fields, makes the editors writable through TraverseControls, shows
 * the tabs that belong to the current document type and calls AutoIncreament. While btnSave reads
 * "Save", grdDomesticInvoice_ProcessGridKey maps function keys on the focused line grid row to the
 * extra-description, line-detail, batch, delete, save and lookup actions. callExtraDesc keeps
 * dtExtraLineDesc in step with the grid and shows the extra-description dialog. The status combo
 * and the delivery date mask enforce small input rules.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Linq;
namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : XtraForm
    {
        #region [AUTO GENERATED CODE FOR ADDINING NEW RECORD]

        /// <summary>
        /// Puts the form into adding mode. The btnSave caption "Save" set here is the flag that the
        /// grid key handler checks before it allows line-level actions.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                isEdit = false;
                IsAdding = true;
                ClearCustInfoFields();
                ClearDelivrtyInfoFields();
                // Passing false makes every BaseEdit writable and sets the grid's Editable to
                // true, because both take the inverse of the flag.
                TraverseControls(this, false);
                BtnAdd.Enabled = false;
                btnSmartEntry.Enabled = true;
                btnSave.Enabled = true;
                btnSave.Text = "Save";
                originalDocCode = "";
                isEdit = false;
                btnCancel.Text = "Cancel";
                btnCancel.Enabled = true;

                // Runs after the fields are cleared, so a generated document number is not wiped
                // by ClearCustInfoFields.
                AutoIncreament();

                // Only the "Invoice" type shows a payment due date. Both "Invoice" and "Cash
                // Invoice" default the ledger description to "Goods".
                if (GlobalVeriables.FormName == "Invoice")
                {
                    dateEditPaymentDueOn.Visible = true;
                    PaymentDueOn.Visible = true;
                    txtSLDescription.Text = "Goods";
                }
                else
                {
                    dateEditPaymentDueOn.Visible = false;
                    PaymentDueOn.Visible = false;
                }
                if (GlobalVeriables.FormName == "Cash Invoice")
                {
                    tabCashDetails.PageVisible = true;
                    txtSLDescription.Text = "Goods";
                }
                else
                {
                    tabCashDetails.PageVisible = false;
                }
                // The periodic tab is hidden first and shown again only for "Periodic Documents".
                // That type starts at one document to generate, entry one, and today's date for
                // both the first and final document.
                tabPeriodicDoc.PageVisible = false;
                if (GlobalVeriables.FormName == "Periodic Documents")
                {
                    tabPeriodicDoc.PageVisible = true;
                    txtNoofDocToGenerate.Text = "1";
                    txtGenerateThisDocEntry.Text = "1";
                    dateEditDateForFinalDoc.Text = DateTime.Now.ToShortDateString();
                    dateEditDateForFirstDoc.Text = DateTime.Now.ToShortDateString();
                }
                else
                {
                    tabPeriodicDoc.PageVisible = false;
                }
                // When document numbers are typed by hand the cursor starts in the number box.
                // When they are generated, the box is locked and focus moves to the date instead.
                if (fIsAutoDocNo == false)
                {
                    txtDocumentNo.Focus();
                    txtDocumentNo.SelectAll();
                }
                else
                {
                    txtDocumentNo.Enabled = false;
                    dateEditDate.Focus();
                    dateEditDate.SelectAll();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding details.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Sets the form-wide controls for one mode and then recurses through the control tree.
        /// isEditable is written into each BaseEdit's ReadOnly, and its inverse goes to the grid
        /// and the lookup buttons. The fixed statements run again for every control visited, but
        /// they set the same values each time.
        /// </summary>
        private void TraverseControls(Control c, bool isEditable)
        {
            Cursor.Current = Cursors.Default;
            // Shows the wait cursor while the tree is walked. The form's own Cursor is put back to
            // the default at the end.
            Cursor.Current = Cursors.WaitCursor;
            buttonFirst.Enabled = true;
            buttonNext.Enabled = true;
            buttonPrev.Enabled = true;
            buttonLast.Enabled = true;
            buttonFind.Enabled = true;
            txtDelEmail.Enabled = !isEditable;
            CheckEditors(c, isEditable);
            CheckOther(c, isEditable);            
            grdViewDomesticInvoice.OptionsBehavior.Editable = !isEditable;
            // The ageing totals stay read-only in both modes, whatever the recursion sets on other
            // editors.
            txtCurrent.Properties.ReadOnly = true;
            txtOver30Days.Properties.ReadOnly = true;
            txtOver60Days.Properties.ReadOnly = true;
            txtOver90Days.Properties.ReadOnly = true;
            txtOver120Days.Properties.ReadOnly = true;
            txtOver150days.Properties.ReadOnly = true;
            btnFindDeliveryAcc.Enabled = !isEditable;
            btnFindSourceDoc.Enabled = !isEditable;
            btnFindWareHouse.Enabled = !isEditable;
            btnSearchShipTo.Enabled = !isEditable;
            btnSearchVatCode.Enabled = !isEditable;
            btnSupplierClasfn.Enabled = !isEditable;
            btnSearchMovementRef.Enabled = !isEditable;
            btnSearchNLBankAccount.Enabled = !isEditable;
            btnFindInvoiceAcc.Enabled = !isEditable;
            btnFindSalesman.Enabled = !isEditable;
            // Print is shown only when isEditable is true and the user has the all or print
            // permission, or is CONTROLLER or SYSTEM. In adding mode (false) it is always hidden.
            if (isAllowAll || isAllowPrint || GlobalVeriables.UserID == "CONTROLLER" || GlobalVeriables.UserID == "SYSTEM")
            {
                btnPrint.Visible = isEditable;
            }
            else
            {
                btnPrint.Visible = false;
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Recurses by calling TraverseControls on each direct child, so editors nested inside
        /// panels and tab pages are reached. A control with no children ends the recursion.
        /// </summary>
        private void CheckOther(Control c, bool isEditable)
        {
            foreach (Control cONTROL in c.Controls)
            {
                TraverseControls(cONTROL, isEditable);
            }
        }
        /// <summary>
        /// Only DevExpress BaseEdit controls have their ReadOnly changed. Other controls are left
        /// as they are.
        /// </summary>
        private void CheckEditors(Control c, bool isEditable)
        {
            if (c is BaseEdit)
            {
                ((BaseEdit)c).Properties.ReadOnly = isEditable;
            }
        }

        #endregion

        #region Grid Events

        /// <summary>
        /// Finds or creates the dtExtraLineDesc row that matches the focused grid row. The match is
        /// on curDocSrNo and Product together, and the row is then edited in frmExtraDescription.
        /// Any change is written back to every table row with that DocSrNo and to the grid's
        /// Description cell.
        /// </summary>
        private void callExtraDesc()
        {
            try
            {
                // A new entry is made only when no row already pairs this DocSrNo with this
                // Product. A row with the same number but a different product therefore gets a
                // second entry.
                if ((!dtExtraLineDesc.Select().ToList().Exists(row => (int)row["DocSrNo"] == Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["curDocSrNo"])) && row["Product"].ToString() == grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["Product"]).ToString())))
                {
                    DataRow rext = dtExtraLineDesc.NewRow();
                    string fetchExtraDesc = "";
                    // LineNo is the grid row handle plus one. For example, the first data row
                    // (handle 0) gets LineNo 1, which is the key of the DefaultView sort below.
                    rext["LineNo"] = grdViewDomesticInvoice.FocusedRowHandle + 1;
                    // The stock master is queried only for a non-blank product code. A blank
                    // product leaves fetchExtraDesc empty, so ExtraDesc is stored as an empty
                    // string.
                    if ((grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["Product"])).ToString().Trim() != "")
                    {
                        string extraDes = "select memDorrevikExtraDesc from tblStockMst where strDorrevikCode = @DorrevikCode";
                        fetchExtraDesc = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, extraDes, new SqlParameter("@DorrevikCode", grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim())).ToString();
                    }
                    rext["Product"] = grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim();
                    
                    if (fetchExtraDesc != "")
                    {
                        rext["ExtraDesc"] = fetchExtraDesc;
                    }
                    else
                    {
                        rext["ExtraDesc"] = "";
                    }
                    rext["Description"] = grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Description").ToString();
                    rext["DocSrNo"] = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, (grdViewDomesticInvoice.Columns["curDocSrNo"])));
                    dtExtraLineDesc.Rows.Add(rext);

                }
                else
                {
                    // update current row in datatable 

                    dtExtraLineDesc.Select(string.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, (grdViewDomesticInvoice.Columns["curDocSrNo"]))))).ToList().ForEach(r => { r["Description"] = grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["Description"]).ToString(); r["Product"] = grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["Product"]).ToString(); });
                }
                dtExtraLineDesc.DefaultView.Sort = "LineNo";
                // Commits the added or changed rows so that the dialog edits a row in the
                // Unchanged state.
                dtExtraLineDesc.AcceptChanges();
                // Looks the row up again by DocSrNo and Product. Because an entry was either found
                // or just added, sx[0] is expected to be the row for this grid line.
                DataRow[] sx = dtExtraLineDesc.Select("DocSrNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, (grdViewDomesticInvoice.Columns["curDocSrNo"]))).ToString() + " AND  Product='" + grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, (grdViewDomesticInvoice.Columns["Product"])).ToString() + "'");
                frmExtraDescription exLineDesc = new frmExtraDescription();
                exLineDesc.dtLineExtraDesc = sx[0];
                exLineDesc.ShowDialog();
                // isUpdate is read after the modal dialog closes. The copy-back runs only when the
                // dialog reports an update.
                if (exLineDesc.isUpdate == true)
                {
                    dtExtraLineDesc.Select(string.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, (grdViewDomesticInvoice.Columns["curDocSrNo"]))))).ToList().ForEach(r => { r["Product"] = exLineDesc.dtLineExtraDesc["Product"]; r["Description"] = exLineDesc.dtLineExtraDesc["Description"]; r["extraDesc"] = exLineDesc.dtLineExtraDesc["extraDesc"]; });
                    dtExtraLineDesc.AcceptChanges();
                    DataRow[] valupdate = dtExtraLineDesc.Select("DocSrNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, (grdViewDomesticInvoice.Columns["curDocSrNo"]))).ToString());
                    // Only Description is pushed back into the grid. Product and extraDesc stay in
                    // dtExtraLineDesc.
                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Description", valupdate[0]["Description"]);
                }
            }
            catch (Exception msg)
            {
                XtraMessageBox.Show("An error occured while loading extra description form." + msg.Message, GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Dispatches keys pressed in the line grid. Most actions require btnSave to read "Save",
        /// which BtnAdd_Click sets, and a data row to be focused. Any exception is reduced to one
        /// generic message.
        /// </summary>
        private void grdDomesticInvoice_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.F10)
                {
                    // Commits the value being typed so that the Product check below sees the
                    // current cell text.
                    grdViewDomesticInvoice.PostEditor();
                    if (btnSave.Text == "Save")
                    {
                        DataRow drw = grdViewDomesticInvoice.GetDataRow(grdViewDomesticInvoice.FocusedRowHandle);
                        if ((drw != null) && (drw["Product"].ToString().Trim() != ""))
                        {
                            callExtraDesc();
                        }
                    }
                    // Reopens the cell editor whether or not the dialog was shown, so typing can
                    // continue.
                    grdViewDomesticInvoice.ShowEditor();
                }

                if (e.KeyCode == Keys.F3 && btnSave.Text == "Save")
                {
                    DataRow drw = grdViewDomesticInvoice.GetDataRow(grdViewDomesticInvoice.FocusedRowHandle);
                    if (drw != null)
                    {
                        // F3 opens line details only from the listed columns, including the
                        // salesman analysis column, whose field name is the current lblSalesman
                        // caption.
                        if (grdViewDomesticInvoice.FocusedColumn.FieldName == "Description" || grdViewDomesticInvoice.FocusedColumn.FieldName == "Product" ||
                            grdViewDomesticInvoice.FocusedColumn.FieldName == "Quantity" || grdViewDomesticInvoice.FocusedColumn.FieldName == "Rate" ||
                            grdViewDomesticInvoice.FocusedColumn.FieldName == "VAT Code" || grdViewDomesticInvoice.FocusedColumn.FieldName == "VAT" ||
                            grdViewDomesticInvoice.FocusedColumn.FieldName == "Total Value" || grdViewDomesticInvoice.FocusedColumn.FieldName == "Product" ||
                            grdViewDomesticInvoice.FocusedColumn.FieldName == "Total Value Exc VAT" || grdViewDomesticInvoice.FocusedColumn.FieldName == "DeptDate" || grdViewDomesticInvoice.FocusedColumn.FieldName == lblSalesman.Text)
                        {
                            if (drw["Product"].ToString().Trim() != "" && drw["Product"].ToString().Trim() != null &&
                                drw["Description"].ToString().Trim() != "" && drw["Description"].ToString() != null)
                            {
                                callLineDetails();
                            }
                        }
                    }
                }

                // F4 opens batch reference details for a row that has both a product and a
                // description.
                if (e.KeyCode == Keys.F4 && btnSave.Text == "Save")
                {
                    DataRow drw = grdViewDomesticInvoice.GetDataRow(grdViewDomesticInvoice.FocusedRowHandle);
                    if ((drw != null) && (drw["Product"].ToString().Trim() != "") && (drw["Product"].ToString().Trim() != null) &&
                        (drw["Description"].ToString().Trim() != "") && (drw["Description"].ToString() != null))
                    {

                        callBatchRefDetails();
                    }
                }

                // F8 deletes the focused line through the same handler as the Delete Line button.
                if (e.KeyCode == Keys.F8 && btnSave.Text == "Save")
                {
                    DataRow drw = grdViewDomesticInvoice.GetDataRow(grdViewDomesticInvoice.FocusedRowHandle);
                    if ((drw != null) && (drw["Product"].ToString().Trim() != "") && (drw["Product"].ToString().Trim() != null) &&
                        (drw["Description"].ToString().Trim() != "") && (drw["Description"].ToString() != null))
                    {

                        btnDeleteLine_Click(sender, e);
                    }
                }

                // F2 saves the whole document, but only while the grid has a focused data row.
                if (e.KeyCode == Keys.F2 && btnSave.Text == "Save" && grdViewDomesticInvoice.GetDataRow(grdViewDomesticInvoice.FocusedRowHandle) != null)
                {
                    saveDocument();
                }

                // After a VAT Code or salesman analysis cell has passed validation, Tab or Enter
                // jumps to the first visible column of the next row. The validation flag is reset
                // so that the jump happens once per validation.
                if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter)
                {
                    if (grdViewDomesticInvoice.GetDataRow(grdViewDomesticInvoice.FocusedRowHandle) != null)
                    {
                        if (grdViewDomesticInvoice.FocusedColumn.FieldName == "VAT Code" && IsVatValidate == true)
                        {

                            grdViewDomesticInvoice.MoveNext();
                            grdViewDomesticInvoice.ShowEditor();
                            grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[0];
                            IsVatValidate = false;
                        }
                        if (grdViewDomesticInvoice.FocusedColumn.FieldName == lblSalesman.Text && IsSLAnalValidate == true)
                        {

                            grdViewDomesticInvoice.MoveNext();
                            grdViewDomesticInvoice.ShowEditor();
                            grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[0];
                            IsSLAnalValidate = false;
                        }
                    }
                }


                // GlobalVeriables.DeleteLine holds a key code as a number, so the shortcut can be
                // configured. Unlike F8, this check does not require Save mode or a filled row.
                if ((int)e.KeyCode == Convert.ToInt32(GlobalVeriables.DeleteLine))
                {
                    btnDeleteLine_Click(sender, e);
                }

                // F7 opens the lookup for the focused column. The Product lookup needs a customer
                // account first, because the product pick sets rates while isUpdateRate is true.
                if (e.KeyCode == Keys.F7 && btnSave.Text == "Save")
                {
                    DataRow drw = grdViewDomesticInvoice.GetDataRow(grdViewDomesticInvoice.FocusedRowHandle);
                    if (grdViewDomesticInvoice.FocusedColumn.FieldName == "Product")
                    {
                        if (txtInvoiceAcc.Text == "")
                        {
                            XtraMessageBox.Show("Customer code should be entered.", GlobalVeriables.CompanyName);
                            txtInvoiceAcc.Focus();
                            // Returns without opening the lookup, leaving focus on the customer
                            // account box.
                            return;
                        }
                        grdViewDomesticInvoice.ShowEditor();
                        isUpdateRate = true;
                        if (grdViewDomesticInvoice.FocusedColumn == grdViewDomesticInvoice.Columns["Product"])
                        {
                            objMasterAcc.DoClickHeaderButton(grdViewDomesticInvoice, grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["Product"], InitProduct());
                        }
                        isUpdateRate = false;
                    }
                    if (grdViewDomesticInvoice.FocusedColumn.FieldName == "VAT Code")
                    {
                        // The editor is opened here only when the line has no product yet. The VAT
                        // Code lookup runs in either case.
                        if (drw["Product"].ToString().Trim() == "")
                        {
                            grdViewDomesticInvoice.ShowEditor();
                        }
                        if (grdViewDomesticInvoice.FocusedColumn == grdViewDomesticInvoice.Columns["VAT Code"])
                        {
                            objMasterAcc.DoClickHeaderButton(grdViewDomesticInvoice, grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["VAT Code"], InitVatCode());
                        }
                    }
                    if (grdViewDomesticInvoice.FocusedColumn.FieldName == lblSalesman.Text)
                    {
                        if (drw["Product"].ToString().Trim() == "")
                        {
                            grdViewDomesticInvoice.ShowEditor();
                        }
                        if (grdViewDomesticInvoice.FocusedColumn == grdViewDomesticInvoice.Columns[lblSalesman.Text])
                        {
                            objMasterAcc.DoClickHeaderButton(grdViewDomesticInvoice, grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns[lblSalesman.Text], InitSLAnalCode());
                        }
                    }
                }
                    
               
                if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
                {
                    if (btnSave.Text == "Save")
                    {
                        DataRow drw = grdViewDomesticInvoice.GetDataRow(grdViewDomesticInvoice.FocusedRowHandle);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating grid.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Forwards editor key presses to the view-level KeyPress handler, passing the grid's
        /// focused view as the sender, so both paths share one validation routine.
        /// </summary>
        private void grdDomesticInvoice_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.GridControl gridControl = sender as DevExpress.XtraGrid.GridControl;
                grdViewDomesticInvoice_KeyPress(gridControl.FocusedView, e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating grid.", GlobalVeriables.CompanyName);
            }
        }

        #endregion

        /// <summary>
        /// Reapplies a day/month/year RegEx mask on every text change. The day may be 1 to 31 with
        /// an optional leading digit, the month 1 to 12 with an optional leading zero, and the year
        /// two or four digits. For example, both 5/3/24 and 15/03/2024 fit.
        /// </summary>
        private void dateEditDeliveryDueOn_TextChanged(object sender, EventArgs e)
        {
            dateEditDeliveryDueOn.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            dateEditDeliveryDueOn.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            dateEditDeliveryDueOn.Properties.Mask.UseMaskAsDisplayFormat = true;
        }

        /// <summary>
        /// For Invoice, Cash Invoice and Credit Note, "On Hold" and "Cancelled" are refused with a
        /// message and the text is put back to "Normal". Other document types accept every status.
        /// </summary>
        private void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice" || GlobalVeriables.FormName == "Credit Note")
                {

                    if (cboStatus.SelectedText == "On Hold")
                    {
                        XtraMessageBox.Show("Invoice and Credit Note can not be Held.", GlobalVeriables.CompanyName);
                        cboStatus.SelectedText = "Normal";
                        return;
                    }

                    if (cboStatus.SelectedText == "Cancelled")
                    {
                        XtraMessageBox.Show("Invoice and Credit Note can not be Cancelled.", GlobalVeriables.CompanyName);
                        cboStatus.SelectedText = "Normal";
                        return;
                    }
                }
            }
            catch (Exception)
            {
                // Unlike the other handlers, an exception here is rethrown instead of being shown
                // as a message.
                throw;
            }
        }
    }
}
