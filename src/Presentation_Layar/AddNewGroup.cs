/*
 * Creates a new account group or edits an existing one, depending on the static flag fIsEditGroup.
 * NLGroup.nodeCode supplies the group being edited, or the parent under which a new group is
 * added, so callers must set both before showing the form. Load fills the fields from the
 * database. The search button opens SearchProduct and reads its result back through shared
 * GlobalVeriables fields. Save validates the input, rejects duplicate codes when adding, writes
 * through GroupProperties, calls NLGroup.Refresh and closes the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
namespace ZalmeNia.Presentation_Layar
{
    public partial class AddNewGroup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by every instance and read only in Load and Save; nothing here resets it, so the
        /// caller must set it before each use.
        /// </summary>
        public static bool fIsEditGroup = false;
        /// <summary>
        /// Level of the group being added, set by Load from the parent's level (1 gives 2, 2 gives
        /// 3); it stays 0 if Load sets nothing, and only the add path of Save passes it on.
        /// </summary>
        int intGroupLevel;
        public AddNewGroup()
        {
            InitializeComponent();
        }

        private void AddNewGroup_Load(object sender, EventArgs e)
        {
            try {
                if (fIsEditGroup == true)
                {
                    GroupProperties obj = new GroupProperties();
                    // In edit mode the parent-name box shows getGroupTypeDesc for the edited node,
                    // not the parent's name from the row below.
                    txtPgrpName.Text = obj.getGroupTypeDesc(NLGroup.nodeCode).ToString().Trim();
                    DataSet ds = obj.getGroupDetails(NLGroup.nodeCode);
                    if (ds != null)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // If several rows come back, each overwrites the fields, so the last
                            // row wins.
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                txtGrpCode.Text = dr["strGroupCode"].ToString().Trim();
                                txtGrpName.Text = dr["strGroupName"].ToString().Trim();
                                txtPgrpCode.Text = dr["strPGroupCode"].ToString().Trim();
                                txtGrpType.Text = obj.getGroupType(txtPgrpCode.Text);
                                // Reads the second character of the stored sub type, matching
                                // Save's "L" + first letter format: "LB" gives "B" and selects
                                // Bank. A value shorter than two characters throws and ends in the
                                // generic load error; any letter but G or B selects PettyCash.
                                string sGrpType = dr["strGroupSubType"].ToString().Trim().Substring(1, 1);
                                if (sGrpType == "G")
                                {
                                    cmbGrpSubType.SelectedIndex = 0;
                                }
                                else if (sGrpType == "B")
                                {
                                    cmbGrpSubType.SelectedIndex = 1;
                                }
                                else
                                {
                                    cmbGrpSubType.SelectedIndex = 2;
                                }                                
                            }  
                        }
                    }
                }
                else
                { 
                    GroupProperties obj = new GroupProperties();
                    // Add mode: the selected node is the parent, so its code and name fill the
                    // parent fields; the parameterized query uses an empty string if nodeCode is
                    // null.
                    string sqlstr = "select strGroupCode,strGroupName,strPGroupCode,intGroupLevel from tblGroupMaster where strGroupCode=@GroupCode";
                    DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlstr, new SqlParameter("@GroupCode", NLGroup.nodeCode ?? ""));
                    if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds1.Tables[0].Rows)
                        {
                            txtPgrpCode.Text = dr["strGroupCode"].ToString().Trim();
                            txtPgrpName.Text = dr["strGroupName"].ToString().Trim();
                            txtGrpType.Text = obj.getGroupType(txtPgrpCode.Text);
                            // The parent's level decides the new group's level, capping the tree
                            // at three levels.
                            int intGrouplvl = Convert.ToInt16(dr["intGroupLevel"]);
                            if (intGrouplvl == 1)
                            {
                                intGroupLevel = 2;
                            }
                            else if (intGrouplvl == 2)
                            {
                                intGroupLevel = 3;
                            }
                            else
                            {
                                // A parent at level 3 or any other level cannot take a child, so
                                // the user is told and the form closes.
                                XtraMessageBox.Show("Groups Can be added upto 3 levels only", GlobalVeriables.CompanyName);
                                this.Close();
                            }
                        }
                    }
                
                }
            }
            catch (Exception ex) {
                // Every failure in Load, including the Substring above, lands here with one
                // generic message and no details.
                XtraMessageBox.Show("An error occurred while loading the form", GlobalVeriables.CompanyName);    
            }
        }

        private void btnSearchGroup_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The flag is raised only for the modal search and lowered again at the end of the
                // try block.
                SearchProduct.IsGroupMaster = true;
                SearchProduct frm = new SearchProduct();
                frm.ShowDialog();
                // SearchProduct returns its choice through these global fields; a null or empty
                // value leaves the current text unchanged.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    this.txtPgrpCode.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                {
                    this.txtPgrpName.Text = GlobalVeriables.dorrevikAttachmentDesc;
                }
                if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                {
                    this.txtGrpType.Text = GlobalVeriables.dorrevikAttachmentDesc;
                }
                // Cleared after reading so a later search or another form does not pick up this
                // selection.
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.dorrevikAttachmentDesc = "";
                GlobalVeriables.searchItem = "";
                SearchProduct.IsGroupMaster = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching group code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs even after an error, so the wait cursor never sticks.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                NLGroup obj = new NLGroup();
                GroupProperties oj=new GroupProperties();
                // The name is checked before the code, and only an empty string is rejected; each
                // failed check returns and keeps the form open.
                if (txtGrpName.Text == "")
                {
                    XtraMessageBox.Show("Please enter group name.", GlobalVeriables.CompanyName);
                    return;
                }
                if (txtGrpCode.Text == "")
                {
                    XtraMessageBox.Show("Please enter group code.", GlobalVeriables.CompanyName);
                    return;
                }
                if (fIsEditGroup == true)
                {
                    // Edit mode skips the duplicate-code check and passes the original node code
                    // alongside the current field values.
                    string sgrpCode = txtGrpCode.Text;
                    string sgrpName = txtGrpName.Text;
                    string sPgrpCode = txtPgrpCode.Text;
                    string sGrpName = txtPgrpName.Text;
                    string sGrpType = oj.getGroupType(sPgrpCode);
                    // Builds the stored sub type: "L" plus the first letter of the combo text, so
                    // "PettyCash" becomes "LP".
                    string sGrpSubType = "L" + cmbGrpSubType.Text.Substring(0,1                     );
                    string sNodeCode = NLGroup.nodeCode;
                    oj.updateGroupDetails(sNodeCode, sgrpCode, sgrpName, sPgrpCode, sGrpName, sGrpType, sGrpSubType);
                    XtraMessageBox.Show("The group updated successfully.", GlobalVeriables.CompanyName);
                    obj.Refresh();
                }
                else
                {

                    // Scans all existing codes for an exact, case-sensitive match; txtGrpCode is
                    // already upper-cased by its CharacterCasing setting.
                    DataSet ds1 = oj.getgroupCodeDetails();
                    if (ds1 != null)
                    {
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in ds1.Tables[0].Rows)
                            {
                                if (txtGrpCode.Text == dr["strGroupCode"].ToString().Trim())
                                {
                                    XtraMessageBox.Show("The group code already exists.", GlobalVeriables.CompanyName);
                                    return;
                                }
                            }
                        }
                    }
                    string sgrpCode = txtGrpCode.Text;
                    string sgrpName = txtGrpName.Text;
                    string sPgrpCode = txtPgrpCode.Text;
                    string sGrpName = txtPgrpName.Text;
                    string sGrpType = oj.getGroupType(sPgrpCode);
                    string sGrpSubType = "L" + cmbGrpSubType.Text.Substring(0,1);
                    // Uses the level that Load worked out from the parent.
                    oj.addGroupDetails(sgrpCode, sgrpName, sPgrpCode, sGrpName, sGrpType, sGrpSubType, intGroupLevel);
                    XtraMessageBox.Show("The group added successfully.", GlobalVeriables.CompanyName);
                    obj.Refresh();
                }
                // Reached only after a successful add or update; a failed save shows its message
                // and keeps the dialog open.
                this.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving the group.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try {
                 // The No button is the default, so Enter alone does not discard edits; Yes closes
                 // and disposes the form.
                 if (XtraMessageBox.Show("Do you want to ignore the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception ex) {
                XtraMessageBox.Show("An error occurred while exit.", GlobalVeriables.CompanyName);   
            }
        }

        /// <summary>
        /// Same confirmation as Exit; the form's CancelButton also routes the Escape key here.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("Do you want to ignore the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while cancel.", GlobalVeriables.CompanyName);
            }
        }

                
    }
}
