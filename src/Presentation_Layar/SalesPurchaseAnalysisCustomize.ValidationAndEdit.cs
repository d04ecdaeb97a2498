/*
 * Validates and saves the settings of a sales or purchase analysis report design held on this
 * form. Validation checks that a report code is present and fills in a default report name. It
 * compares the month/year period bounds and looks up each filled From and To code (warehouse,
 * product, account, classification, product group, the salesman-labelled field and stock category)
 * through objDorrevik, first one by one and then as a range. The Edit button doubles as Save: its
 * caption holds the mode, and in Save mode it runs Validation and the sort-level rules. It then
 * writes the report id, the name, every tagged control through updateDesign, and the two periods
 * inside one SQL transaction. ModuleType "PO" switches the default name and the analysis table to
 * the purchase variants.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraBars;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SalesPurchaseAnalysisCustomize : XtraForm
    {
        /// <summary>
        /// Returns true only when every check passes. On the first failure it shows a message,
        /// usually selects and focuses the offending field, and returns false. It can also change
        /// txtReportName as a side effect, even when a later check fails.
        /// </summary>
        private bool Validation()
        {
            try
            {
                // Only an exact empty string is rejected here; a code made of spaces passes.
                if (txtReportCode.Text == "")
                {
                    XtraMessageBox.Show("Enter report code.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                // A blank name is not an error. A default chosen by ModuleType is written into the
                // field, so the saved design always carries a name.
                if (txtReportName.Text == "")
                {
                    if (GlobalVeriables.ModuleType == "PO")
                        txtReportName.Text = "Monthly Analysis Purchase";
                    else
                        txtReportName.Text = "Monthly Analysis Sales";
                }
                // Periods are checked only when both are filled, and each is read as a month, a
                // slash, then a year. Text without a slash makes Substring throw, and the catch
                // below turns that into a silent false.
                if (txtFromPeriod.Text != "" && txtToPeriod.Text != "")
                {
                    int fmonth = Convert.ToInt32(txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf("/")));
                    int tmonth = Convert.ToInt32(txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf("/")));
                    int fyear = Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1));
                    int tyear = Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1));
                    // && binds tighter than ||, so this reads as (later month in the same year) or
                    // (later year). Example: 5/N to 3/N fails on the first part, while 11/N to
                    // 2/N+1 passes because the years differ and the from-year is smaller.
                    if (fmonth > tmonth && fyear == tyear || fyear > tyear)
                    {
                        XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
                // Each code field is looked up on its own when it holds non-blank text, and a
                // lookup whose first table has no rows counts as invalid. Blank fields are
                // skipped, so a range may be left open at either end.
                if (txtFromWH.Text.Trim() != "")
                    if (objDorrevik.getRecord("strWhCode", txtFromWH.Text).Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid warehouse.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtFromWH.SelectAll(); txtFromWH.Focus();
                        return false;
                    }
                if (txtToWH.Text.Trim() != "")
                    if (objDorrevik.getRecord("strWhCode", txtToWH.Text).Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid warehouse.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtToWH.SelectAll(); txtToWH.Focus();
                        return false;
                    }
                // With both ends filled, a second lookup is made with both values. Zero rows
                // rejects the range, and the To field is focused as the end to correct.
                if (!string.IsNullOrEmpty(txtFromWH.Text) && !string.IsNullOrEmpty(txtToWH.Text))
                    if (objDorrevik.getData("strWhCode", txtFromWH.Text, txtToWH.Text).Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid warehouse range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtToWH.SelectAll(); txtToWH.Focus();
                        return false;
                    }

                if (txtFromProduct.Text.Trim() != "")
                    if (objDorrevik.getRecord("strDorrevikCode", txtFromProduct.Text).Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid product.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtFromProduct.SelectAll(); txtFromProduct.Focus();
                        return false;
                    }
                if (txtToProduct.Text.Trim() != "")
                    if (objDorrevik.getRecord("strDorrevikCode", txtToProduct.Text).Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid product.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtToProduct.SelectAll(); txtToProduct.Focus();
                        return false;
                    }
                if (!string.IsNullOrEmpty(txtFromProduct.Text) && !string.IsNullOrEmpty(txtToProduct.Text))
                    if (objDorrevik.getData("strDorrevikCode", txtFromProduct.Text, txtToProduct.Text).Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid product range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtToProduct.SelectAll(); txtToProduct.Focus();
                        return false;
                    }

                if (txtFromCustAcc.Text.Trim() != "")
                    if (objDorrevik.getRecord("strCustCode", txtFromCustAcc.Text).Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid account.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtFromCustAcc.SelectAll(); txtFromCustAcc.Focus();
                        return false;
                    }
                if (txtToCustAcc.Text.Trim() != "")
                    if (objDorrevik.getRecord("strCustCode", txtToCustAcc.Text).Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid account.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtToCustAcc.SelectAll(); txtToCustAcc.Focus();
                        return false;
                    }
                if (!string.IsNullOrEmpty(txtFromCustAcc.Text) && !string.IsNullOrEmpty(txtToCustAcc.Text))
                    if (objDorrevik.getData("strCustCode", txtFromCustAcc.Text, txtToCustAcc.Text).Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid account range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtToCustAcc.SelectAll(); txtToCustAcc.Focus();
                        return false;
                    }

                // The classification, product group and salesman-labelled checks share one
                // analysis table picked by ModuleType. They differ only in the type code passed
                // with it: "CC", "PG" or "LA".
                string tableName;
                tableName = "tblSlAnalMaster";
                if (GlobalVeriables.ModuleType == "PO")
                    tableName = "tblPlAnalMaster";
                if (txtFromCustClass.Text.Trim() != "")
                    if (objDorrevik.getRecord("strAnalCode", txtFromCustClass.Text, tableName, "CC").Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid classification.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtFromCustClass.SelectAll(); txtFromCustClass.Focus();
                        return false;
                    }
                if (txtToCustClass.Text.Trim() != "")
                    if (objDorrevik.getRecord("strAnalCode", txtToCustClass.Text, tableName, "CC").Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid classification.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtToCustClass.SelectAll(); txtToCustClass.Focus();
                        return false;
                    }
                if (!string.IsNullOrEmpty(txtFromCustClass.Text) && !string.IsNullOrEmpty(txtToCustClass.Text))
                    if (objDorrevik.getData("strAnalCode", txtFromCustClass.Text, txtToCustClass.Text, tableName, "CC").Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid classificaton range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtToCustClass.SelectAll(); txtToCustClass.Focus();
                        return false;
                    }

                // tableName is set again with the same rule before each group, so each block keeps
                // working if the groups are reordered.
                tableName = "tblSlAnalMaster";
                if (GlobalVeriables.ModuleType == "PO")
                    tableName = "tblPlAnalMaster";
                if (txtFromProdGroup.Text.Trim() != "")
                    if (objDorrevik.getRecord("strAnalCode", txtFromProdGroup.Text, tableName, "PG").Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid product group.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtFromProdGroup.SelectAll(); txtFromProdGroup.Focus();
                        return false;
                    }
                if (txtToProdGroup.Text.Trim() != "")
                    if (objDorrevik.getRecord("strAnalCode", txtToProdGroup.Text, tableName, "PG").Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid product group.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtToProdGroup.SelectAll(); txtToProdGroup.Focus();
                        return false;
                    }
                if (!string.IsNullOrEmpty(txtFromProdGroup.Text) && !string.IsNullOrEmpty(txtToProdGroup.Text))
                    if (objDorrevik.getData("strAnalCode", txtFromProdGroup.Text, txtToProdGroup.Text, tableName, "PG").Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid product group range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtToProdGroup.SelectAll(); txtToProdGroup.Focus();
                        return false;
                    }

                tableName = "tblSlAnalMaster";
                if (GlobalVeriables.ModuleType == "PO")
                    tableName = "tblPlAnalMaster";
                // Same pattern as the classification checks, only with the "LA" type code.
                if (txtFromSalesman.Text.Trim() != "")
                    if (objDorrevik.getRecord("strAnalCode", txtFromSalesman.Text, tableName, "LA").Tables[0].Rows.Count <= 0)
                    {
                        // The message is built from the label's current caption rather than a
                        // fixed word, so it follows whatever lblSalesman shows.
                        XtraMessageBox.Show("Invalid " + lblSalesman.Text + " code.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtFromSalesman.SelectAll(); txtFromSalesman.Focus();
                        return false;
                    }
                if (txtToSalesman.Text.Trim() != "")
                    if (objDorrevik.getRecord("strAnalCode", txtToSalesman.Text, tableName, "LA").Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid " + lblSalesman.Text + " code.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtToSalesman.SelectAll(); txtToSalesman.Focus();
                        return false;
                    }
                if (!string.IsNullOrEmpty(txtFromSalesman.Text) && !string.IsNullOrEmpty(txtToSalesman.Text))
                    if (objDorrevik.getData("strAnalCode", txtFromSalesman.Text, txtToSalesman.Text, tableName, "LA").Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid " + lblSalesman.Text + " range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtToSalesman.SelectAll(); txtToSalesman.Focus();
                        return false;
                    }

                // Stock category uses the two-argument lookup form, like warehouse and product,
                // with no table name or type code.
                if (txtStockCatFrom.Text.Trim() != "")
                    if (objDorrevik.getRecord("strDorrevikCategCode", txtStockCatFrom.Text).Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid stock category.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtStockCatFrom.SelectAll(); txtStockCatFrom.Focus();
                        return false;
                    }
                if (txtStockCatTo.Text.Trim() != "")
                    if (objDorrevik.getRecord("strDorrevikCategCode", txtStockCatTo.Text).Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid stock category.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtStockCatTo.SelectAll(); txtStockCatTo.Focus();
                        return false;
                    }
                if (!string.IsNullOrEmpty(txtStockCatFrom.Text) && !string.IsNullOrEmpty(txtStockCatTo.Text))
                    if (objDorrevik.getData("strDorrevikCategCode", txtStockCatFrom.Text,txtStockCatTo.Text).Tables[0].Rows.Count<= 0)
                    {
                        XtraMessageBox.Show("Invalid product category range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtStockCatTo.SelectAll(); txtStockCatTo.Focus();
                        return false;
                    }

                // Reached only when no check returned early.
                return true;
            }
            catch (Exception)
            { 
                // Any exception, from a lookup or from a number conversion, ends validation as a
                // failure with no message, so the save is simply not carried out.
                return false;
            }
        }
        /// <summary>
        /// The button caption is the mode. "Edit" switches the form into editing, and "Save"
        /// validates and persists. Any other caption does nothing.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnEdit.Text == "Edit")
                {
                    // isEdit stays true until a successful save, and it is passed to every
                    // updateRptDesign call below.
                    isAddNew = false; isEdit = true;
                    btnAdd.Enabled = false; btnEdit.Text = "Save"; btnCancel.Text = "Cancel";
                    TraverseControls(this, true); CheckEditors(this, true);
                    btnSearch.Enabled = true;
                    btnFirst.Enabled = true; btnPrev.Enabled = true;
                    btnNext.Enabled = true; btnLast.Enabled = true;
                    // The report code is locked while editing so the key the design is saved under
                    // cannot change.
                    btnReportCode.Enabled = false; txtReportCode.Enabled = false;
                    txtReportName.Focus();
                    return;
                }
                else if (btnEdit.Text == "Save")
                {
                    // Checked here, before Validation runs, with its own wording.
                    if (txtReportCode.Text == "")
                    {
                        XtraMessageBox.Show("Report code should be entered.", GlobalVeriables.CompanyName);
                        return;
                    }
                    else if (txtReportCode.Text != "")
                    {
                        if (Validation() == false)
                            return;
                        // SelectedIndex 0 is treated as "no sort level". All three at 0 is
                        // rejected.
                        if (cboSortOn1.SelectedIndex == 0 && cboSortOn2.SelectedIndex == 0 && cboSortOn3.SelectedIndex == 0)
                        {
                            XtraMessageBox.Show("Primary sort level should be selected.", GlobalVeriables.CompanyName);
                            return;
                        }

                        // A second or third level without a first is also rejected.
                        if (cboSortOn1.SelectedIndex == 0)
                        {
                            if (cboSortOn2.SelectedIndex > 0 || cboSortOn3.SelectedIndex > 0)
                            {
                                XtraMessageBox.Show("Primary sort level should be selected.", GlobalVeriables.CompanyName);
                                return;
                            }
                        }
                        // Levels are compared by their displayed text. Level 1 may not match level
                        // 2 or 3, and levels 2 and 3 are compared only when all three texts are
                        // non-empty. Example: "A","B","B" is rejected and "A","B","C" passes. A
                        // null SelectedItem throws and ends in the save error message.
                        if (cboSortOn1.SelectedItem.ToString() == cboSortOn2.SelectedItem.ToString()
                            || cboSortOn1.SelectedItem.ToString() == cboSortOn3.SelectedItem.ToString()
                            || cboSortOn1.SelectedItem.ToString() != "" && cboSortOn2.SelectedItem.ToString() != "" && cboSortOn3.SelectedItem.ToString() != "" && cboSortOn2.SelectedItem.ToString() == cboSortOn3.SelectedItem.ToString())
                        {
                            XtraMessageBox.Show("Repetition in sort level will not allow.", GlobalVeriables.CompanyName);
                            return;
                        }

                        // All rows of the design go through one transaction. If any step throws,
                        // control leaves the using block before Commit, nothing is committed, and
                        // the outer catch reports the error.
                        using (SqlConnection Cn = Connection.getDbConn())
                        {
                            Cn.Open();
                            // The transaction is opened on the same connection that every
                            // updateRptDesign call and updateDesign receive through Tran.
                            SqlTransaction Tran = (SqlTransaction)Cn.BeginTransaction("Rollback");

                            SOPProperties objRpt = new SOPProperties();
                            // One SOPProperties object is reused for every row. Only the component
                            // name, value and sequence change between calls; the report id, the
                            // type "SAL" and the name stay the same.
                            objRpt.strReportId = txtReportCode.Text; objRpt.strReportType = "SAL"; objRpt.strReportName = txtReportName.Text;
                            objRpt.strComponentName = "txtReportId"; objRpt.strComponentValue = txtReportCode.Text; objRpt.intComponentSeq = 0;
                            objRpt.updateRptDesign(isEdit, Tran);
                            objRpt.strComponentName = "txtReportName"; objRpt.strComponentValue = txtReportName.Text; objRpt.intComponentSeq = 1;
                            objRpt.updateRptDesign(isEdit, Tran);

                            // Tagged controls are written after the header rows (sequences 0 and
                            // 1) and before the period rows (68 and 69).
                            updateDesign(this, Tran);
                            objRpt.strComponentName = "mskPerFrom"; objRpt.strComponentValue = txtFromPeriod.Text; objRpt.intComponentSeq = 68;
                            objRpt.updateRptDesign(isEdit, Tran);
                            objRpt.strComponentName = "mskPerTo"; objRpt.strComponentValue = txtToPeriod.Text; objRpt.intComponentSeq = 69;
                            objRpt.updateRptDesign(isEdit, Tran);

                            // Commit comes only after every row, including both periods, has been
                            // sent.
                            Tran.Commit();

                            Cn.Close(); Cn.Dispose(); Tran.Dispose();
                        }

                        // Back to browse mode: controls are disabled, both flags are cleared and
                        // the captions restored. Fields are cleared before updatecurrMngr is
                        // called.
                        TraverseControls(this, false);
                        isEdit = false;
                        isAddNew = false;
                        btnAdd.Enabled = true; btnEdit.Text = "Edit"; btnCancel.Text = "Finish"; btnOk.Text = "Delete";
                        clearFields();
                        updatecurrMngr();
                    }
                }
            }
            catch (Exception)
            {
                // Failures from the sort checks or from the database all end here. The reset steps
                // above are skipped, so the form stays in Save mode and the user can try again.
                XtraMessageBox.Show("An error occured while saving report design.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Saves each control whose Tag is set, using the given transaction. It walks the form's
        /// own top-level controls and, for an untagged one, only its direct children. A tagged
        /// control's children and anything nested deeper are not visited.
        /// </summary>
        private void updateDesign(Control c, SqlTransaction tran)
        {
            try
            {
                foreach (Control ctl in Controls)
                {
                    // A non-null Tag is what marks a control as part of the design.
                    if (ctl.Tag != null)
                        updateData(ctl, tran);
                    else
                    {
                        foreach (Control ctl3 in ctl.Controls)
                        {
                            if (ctl3.Tag != null)
                                updateData(ctl3, tran);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows so the exception reaches btnEdit_Click while still inside the
                // transaction's using block, which skips the commit.
                throw;
            }
        }
    }
}
