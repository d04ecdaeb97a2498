/*
 * Shows the nominal ledger's account groups as a tree, with each group's accounts listed under its
 * sub groups, and keeps that tree in step with the database. bindTree rebuilds the whole tree on
 * load and after every add, edit, delete or move, then focuses a group again by its code. Node Tag
 * values carry the codes, and accountNodes tells accounts apart from groups. The static nodeCode
 * passes the focused group's code to AddNewGroup, together with AddNewGroup.fIsEditGroup. Deletes
 * and drag-and-drop moves go through objGroup, and the tree is then rebuilt from the database
 * rather than patched in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Maintenance of the nominal account groups as a tree of groups with their accounts. Add and
    /// Edit open AddNewGroup, which reads the focused group from nodeCode; a group or account
    /// dragged onto another group moves there.
    /// </summary>
    public partial class NLGroup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Code of the focused group (for an account node, its group): the parent of a new
        /// group, or the group being edited.
        /// </summary>
        public static string nodeCode = "";
        /// <summary>
        /// Account nodes; every other node is a group. Both kinds hold their code in Tag.
        /// </summary>
        private HashSet<TreeListNode> accountNodes = new HashSet<TreeListNode>();
        /// <summary>
        /// Business object behind deleteGroup and the two drop updates; a single instance serves
        /// the form's whole life.
        /// </summary>
        GroupProperties objGroup = new GroupProperties();

        public NLGroup()
        {
            InitializeComponent();
        }

        private void NLGroup_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The first build passes no code, so no node is focused afterwards.
                bindTree(null);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading groups.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the tree again from the database, top-level groups first, and focuses the node
        /// with the code given (when it is still there).
        /// </summary>
        private void bindTree(string focusCode)
        {
            // BeginUpdate stops the tree repainting for every appended node. EndUpdate sits in
            // finally, so the tree redraws even when a query throws partway through.
            tlGroup.BeginUpdate();
            try
            {
                tlGroup.Nodes.Clear();
                // The old node objects are gone after Clear, so the set is emptied too; otherwise
                // stale nodes would linger in it.
                accountNodes.Clear();
                NLAccListProperties nlAccref = new NLAccListProperties();
                DataSet dsGrp = nlAccref.getGroupNameList();
                if (dsGrp != null && dsGrp.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsGrp.Tables[0].Rows)
                    {
                        TreeListNode node = tlGroup.AppendNode(new object[] { dr["strGroupName"].ToString() }, null);
                        node.Tag = dr["strGroupCode"].ToString();
                        // Each top-level group starts with an empty path, because a loop can only
                        // be met below it.
                        bindChildren(node, dr["strGroupCode"].ToString(), new HashSet<string>());
                    }
                }
                tlGroup.ExpandAll();
            }
            finally
            {
                tlGroup.EndUpdate();
            }
            // Focusing happens after EndUpdate, once the rebuilt tree is complete. A code that no
            // longer exists, such as a deleted group's, leaves focus wherever the tree puts it.
            if (!string.IsNullOrEmpty(focusCode))
            {
                TreeListNode found = findNode(tlGroup.Nodes, focusCode);
                if (found != null)
                {
                    tlGroup.FocusedNode = found;
                }
            }
        }

        /// <summary>
        /// Adds the sub groups (each with its own children) and then the accounts of a group.
        /// A group already on the path is not followed again, so a loop in the parent codes
        /// cannot recurse for ever.
        /// </summary>
        private void bindChildren(TreeListNode parent, string groupCode, HashSet<string> path)
        {
            // The current group joins the path before its children are read, so a child whose code
            // equals its own parent is skipped too.
            path.Add(groupCode);
            NLAccListProperties nlAccref = new NLAccListProperties();
            DataSet dsChild = nlAccref.getGroupsList(groupCode);
            if (dsChild != null && dsChild.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow drChild in dsChild.Tables[0].Rows)
                {
                    string code = drChild["strGroupCode"].ToString();
                    if (path.Contains(code))
                    {
                        continue;
                    }
                    TreeListNode child = tlGroup.AppendNode(new object[] { drChild["strGroupName"].ToString() }, parent);
                    child.Tag = code;
                    // Each branch gets its own copy of the path, so only ancestors are checked. A
                    // group listed under two different parents still appears under both; only a
                    // loop back to an ancestor is cut.
                    bindChildren(child, code, new HashSet<string>(path));
                }
            }
            // Accounts are appended after the sub groups, so within a group the sub groups always
            // come first.
            NLAccountList nlAccLstRef = new NLAccountList();
            DataSet dsAccounts = nlAccLstRef.getAccNameForGroups(groupCode);
            if (dsAccounts != null && dsAccounts.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow drAct in dsAccounts.Tables[0].Rows)
                {
                    TreeListNode act = tlGroup.AppendNode(new object[] { drAct["strNlAccCode"].ToString() + " - " + drAct["strNLAccName"].ToString() }, parent);
                    act.Tag = drAct["strNlAccCode"].ToString();
                    act.ForeColor = Color.DarkBlue;
                    // Only accounts are recorded here; any node not in this set counts as a group
                    // everywhere else in the form.
                    accountNodes.Add(act);
                }
            }
        }

        /// <summary>
        /// Depth-first search returning the first group node whose Tag matches the code. Account
        /// nodes are passed over, since an account's code could equal a group code, but their
        /// children are still searched.
        /// </summary>
        private TreeListNode findNode(TreeListNodes nodes, string code)
        {
            foreach (TreeListNode node in nodes)
            {
                if (!accountNodes.Contains(node) && Convert.ToString(node.Tag) == code)
                {
                    return node;
                }
                TreeListNode found = findNode(node.Nodes, code);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// The group a node stands for: the node itself, or an account's group.
        /// </summary>
        private TreeListNode groupNodeOf(TreeListNode node)
        {
            if (node != null && accountNodes.Contains(node))
            {
                // An account's parent is always the group node bindChildren appended it to.
                return node.ParentNode;
            }
            return node;
        }

        private void tlGroup_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            TreeListNode grp = groupNodeOf(e.Node);
            // nodeCode follows focus: on an account it holds the account's group, and it is empty
            // when nothing is focused.
            nodeCode = grp != null ? Convert.ToString(grp.Tag) : "";
            // Edit and Delete act only on a group node itself, never on an account.
            btnEdit.Enabled = btnDelete.Enabled = e.Node != null && !accountNodes.Contains(e.Node);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                TreeListNode grp = groupNodeOf(tlGroup.FocusedNode);
                if (grp == null)
                {
                    XtraMessageBox.Show("Please select the parent group.", GlobalVeriables.CompanyName);
                    return;
                }
                // nodeCode is set again from the resolved group just before the dialog opens, so
                // AddNewGroup reads the parent that matches the current focus.
                nodeCode = Convert.ToString(grp.Tag);
                AddNewGroup.fIsEditGroup = false;
                AddNewGroup frmAdd = new AddNewGroup();
                frmAdd.ShowDialog();
                // The tree is rebuilt whether or not the dialog saved anything, and focus returns
                // to the parent group.
                bindTree(nodeCode);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding group.", GlobalVeriables.CompanyName);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                TreeListNode node = tlGroup.FocusedNode;
                if (node == null || accountNodes.Contains(node))
                {
                    XtraMessageBox.Show("Please select the group to edit.", GlobalVeriables.CompanyName);
                    return;
                }
                nodeCode = Convert.ToString(node.Tag);
                AddNewGroup.fIsEditGroup = true;
                AddNewGroup frmEdit = new AddNewGroup();
                frmEdit.ShowDialog();
                // The static flag is set back to false once the dialog closes, so any later
                // opening of AddNewGroup starts in add mode.
                AddNewGroup.fIsEditGroup = false;
                bindTree(nodeCode);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while editing group.", GlobalVeriables.CompanyName);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                TreeListNode node = tlGroup.FocusedNode;
                if (node == null || accountNodes.Contains(node))
                {
                    XtraMessageBox.Show("Please select the group to delete.", GlobalVeriables.CompanyName);
                    return;
                }
                string code = Convert.ToString(node.Tag);
                // Only an empty group that is not one of the ledger's own groups can go; its
                // sub groups and accounts would otherwise be left without a group.
                DataSet dsGroup = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                    "select fIsDefaultGroup from tblGroupMaster where strGroupCode = @GroupCode", new SqlParameter("@GroupCode", code));
                // A null flag reads back as an empty string and is treated as not default;
                // checking for that first keeps Convert.ToBoolean from throwing on DBNull. A code
                // with no row at all may also be deleted.
                if (dsGroup.Tables[0].Rows.Count > 0 && dsGroup.Tables[0].Rows[0]["fIsDefaultGroup"].ToString() != "" && Convert.ToBoolean(dsGroup.Tables[0].Rows[0]["fIsDefaultGroup"]))
                {
                    XtraMessageBox.Show("A default group can not be deleted.", GlobalVeriables.CompanyName);
                    return;
                }
                // One scalar adds both counts straight from the database, not from the tree. For
                // example, 2 sub groups plus 3 accounts gives 5, and the delete is refused.
                int intChildren = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text,
                    "select (select count(*) from tblGroupMaster where strPGroupCode = @GroupCode) + (select count(*) from tblAccountMaster where strGroupcode = @GroupCode)",
                    new SqlParameter("@GroupCode", code)));
                if (intChildren > 0)
                {
                    XtraMessageBox.Show("The group has sub groups or accounts and can not be deleted.", GlobalVeriables.CompanyName);
                    return;
                }
                // The default button is No, so pressing Enter does not delete.
                if (XtraMessageBox.Show("Do you want to delete the group " + node.Text + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
                // The parent is captured before the delete so the rebuilt tree can focus it. A
                // top-level group has no parent, so nothing gets focused.
                TreeListNode parent = node.ParentNode;
                objGroup.deleteGroup(code);
                bindTree(parent != null ? Convert.ToString(parent.Tag) : null);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while deleting group.", GlobalVeriables.CompanyName);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                GroupReport frmReport = new GroupReport();
                frmReport.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading group report.", GlobalVeriables.CompanyName);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Moving groups and accounts

        private void tlGroup_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeListNode node = e.Item as TreeListNode;
            // Top-level groups (income, expenditure, assets, ...) stay where they are.
            if (node != null && node.ParentNode != null)
            {
                tlGroup.DoDragDrop(node, DragDropEffects.Move);
            }
        }

        private void tlGroup_DragOver(object sender, DragEventArgs e)
        {
            // The drop point arrives in screen coordinates and is converted to the tree's own.
            // Hovering over an account counts as its group, and the effect None refuses the drop.
            TreeListNode target = groupNodeOf(tlGroup.GetNodeAt(tlGroup.PointToClient(new Point(e.X, e.Y))) as TreeListNode);
            e.Effect = (target != null && e.Data.GetDataPresent(typeof(TreeListNode))) ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void tlGroup_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                TreeListNode dragged = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
                TreeListNode target = groupNodeOf(tlGroup.GetNodeAt(tlGroup.PointToClient(new Point(e.X, e.Y))) as TreeListNode);
                // Dropping onto the node's own group changes nothing. Because an account target
                // resolves to its group, dropping an account onto a sibling account also ends
                // here.
                if (dragged == null || target == null || dragged == target || dragged.ParentNode == target)
                {
                    return;
                }
                string targetCode = Convert.ToString(target.Tag);
                string dragCode = Convert.ToString(dragged.Tag);
                if (accountNodes.Contains(dragged))
                {
                    // The account's current group code is read from its parent node before the
                    // move and passed along with the target and account codes.
                    objGroup.updateAccAfterDrop(targetCode, dragCode, Convert.ToString(dragged.ParentNode.Tag));
                }
                else
                {
                    // A group can't move into its own branch.
                    for (TreeListNode n = target; n != null; n = n.ParentNode)
                    {
                        if (n == dragged)
                        {
                            XtraMessageBox.Show("A group can not be moved into its own sub group.", GlobalVeriables.CompanyName);
                            return;
                        }
                    }
                    // The tree's depth gives the level: top-level groups are level 1.
                    objGroup.updateGroupAfterDrop(targetCode, dragCode, target.Level + 2);
                }
                // Focus moves to the group that received the item.
                bindTree(targetCode);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while moving.", GlobalVeriables.CompanyName);
            }
        }

        #endregion

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            try
            {
                // GlobalVeriables.Exit holds the exit key as an integer key code in text.
                if (keyData == (System.Windows.Forms.Keys)int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    return true;
                }
            }
            catch (System.Exception)
            {
                // If the setting does not parse as an integer, this message shows, and the key
                // then still goes on to the base handling.
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
