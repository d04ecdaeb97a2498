/*
 * Handlers on the aged analysis filter form. The classification "to" button picks a lookup mode
 * through static flags on SearchProduct, shows that form modally and copies the chosen code from a
 * shared global into the textbox. It then clears the flags and globals. Two checkbox handlers keep
 * each checkbox's caption in step with its checked state.
 */
#region NameSpaces
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
#endregion

namespace ZalmeNia.Presentation_Layar
{
    public partial class AgedAnalysisFilter : DevExpress.XtraEditors.XtraForm
    {
        //Search Classification
        private void btnClassificationTo_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block puts the cursor back even when the search throws.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // Only the exact value "SL" takes the IsCustClassificationCode path; any other
                // module type, null included, falls to IsSuppClassification.
                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct frmSearchProduct = new SearchProduct();
                    // The flag is static, so it is set on the class before ShowDialog and stays
                    // set for later SearchProduct forms until it is cleared below.
                    SearchProduct.IsCustClassificationCode = true;
                    frmSearchProduct.ShowDialog();
                    // ShowDialog blocks until the dialog closes, so the global is read only after
                    // the user has finished with it.
                    txtClassificationTo.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    btnOk.Focus();
                }
                else
                {
                    SearchProduct frmSearchProduct = new SearchProduct();
                    SearchProduct.IsSuppClassification = true;
                    frmSearchProduct.ShowDialog();
                    txtClassificationTo.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                }

                // Both flags and both globals are reset after either branch, so the next search
                // starts with no mode and no leftover code.
                SearchProduct.IsCustClassificationCode = false;
                SearchProduct.IsSuppClassification = false;
                DataAccess.GlobalVeriables.searchItem = "";
                DataAccess.GlobalVeriables.dorrevikAttachmentCode = "";
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching classification." + ex.Message, DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        private void chkFullAddress_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkFullAddress.Checked)
                {
                    // The caption shows "Yes" or "No" to match the checked state.
                    chkFullAddress.Text = "Yes";
                }
                else
                {
                    chkFullAddress.Text = "No";
                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating address.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        private void chkCommentLine_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkCommentLine.Checked)
                {
                    // Same Yes/No caption rule as the full address checkbox.
                    chkCommentLine.Text = "Yes";
                }
                else
                {
                    chkCommentLine.Text = "No";
                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating comment line.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
    }
}
