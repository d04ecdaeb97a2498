using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// The e-mail templates of a ledger, opened from the SL and PL report design menus with
    /// GlobalVeriables.subReportName "EmailTemplate" and ReportType set to the module. Each
    /// template (a subject line and a covering note) is kept as a report layout row of that
    /// module; the first line of its text is the subject and the rest the note. The default
    /// template is also written into the ledger's options (strSubjectLine, strCoverNote), which
    /// is what documents and reports e-mailed from that ledger use.
    /// </summary>
    public partial class EmailTemplate : XtraForm
    {
        private ReportLayoutsQueries objLayouts = new ReportLayoutsQueries();
        private DataTable dtTemplates = new DataTable();

        public EmailTemplate()
        {
            InitializeComponent();
        }

        private void EmailTemplate_Load(object sender, EventArgs e)
        {
            try
            {
                // Templates are kept for the module as a whole, not per child report or part.
                GlobalVeriables.subReportName = "EmailTemplate";
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                if (string.IsNullOrEmpty(GlobalVeriables.ReportType))
                {
                    GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
                }
                this.Text = "Email Template - " + GlobalVeriables.ReportType;
                LoadTemplates(string.Empty);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading email templates.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Fills the list with the module's templates, default first, and selects selectName (or
        /// the first one).
        /// </summary>
        private void LoadTemplates(string selectName)
        {
            DataTable dt = objLayouts.getSOPOReportlayoutsList(string.Empty);
            dtTemplates = dt ?? new DataTable();
            lstTemplates.Items.Clear();
            int selectIndex = -1;
            for (int i = 0; i < dtTemplates.Rows.Count; i++)
            {
                DataRow dr = dtTemplates.Rows[i];
                string name = dr["reportName"].ToString();
                lstTemplates.Items.Add(IsDefaultRow(dr) ? name + " (Default)" : name);
                if (selectName != string.Empty && string.Equals(name, selectName, StringComparison.OrdinalIgnoreCase))
                {
                    selectIndex = i;
                }
            }
            if (selectIndex < 0 && lstTemplates.Items.Count > 0)
            {
                selectIndex = 0;
            }
            if (selectIndex >= 0)
            {
                lstTemplates.SelectedIndex = selectIndex;
                ShowTemplate(dtTemplates.Rows[selectIndex]);
            }
            else
            {
                ClearEntry();
            }
        }

        private static bool IsDefaultRow(DataRow dr)
        {
            return dr["IsDefault"] != DBNull.Value && Convert.ToBoolean(dr["IsDefault"]);
        }

        private void ShowTemplate(DataRow dr)
        {
            txtName.Text = dr["reportName"].ToString();
            txtName.Properties.ReadOnly = true;
            string text = dr["reportBytes"].ToString().Replace("\r\n", "\n");
            int lineEnd = text.IndexOf('\n');
            txtSubject.Text = lineEnd < 0 ? text : text.Substring(0, lineEnd);
            memBody.Text = lineEnd < 0 ? string.Empty : text.Substring(lineEnd + 1).Replace("\n", Environment.NewLine);
            chkDefault.Checked = IsDefaultRow(dr);
        }

        private void ClearEntry()
        {
            lstTemplates.SelectedIndex = -1;
            txtName.Text = string.Empty;
            txtName.Properties.ReadOnly = false;
            txtSubject.Text = string.Empty;
            memBody.Text = string.Empty;
            chkDefault.Checked = dtTemplates.Rows.Count == 0;
        }

        private DataRow SelectedRow()
        {
            int index = lstTemplates.SelectedIndex;
            if (index < 0 || index >= dtTemplates.Rows.Count)
            {
                return null;
            }
            return dtTemplates.Rows[index];
        }

        private void lstTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow dr = SelectedRow();
            if (dr != null)
            {
                ShowTemplate(dr);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            ClearEntry();
            txtName.Focus();
        }

        /// <summary>
        /// Saves the template shown (a new one when its name is not in the list), makes it the
        /// default when asked, and then puts the default template into the ledger's options.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string name = txtName.Text.Trim();
                if (name == string.Empty)
                {
                    XtraMessageBox.Show("Please enter template name.", GlobalVeriables.CompanyName);
                    txtName.Focus();
                    return;
                }
                if (txtSubject.Text.Trim() == string.Empty)
                {
                    XtraMessageBox.Show("Please enter subject line.", GlobalVeriables.CompanyName);
                    txtSubject.Focus();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                string text = txtSubject.Text.Trim().Replace("\r", " ").Replace("\n", " ") + "\n" + memBody.Text;

                if (chkDefault.Checked)
                {
                    objLayouts.updateRestReport();
                }
                DataTable dtExisting = objLayouts.getSOPOReportlayoutsList(name);
                if (dtExisting != null && dtExisting.Rows.Count > 0)
                {
                    int id = Convert.ToInt32(dtExisting.Rows[0]["Id"]);
                    objLayouts.UpdateLayout(id, chkDefault.Checked ? 1 : 0, text);
                }
                else
                {
                    objLayouts.InsertNewLayout(name, text, chkDefault.Checked ? 1 : 0);
                }
                UpdateLedgerOptions();
                LoadTemplates(name);
                XtraMessageBox.Show("Template saved.", GlobalVeriables.CompanyName);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving email template.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = SelectedRow();
                if (dr == null)
                {
                    XtraMessageBox.Show("Please select a template.", GlobalVeriables.CompanyName);
                    return;
                }
                if (XtraMessageBox.Show("Delete template '" + dr["reportName"].ToString() + "'?", GlobalVeriables.CompanyName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                objLayouts.DeleteRptlayout(Convert.ToInt32(dr["Id"]));
                LoadTemplates(string.Empty);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while deleting email template.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Writes the default template's subject and note into tblSLOptions or tblPLOptions, the
        /// texts the ledger's e-mails are sent with. Other modules keep their templates only.
        /// </summary>
        private void UpdateLedgerOptions()
        {
            string optionsTable;
            if (GlobalVeriables.ReportType == "SL")
            {
                optionsTable = "tblSLOptions";
            }
            else if (GlobalVeriables.ReportType == "PL")
            {
                optionsTable = "tblPLOptions";
            }
            else
            {
                return;
            }
            string defaultText = objLayouts.getDefaultLayout();
            if (string.IsNullOrEmpty(defaultText))
            {
                return;
            }
            defaultText = defaultText.Replace("\r\n", "\n");
            int lineEnd = defaultText.IndexOf('\n');
            string subject = lineEnd < 0 ? defaultText : defaultText.Substring(0, lineEnd);
            string note = lineEnd < 0 ? string.Empty : defaultText.Substring(lineEnd + 1).Replace("\n", Environment.NewLine);
            SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text,
                "UPDATE " + optionsTable + " SET strSubjectLine = @Subject, strCoverNote = @CoverNote",
                new SqlParameter("@Subject", subject), new SqlParameter("@CoverNote", note));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
