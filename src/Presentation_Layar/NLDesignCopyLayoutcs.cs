/*
 * A dialog that copies a report layout from a chosen company under a new layout code. On load it
 * fills the company list; picking a company fills the layout list with "code title" entries for
 * that company and the caller's strLayoutID. Leaving the code box pads and checks the new code and
 * takes the source title. OK splits the selected entry to get the source code and calls
 * copyLayout. strcompId is set only when a company is picked and is then read by OK, so a company
 * must be chosen first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class NLDesignCopyLayoutcs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the caller before the form loads; it is the required start of the new code, the
        /// filter for the layout list and part of the existence query.
        /// </summary>
        public string strLayoutID = string.Empty;
        ReportLayoutsQueries objRptLayout = new ReportLayoutsQueries();
        /// <summary>
        /// Zero-padded company id, filled in cboCompList_SelectedIndexChanged and passed to
        /// copyLayout; empty until a company is picked.
        /// </summary>
        string strcompId = string.Empty;

        public NLDesignCopyLayoutcs()
        {
            InitializeComponent();
        }
        private void NLDesignCopyLayoutcs_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                txtID.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                // Replaces the designer mask, so the new code must begin with strLayoutID followed
                // only by digits.
                txtID.Properties.Mask.EditMask = strLayoutID + "[0-9]*";
                txtID.Properties.Mask.UseMaskAsDisplayFormat = true;

                DataSet dscomp = objRptLayout.getCompList();
                // An empty table leaves the company list empty, so no layout can be chosen.
                if (dscomp.Tables[0].Rows.Count > 0)
                    foreach (DataRow dr in dscomp.Tables[0].Rows)
                        cboCompList.Properties.Items.Add(dr["strCompName"].ToString());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loaing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void cboCompList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboCompList.SelectedItem.ToString() != "")
                {
                    int compId = objRptLayout.getCompId(cboCompList.SelectedItem.ToString());
                    // Pads the id to three digits, e.g. 12 becomes "012".
                    strcompId = compId.ToString().PadLeft(3, '0');
                    DataSet dsLayout = objRptLayout.getCompNLLayoutList(strcompId, strLayoutID);
                    // Clears the old company's layouts so the list holds only the current
                    // company's entries.
                    cboLayoutList.Properties.Items.Clear();
                    if (dsLayout.Tables[0].Rows.Count > 0)
                        foreach (DataRow dr in dsLayout.Tables[0].Rows)
                            cboLayoutList.Properties.Items.Add(dr["strLayoutCode"].ToString() + " " + dr["strMainTitle"].ToString());
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting company.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void txtID_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtID.Text != "" && txtID.Text.Length > 2)
                {
                    // Keeps the first two characters and pads the rest to four digits, e.g. "AB7"
                    // becomes "AB0007".
                    string strFixDoubleDigit = txtID.Text.Substring(2);
                    txtID.Text = txtID.Text.Substring(0, 2) + strFixDoubleDigit.PadLeft(4, '0');

                    // Convert.ToInt32 throws on non-digit text, which the catch below turns into
                    // the general validation message.
                    if (Convert.ToInt32(txtID.Text.Substring(2)) <= 0)
                    {
                        XtraMessageBox.Show("Layout code should be greater than zero.", GlobalVeriables.CompanyName);
                        txtID.Focus();
                        return;
                    }

                    NLAccountList objNature = new NLAccountList();
                    // Single quotes are doubled before both values go into the SQL text.
                    if (objNature.IsExist("Select strLayoutCode from tblNlLayout where strLayoutID='" + strLayoutID.Replace("'", "''") + "' and strLayoutCode='" + txtID.Text.Replace("'", "''") + "'"))
                    {
                        XtraMessageBox.Show("Layout already exist.", GlobalVeriables.CompanyName);
                        txtID.Focus();
                        return;
                    }
                    // Takes the text after the first space of the selected entry as the default
                    // title, e.g. "AB0003 SALES" gives "SALES".
                    txtMainTitle.Text = cboLayoutList.SelectedItem.ToString().Substring(cboLayoutList.SelectedItem.ToString().IndexOf(" ") + 1);
                }
                else
                {
                    XtraMessageBox.Show("Layout code should be entered.", GlobalVeriables.CompanyName);
                    txtID.Focus();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating layout code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboCompList.SelectedItem.ToString() == "")
                {
                    XtraMessageBox.Show("Please select the company from where the layout should be copied."
                                        , GlobalVeriables.CompanyName);
                    return;
                }

                if (cboLayoutList.SelectedItem.ToString() == "")
                {
                    XtraMessageBox.Show("Please select the layout that should be copied.", GlobalVeriables.CompanyName);
                    return;
                }

                // The Leave handler may not run before OK is clicked, so the code is checked again
                // here.
                if (txtID.Text == "")
                {
                    XtraMessageBox.Show("Layout code should be entered.", GlobalVeriables.CompanyName);
                    return;
                }

                if (txtID.Text != "")
                {
                    // The source code is the text before the first space of the selected entry.
                    string strsourcelayout = cboLayoutList.SelectedItem.ToString().Substring(0, cboLayoutList.SelectedItem.ToString().IndexOf(" "));
                    int i = objRptLayout.copyLayout(strcompId, strLayoutID, strsourcelayout, txtID.Text, txtMainTitle.Text);
                    // Only a result of 1 shows a message; any other value closes nothing and shows
                    // nothing.
                    if (i == 1)
                    {
                        XtraMessageBox.Show("Layout copied successfully.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while coping layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Close hides the dialog and Dispose then frees its controls and components.
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
