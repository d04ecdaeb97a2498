// Stand-in for DevExpress XtraTreeList (tree list, nodes, columns), written from how the program
// calls it. The tree list is a Windows Forms TreeView; a node shows the values of the visible
// columns side by side.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// This stub drops oldNode, so handlers can't read the node that lost focus. DevExpress
        /// keeps it in OldNode.
        /// </summary>
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);
    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance)
        {
            Node = node; Column = column; Appearance = appearance;
        }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public class TreeListOptionsBehavior
    {
        /// <summary>
        /// Nodes can't be edited in place in this stub whatever Editable holds, and ColumnEdit is
        /// never used. In DevExpress, an editable tree list opens a cell editor.
        /// </summary>
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class TreeListOptionsView
    {
        public bool ShowHorzLines { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class TreeListOptionsPrint
    {
        public bool PrintVertLines { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintPageHeader { get; set; } = true;
        public bool PrintAllNodes { get; set; }
        public bool UsePrintStyles { get; set; }
    }

    public class TreeListOptionsSelection
    {
        /// <summary>
        /// The underlying TreeView selects one node at a time, so MultiSelect has no effect here.
        /// In DevExpress it allows several selected nodes.
        /// </summary>
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    public class TreeListAppearances
    {
        public AppearanceObject FocusedNode { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    /// <summary>The tree list: a TreeView whose nodes hold one value per column.</summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        object dataSource;
        TreeListNode lastFocused;
        int updating;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null, base.Nodes);
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsView = new TreeListOptionsView();
            OptionsPrint = new TreeListOptionsPrint();
            OptionsSelection = new TreeListOptionsSelection();
            Appearance = new TreeListAppearances();
            LookAndFeel = new LookAndFeel.UserLookAndFeel(this);
            HideSelection = false;
            FullRowSelect = true;
            KeyFieldName = "ID";
            ParentFieldName = "ParentID";
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        /// <summary>
        /// This stub never raises NodeCellStyle, because nodes are drawn by the TreeView as plain
        /// text. DevExpress raises it for each cell it paints so that handlers can change the
        /// cell's appearance.
        /// </summary>
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;

        public TreeListColumnCollection Columns { get; private set; }
        public List<XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<XtraEditors.Repository.RepositoryItem>();
        public new TreeListNodes Nodes { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsPrint OptionsPrint { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListAppearances Appearance { get; private set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public string KeyFieldName
        {
            get { return keyFieldName; }
            set { keyFieldName = value; RebuildForKeys(); }
        }
        public string ParentFieldName
        {
            get { return parentFieldName; }
            set { parentFieldName = value; RebuildForKeys(); }
        }
        string keyFieldName, parentFieldName;
        bool autoColumns;

        /// <summary>The key and parent fields shape the tree, so nodes bound before they are set are built again.</summary>
        void RebuildForKeys()
        {
            if (dataSource == null) return;
            if (autoColumns) Columns.Clear();
            BuildFromData();
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; BuildFromData(); }
        }

        public TreeListNode FocusedNode
        {
            get { return SelectedNode as TreeListNode; }
            set { SelectedNode = value; }
        }

        public void BeginInit() { updating++; }
        public void EndInit() { updating--; }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode n = new TreeListNode(this);
            object[] values = nodeData as object[];
            if (values == null && nodeData is DataRow) values = ((DataRow)nodeData).ItemArray;
            if (values == null && nodeData != null) values = new[] { nodeData };
            n.SetValues(values ?? new object[0]);
            if (parentNode == null) base.Nodes.Add(n);
            else parentNode.Nodes.AddNode(n);
            return n;
        }






        internal IEnumerable<TreeListNode> AllNodes()
        {
            Stack<TreeNode> stack = new Stack<TreeNode>();
            for (int i = base.Nodes.Count - 1; i >= 0; i--) stack.Push(base.Nodes[i]);
            while (stack.Count > 0)
            {
                TreeNode t = stack.Pop();
                TreeListNode n = t as TreeListNode;
                if (n != null) yield return n;
                for (int i = t.Nodes.Count - 1; i >= 0; i--) stack.Push(t.Nodes[i]);
            }
        }

        internal void RefreshTexts()
        {
            foreach (TreeListNode n in AllNodes()) n.UpdateText();
        }

        void BuildFromData()
        {
            base.Nodes.Clear();
            if (dataSource == null) return;
            IList list = ListBindingHelper.GetList(dataSource) as IList;
            if (list == null) return;
            PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(list);
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns)
            {
                autoColumns = true;
                foreach (PropertyDescriptor pd in props)
                {
                    if (pd.Name == KeyFieldName || pd.Name == ParentFieldName) continue;
                    TreeListColumn c = new TreeListColumn();
                    c.FieldName = pd.Name; c.Caption = pd.DisplayName; c.Visible = true; c.VisibleIndex = Columns.Count;
                    Columns.Add(c);
                }
            }
            PropertyDescriptor key = props.Find(KeyFieldName ?? "", true);
            PropertyDescriptor parent = props.Find(ParentFieldName ?? "", true);
            Dictionary<string, TreeListNode> byKey = new Dictionary<string, TreeListNode>();
            List<KeyValuePair<TreeListNode, string>> pending = new List<KeyValuePair<TreeListNode, string>>();
            BeginUpdate();
            try
            {
                foreach (object item in list)
                {
                    object[] values = new object[Columns.Count];
                    for (int i = 0; i < Columns.Count; i++)
                    {
                        PropertyDescriptor pd = props.Find(Columns[i].FieldName ?? "", true);
                        values[i] = pd == null ? null : pd.GetValue(item);
                    }
                    TreeListNode n = new TreeListNode(this);
                    n.SetValues(values);
                    n.Tag = item;
                    string k = key == null ? null : Convert.ToString(key.GetValue(item));
                    string p = parent == null ? null : Convert.ToString(parent.GetValue(item));
                    if (k != null && !byKey.ContainsKey(k)) byKey[k] = n;
                    pending.Add(new KeyValuePair<TreeListNode, string>(n, p));
                }
                foreach (KeyValuePair<TreeListNode, string> kv in pending)
                {
                    TreeListNode p;
                    if (kv.Value != null && byKey.TryGetValue(kv.Value, out p) && p != kv.Key) p.Nodes.AddNode(kv.Key);
                    else base.Nodes.Add(kv.Key);
                }
            }
            finally { EndUpdate(); }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            TreeListNode now = e.Node as TreeListNode;
            TreeListNode old = lastFocused;
            lastFocused = now;
            if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, now));
        }

        /// <summary>
        /// This writes one tab-separated line per column: field name, 1 or 0 for Visible, and
        /// width. DevExpress saves its layout as XML, so a layout stream from one can't be read by
        /// the other.
        /// </summary>
        public void SaveLayoutToStream(Stream stream)
        {
            StreamWriter w = new StreamWriter(stream, Encoding.UTF8);
            foreach (TreeListColumn c in Columns) w.WriteLine(c.FieldName + "\t" + (c.Visible ? "1" : "0") + "\t" + c.Width);
            w.Flush();
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            StreamReader r = new StreamReader(stream, Encoding.UTF8);
            string line;
            while ((line = r.ReadLine()) != null)
            {
                string[] p = line.Split('\t');
                if (p.Length < 3) continue;
                TreeListColumn c = Columns[p[0]];
                if (c == null) continue;
                c.Visible = p[1] == "1";
                int w;
                if (int.TryParse(p[2], out w)) c.Width = w;
            }
            RefreshTexts();
        }

        /// <summary>
        /// This has an empty body in this stub, so column widths don't change. DevExpress resizes
        /// the columns to fit their content.
        /// </summary>
        public void BestFitColumns() { }
        public void Print() { XtraPrinting.TablePrinter.Print(this); }
        public void ExportToXlsx(string path) { XtraPrinting.TableExport.Write(this, path, "xlsx"); }
        public void ExportToPdf(string path) { XtraPrinting.TableExport.Write(this, path, "pdf"); }

        internal XtraPrinting.TableData GetTableData()
        {
            XtraPrinting.TableData t = new XtraPrinting.TableData();
            List<TreeListColumn> vis = Columns.VisibleOrdered();
            foreach (TreeListColumn c in vis) t.Headers.Add(c.Caption ?? c.FieldName);
            foreach (TreeListNode n in AllNodes())
            {
                string[] row = new string[vis.Count];
                for (int i = 0; i < vis.Count; i++)
                {
                    object v = n.GetValue(vis[i]);
                    row[i] = (i == 0 ? new string(' ', n.Level * 2) : "") + (v == null ? "" : Convert.ToString(v));
                }
                t.Rows.Add(row);
            }
            return t;
        }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public TreeListColumn this[string fieldName]
        {
            get { return Find(c => c.FieldName == fieldName) ?? Find(c => c.Name == fieldName); }
        }
        public new void Add(TreeListColumn c) { c.AbsoluteIndex = Count; c.Tree = tree; base.Add(c); }
        public TreeListColumn Add() { TreeListColumn c = new TreeListColumn(); Add(c); return c; }
        public TreeListColumn AddField(string fieldName) { TreeListColumn c = new TreeListColumn(); c.FieldName = fieldName; c.Caption = fieldName; Add(c); return c; }
        public new void AddRange(IEnumerable<TreeListColumn> columns) { foreach (TreeListColumn c in columns) Add(c); }

        internal List<TreeListColumn> VisibleOrdered()
        {
            List<TreeListColumn> v = FindAll(c => c.Visible);
            v.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            return v;
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListOptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    public class TreeListColumn : Component
    {
        bool visible;
        int visibleIndex = -1;
        string caption;
        internal TreeList Tree;

        public TreeListColumn()
        {
            OptionsColumn = new TreeListOptionsColumn();
            OptionsFilter = new TreeListOptionsColumnFilter();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            Format = new FormatInfo();
        }

        public string FieldName { get; set; }
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value; } }
        /// <summary>
        /// The width is only stored here and saved with the layout; node text ignores it.
        /// DevExpress draws the column at this width.
        /// </summary>
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int AbsoluteIndex { get; set; }
        public object Tag { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        public TreeListOptionsColumnFilter OptionsFilter { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo Format { get; private set; }
        public XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        /// <summary>
        /// The sort order is only stored here, and nodes keep their insertion order. DevExpress
        /// sorts the nodes by the column.
        /// </summary>
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (visible && visibleIndex < 0) visibleIndex = AbsoluteIndex; if (Tree != null) Tree.RefreshTexts(); }
        }

        public int VisibleIndex
        {
            get { return visible ? visibleIndex : -1; }
            set { visibleIndex = value; visible = value >= 0; if (Tree != null) Tree.RefreshTexts(); }
        }

        /// <summary>
        /// This has an empty body in this stub. DevExpress resizes the column to fit its content.
        /// </summary>
        public void BestFit() { }
        public override string ToString() { return caption ?? FieldName; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: its values (one per column), shown side by side as the node's text.</summary>
    public class TreeListNode : TreeNode
    {
        readonly TreeList tree;
        object[] values = new object[0];
        static int nextId;

        internal TreeListNode(TreeList tree)
        {
            this.tree = tree;
            Id = nextId++;
            Nodes = new TreeListNodes(tree, this, base.Nodes);
        }

        public int Id { get; private set; }
        public TreeList TreeList { get { return tree; } }
        public new TreeListNodes Nodes { get; private set; }
        public TreeListNode ParentNode { get { return Parent as TreeListNode; } }
        public bool HasChildren { get { return base.Nodes.Count > 0; } }
        /// <summary>
        /// Setting false does nothing in this stub. DevExpress removes the node from the selection.
        /// </summary>
        public bool Selected { get { return IsSelected; } set { if (value && tree != null) tree.SelectedNode = this; } }
        /// <summary>
        /// This value is only stored here, and the node stays shown when it is false. DevExpress
        /// hides the node.
        /// </summary>
        public bool Visible { get; set; } = true;

        public object this[object columnId]
        {
            get { return GetValue(columnId); }
            set { SetValue(columnId, value); }
        }

        internal void SetValues(object[] v) { values = v; UpdateText(); }

        int IndexOf(object columnId)
        {
            TreeListColumn c = columnId as TreeListColumn;
            if (c != null) return tree.Columns.IndexOf(c);
            if (columnId is int) return (int)columnId;
            string s = columnId as string;
            if (s != null)
            {
                TreeListColumn byName = tree.Columns[s];
                return byName == null ? -1 : tree.Columns.IndexOf(byName);
            }
            return -1;
        }

        public object GetValue(object columnId)
        {
            int i = IndexOf(columnId);
            return i >= 0 && i < values.Length ? values[i] : null;
        }


        public void SetValue(object columnId, object value)
        {
            int i = IndexOf(columnId);
            if (i < 0) return;
            if (i >= values.Length) Array.Resize(ref values, i + 1);
            values[i] = value;
            UpdateText();
        }

        internal void UpdateText()
        {
            if (tree == null) return;
            List<TreeListColumn> vis = tree.Columns.VisibleOrdered();
            StringBuilder sb = new StringBuilder();
            if (vis.Count == 0)
            {
                foreach (object v in values) { if (sb.Length > 0) sb.Append("    "); sb.Append(Convert.ToString(v)); }
            }
            else
            {
                foreach (TreeListColumn c in vis)
                {
                    object v = GetValue(c);
                    if (sb.Length > 0) sb.Append("    ");
                    sb.Append(v == null ? "" : Convert.ToString(v));
                }
            }
            Text = sb.ToString();
        }

    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeList tree;
        readonly TreeListNode owner;
        readonly TreeNodeCollection inner;
        internal TreeListNodes(TreeList tree, TreeListNode owner, TreeNodeCollection inner) { this.tree = tree; this.owner = owner; this.inner = inner; }

        public int Count { get { return inner.Count; } }
        public TreeListNode this[int index] { get { return inner[index] as TreeListNode; } }
        public TreeListNode ParentNode { get { return owner; } }
        public void Clear() { inner.Clear(); }
        public void Remove(TreeListNode node) { inner.Remove(node); }
        public int IndexOf(TreeListNode node) { return inner.IndexOf(node); }
        internal void AddNode(TreeListNode node) { inner.Add(node); }
        public TreeListNode Add(object nodeData) { return tree.AppendNode(nodeData, owner); }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            foreach (TreeNode n in inner) { TreeListNode t = n as TreeListNode; if (t != null) yield return t; }
        }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
