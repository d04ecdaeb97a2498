/*
 * Switches the options form between read-only and edit mode, using the Save button's caption as
 * the mode flag, and writes the edited settings back to the database. On save it loads the first
 * stock-options row and either the sales row (module type SO or IN) or the purchase row (PO)
 * through an AccountsEntities context, and copies checkbox, combo and text values into them. It
 * also adds or removes the 'INX' doc-hierarchy row through objUtils before committing with
 * SaveChanges. Cancel reloads the values through FillDetails, and EnableDisableControl with
 * checkControl turns editors on or off. Leave handlers warn about UDF sizes above 30 and about a
 * last delivery label number lower than the stored sop value.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    public partial class OptionFormSOPO : DevExpress.XtraEditors.XtraForm
    {
        #region Save/Cancel Button
        /// <summary>
        /// One handler does two jobs, chosen by the caption. "Edit" checks permission and unlocks
        /// the editors. "Save" validates, writes and commits, then locks the editors again. Any
        /// exception skips the caption reset, so the form stays in edit mode showing "Save", and
        /// only a generic message is shown.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The caption is the mode flag for this handler, so text other than "Edit" or
                // "Save" makes a click do nothing at all.
                if (btnSave.Text == "Edit")
                {
                    // Editing is allowed when either global edit flag is true, or when the user ID
                    // is one of the two fixed IDs compared here. Anyone else gets only the access
                    // message.
                    if (GlobalVeriables.isMasterEdit == true || GlobalVeriables.isOptionsEdit == true 
                        || GlobalVeriables.UserID == "CONTROLLER" || GlobalVeriables.UserID == "SYSTEM")
                    {
                        btnSave.Text = "Save";
                        btnCancel.Enabled = true;
                        // The caption changes first, so the next click takes the Save branch.
                        EnableDisableControl(true);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Access denied to Edit OptionFormSOP.", GlobalVeriables.CompanyName);
                    }
                }
                else if (btnSave.Text == "Save")
                {
                    // The finally block restores the default cursor whether the save succeeds,
                    // fails validation or throws.
                    Cursor.Current = Cursors.WaitCursor;
                    // If Validation returns false, nothing is read or written and this handler
                    // shows no message; the caption stays "Save".
                    if (Validation())
                    {
                        // Entity changes in this block reach the database only at SaveChanges
                        // below, and the context is disposed when the block ends.
                        using (AccountsEntities conn = new AccountsEntities())
                        {
                            // First() throws when the stock options table has no rows. The outer
                            // catch turns that into the generic save error before anything is
                            // written.
                            stock = conn.tblStockOptions.First();

                            #region Sales order
                            // SO and IN share the sales options row. For any module type other
                            // than these and PO, only the stock row is loaded and nothing is
                            // changed.
                            if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                            {
                                sop = conn.tblSOPOptions.First();
                                // Each checkbox is stored as a byte flag: checked becomes 1 and
                                // unchecked becomes 0.
                                sop.fSplitWhDoc = Convert.ToByte(chksplitWarehouse.Checked == true ? 1 : 0);
                                sop.fAllowPartDeliv = Convert.ToByte(chkPartialDelivery.Checked == true ? 1 : 0);
                                sop.chkDocZero = Convert.ToByte(chkAllowPosting.Checked == true ? 1 : 0);
                                sop.fPreventDataEntry = Convert.ToByte(chkAccountOnStop.Checked == true ? 1 : 0);
                                sop.fIsShowDelLbl = Convert.ToByte(chkDeliveryPrinting.Checked == true ? 1 : 0);
                                // Convert.ToInt32 throws FormatException on empty or non-numeric
                                // text. Every conversion in this branch runs before the objUtils
                                // calls and SaveChanges, so such an error leaves the database
                                // untouched.
                                stock.intCurrencyDecPlaces = Convert.ToInt32(txtCurrencyDecimal.Text);
                                sop.FisIncl2Dectotal = Convert.ToByte(chkTwoDecimalPlace.Checked == true ? 1 : 0);
                                sop.fisShowBal = Convert.ToByte(chkOutBalance.Checked == true ? 1 : 0);
                                sop.fCombineInvDn = Convert.ToByte(chkCombinedINVDES.Checked == true ? 1 : 0);

                                // Maps the combo position to a one-letter code, for example index
                                // 1 gives "N". Index -1 (nothing selected) or an index above 2
                                // matches no case, so the stored code is left as it was.
                                switch (cmbInvoiceConsMethod.SelectedIndex)
                                {
                                    case 0:
                                        sop.strInvConsolMethod = "O";
                                        break;
                                    case 1:
                                        sop.strInvConsolMethod = "N";
                                        break;
                                    case 2:
                                        sop.strInvConsolMethod = "C";
                                        break;
                                }
                                // Same mapping pattern with four positions, for example index 3
                                // gives "C". An unmatched index keeps the stored value.
                                switch(cmbListSequence.SelectedIndex)
                                {
                                    case 0:
                                        sop.strPickListSeq = "B";
                                        break;
                                    case 1:
                                        sop.strPickListSeq = "S";
                                        break;
                                    case 2:
                                        sop.strPickListSeq = "O";
                                        break;
                                    case 3:
                                        sop.strPickListSeq = "C";
                                        break;
                                }

                                //UDF's Logic
                                sop.fIsDateRequired = Convert.ToByte(chkDateRequired.Checked == true ? 1 : 0);
                                sop.fIsAnalysisRequired = Convert.ToByte(chkSalesmanReq.Checked == true ? 1 : 0);
                                sop.fIsSuppRefRequired = Convert.ToByte(chkSuppRef.Checked == true ? 1 : 0);
                                sop.fIsLastRateRequired = Convert.ToByte(chkLastRate.Checked == true ? 1 : 0);
                                sop.strUdField1 = txtUdf1.Text;
                                sop.strUdField2 = txtUdf2.Text;
                                sop.strUdField3 = txtUdf3.Text;
                                sop.strUdField4 = txtUdf4.Text;
                                sop.strUdField5 = txtUdf5.Text;
                                sop.strUdField6 = txtUdf6.Text;
                                // Sizes 1 to 6 are converted directly, so an empty size box makes
                                // Convert.ToInt32 throw and aborts the whole save.
                                sop.intUdFieldSize1 = Convert.ToInt32(txtUdfSize1.Text);
                                sop.intUdFieldSize2 = Convert.ToInt32(txtUdfSize2.Text);
                                sop.intUdFieldSize3 = Convert.ToInt32(txtUdfSize3.Text);
                                sop.intUdFieldSize4 = Convert.ToInt32(txtUdfSize4.Text);
                                sop.intUdFieldSize5 = Convert.ToInt32(txtUdfSize5.Text);
                                sop.intUdFieldSize6 = Convert.ToInt32(txtUdfSize6.Text);
                                sop.strUdField7 = txtUdf7.Text;
                                sop.strUdField8 = txtUdf8.Text;
                                sop.strUdField9 = txtUdf9.Text;
                                sop.strUdField10 = txtUdf10.Text;
                                sop.strUdField11 = txtUdf11.Text;
                                sop.strUdField12 = txtUdf12.Text;
                                // Sizes 7 to 12 treat an empty box as 0 instead of failing. For
                                // example, "" stores 0 and "12" stores 12, while "abc" still
                                // throws FormatException and aborts the save.
                                if (txtUdfSize7.Text != "")
                                {
                                    sop.intUdFieldSize7 = Convert.ToInt32(txtUdfSize7.Text);
                                }
                                else
                                {
                                    sop.intUdFieldSize7 = 0;
                                }
                                if (txtUdfSize8.Text != "")
                                {
                                    sop.intUdFieldSize8 = Convert.ToInt32(txtUdfSize8.Text);
                                }
                                else
                                {
                                    sop.intUdFieldSize8 = 0;
                                }
                                if (txtUdfSize9.Text != "")
                                {
                                    sop.intUdFieldSize9 = Convert.ToInt32(txtUdfSize9.Text);
                                }
                                else
                                {
                                    sop.intUdFieldSize9 = 0;
                                }
                                if (txtUdfSize10.Text != "")
                                {
                                    sop.intUdFieldSize10 = Convert.ToInt32(txtUdfSize10.Text);
                                }
                                else
                                {
                                    sop.intUdFieldSize10 = 0;
                                }
                                if (txtUdfSize11.Text != "")
                                {
                                    sop.intUdFieldSize11 = Convert.ToInt32(txtUdfSize11.Text);
                                }
                                else
                                {
                                    sop.intUdFieldSize11 = 0;
                                }
                                if (txtUdfSize12.Text != "")
                                {
                                    sop.intUdFieldSize12 = Convert.ToInt32(txtUdfSize12.Text);
                                }
                                else
                                {
                                    sop.intUdFieldSize12 = 0;
                                }

                                // The instant-search flag is stored the same way as the other byte
                                // flags: 1 when checked, 0 when not.
                                sop.fIsAllowInstSearch = Convert.ToByte(chkRefreshKeyStroke.Checked == true ? 1 : 0);

                                // Index 0, 1 or 2 selects the code "C", "D" or "A". Any other
                                // index leaves the stored search column unchanged.
                                switch (cmbDefaultColumn.SelectedIndex)
                                {
                                    case 0:
                                        sop.strDefaultSearchCol = "C";
                                        break;
                                    case 1:
                                        sop.strDefaultSearchCol = "D";
                                        break;
                                    case 2:
                                        sop.strDefaultSearchCol = "A";
                                        break;
                                }
                                // The row is inserted only when no INX row exists and
                                // multi-invoicing is checked. A second save with the box still
                                // checked therefore adds no duplicate. The date is written into
                                // the SQL text in MM/dd/yyyy form.
                                if (objUtils.getTable("select * from tblDocHierarchy where strDocType='INX'").Rows.Count <= 0 && chkMultiInvoicing.Checked)
                                {
                                    string temp = "insert into tblDocHierarchy values(10,'Many to one invoice',4,'INX',5,'Admin','" + DateTime.Now.ToString("MM/dd/yyyy") + "',1,1)";
                                    // objUtils is not given this context, so this insert is not
                                    // part of the SaveChanges call below.
                                    objUtils.InsertRecord(temp);
                                }
                                // Unchecking removes every INX row. Together with the insert
                                // above, the table ends up with an INX row exactly when the box is
                                // checked.
                                if (chkMultiInvoicing.Checked == false)
                                {
                                    objUtils.DeleteRecord("delete from tblDocHierarchy where strDocType='INX'");
                                }
                                #endregion
                            }
                            #region Purchase Order
                            else if (GlobalVeriables.ModuleType == "PO")
                            {
                                // The purchase branch mirrors the sales one but writes no
                                // delivery-label, combined invoice/DN, invoice-consolidation or
                                // pick-list settings. It keeps its INX row in tblPOPDocHierarchy
                                // instead.
                                pop = conn.tblPOPOptions.First();
                                pop.fSplitWhDoc = Convert.ToByte(chksplitWarehouse.Checked == true ? 1 : 0);
                                pop.fAllowPartDeliv = Convert.ToByte(chkPartialDelivery.Checked == true ? 1 : 0);
                                pop.chkDocZero = Convert.ToByte(chkAllowPosting.Checked == true ? 1 : 0);
                                pop.fPreventDataEntry = Convert.ToByte(chkAccountOnStop.Checked == true ? 1 : 0);
                                // The currency decimal places go to the shared stock row in both
                                // branches. Empty or non-numeric text throws here before any
                                // purchase fields are committed.
                                stock.intCurrencyDecPlaces = Convert.ToInt32(txtCurrencyDecimal.Text);
                                pop.FisIncl2Dectotal = Convert.ToByte(chkTwoDecimalPlace.Checked == true ? 1 : 0);
                                pop.fisShowBal = Convert.ToByte(chkOutBalance.Checked == true ? 1 : 0);

                                //UDF's Logic
                                pop.fIsDateRequired = Convert.ToByte(chkDateRequired.Checked == true ? 1 : 0);
                                pop.fIsAnalysisRequired = Convert.ToByte(chkSalesmanReq.Checked == true ? 1 : 0);
                                pop.fIsSuppRefRequired = Convert.ToByte(chkSuppRef.Checked == true ? 1 : 0);
                                pop.fIsLastRateRequired = Convert.ToByte(chkLastRate.Checked == true ? 1 : 0);
                                // The free-text names for UDFs 1 to 12 are copied exactly as
                                // typed; nothing in this handler checks them.
                                pop.strUdField1 = txtUdf1.Text;
                                pop.strUdField2 = txtUdf2.Text;
                                pop.strUdField3 = txtUdf3.Text;
                                pop.strUdField4 = txtUdf4.Text;
                                pop.strUdField5 = txtUdf5.Text;
                                pop.strUdField6 = txtUdf6.Text;
                                // As in the sales branch, sizes 1 to 6 must be numeric or the save
                                // aborts, while sizes 7 to 12 below fall back to 0 when empty.
                                pop.intUdFieldSize1 = Convert.ToInt32(txtUdfSize1.Text);
                                pop.intUdFieldSize2 = Convert.ToInt32(txtUdfSize2.Text);
                                pop.intUdFieldSize3 = Convert.ToInt32(txtUdfSize3.Text);
                                pop.intUdFieldSize4 = Convert.ToInt32(txtUdfSize4.Text);
                                pop.intUdFieldSize5 = Convert.ToInt32(txtUdfSize5.Text);
                                pop.intUdFieldSize6 = Convert.ToInt32(txtUdfSize6.Text);
                                pop.strUdField7 = txtUdf7.Text;
                                pop.strUdField8 = txtUdf8.Text;
                                pop.strUdField9 = txtUdf9.Text;
                                pop.strUdField10 = txtUdf10.Text;
                                pop.strUdField11 = txtUdf11.Text;
                                pop.strUdField12 = txtUdf12.Text;
                                if (txtUdfSize7.Text != "")
                                {
                                    pop.intUdFieldSize7 = Convert.ToInt32(txtUdfSize7.Text);
                                }
                                else
                                {
                                    pop.intUdFieldSize7 = 0;
                                }
                                if (txtUdfSize8.Text != "")
                                {
                                    pop.intUdFieldSize8 = Convert.ToInt32(txtUdfSize8.Text);
                                }
                                else
                                {
                                    pop.intUdFieldSize8 = 0;
                                }
                                if (txtUdfSize9.Text != "")
                                {
                                    pop.intUdFieldSize9 = Convert.ToInt32(txtUdfSize9.Text);
                                }
                                else
                                {
                                    pop.intUdFieldSize9 = 0;
                                }
                                if (txtUdfSize10.Text != "")
                                {
                                    pop.intUdFieldSize10 = Convert.ToInt32(txtUdfSize10.Text);
                                }
                                else
                                {
                                    pop.intUdFieldSize10 = 0;
                                }
                                if (txtUdfSize11.Text != "")
                                {
                                    pop.intUdFieldSize11 = Convert.ToInt32(txtUdfSize11.Text);
                                }
                                else
                                {
                                    pop.intUdFieldSize11 = 0;
                                }
                                if (txtUdfSize12.Text != "")
                                {
                                    pop.intUdFieldSize12 = Convert.ToInt32(txtUdfSize12.Text);
                                }
                                else
                                {
                                    pop.intUdFieldSize12 = 0;
                                }

                                // The instant-search flag and the default search column use the
                                // same codes as in the sales branch.
                                pop.fIsAllowInstSearch = Convert.ToByte(chkRefreshKeyStroke.Checked == true ? 1 : 0);
                                switch (cmbDefaultColumn.SelectedIndex)
                                {
                                    case 0:
                                        pop.strDefaultSearchCol = "C";
                                        break;
                                    case 1:
                                        pop.strDefaultSearchCol = "D";
                                        break;
                                    case 2:
                                        pop.strDefaultSearchCol = "A";
                                        break;
                                }
                                // Works as in the sales branch but against tblPOPDocHierarchy:
                                // insert only when the row is missing and the box is checked.
                                if (objUtils.getTable("select * from tblPOPDocHierarchy where strDocType='INX'").Rows.Count <= 0 && chkMultiInvoicing.Checked)
                                {
                                    string temp = "insert into tblPOPDocHierarchy values(10,'Many to one invoice',4,'INX',5,'Admin','" + DateTime.Now.ToString("MM/dd/yyyy") + "',1,1)";
                                    objUtils.InsertRecord(temp);
                                }
                                // Unchecking deletes all INX rows from the purchase hierarchy
                                // table.
                                if (chkMultiInvoicing.Checked == false)
                                {
                                    objUtils.DeleteRecord("delete from tblPOPDocHierarchy where strDocType='INX'");
                                }
                            }
                            #endregion
                            // Commits the stock row and the sop or pop changes together. The
                            // objUtils statements above were issued separately and are not rolled
                            // back if this call fails.
                            conn.SaveChanges();
                        }
                        // Read-only mode returns only after a successful commit, because an
                        // exception jumps straight to the catch.
                        btnSave.Text = "Edit";
                        btnCancel.Enabled = false;
                        EnableDisableControl(false);
                    }
                }
            }
            catch (Exception)
            {
                // Every failure in either branch lands here, including exceptions from Validation,
                // First() and the number conversions. Nothing is reported beyond this fixed text.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving data.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Discards edits by reloading the shown values through FillDetails and then locking the
        /// form. If FillDetails throws, the editors stay enabled and the caption stays "Save".
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The reload runs before the editors are disabled, so a failed reload leaves the
                // form editable.
                FillDetails();
                EnableDisableControl(false);
                btnCancel.Enabled = false;
                btnSave.Text = "Edit";
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while cancelling details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Closes the form and then disposes it explicitly.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
        #endregion

        #region Required all function

        /// <summary>
        /// Enables or disables the editors that are direct children of the eight containers listed
        /// here. Editors nested inside any other container are not reached, because checkControl
        /// does not recurse. Any exception is rethrown to the caller unchanged.
        /// </summary>
        private void EnableDisableControl(bool flg)
        {
            try
            {

                Object ctr = null;
                // Each container is walked one level deep. A new container holding editors must be
                // added as its own loop.
                foreach (Object ct in this.xtraTabPage1.Controls)
                {
                    ctr = ct;
                    checkControl(ctr, flg);
                }
                foreach (Object ct in this.groupControl1.Controls)
                {
                    ctr = ct;
                    checkControl(ctr, flg);
                }

                foreach (Object ct in this.groupControl2.Controls)
                {
                    ctr = ct;
                    checkControl(ctr, flg);
                }
                foreach (Object ct in this.groupControl3.Controls)
                {
                    ctr = ct;
                    checkControl(ctr, flg);
                }
                foreach (Object ct in this.xtraTabPage2.Controls)
                {
                    ctr = ct;
                    checkControl(ctr, flg);
                }
                foreach (Object ct in this.groupControl4.Controls)
                {
                    ctr = ct;
                    checkControl(ctr, flg);
                }
                foreach (Object ct in this.xtraTabPage3.Controls)
                {
                    ctr = ct;
                    checkControl(ctr, flg);
                }
                foreach (Object ct in this.panelControl1.Controls)
                {
                    ctr = ct;
                    checkControl(ctr, flg);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets Enabled on the object when it matches one of the tested editor types. The checks
        /// run in order and the first match wins. Objects matching none of the tested types, such
        /// as labels, are left unchanged.
        /// </summary>
        private void checkControl(Object ctrl, bool blnFlag)
        {
            try
            {
                if (ctrl is CheckEdit)
                {
                    ((CheckEdit)ctrl).Enabled = blnFlag;
                }
                else if (ctrl is TextEdit)
                {
                    ((TextEdit)ctrl).Enabled = blnFlag;
                }
                else if (ctrl is Button)
                {
                    ((SimpleButton)ctrl).Enabled = blnFlag;
                }
                else if (ctrl is ComboBoxEdit)
                {
                    ((ComboBoxEdit)ctrl).Enabled = blnFlag;
                }
                else if (ctrl is SpinEdit)
                {
                    ((SpinEdit)ctrl).Enabled = blnFlag;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Resets one editor by type: checkboxes are unchecked, text and combo text become empty,
        /// and spin editors are set to 1. Tests run in order and only the first match applies.
        /// Other objects are ignored.
        /// </summary>
        private void ClearFields(Object ctrl)
        {
            if (ctrl is CheckEdit)
            {
                ((CheckEdit)ctrl).Checked = false;
            }
            else if (ctrl is TextEdit)
            {
                ((TextEdit)ctrl).Text = "";
            }
            else if (ctrl is ComboBoxEdit)
            {
                ((ComboBoxEdit)ctrl).Text = "";
            }
            else if (ctrl is SpinEdit)
            {
                ((SpinEdit)ctrl).Value = 1;
            }
        }
        #endregion

        #region Text Box Control

        /// <summary>
        /// Warns only when the text parses as an integer above 30, for example "45". Text such as
        /// "-3", "abc" or an empty box raises no warning here. Focus and selection return to the
        /// box, but the value is kept, so Save still receives it.
        /// </summary>
        private void txtUdfSize1_Leave(object sender, EventArgs e)
        {
            int size;
            if (int.TryParse(txtUdfSize1.Text, out size) && size > 30)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Size should be between 0 and 30.", GlobalVeriables.CompanyName);
                txtUdfSize1.Focus();
                txtUdfSize1.SelectAll();
            }
        }

        /// <summary>
        /// Same rule as the first size box: warn above 30, keep the text, and refocus the box.
        /// </summary>
        private void txtUdfSize2_Leave(object sender, EventArgs e)
        {
            int size;
            if (int.TryParse(txtUdfSize2.Text, out size) && size > 30)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Size should be between 0 and 30.", GlobalVeriables.CompanyName);
                txtUdfSize2.Focus();
                txtUdfSize2.SelectAll();
            }
        }

        /// <summary>
        /// Same above-30 check for the third size box; non-numeric text is left for the save step
        /// to reject.
        /// </summary>
        private void txtUdfSize3_Leave(object sender, EventArgs e)
        {
            int size;
            if (int.TryParse(txtUdfSize3.Text, out size) && size > 30)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Size should be between 0 and 30.", GlobalVeriables.CompanyName);
                txtUdfSize3.Focus();
                txtUdfSize3.SelectAll();
            }
        }

        /// <summary>
        /// Same above-30 check for the fourth size box.
        /// </summary>
        private void txtUdfSize4_Leave(object sender, EventArgs e)
        {
            int size;
            if (int.TryParse(txtUdfSize4.Text, out size) && size > 30)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Size should be between 0 and 30.", GlobalVeriables.CompanyName);
                txtUdfSize4.Focus();
                txtUdfSize4.SelectAll();
            }
        }

        /// <summary>
        /// Same above-30 check for the fifth size box.
        /// </summary>
        private void txtUdfSize5_Leave(object sender, EventArgs e)
        {
            int size;
            if (int.TryParse(txtUdfSize5.Text, out size) && size > 30)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Size should be between 0 and 30.", GlobalVeriables.CompanyName);
                txtUdfSize5.Focus();
                txtUdfSize5.SelectAll();
            }
        }

        /// <summary>
        /// Same above-30 check for the sixth size box. Sizes 7 to 12 have no Leave check in this
        /// file.
        /// </summary>
        private void txtUdfSize6_Leave(object sender, EventArgs e)
        {
            int size;
            if (int.TryParse(txtUdfSize6.Text, out size) && size > 30)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Size should be between 0 and 30.", GlobalVeriables.CompanyName);
                txtUdfSize6.Focus();
                txtUdfSize6.SelectAll();
            }
        }
        #endregion

        #region Check Box Controls

        /// <summary>
        /// In the SO module, the checkbox caption becomes "Yes" or "No" and the last-label caption
        /// and box are shown or hidden with it. In any other module type the handler changes
        /// nothing. Exceptions are rethrown.
        /// </summary>
        private void chkDeliveryPrinting_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //Printing lastdevno visible/invisible in this conition.
                if (GlobalVeriables.ModuleType == "SO")
                {
                    if (chkDeliveryPrinting.Checked)
                    {
                        this.chkDeliveryPrinting.Text = "Yes";
                        // Both controls receive the same visibility in one chained assignment.
                        this.lblLastDelNo.Visible = this.txtLastDevLabelNo.Visible = true;
                    }
                    else
                    {
                        this.chkDeliveryPrinting.Text = "No";
                        this.lblLastDelNo.Visible = this.txtLastDevLabelNo.Visible = false;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Fills an empty last-label box with "0". Otherwise, when delivery printing is on in the
        /// SO module and sop has been loaded, it compares the entered number with the stored last
        /// label number. A stored value that is empty or 0 skips the comparison.
        /// </summary>
        private void txtLastDevLabelNo_Leave(object sender, EventArgs e)
        {
            try
            {
                //if the user does not enter any digit then,by default '0' would be applied here.
                if (txtLastDevLabelNo.Text == "")
                {
                    // Writing "0" means the box is never left empty after focus leaves it.
                    txtLastDevLabelNo.Text = "0";
                }
                else
                {
                    // The comparison runs only while delivery printing is checked, which in the SO
                    // module is also when the label box is visible.
                    if (chkDeliveryPrinting.Checked)
                    {
                        //if laset no. prints for delivery then,
                        //last sales order label no. applied here
                        if (GlobalVeriables.ModuleType == "SO")
                        {
                            if (sop != null)
                            {
                                // The empty test runs first, so Convert.ToDecimal never sees an
                                // empty string. A stored value that is not a decimal throws, and
                                // the exception is rethrown from this handler.
                                if (String.IsNullOrEmpty(sop.strLastLableNo) || Convert.ToDecimal(sop.strLastLableNo) == 0)
                                {
                                    /*Which is all right*/
                                }
                                else
                                {
                                    decimal enteredNo;
                                    // For example, with a stored value of "120", entering "100"
                                    // shows the message and entering "150" passes. Text that does
                                    // not parse, such as "abc", shows nothing. The entered text is
                                    // not changed after the message.
                                    if (decimal.TryParse(txtLastDevLabelNo.Text, out enteredNo) && enteredNo < Convert.ToDecimal(sop.strLastLableNo))
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Last label no. can not be less than " + sop.strLastLableNo + ".", GlobalVeriables.CompanyName);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
