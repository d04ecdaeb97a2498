/*
 * Drives the record bar and lookup buttons of the document list options form. The four navigation
 * handlers move objCurMng through the rows of dtDocListDesign and then switch the first, previous,
 * next and last buttons on or off so the user cannot step past either end. Previous and next work
 * out the current row from the code shown in txtReportCode, not from the stored position. The
 * lookup handlers open a SearchProduct dialog and copy the code it leaves in GlobalVeriables into
 * one end of a from/to range. The combo handlers show or hide options for the chosen report and
 * document type, and editing the report code reloads a saved design into the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptDocumentListOptions : XtraForm
    {
        #region RowPosition
        /// <summary>
        /// Jumps to the first row. At index 0 there is nothing before it, so Previous and First are
        /// disabled and Next and Last are enabled; the else branch runs only if the position does
        /// not read back as 0 after being set.
        /// </summary>
        private void btnFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Each handler sets the wait cursor here and resets it in finally, so an error
                // shown by the catch does not leave the cursor busy.
                Cursor.Current = Cursors.WaitCursor;
                objCurMng.Position = 0;
                if (objCurMng.Position == 0)
                {
                    btnPrev.Enabled = false;
                    btnFirst.Enabled = false;
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading design.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Steps back one row. The current row is found by matching Code against txtReportCode, not
        /// by reading objCurMng.Position, so the move is relative to the design named in that box.
        /// </summary>
        private void btnPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int position;

                DataRow[] drow = null;
                // Single quotes are doubled because the text is placed inside a DataTable.Select
                // filter; a code AB'1 becomes Code='AB''1' and the expression stays valid.
                drow = dtDocListDesign.Select("Code='" + txtReportCode.Text.Replace("'", "''") + "'");
                // If no row matches, position stays 0, the move below is skipped, and the buttons
                // are set from wherever objCurMng already is.
                position = 0;
                if ((drow != null) && (drow.Length > 0)) position = dtDocListDesign.Rows.IndexOf(drow[0]);
                // A row at index 0 has nothing before it, so the position is left alone; a code
                // found at index 3 moves the position to 2.
                if (position != 0)
                {
                    objCurMng.Position = position - 1;
                }
                // The button state follows the position actually reached: at 0 Previous and First
                // are off, otherwise all four are on.
                if (objCurMng.Position == 0)
                {
                    btnPrev.Enabled = false;
                    btnFirst.Enabled = false;
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading design.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Steps forward one row. The current row is found from the code in txtReportCode, in the
        /// same way as btnPrev_ItemClick.
        /// </summary>
        private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int position;
                DataRow[] drow = null;
                drow = dtDocListDesign.Select("Code='" + txtReportCode.Text.Replace("'", "''") + "'");
                // The default is the last index, so when the code matches no row the check below
                // treats it as the end and does not move.
                position = dtDocListDesign.Rows.Count - 1;
                if ((drow != null) && (drow.Length > 0)) position = dtDocListDesign.Rows.IndexOf(drow[0]);
                // With zero or one row there is nowhere to move; the else branch enables all four
                // buttons and leaves the position unchanged.
                if (dtDocListDesign.Rows.Count > 1)
                {
                    // Example with 5 rows: a code at index 2 moves to 3 and leaves every button
                    // on; a code at index 3 moves to 4, the last index, which disables Next and
                    // Last; a code at index 4 does not move.
                    if (position != dtDocListDesign.Rows.Count - 1)
                    {
                        objCurMng.Position = position + 1;
                    }
                    if (objCurMng.Position == dtDocListDesign.Rows.Count - 1)
                    {
                        btnLast.Enabled = false;
                        btnNext.Enabled = false;
                        btnPrev.Enabled = true;
                        btnFirst.Enabled = true;
                    }
                    else
                    {
                        btnLast.Enabled = true;
                        btnNext.Enabled = true;
                        btnPrev.Enabled = true;
                        btnFirst.Enabled = true;
                    }
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading design.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Jumps to index Rows.Count - 1. Next and Last are then disabled and First and Previous
        /// enabled; the else branch runs only if the position does not read back as that index.
        /// </summary>
        private void btnLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                objCurMng.Position = dtDocListDesign.Rows.Count - 1;
                if (objCurMng.Position == dtDocListDesign.Rows.Count - 1)
                {
                    btnLast.Enabled = false;
                    btnNext.Enabled = false;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading design.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Search reuses the report code button's handler and passes the ItemClickEventArgs on as
        /// its EventArgs. This try block shows its own message if that handler throws.
        /// </summary>
        private void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                btnReportCode_Click(sender, e);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report design.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// The lookups all share one pattern. Static flags on SearchProduct choose what the dialog
        /// lists, and the picked code comes back in GlobalVeriables.dorrevikAttachmentCode. The flags
        /// are set before ShowDialog and cleared after it, because they are static and would
        /// otherwise change the next lookup opened anywhere.
        /// </summary>
        private void btnProdTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Only the product flag is set, so the dialog opens for product codes; the flag is
                // cleared again after the result is read.
                SearchProduct.IsproductCode = true;
                SearchProduct frmSearchProduct = new SearchProduct();
                frmSearchProduct.ShowDialog();
                // Trim means a result that is empty or only spaces leaves txtProductTo as it was.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtProductTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                SearchProduct.IsproductCode = false;
                // Clearing searchItem and the returned code stops a later lookup from reading this
                // pick as its own result.
                GlobalVeriables.searchItem = String.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                // Focus goes back to the field that was just filled.
                txtProductTo.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnWHTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Here the dialog object is created before the warehouse and stock report flags
                // are set; both are still set before ShowDialog.
                SearchProduct frmSearchProduct = new SearchProduct();
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                frmSearchProduct.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtWHTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = String.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                // Both flags set above are cleared, so the next SearchProduct does not open in
                // warehouse or stock report mode.
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;
                txtWHTo.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Fills the lower bound of the account range. Which kind of account is listed depends on
        /// the module.
        /// </summary>
        private void btnCustomerFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A ModuleType of "PO" puts the dialog in supplier mode, and any other value puts
                // it in customer mode.
                if (GlobalVeriables.ModuleType != "PO")
                {
                    SearchProduct.isCustomerCode = true;
                }
                else
                {
                    SearchProduct.IsSupplierCode = true;
                }
                SearchProduct.IsStockReport = true;
                SearchProduct frmSearchProduct = new SearchProduct();
                frmSearchProduct.ShowDialog();
                // Only empty and null results are skipped here, so a code made of spaces would
                // still be copied, unlike the Trim test in btnProdTo_Click.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtFromCustAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = String.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                // The description is cleared along with the code, so nothing from this pick is
                // left in GlobalVeriables.
                GlobalVeriables.dorrevikAttachmentDesc = "";
                // Both the customer and supplier flags are cleared whichever one was set, so
                // neither stays on after the dialog.
                SearchProduct.isCustomerCode = false;
                SearchProduct.IsSupplierCode = false;
                SearchProduct.IsStockReport = false;
                txtFromCustAcc.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Same lookup as btnCustomerFrom_Click, but the result goes to the upper bound,
        /// txtToCustAcc.
        /// </summary>
        private void btnCustomerTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType != "PO")
                {
                    SearchProduct.isCustomerCode = true;
                }
                else
                {
                    SearchProduct.IsSupplierCode = true;
                }
                SearchProduct.IsStockReport = true;
                SearchProduct frmSearchProduct = new SearchProduct();
                frmSearchProduct.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtToCustAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = String.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.isCustomerCode = false;
                SearchProduct.IsSupplierCode = false;
                SearchProduct.IsStockReport = false;
                txtToCustAcc.Focus();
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
        /// <summary>
        /// Fills the lower bound of the document number range from a dialog opened in document
        /// number mode.
        /// </summary>
        private void btnFromDocNo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.isDocumentNo = true;
                SearchProduct frmSearcDocNo = new SearchProduct();
                frmSearcDocNo.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtFromDocNo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = String.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.isDocumentNo = false;
                // IsStockReport is cleared even though this handler never sets it, so a value left
                // by any other lookup is reset too.
                SearchProduct.IsStockReport = false;
                txtFromDocNo.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting document code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Same lookup as btnFromDocNo_Click, but the result goes to txtToDocNo.
        /// </summary>
        private void btnToDocNo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.isDocumentNo = true;
                SearchProduct frmSearcDocNo = new SearchProduct();
                frmSearcDocNo.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtToDocNo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = String.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.isDocumentNo = false;
                SearchProduct.IsStockReport = false;
                txtToDocNo.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting document code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Fills the lower bound of the secondary analysis code range. The dialog opens with the
        /// Salesman and stock report flags set.
        /// </summary>
        private void btnFromSecAnalCode_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsSalesman = true;
                SearchProduct.IsStockReport = true;
                SearchProduct frmSearchProduct = new SearchProduct();
                frmSearchProduct.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtFromSecAnalCode.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = String.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsSalesman = false;
                SearchProduct.IsStockReport = false;
                txtFromSecAnalCode.Focus();
            }
            catch (Exception ex)
            {
                // The message is built from the label caption, so it names the field as the form
                // currently labels it.
                XtraMessageBox.Show("An error occurred while selecting " + lblFromSecAnalCode.Text + ".", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Same lookup as btnFromSecAnalCode_Click, but the result goes to txtToSecAnalCode.
        /// </summary>
        private void btnToSecAnalCode_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsSalesman = true;
                SearchProduct.IsStockReport = true;
                SearchProduct frmSearchProduct = new SearchProduct();
                frmSearchProduct.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtToSecAnalCode.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = String.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsSalesman = false;
                SearchProduct.IsStockReport = false;
                txtToSecAnalCode.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting " + lblToSecAnalCode.Text + ".", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Fills the lower bound of the movement reference range. Only IsMovementRef is set and
        /// cleared here; IsStockReport is left untouched.
        /// </summary>
        private void btnFromMoveRef_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsMovementRef = true;
                SearchProduct frmSearchProduct = new SearchProduct();
                frmSearchProduct.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtFromMoveRef.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = String.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsMovementRef = false;
                txtFromMoveRef.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting movement reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Same lookup as btnFromMoveRef_Click, but the result goes to txtToMoveRef.
        /// </summary>
        private void btnToMoveRef_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsMovementRef = true;
                SearchProduct frmSearchProduct = new SearchProduct();
                frmSearchProduct.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtToMoveRef.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = String.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsMovementRef = false;
                txtToMoveRef.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting movement reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any report type other than index 0 hides the subtotal option and also unchecks
                // it, so a tick made earlier does not carry into a type that cannot show it. Going
                // back to index 0 shows the box again, still unchecked.
                if (cboReportType.SelectedIndex != 0)
                {
                    chkWithSubTotals.Visible = false;
                    chkWithSubTotals.Checked = false;
                }
                else
                {
                    chkWithSubTotals.Visible = true;
                }
                // updateShowValueColumns runs on every selection, after the subtotal visibility
                // has been set.
                updateShowValueColumns();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing report type.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // This handler resets the form's own Cursor property rather than Cursor.Current.
                Cursor = Cursors.Default;
            }
        }
        private void cboDocType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The status group is made visible first, and each case with no status boxes hides
                // it again, so leaving such a type brings the group back.
                groupControl2.Visible = true;
                switch (cboDocType.SelectedIndex)
                {
                    // Index 0: outside "PO", only Outstanding and Taken Up are shown, with quote
                    // captions; for "PO" the whole group is hidden.
                    case 0:
                        if (GlobalVeriables.ModuleType != "PO")
                        {
                            chkOutStanding.Visible = true;
                            chkTakenUp.Visible = true;
                            chkHeld.Visible = false;
                            chkCancelled.Visible = false;

                            chkOutStanding.Text = "Outstanding Quotes?";
                            chkTakenUp.Text = "Taken Up Quotes?";
                        }
                        else
                        {
                            groupControl2.Visible = false;
                        }
                        break;
                    // Index 1: outside "PO", all four boxes are shown with proforma captions; for
                    // "PO" only two are shown, with quote captions. Hidden boxes keep whatever
                    // caption they had before.
                    case 1:
                        if (GlobalVeriables.ModuleType != "PO")
                        {
                            chkOutStanding.Visible = true;
                            chkTakenUp.Visible = true;
                            chkHeld.Visible = true;
                            chkCancelled.Visible = true;

                            chkOutStanding.Text = "Outstanding Proformas?";
                            chkTakenUp.Text = "Taken Up Proformas?";
                            chkHeld.Text = "Held Proformas?";
                            chkCancelled.Text = "Cancelled Proformas?";
                        }
                        else
                        {
                            chkOutStanding.Visible = true;
                            chkTakenUp.Visible = true;
                            chkHeld.Visible = false;
                            chkCancelled.Visible = false;

                            chkOutStanding.Text = "Outstanding Quotes?";
                            chkTakenUp.Text = "Taken Up Quotes?";
                        }
                        break;
                    // Index 2 is the same for every module: all four boxes, with order captions.
                    case 2:
                        chkOutStanding.Visible = true;
                        chkTakenUp.Visible = true;
                        chkHeld.Visible = true;
                        chkCancelled.Visible = true;

                        chkOutStanding.Text = "Outstanding Orders?";
                        chkTakenUp.Text = "Satisfied Orders?";
                        chkHeld.Text = "Held Orders?";
                        chkCancelled.Text = "Cancelled Orders?";
                        break;
                    // Index 3 shows all four boxes with despatch captions outside "PO" and hides
                    // the group for "PO"; index 4 hides the group for every module.
                    case 3:
                        if (GlobalVeriables.ModuleType != "PO")
                        {
                            chkOutStanding.Visible = true;
                            chkTakenUp.Visible = true;
                            chkHeld.Visible = true;
                            chkCancelled.Visible = true;

                            chkOutStanding.Text = "Awaiting invoices?";
                            chkTakenUp.Text = "Invoiced despatches?";
                            chkHeld.Text = "Held despatches?";
                            chkCancelled.Text = "Cancelled despatches?";
                        }
                        else
                        {
                            groupControl2.Visible = false;
                        }
                        break;
                    case 4:
                        groupControl2.Visible = false;
                        break;
                }
                // Any other index, such as -1 with nothing selected, matches no case. The boxes
                // then keep the state the previous selection gave them, except that the group is
                // made visible.
                updateShowValueColumns();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing document type.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void txtReportCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This runs on every change to the code text, so typing a code queries the design
                // once for each partial value.
                if (txtReportCode.Text != "")
                {
                    SOPProperties properties = new SOPProperties();
                    // The design is fetched with "DOC" and the current code. Each returned row is
                    // passed, together with the form, to isBaseEdit.
                    DataSet dS = properties.getDocDesignDetails("DOC", txtReportCode.Text);
                    // When no design matches, nothing is cleared, and the fields keep the values
                    // of the last design loaded.
                    if (dS.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dRow in dS.Tables[0].Rows)
                        {
                            this.isBaseEdit(this, dRow);
                        }
                    }
                }
                else
                {
                    // Emptying the code clears only the report name; every other field keeps its
                    // value.
                    txtReportName.Text = "";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading design details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
