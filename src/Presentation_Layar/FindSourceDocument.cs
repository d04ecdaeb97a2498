/*
 * Lets the user pick a source-document category and an optional account code, then hands off to
 * the SearchSource dialog through static state. On load, the first entry is selected and some list
 * entries are blanked depending on module type and delete mode. OK, double-click or Enter in the
 * list stores the account in the static acc field and sets one static SearchSource flag. The
 * handler then closes this form, shows SearchSource modally and resets all five flags once it
 * returns. Account lookup (F7 or the search button) opens SearchPOP and reads back
 * GlobalVeriables.searchItem, clearing it afterwards; leaving the account box checks the code
 * against supplier or delivery accounts by ModuleType.
 */
using System;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class FindSourceDocument : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so its value persists after this form is closed and disposed; both the OK
        /// handler and the double-click handler overwrite it before opening SearchSource, with ""
        /// meaning no account was typed.
        /// </summary>
        public static string acc = "";

        public FindSourceDocument()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps the selected list entry to one SearchSource flag and sets acc from the text box. It
        /// then closes this form, shows SearchSource modally, and clears every flag after that
        /// dialog returns so the next search starts with all of them false. For example, Templates
        /// with a blank box gives acc = "" and Templates = true, then false once the dialog is
        /// dismissed.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string strFilter = string.Empty;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchSource searchSouDoc = new SearchSource();
                if (ListBoxControlSouDoc.SelectedItem == "All Documents")
                {
                    if (textAccountSearch.Text != "")
                    {
                        acc = textAccountSearch.Text;
                    }
                    else
                    {
                        acc = "";
                    }
                    // The flags are static on SearchSource, so they are set on the type rather
                    // than on the searchSouDoc instance.
                    SearchSource.AllDocument = true;
                }
                else if (ListBoxControlSouDoc.SelectedItem == "By Account")
                {
                    if (textAccountSearch.Text != "")
                    {
                        SearchSource.ByAccount = true;
                        acc = textAccountSearch.Text;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Account should not be blank.", GlobalVeriables.CompanyName);
                        textAccountSearch.Focus();
                        return;
                    }
                }
                else if (ListBoxControlSouDoc.SelectedItem == "Outstanding Documents")
                {
                    if (textAccountSearch.Text != "")
                    {
                        acc = textAccountSearch.Text;
                    }
                    else
                    {
                        acc = "";
                    }
                    SearchSource.OutstandingDocument = true;
                }
                else if (ListBoxControlSouDoc.SelectedItem == "Templates")
                {
                    if (textAccountSearch.Text != "")
                    {
                        acc = textAccountSearch.Text;
                    }
                    else
                    {
                        acc = "";
                    }
                    SearchSource.Templates = true;
                }
                else if (ListBoxControlSouDoc.SelectedItem == "Link SOP Document")
                {
                    // A link needs EnterPOP.src to be non-empty; the return comes before acc or
                    // any flag is touched, so this form stays open.
                    if (EnterPOP.src == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("SOP document can not be linked unless supplier is selected.", GlobalVeriables.CompanyName);
                        return;
                    }
                    if (textAccountSearch.Text != "")
                    {
                        acc = textAccountSearch.Text;
                    }
                    else
                    {
                        acc = "";
                    }
                    SearchSource.LinkSopDocument = true;
                }
                else
                {
                    // Any other selection, including entries blanked to "" during load, ends here
                    // and returns without closing the form.
                    DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    return;
                }
                // This form is closed before the modal search opens, and the flag reset below runs
                // only after the user dismisses SearchSource.
                this.Close();
                searchSouDoc.ShowDialog();
                SearchSource.AllDocument = false;
                SearchSource.ByAccount = false;
                SearchSource.OutstandingDocument = false;
                SearchSource.Templates = false;
                SearchSource.LinkSopDocument = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading list.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs on the early returns inside the try as well, so the wait cursor is always
                // restored.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Any change of selection re-enables the account controls, undoing the disabling the
        /// double-click handler does for Link SOP in the PO module.
        /// </summary>
        private void ListBoxControlSouDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                labelControlAccount.Enabled = true;
                textAccountSearch.Enabled = true;
                btnAcoountSearch.Enabled = true;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching.", GlobalVeriables.CompanyName);
            }
        }

        private void FindSourceDocument_Load(object sender, EventArgs e)
        {
            try
            {
                // Selecting index 0 up front ("All Documents") means OK always has an entry to
                // map.
                ListBoxControlSouDoc.SelectedIndex = 0;
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                // Entries are hidden by replacing their text with "" rather than removing them, so
                // indices stay fixed; the account lookup still treats index 3 as Link SOP. SO and
                // IN hide Link SOP, and delete mode hides both Templates and Link SOP.
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    ListBoxControlSouDoc.Items[3] = "";
                if (DeleteDocuments.isDelete) {
                    ListBoxControlSouDoc.Items[2] = "";
                    ListBoxControlSouDoc.Items[3] = "";
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Closes and disposes the form, then clears the pending selectedDoc on the entry form that
        /// matches the module; other module types leave both untouched. Exceptions are rethrown,
        /// not shown.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
                if (GlobalVeriables.ModuleType == "PO")
                {
                    EnterPOP.selectedDoc = null;
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    DomesticInvoiceAdding.selectedDoc = null;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the account lookup modally, telling it whether a link to SOP is wanted (index 3
        /// only). The chosen code comes back through GlobalVeriables.searchItem, which is emptied
        /// after copying so a later lookup cannot reuse it. Module types other than PO, SO and IN
        /// leave the text box unchanged.
        /// </summary>
        private void btnAcoountSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchPOP searchPOP = new SearchPOP();
                if (ListBoxControlSouDoc.SelectedIndex == 3)
                {
                    searchPOP.isLinkToSOP = true;
                }
                else
                {
                    searchPOP.isLinkToSOP = false;
                }
                searchPOP.ShowDialog();
                if (GlobalVeriables.ModuleType == "PO")
                {
                    textAccountSearch.Text = GlobalVeriables.searchItem;
                    GlobalVeriables.searchItem = string.Empty;
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    textAccountSearch.Text = GlobalVeriables.searchItem;
                    GlobalVeriables.searchItem = string.Empty;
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
        /// Same hand-off as OK but with no account rules: there is no By Account branch, acc is
        /// copied straight from the box whether blank or not, and this form is disposed as well as
        /// closed before SearchSource is shown.
        /// </summary>
        private void ListBoxControlSouDoc_DoubleClick(object sender, EventArgs e)
        {
            string strFilter = string.Empty;
            try
            {
                SearchSource searchSource = new SearchSource();
                if (ListBoxControlSouDoc.SelectedItem == "All Documents")
                {
                    SearchSource.AllDocument = true;
                }
                else if (ListBoxControlSouDoc.SelectedItem == "Outstanding Documents")
                {
                    SearchSource.OutstandingDocument = true;
                }
                else if (ListBoxControlSouDoc.SelectedItem == "Templates")
                {
                    SearchSource.Templates = true;
                }
                else if (ListBoxControlSouDoc.SelectedItem == "Link SOP Document")
                {
                    // In PO the account controls are greyed out for a link; the next selection
                    // change enables them again.
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        labelControlAccount.Enabled = false;
                        textAccountSearch.Enabled = false;
                        btnAcoountSearch.Enabled = false;
                    }
                    // Without a supplier the form is closed and disposed first, so the message
                    // appears with this dialog already gone.
                    if (EnterPOP.src == "")
                    {
                        this.Close();
                        this.Dispose();
                        DevExpress.XtraEditors.XtraMessageBox.Show("SOP document can not be linked unless supplier is selected.", GlobalVeriables.CompanyName);
                        return;
                    }
                    SearchSource.LinkSopDocument = true;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No information available", GlobalVeriables.CompanyName);
                    return;
                }
                acc = textAccountSearch.Text;
                this.Close();
                this.Dispose();
                searchSource.ShowDialog();
                SearchSource.AllDocument = false;
                SearchSource.ByAccount = false;
                SearchSource.OutstandingDocument = false;
                SearchSource.Templates = false;
                SearchSource.LinkSopDocument = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching.", GlobalVeriables.CompanyName);
            }
        }

        private void ListBoxControlSouDoc_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F7 runs the same lookup as the search button; Enter only moves focus to OK and does not
        /// submit.
        /// </summary>
        private void textAccountSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    SearchPOP searchPOP = new SearchPOP();
                    if (ListBoxControlSouDoc.SelectedIndex == 3)
                    {
                        searchPOP.isLinkToSOP = true;
                    }
                    else
                    {
                        searchPOP.isLinkToSOP = false;
                    }
                    searchPOP.ShowDialog();
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        textAccountSearch.Text = GlobalVeriables.searchItem;
                        GlobalVeriables.searchItem = string.Empty;
                    }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        textAccountSearch.Text = GlobalVeriables.searchItem;
                        GlobalVeriables.searchItem = string.Empty;
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    btnOK.Focus();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Enter in the list submits at once through the OK handler, including its validation and
        /// early returns.
        /// </summary>
        private void ListBoxControlSouDoc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnOK_Click(sender, e);
            }
        }

        /// <summary>
        /// A non-empty code is checked with isValidSupplier in PO or isValidDeliveryAcc in SO and
        /// IN; an empty-string result counts as invalid, so the box is cleared and the lookup
        /// reopens. An empty box just moves focus to the search button.
        /// </summary>
        private void textAccountSearch_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textAccountSearch.Text != "" && textAccountSearch != null)
                {
                    SLCustListProperties slAcc = new SLCustListProperties();
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        if (slAcc.isValidSupplier(textAccountSearch.Text) == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid account code.", GlobalVeriables.CompanyName);
                            textAccountSearch.Text = "";
                            btnAcoountSearch_Click(sender, e);
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        if (slAcc.isValidDeliveryAcc(textAccountSearch.Text) == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid account code.", GlobalVeriables.CompanyName);
                            textAccountSearch.Text = "";
                            btnAcoountSearch_Click(sender, e);
                        }
                    }
                }
                else
                {
                    btnAcoountSearch.Focus();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Escape closes and disposes the form without clearing selectedDoc, unlike the Cancel
        /// button.
        /// </summary>
        private void FindSourceDocument_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }
    }
}
