/*
 * Runs the edit and save cycle of a stock options form and the lookups it uses for account,
 * analysis and company details. The save button's own text ("Edit" or "Save") is the form's mode
 * state. One click unlocks the controls, and the next click validates, copies every control into
 * the first row of tblStockOptions and saves it. Cancel refills the controls through FillDetails
 * and locks them again. The find buttons open SearchProduct with a static flag raised and read the
 * picked code back from GlobalVeriables. The `stock` field holds the options row that was last
 * loaded or saved, and the nominal checkbox handler reads it to restore earlier account codes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StockOptions : DevExpress.XtraEditors.XtraForm
    {
        #region savebutton

        /// <summary>
        /// Toggles between view mode and edit mode, and only writes to the database on the second
        /// click. If validation fails or an exception is thrown, the form stays in edit mode, so
        /// the user can correct the fields and press Save again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The caption doubles as the mode flag. "Edit" means the controls are locked and
                // this click only unlocks them.
                if (btnSave.Text == "Edit")
                {
                    btnSave.Text = "Save";
                    btnCancel.Enabled = true;
                    EnableDisableControl(true);
                }
                else
                {
                    if (btnSave.Text == "Save")
                    {
                        // The finally block resets the cursor on every path, including the early
                        // return when validation fails.
                        Cursor.Current = Cursors.WaitCursor;

                        // A failed validation returns before any context is created, so nothing is
                        // read or changed.
                        if (!textValidation()) return;
                        using (AccountsEntities dc = new AccountsEntities())
                        {
                            // The options are kept as a single row, and the first one is edited in
                            // place. If the table is empty, First throws and the catch shows the
                            // generic save message.
                            stock = dc.tblStockOptions.First();
                            updateFilename(txtFileDesc.Text);
                            // The period text is expected as period/year. For example, "4/17"
                            // gives intCrntPeriod 4 and intCrntYear 17. Text with no '/' makes
                            // data[1] throw, which is reported by the catch.
                            string[] data = txtCurrentPeriod.Text.Split('/');
                            stock.intCrntPeriod = Convert.ToInt32(data[0]);
                            stock.intCrntYear = Convert.ToInt32(data[1]);
                            stock.datAsOfDate = Convert.ToDateTime(dateAsAt.Text);
                            // Each combo index maps to a one-letter code (0 gives "A", 1 gives
                            // "C"). Because there is no default case, an index of -1 leaves the
                            // stored code unchanged.
                            switch (cmbCostingMethod.SelectedIndex)
                            {
                                case 0:
                                    stock.strCostMethod = "A";
                                    break;
                                case 1:
                                    stock.strCostMethod = "C";
                                    break;

                            }
                            // Index 0 stores "C" and index 1 stores "S" as the profit basis.
                            switch (CmbProfitCostSales.SelectedIndex)
                            {
                                case 0:
                                    stock.strProfitOnWhat = "C";
                                    break;
                                case 1:
                                    stock.strProfitOnWhat = "S";
                                    break;

                            }
                            // Index 0 stores "P" and index 1 stores "W".
                            switch (cmbReorderQty.SelectedIndex)
                            {
                                case 0:
                                    stock.strReorderWhOrProd="P";
                                    break;
                                case 1:
                                     stock.strReorderWhOrProd="W";
                                    break;

                            }
                            // Maps the stored reorder code back to a combo index. For a code that
                            // was just set from index 0 or 1, it selects that same entry again.
                            if(Convert.ToString(stock.strReorderWhOrProd) !="" )
                            {
                                switch(Convert.ToString(stock.strReorderWhOrProd))
                                {
                                    case "P":
                                        cmbReorderQty.SelectedIndex= 0;
                                    break;

                                case "W":
                                         cmbReorderQty.SelectedIndex = 1;
                                    break;
                                }

                            }

                            
                            // Checkbox states are stored as bytes, 1 for checked and 0 for
                            // unchecked.
                            stock.fUseMultiWh = Convert.ToByte(chksplitWarehouse.Checked ? 1 : 0);
                            stock.fPeriodOverride = Convert.ToByte(chkPeriodOverride.Checked ? 1 : 0);
                            stock.fIsNegativeAllowed = Convert.ToByte(chkQtyBelowZero.Checked ? 1 : 0);
                            stock.fisUpdateRefAuto = Convert.ToByte(chkSourceDocOrder.Checked ? 1 : 0);

                            // The import-costing checkbox is saved through updatestrAllow: "C"
                            // when checked, an empty string otherwise. getstrAllow below reads
                            // strAllow back for the company.
                            if (chkImportCosting.Checked)
                            {
                                updatestrAllow("C");
                            }
                            else
                            {
                                updatestrAllow("");
                            }


                            stock.fIsStockVATCode = Convert.ToByte(chkDorrevikVATCode.Checked ? 1 : 0);
                            stock.strUdMoveDesc = txtMovementAnalysis.Text;
                            stock.strUdBatchDesc = txtBatchRefName.Text;
                            stock.strUDRef = txtextraRefName.Text;
                            // Convert.ToInt32 on empty or non-numeric text throws a
                            // FormatException here, which aborts the save. Optional numbers such
                            // as purchase days are guarded separately below.
                            stock.intDorrevikDescLength = Convert.ToInt32(txtProdDesc.Text);
                            stock.strDefaultWhCode = txtDefaultwarehouse.Text;
                            stock.intCurrencyDecPlaces = Convert.ToInt32(txtCurrencyDec.Text);

                            // An empty purchase-days box is saved as 0 instead of failing the
                            // conversion.
                            if (txtPurchaseRecDays.Text != "")
                            {
                                stock.intPurchaseRecommendDays = (Convert.ToInt32(txtPurchaseRecDays.Text));
                            }
                            else
                            {
                                stock.intPurchaseRecommendDays = 0;
                            }

                            stock.fIsBrowseFirst = Convert.ToByte(chkBrowseMode.Checked ? 1 : 0);
                            stock.intTranRowCount = Convert.ToInt32(txtMaxEntries.Text);
                            stock.fIsShowObsoleteItems = Convert.ToByte(chkAllowObsoluteItem.Checked ? 1 : 0);
                            stock.strUdCostPriceDesc = txtCostPrice.Text;
                            // Each price caption is stored on the options row and also passed to
                            // updateSTCommonValues. The call carries its code ("C" for cost, "1"
                            // to "7" for the sale prices) and the matching column name.
                            updateSTCommonValues(txtCostPrice.Text, "C", "curUdCostPrice");
                            stock.strUdSalePrice1Desc = txtSalesPrice1.Text;
                            updateSTCommonValues(txtSalesPrice1.Text, "1", "curUdSalePrice1");

                            stock.strUdSalePrice2Desc = txtSalesPrice2.Text;
                            updateSTCommonValues(txtSalesPrice2.Text, "2", "curUdSalePrice2");

                            stock.strUdSalePrice3Desc = txtSalesPrice3.Text;
                            updateSTCommonValues(txtSalesPrice3.Text, "3", "curUdSalePrice3");
                            stock.strUdSalePrice4Desc = txtSalesPrice4.Text;

                            updateSTCommonValues(txtSalesPrice4.Text, "4", "curUdSalePrice4");
                            stock.strUdSalePrice5Desc = txtSalesPrice5.Text;
                            updateSTCommonValues(txtSalesPrice5.Text, "5", "curUdSalePrice5");
                            stock.strUdSalePrice6Desc = txtSalesPrice6.Text;
                            updateSTCommonValues(txtSalesPrice6.Text, "6", "curUdSalePrice6");
                            stock.strUdSalePrice7Desc = txtSalesPrice7.Text;
                            updateSTCommonValues(txtSalesPrice7.Text, "7", "curUdSalePrice7");
                            // The three ledger link flags are stored in the module ID columns as 1
                            // or 0, taken from the checkboxes.
                            stock.intNLModuleID = Convert.ToByte(chkPostToNominal.Checked ? 1 : 0);
                            stock.intPLModuleID = Convert.ToByte(chkLinkPurchaseLedger.Checked ? 1 : 0);
                            stock.intSLModuleID = Convert.ToByte(chkLinkSalesLedger.Checked ? 1 : 0);
                            stock.strNLPlStockAcc = txtNLAccProfitLoss.Text;
                            stock.strNLBsStockAcc = txtNLAccStockValue.Text;
                            stock.strNLAnalCode = txtNomAccNLAnalysis.Text;
                            stock.StrUdField1 = txtUdf1.Text;
                            stock.StrUdField2 = txtUdf2.Text;
                            stock.StrUdField3 = txtUdf3.Text;
                            stock.StrUdField4 = txtUdf4.Text;
                            stock.StrUdField5 = txtUdf5.Text;
                            stock.StrUdField6 = txtUdf6.Text;

                            // Each user-defined field size follows the same rule: empty text saves
                            // 0, and anything else must parse as an integer.
                            if (txtUdfSize1.Text != "")
                            {
                                stock.IntUdFieldSize1 = Convert.ToInt32(txtUdfSize1.Text);
                            }
                            else
                            {
                                stock.IntUdFieldSize1 = 0;
                            }

                            if (txtUdfSize2.Text != "")
                            {
                                stock.IntUdFieldSize2 = Convert.ToInt32(txtUdfSize2.Text);
                            }
                            else
                            {
                                stock.IntUdFieldSize2 = 0;
                            }

                            if (txtUdfSize3.Text !="")
                            {
                                stock.IntUdFieldSize3 = Convert.ToInt32(txtUdfSize3.Text);
                            }
                            else
                            {
                                stock.IntUdFieldSize3 = 0;
                            }

                            
                            if (txtUdfSize4.Text != "" )
                            {
                                stock.IntUdFieldSize4 = Convert.ToInt32(txtUdfSize4.Text);
                            }
                            else
                            {
                                stock.IntUdFieldSize4 = 0;
                            }

                            if (txtUdfSize5.Text != "")
                            {
                                stock.IntUdFieldSize5 = Convert.ToInt32(txtUdfSize5.Text);
                            }
                            else
                            {
                                stock.IntUdFieldSize5 = 0;
                            }

                            if (txtUdfSize6.Text != "" )
                            {
                                stock.IntUdFieldSize6 = Convert.ToInt32(txtUdfSize6.Text);
                            }
                            else
                            {
                                stock.IntUdFieldSize6 = 0;
                            }

                            // Each print option combo maps index 0 to "I" and index 1 to "B". Any
                            // other index leaves the previous value in place.
                            switch (comboPurchaseOrder.SelectedIndex)
                            {
                                case 0:
                                    stock.strPrintPO = "I";
                                    break;
                                case 1:
                                    stock.strPrintPO = "B";
                                    break;
                            }
                            switch (comboPurchaseReceipts.SelectedIndex)
                            {
                                case 0:
                                    stock.strPrintPE = "I";
                                    break;
                                case 1:
                                    stock.strPrintPE = "B";
                                    break;
                            }
                            switch (comboPurchaseReturns.SelectedIndex)
                            {
                                case 0:
                                    stock.strPrintPR = "I";
                                    break;
                                case 1:
                                    stock.strPrintPR = "B";
                                    break;
                            }
                            switch (comboSalesIssues.SelectedIndex)
                            {
                                case 0:
                                    stock.strPrintSI = "I";
                                    break;
                                case 1:
                                    stock.strPrintSI = "B";
                                    break;
                            }
                            switch (comboSalesReturn.SelectedIndex)
                            {
                                case 0:
                                    stock.strPrintSR = "I";
                                    break;
                                case 1:
                                    stock.strPrintSR = "B";
                                    break;
                            }
                            stock.strWOReference = txtWorkOrderNo.Text;
                            stock.strWODescription = txtDescription.Text;
                            stock.fIsAllowInstSearch = Convert.ToByte(chkRefreshKeyStroke.Checked ? 1 : 0);
                            // The default search column has three choices: 0 gives "C", 1 gives
                            // "D" and 2 gives "A".
                            switch (cmbDefaultColumn.SelectedIndex)
                            {
                                case 0:
                                    stock.strDefaultSearchCol = "C";
                                    break;
                                case 1:
                                    stock.strDefaultSearchCol = "D";
                                    break;
                                case 2:
                                    stock.strDefaultSearchCol = "A";
                                    break;
                            }


                            // Persists the changes tracked on the options row in one call. If
                            // anything above throws, the context is disposed without this call and
                            // the row edits are dropped.
                            dc.SaveChanges();
                        }

                        // The form returns to view mode only after SaveChanges has succeeded.
                        Cursor.Current = Cursors.Default;
                        btnSave.Text = "Edit";
                        btnCancel.Enabled = false;
                        EnableDisableControl(false);

                    }
                }
                return;

            }
            catch (Exception)
            {

                // Every exception in the save path ends here with a single generic message and no
                // details.
                XtraMessageBox.Show("An error occurred while saving details", GlobalVeriables.CompanyName);
                return;

            }
            finally
            {

                Cursor.Current = Cursors.Default;

            }
        }
        #endregion

        #region cancelbutton

        /// <summary>
        /// Discards unsaved edits by reloading the controls through FillDetails, then restores view
        /// mode with the Edit caption. This pairs with the Save branch above.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                FillDetails();
                EnableDisableControl(false);
                btnCancel.Enabled = false;
                btnSave.Text = "Edit";
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while cancelling details", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        #endregion

        #region exitbutton

        /// <summary>
        /// Closes the form and then disposes it. Exceptions are rethrown unchanged.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                throw;
            }

        }
        #endregion

        #region enabledisablecontrol

        /// <summary>
        /// Sets the enabled state of the direct children of each listed tab page, group and panel.
        /// Only the listed containers are walked, and their children's children are not visited.
        /// When flg is true, the nominal account fields and buttons are re-derived from
        /// chkPostToNominal, so entering edit mode leaves them locked while posting is off. The
        /// three description boxes are always disabled because they are filled only by lookups.
        /// </summary>
        private void EnableDisableControl(bool flg)
        {
            Object ctrl = null;

            foreach (Object c in xtraTabPage1.Controls)
            {
                ctrl = c;
                checkControl(ctrl, flg);
            }
            foreach (Object c in groupControl1.Controls)
            {
                ctrl = c;
                checkControl(ctrl, flg);
            }
            foreach (Object c in groupControl2.Controls)
            {
                ctrl = c;
                checkControl(ctrl, flg);
            }
            foreach (Object c in groupControl3.Controls)
            {
                ctrl = c;
                checkControl(ctrl, flg);
            }
            foreach (Object c in xtraTabPage2.Controls)
            {
                ctrl = c;
                checkControl(ctrl, flg);
            }
            foreach (Object c in groupControl4.Controls)
            {
                ctrl = c;
                checkControl(ctrl, flg);
            }
            foreach (Object c in groupControl5.Controls)
            {
                ctrl = c;
                checkControl(ctrl, flg);
            }
            foreach (Object c in groupControl6.Controls)
            {
                ctrl = c;
                checkControl(ctrl, flg);
            }
            foreach (Object c in groupControl7.Controls)
            {
                ctrl = c;
                checkControl(ctrl, flg);
            }
            foreach (Object c in groupControl8.Controls)
            {
                ctrl = c;
                checkControl(ctrl, flg);
            }
            foreach (Object c in groupControl9.Controls)
            {
                ctrl = c;
                checkControl(ctrl, flg);
            }
            foreach (Object c in xtraTabPage3.Controls)
            {
                ctrl = c;
                checkControl(ctrl, flg);
            }
            foreach (Object c in xtraTabPage4.Controls)
            {
                ctrl = c;
                checkControl(ctrl, flg);
            }
            foreach (Object c in xtraTabPage5.Controls)
            {
                ctrl = c;
                checkControl(ctrl, flg);
            }
            foreach (Object c in panelControl1.Controls)
            {
                ctrl = c;
                checkControl(ctrl, flg);
            }

            // Sets all three find buttons to flg first. When editing, the block below narrows them
            // to the posting checkbox state.
            btnFindNominalAcc.Enabled = btnFindNominalStockValue.Enabled = btnFindNomAnalysis.Enabled = flg;

            // Runs only on unlock. On lock, the earlier loops have already disabled these text
            // boxes.
            if (flg)
            {
                txtNLAccProfitLoss.Enabled = txtNLAccStockValue.Enabled = txtNomAccNLAnalysis.Enabled = chkPostToNominal.Checked;
                btnFindNominalAcc.Enabled = chkPostToNominal.Checked;
                btnFindNominalStockValue.Enabled = chkPostToNominal.Checked;
                btnFindNomAnalysis.Enabled = chkPostToNominal.Checked;
            }

            // The description boxes stay read-only in both modes because their text comes from
            // getNLAccDescription and getNLAnalDesc.
            txtNomAccDescProfitLoss.Enabled = false;
            txtNomAccDescStockValue.Enabled = false;
            txtNomAccNLAnalysisDesc.Enabled = false;
            return;
        }


        /// <summary>
        /// Sets Enabled on a control according to its editor type. The first type test that matches
        /// wins and returns, and controls of any unlisted type are left untouched.
        /// </summary>
        private void checkControl(Object ctrl, bool blnFlag)
        {
            try
            {

                if (ctrl is CheckEdit)
                {
                    ((CheckEdit)ctrl).Enabled = blnFlag;
                    return;
                }
                if (ctrl is TextEdit)
                {
                    ((TextEdit)ctrl).Enabled = blnFlag;
                    return;

                }
                if (ctrl is Button)
                {
                    ((SimpleButton)ctrl).Enabled = blnFlag;
                    return;
                }
                if (ctrl is ComboBoxEdit)
                {
                    ((ComboBoxEdit)ctrl).Enabled = blnFlag;
                    return;
                }
                if (ctrl is SpinEdit)
                {
                    ((SpinEdit)ctrl).Enabled = blnFlag;
                    return;
                }


            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region clearfields

        /// <summary>
        /// Resets one control to its blank value: checkboxes to unchecked, text and combo editors
        /// to empty text, and spin editors to 1. As in checkControl, the first matching type test
        /// decides.
        /// </summary>
        private void ClearFields(Object ctrl)
        {
            if (ctrl is CheckEdit)
            {
                ((CheckEdit)ctrl).Checked = false;
                return;
            }
            if (ctrl is TextEdit)
            {
                ((TextEdit)ctrl).Text = "";
                return;
            }

            if (ctrl is ComboBoxEdit)
            {
                ((ComboBoxEdit)ctrl).Text = "";
                return;
            }
            if (ctrl is SpinEdit)
            {
                ((SpinEdit)ctrl).Value = 1;
                return;
            }

        }
        #endregion

        #region findbuttons

        /// <summary>
        /// The search dialog is steered by static flags and hands its result back through
        /// GlobalVeriables.dorrevikAttachmentCode.
        /// </summary>
        private void btnFindNominalAcc_Click(object sender, EventArgs e)
        {
            // The static flag on SearchProduct is raised after the dialog is built and before
            // ShowDialog, then lowered once the dialog has closed. The flag is therefore on only
            // while this search is open.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Windows.Forms.Form openform = new SearchProduct();
                SearchProduct.IsStockPLAccount = true;
                openform.ShowDialog();

                // A null or empty code means nothing was picked, and the account box keeps its
                // previous text.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtNLAccProfitLoss.Text = GlobalVeriables.dorrevikAttachmentCode;
                    // If the picked code has no matching account row, getNLAccDescription throws
                    // and the catch shows the search error.
                    txtNomAccDescProfitLoss.Text = getNLAccDescription(txtNLAccProfitLoss.Text);
                }
                // Both shared globals are cleared after every search, so the next search does not
                // see this result.
                GlobalVeriables.searchItem = "";
                GlobalVeriables.dorrevikAttachmentCode = "";
                SearchProduct.IsStockPLAccount = false;
                txtNLAccProfitLoss.Focus();
                return;
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while searching account code.",
                           GlobalVeriables.CompanyName);

                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Works the same way as the profit and loss search, but with the stock-value flag. It
        /// fills the balance-sheet stock account and its description.
        /// </summary>
        private void btnFindNominalStockValue_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Windows.Forms.Form openform = new SearchProduct();
                SearchProduct.IsStockSVAccount = true;
                openform.ShowDialog();

                // Skips the fill when the search returned no code.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtNLAccStockValue.Text = GlobalVeriables.dorrevikAttachmentCode;
                    txtNomAccDescStockValue.Text = getNLAccDescription(txtNLAccStockValue.Text);
                }
                GlobalVeriables.searchItem = "";
                GlobalVeriables.dorrevikAttachmentCode = "";
                SearchProduct.IsStockSVAccount = false;
                txtNLAccStockValue.Focus();
                return;

            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while searching account code.",
                           GlobalVeriables.CompanyName);

                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Works the same way for the analysis code, using IsNLAnalysis. It fills the description
        /// from getNLAnalDesc, which returns empty text instead of throwing when the code is
        /// missing.
        /// </summary>
        private void btnFindNomAnalysis_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Windows.Forms.Form openform = new SearchProduct();
                SearchProduct.IsNLAnalysis = true;
                openform.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode!=null)
                {
                    txtNomAccNLAnalysis.Text = GlobalVeriables.dorrevikAttachmentCode;
                    txtNomAccNLAnalysisDesc.Text = getNLAnalDesc(txtNomAccNLAnalysis.Text);
                }
                GlobalVeriables.searchItem = "";
                GlobalVeriables.dorrevikAttachmentCode = "";
                SearchProduct.IsNLAnalysis = false;
                txtNomAccNLAnalysis.Focus();
                return;

            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while searching analysis code.",
                           GlobalVeriables.CompanyName);
                return;

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region checkchanged

        /// <summary>
        /// Unchecking clears and disables all six nominal boxes and sets the caption to "No".
        /// Checking restores the three codes from the `stock` row and looks up their descriptions.
        /// This branch relies on `stock` already holding a row: if it is null, the resulting
        /// exception is caught and reported. The code boxes and find buttons are re-enabled only in
        /// edit mode, and the description boxes stay disabled in both cases.
        /// </summary>
        private void chkPostToNominal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkPostToNominal.Checked == false)
                {
                    // clear and disable
                    txtNLAccProfitLoss.Enabled = false;
                    btnFindNominalAcc.Enabled = false;
                    txtNomAccDescProfitLoss.Enabled = false;

                    txtNLAccStockValue.Enabled = false;
                    btnFindNominalStockValue.Enabled = false;
                    txtNomAccDescStockValue.Enabled = false;

                    txtNomAccNLAnalysis.Enabled = false;
                    btnFindNomAnalysis.Enabled = false;
                    txtNomAccNLAnalysisDesc.Enabled = false;

                  // Clearing the codes means a save made while posting is off stores empty account
                  // and analysis codes.
                  txtNLAccProfitLoss.Text = txtNomAccDescProfitLoss.Text = txtNLAccStockValue.Text=txtNomAccDescStockValue.Text=txtNomAccNLAnalysis.Text=txtNomAccNLAnalysisDesc.Text="";
                  this.chkPostToNominal.Text = "No";

                }
                else
                {
                    //set previos values
                    txtNLAccProfitLoss.Text = stock.strNLPlStockAcc;
                    this.chkPostToNominal.Text = "Yes";

                    // Only non-empty codes are looked up, because getNLAccDescription throws when
                    // no account row matches.
                    if (txtNLAccProfitLoss.Text != "")
                    {
                        txtNomAccDescProfitLoss.Text = getNLAccDescription(txtNLAccProfitLoss.Text);
                    }
                    else
                    {
                        txtNomAccDescProfitLoss.Text = "";
                    }

                    txtNLAccStockValue.Text = stock.strNLBsStockAcc;

                    if (txtNLAccStockValue.Text != "")
                    {
                        txtNomAccDescStockValue.Text = getNLAccDescription(txtNLAccStockValue.Text);
                    }
                    else
                    {
                        txtNomAccDescStockValue.Text = "";
                    }

                    txtNomAccNLAnalysis.Text = stock.strNLAnalCode;
                    if (txtNomAccNLAnalysis.Text != "")
                    {
                        txtNomAccNLAnalysisDesc.Text = getNLAnalDesc(txtNomAccNLAnalysis.Text);
                    }
                    else
                    {

                        txtNomAccNLAnalysisDesc.Text = "";
                    }

                    // The button caption tells whether the form is in edit mode. In view mode, the
                    // restored values are shown but stay locked.
                    if (btnSave.Text == "Save")
                    {
                        txtNLAccProfitLoss.Enabled = true;
                        btnFindNominalAcc.Enabled = true;

                        txtNLAccStockValue.Enabled = true;
                        btnFindNominalStockValue.Enabled = true;

                        txtNomAccNLAnalysis.Enabled = true;
                        btnFindNomAnalysis.Enabled = true;

                    }
                }
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating details.", GlobalVeriables.CompanyName);
                return;
            }
        }

        /// <summary>
        /// Unchecking clears the sales ledger combo and disables it. Checking enables it without
        /// refilling it. The caption follows the state as "Yes" or "No". Unlike the nominal
        /// handler, enabling here does not depend on edit mode.
        /// </summary>
        private void chkLinkSalesLedger_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkLinkSalesLedger.Checked == false)
                {
                    comboSalesLedger.Text = "";
                    comboSalesLedger.Enabled = false;
                    this.chkLinkSalesLedger.Text = "No";

                }
                else
                {
                    comboSalesLedger.Enabled = true;
                    this.chkLinkSalesLedger.Text = "Yes";
                }
                return;

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating details.", GlobalVeriables.CompanyName);
                return;
            }
           
        }

        /// <summary>
        /// Works the same way as the sales ledger handler, but for the purchase ledger combo.
        /// </summary>
        private void chkLinkPurchaseLedger_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkLinkPurchaseLedger.Checked == false)
                {
                    comboPurchaseLedger.Text = "";
                    comboPurchaseLedger.Enabled = false;

                    this.chkLinkPurchaseLedger.Text = "No";

                }
                else
                {
                    comboPurchaseLedger.Enabled = true;

                    this.chkLinkPurchaseLedger.Text = "Yes";
                }
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating details", GlobalVeriables.CompanyName);
                return;
            }
            

        }
        #endregion

        #region descriptions

        /// <summary>
        /// Returns the trimmed account name for a nominal code, using a parameterized query on
        /// DataAccess.Connection.conn. A null code is sent as DBNull, which matches no row under
        /// "=". That case, like an unknown code, makes Rows[0] throw, and the exception is rethrown
        /// to the caller.
        /// </summary>
        public string getNLAccDescription(string NLAcc)
        {
            try
            {
                string sqlQuery = "Select strNLAccName from tblAccountMaster where strNLAccCode = @NLAcc";

                DataSet ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sqlQuery,
                    new SqlParameter("@NLAcc", (object)NLAcc ?? DBNull.Value));

                return ds.Tables[0].Rows[0]["strNLAccName"].ToString().Trim();

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the three analysis descriptions joined with commas. For example, parts "North",
        /// "Retail" and "A" give "North,Retail,A". Convert.ToString turns a missing row (null
        /// scalar) or a DBNull result into an empty string, so an unknown code yields "" instead of
        /// an exception.
        /// </summary>
        public string getNLAnalDesc(string NLAnal)
        {
            try
            {

                // A tab inside the literal separates the table name from the where clause.
                string sqlQuery = "select strAnal1Desc+ ','+strAnal2Desc+','+strAnal3Desc as Descr from tblNlAnalysisMaster" +
                    "	where strAnalCode  = @NLAnal";

                return Convert.ToString(SqlHelper.ExecuteScalar(DataAccess.Connection.conn, CommandType.Text, sqlQuery,
                    new SqlParameter("@NLAnal", (object)NLAnal ?? DBNull.Value)));

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region getfiledesc
        /// <summary>
        /// Reads this company's module name from tblCompDetail over conn123, a different connection
        /// from the one the account lookups use. When no row matches, it returns the fixed text
        /// "Stock Control". A null module is sent as an empty string, not as DBNull.
        /// </summary>
        public string getFileDesc(string Module)
        {
            try
            {
                string fileDesc = string.Empty;


                string strQuery = "select * from tblCompDetail where intCompId = @CompanyId and strModuleType = @Module ";

                DataSet ds = SqlHelper.ExecuteDataset(conn123, CommandType.Text, strQuery,
                    new SqlParameter("@CompanyId", GlobalVeriables.CompanyId),
                    new SqlParameter("@Module", (object)Module ?? string.Empty));

                // The null check guards the DataSet itself. Tables[0] is then assumed to exist,
                // and the row count decides between the stored name and the default.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    fileDesc = ds.Tables[0].Rows[0]["strModuleName"].ToString().Trim();
                }
                else
                {
                    fileDesc = "Stock Control";
                }
                return fileDesc;
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion

        #region getallow
        
        /// <summary>
        /// Reads the trimmed strAllow value from tblCompHeader for the current company, or returns
        /// an empty string when the company has no header row. Exceptions from the query are
        /// rethrown to the caller.
        /// </summary>
        public string getstrAllow()
        {
            try
            {
                string fileDesc = string.Empty;


                string strQuery = "select * from tblCompHeader where intCompId = @CompanyId ";

                DataSet ds = SqlHelper.ExecuteDataset(conn123, CommandType.Text, strQuery,
                    new SqlParameter("@CompanyId", GlobalVeriables.CompanyId));

                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    fileDesc = ds.Tables[0].Rows[0]["strAllow"].ToString().Trim();
                }
                else
                {
                    fileDesc = "";
                }
                return fileDesc;
            }
            catch (Exception)
            {

                throw;
            }
        }

        #endregion
    }
}
