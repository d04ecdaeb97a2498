/*
 * Handles the search buttons beside the range fields of the sales analysis options form. Each
 * handler opens a modal lookup dialog, copies the chosen code into a "from" or "to" text box, and
 * moves focus to the next control. GlobalVeriables.ModuleType selects the branch: "SL" and "PL"
 * use different dialogs or lookup flags, and any other value leaves the fields unchanged. The
 * handlers talk to the dialogs only through shared state, so each one sets a flag before
 * ShowDialog, reads a global after the dialog closes, and then clears both. If that clearing were
 * skipped, the next search would start with a stale result or the wrong lookup mode.
 */
using System;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SalesAnalysisOptions : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills the upper end of the local analysis range. "SL" opens SearchProduct with
        /// IsSalesman set and "PL" opens it with IsDepartment set. Both branches read the result
        /// from dorrevikAttachmentCode and then move focus to cmbLocalAnalysis.
        /// </summary>
        private void btnFindLocalAnalysisTo_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor stays on while the dialog is open. The finally block restores it
                // even if the dialog throws.
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct frm = new SearchProduct();
                    // The flag is static, so it is set on the type rather than on frm. Setting it
                    // after construction but before ShowDialog means it is already in place while
                    // the dialog runs.
                    SearchProduct.IsSalesman = true;
                    // ShowDialog blocks until the dialog closes, so the global checked below
                    // already holds this dialog's outcome.
                    frm.ShowDialog();
                    // The dialog hands back its pick through the shared dorrevikAttachmentCode global.
                    // Empty means nothing was chosen, so the field keeps its text and is selected
                    // for typing.
                    if (GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        txtLocalAnalysisTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtLocalAnalysisTo.Focus();
                        txtLocalAnalysisTo.SelectAll();
                    }
                    // Both globals are reset to empty after reading. A later search that closes
                    // without a choice then reads "" instead of this result.
                    GlobalVeriables.searchItem = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    cmbLocalAnalysis.Focus();
                    // Because the flag is static, it would otherwise stay true for every later
                    // SearchProduct opened anywhere that reads it.
                    SearchProduct.IsSalesman = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct frm = new SearchProduct();
                    SearchProduct.IsDepartment = true;
                    frm.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        txtLocalAnalysisTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtLocalAnalysisTo.Focus();
                        txtLocalAnalysisTo.SelectAll();
                    }
                    GlobalVeriables.searchItem = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    cmbLocalAnalysis.Focus();
                    SearchProduct.IsDepartment = false;
                }
            }
            catch (Exception ex)
            {
                // The exception is discarded. The user sees only this fixed text, with
                // GlobalVeriables.CompanyName as the caption.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching local analysis.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the lower end of the account range. "SL" uses FindDomecticInvoice in customer code
        /// mode and "PL" uses SearchProduct in supplier code mode. The two branches read different
        /// globals for the result, and both then move focus to txtCustomerAccTo.
        /// </summary>
        private void btnFindCustAcc_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SL")
                {
                    FindDomecticInvoice frm = new FindDomecticInvoice();
                    // Unlike the SearchProduct flags, isCustomerCode is set on this dialog
                    // instance, so it affects only frm.
                    frm.isCustomerCode = true;
                    frm.ShowDialog();
                    // FindDomecticInvoice returns its pick through searchItem, not
                    // dorrevikAttachmentCode.
                    if (GlobalVeriables.searchItem != "")
                    {
                        txtCustomerAcc.Text = GlobalVeriables.searchItem;
                    }
                    else
                    {
                        txtCustomerAcc.Focus();
                        txtCustomerAcc.SelectAll();
                    }
                    // Only searchItem is cleared here, because this branch reads no other global.
                    GlobalVeriables.searchItem = "";
                    txtCustomerAccTo.Focus();
                    frm.isCustomerCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    // In this branch the static flag is set before the dialog is constructed, not
                    // after as in the other SearchProduct calls.
                    SearchProduct.IsSupplierCode = true;
                    SearchProduct frm = new SearchProduct();
                    frm.ShowDialog();
                    // The code is trimmed before the test, so a whitespace-only result such as "
                    // " counts as no choice. The field is then focused and selected rather than
                    // overwritten.
                    if (GlobalVeriables.dorrevikAttachmentCode.Trim() != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtCustomerAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtCustomerAcc.Focus();
                        txtCustomerAcc.SelectAll();
                    }
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    // The PL account branches also clear the description global, which the other
                    // handlers leave as it is.
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    SearchProduct.IsSupplierCode = false;
                    // Focus moves to the "to" field whether or not a code was chosen, ready for
                    // the other end of the range.
                    txtCustomerAccTo.Focus();
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirrors btnFindCustAcc_Click for the upper account bound, using the same dialogs, flags
        /// and globals. Afterwards it moves focus to cmbCustAccount instead of the "to" field.
        /// </summary>
        private void btnFindCustAccTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SL")
                {
                    FindDomecticInvoice frm = new FindDomecticInvoice();
                    frm.isCustomerCode = true;
                    frm.ShowDialog();
                    if (GlobalVeriables.searchItem != "")
                    {
                        txtCustomerAccTo.Text = GlobalVeriables.searchItem;
                    }
                    else
                    {
                        txtCustomerAccTo.Focus();
                        txtCustomerAccTo.SelectAll();
                    }
                    GlobalVeriables.searchItem = "";
                    cmbCustAccount.Focus();
                    frm.isCustomerCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {

                    SearchProduct.IsSupplierCode = true;
                    SearchProduct frm = new SearchProduct();
                    frm.ShowDialog();
                    // Same trimmed test as the lower bound, so whitespace-only results are ignored
                    // here too.
                    if (GlobalVeriables.dorrevikAttachmentCode.Trim() != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtCustomerAccTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtCustomerAccTo.Focus();
                        txtCustomerAccTo.SelectAll();
                    }
                    // Clears every global this dialog path can fill, so the next account search on
                    // either bound starts empty.
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    SearchProduct.IsSupplierCode = false;
                    cmbCustAccount.Focus();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the lower end of the customer analysis range. "SL" shows SearchProduct with
        /// IsCustClassificationCode and "PL" shows it with IsSuppClassification. The result goes
        /// into txtCustAnalysis, and focus then moves to txtCustAnalysisTo.
        /// </summary>
        private void btnFindCustAnalysis_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct frm = new SearchProduct();
                    SearchProduct.IsCustClassificationCode = true;
                    frm.ShowDialog();
                    // This compares the raw string with "" without trimming, so a whitespace-only
                    // code would be copied into the field as it is.
                    if (GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        txtCustAnalysis.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtCustAnalysis.Focus();
                        txtCustAnalysis.SelectAll();
                    }
                    // searchItem is cleared along with dorrevikAttachmentCode, even though this
                    // branch reads only the latter.
                    GlobalVeriables.searchItem = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    txtCustAnalysisTo.Focus();
                    // The classification flag is reset only after the result is read and focus has
                    // moved. An exception earlier in the try block skips this reset, which leaves
                    // the flag set.
                    SearchProduct.IsCustClassificationCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct frm = new SearchProduct();
                    SearchProduct.IsSuppClassification = true;
                    frm.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        txtCustAnalysis.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtCustAnalysis.Focus();
                        txtCustAnalysis.SelectAll();
                    }
                    GlobalVeriables.searchItem = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    txtCustAnalysisTo.Focus();
                    SearchProduct.IsSuppClassification = false;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Upper bound counterpart of btnFindCustAnalysis_Click, with the same flags and globals
        /// per module type. Afterwards it moves focus to cmbCustAnalysis.
        /// </summary>
        private void btnFindCustAnalTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct frm = new SearchProduct();
                    SearchProduct.IsCustClassificationCode = true;
                    frm.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        txtCustAnalysisTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtCustAnalysisTo.Focus();
                        txtCustAnalysisTo.SelectAll();
                    }
                    GlobalVeriables.searchItem = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    cmbCustAnalysis.Focus();
                    SearchProduct.IsCustClassificationCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct frm = new SearchProduct();
                    SearchProduct.IsSuppClassification = true;
                    // The dialog runs modally with IsSuppClassification still true. It is reset to
                    // false further down, after the result has been copied.
                    frm.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        txtCustAnalysisTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtCustAnalysisTo.Focus();
                        txtCustAnalysisTo.SelectAll();
                    }
                    GlobalVeriables.searchItem = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    cmbCustAnalysis.Focus();
                    SearchProduct.IsSuppClassification = false;
                }
            }
            catch (Exception ex)
            {
                // Same fixed message and caption as the lower analysis bound, so the text does not
                // tell the user which field's search failed.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The cursor is restored here on every path, including when ModuleType matched
                // neither branch.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
