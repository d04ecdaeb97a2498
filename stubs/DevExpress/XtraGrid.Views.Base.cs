// Stand-in for DevExpress XtraGrid.Views.Base (the data views of the grid), written from how the
// program calls it. A view binds the grid control's DataSource, keeps its columns, maps row handles
// (the visible row index) to the rows of the bound list, and edits cells through the repository
// editors, raising the events the program handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum ScrollVisibility { Never, Always, Auto }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn)
        {
            PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn;
        }
        public GridColumn PrevFocusedColumn { get; private set; }
        public GridColumn FocusedColumn { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle; Column = column; Value = value;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);
    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; private set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int rowHandle, GridColumn column, object value, string displayText, int listSourceRowIndex)
        {
            RowHandle = rowHandle; Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex;
        }
        public int RowHandle { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
        {
            Cache = cache; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText;
        }
        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
        /// <summary>
        /// Cell is never assigned in this stub, so it is always null. In DevExpress it gives the
        /// object that describes the painted cell.
        /// </summary>
        public object Cell { get; private set; }
        /// <summary>
        /// DefaultDraw does nothing in this stub. In DevExpress, a handler calls it to have the
        /// cell painted in its default look.
        /// </summary>
        public void DefaultDraw() { }
    }

    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
        public Rectangle Bounds { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int RowHandle { get; set; }
        public bool Handled { get; set; }
        public object Info { get; set; }
    }

    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
    public class CustomColumnSortEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, object value) { Column = column; Value = value; }
        public GridColumn Column { get; private set; }
        public object Value { get; set; }
    }

    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);
    public class RowFilterEventArgs : EventArgs
    {
        public RowFilterEventArgs(int listSourceRow, bool visible) { ListSourceRow = listSourceRow; Visible = visible; }
        public int ListSourceRow { get; private set; }
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }


    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; Valid = true; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }



    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool AutoUpdateTotalSummary { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class ColumnViewOptionsView
    {
        bool showFooter, columnAutoWidth = true, showColumnHeaders = true;
        internal Action Changed;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; if (Changed != null) Changed(); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; if (Changed != null) Changed(); } }
        public bool AutoWidth { get { return ColumnAutoWidth; } set { ColumnAutoWidth = value; } }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { showColumnHeaders = value; if (Changed != null) Changed(); } }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowPreview { get; set; }
        public bool ShowButtonMode { get; set; }
        public Views.Grid.GroupFooterShowMode GroupFooterShowMode { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        bool multiSelect;
        internal Action Changed;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; if (Changed != null) Changed(); } }
        public Views.Grid.GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    public class ColumnViewOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
    }

    public class ColumnViewOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
        public bool UseTabKey { get; set; } = true;
        public bool AutoFocusNewRow { get; set; }
    }

    public class ColumnViewOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool UsePrintStyles { get; set; }
        public bool PrintAllNodes { get; set; }
        public bool PrintPageHeader { get; set; }
    }

    public class OptionsLayoutGrid
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
    }

    public class OptionsColumnLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }

    public class ColumnViewOptionsDetail
    {
        public bool AllowExpandEmptyDetails { get; set; }
        public bool EnableDetailToolTip { get; set; }
    }

    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public int FindDelay { get; set; }
        public bool SearchInPreview { get; set; }
    }


    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public bool ShowAllTableValuesInCheckedFilterPopup { get; set; }
        public bool AllowFilter { get; set; } = true;
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
    }

    public class ColumnViewOptionsEditForm
    {
        public int EditFormColumnCount { get; set; } = 3;
    }

    public class ColumnViewOptionsMenu
    {
    }

    public class ColumnViewOptionsHint
    {
    }

    /// <summary>Appearances of the parts of a view; they keep their values.</summary>
    public class ViewAppearances
    {
        readonly Dictionary<string, AppearanceObject> items = new Dictionary<string, AppearanceObject>();
        AppearanceObject Get(string name)
        {
            AppearanceObject a;
            if (!items.TryGetValue(name, out a)) items[name] = a = new AppearanceObject();
            return a;
        }
        public AppearanceObject FocusedRow { get { return Get("FocusedRow"); } }
        public AppearanceObject FocusedCell { get { return Get("FocusedCell"); } }
        public AppearanceObject HideSelectionRow { get { return Get("HideSelectionRow"); } }
        public AppearanceObject SelectedRow { get { return Get("SelectedRow"); } }
        public AppearanceObject HeaderPanel { get { return Get("HeaderPanel"); } }
        public AppearanceObject FooterPanel { get { return Get("FooterPanel"); } }
        public AppearanceObject GroupRow { get { return Get("GroupRow"); } }
        public AppearanceObject GroupFooter { get { return Get("GroupFooter"); } }
        public AppearanceObject FilterPanel { get { return Get("FilterPanel"); } }
        public AppearanceObject VertLine { get { return Get("VertLine"); } }
        public AppearanceObject HorzLine { get { return Get("HorzLine"); } }
        public AppearanceObject Row { get { return Get("Row"); } }
        public AppearanceObject EvenRow { get { return Get("EvenRow"); } }
        public AppearanceObject OddRow { get { return Get("OddRow"); } }
        public AppearanceObject Empty { get { return Get("Empty"); } }
        public AppearanceObject Preview { get { return Get("Preview"); } }
        public AppearanceObject DetailTip { get { return Get("DetailTip"); } }
        public AppearanceObject Card { get { return Get("Card"); } }
        public AppearanceObject Lines { get { return Get("Lines"); } }
    }

    /// <summary>A view of the grid control.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        internal GridControl grid;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;

        public string Name { get; set; }
        public object Tag { get; set; }
        public GridControl GridControl { get { return grid; } set { AttachGrid(value); } }
        public bool IsFocusedView { get { return grid != null && grid.ContainsFocus; } }
        public ViewAppearances Appearance { get; } = new ViewAppearances();
        public ViewAppearances AppearancePrint { get; } = new ViewAppearances();
        public int RowCount { get { return DataRowCount; } }
        public abstract int DataRowCount { get; }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        /// <summary>
        /// BeginUpdate locks nothing here and keeps no count, and EndUpdate only calls RefreshData.
        /// DevExpress holds back the view's updates from BeginUpdate until the matching EndUpdate.
        /// </summary>
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { RefreshData(); }
        public virtual void Invalidate() { if (grid != null) grid.Grid.Invalidate(); }
        public virtual void RefreshData() { }
        public virtual void PopulateColumns() { }
        public virtual BaseEdit ActiveEditor { get { return null; } }
        public IAsyncResult BeginInvoke(Delegate method) { return grid == null ? null : grid.BeginInvoke(method); }
        public IAsyncResult BeginInvoke(Delegate method, params object[] args) { return grid == null ? null : grid.BeginInvoke(method, args); }
        public void Focus() { if (grid != null) grid.Grid.Focus(); }

        internal virtual void AttachGrid(GridControl g) { grid = g; }
        internal virtual void Detach() { }
        internal abstract void Bind();

        internal void RaiseClick(EventArgs e) { if (Click != null) Click(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { if (DoubleClick != null) DoubleClick(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { if (KeyDown != null) KeyDown(this, e); }
        internal void RaiseKeyUp(KeyEventArgs e) { if (KeyUp != null) KeyUp(this, e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { if (KeyPress != null) KeyPress(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { if (MouseDown != null) MouseDown(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { if (MouseUp != null) MouseUp(this, e); }
        internal void RaiseMouseMove(MouseEventArgs e) { if (MouseMove != null) MouseMove(this, e); }
        internal void RaiseGotFocus(EventArgs e) { if (GotFocus != null) GotFocus(this, e); }
        internal void RaiseLostFocus(EventArgs e) { if (LostFocus != null) LostFocus(this, e); }

    }

    /// <summary>The data view with columns: row handles, focus, cell values, editing and summaries.</summary>
    public class ColumnView : BaseView
    {
        IList list;
        PropertyDescriptorCollection props;
        IBindingList watched;
        int focusedRow = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        int columnsUpdate;
        bool syncing, binding;
        readonly Dictionary<object, Dictionary<GridColumn, object>> unbound = new Dictionary<object, Dictionary<GridColumn, object>>();
        readonly HashSet<int> selected = new HashSet<int>();
        BaseEdit editor;
        int editorRow = GridControl.InvalidRowHandle;
        GridColumn editorColumn;
        RepositoryItem editorItem;
        string findFilterText = "";
        string activeFilterString = "";

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior = new ColumnViewOptionsBehavior();
            OptionsView = new ColumnViewOptionsView();
            OptionsView.Changed = BuildGridColumns;
            OptionsSelection = new ColumnViewOptionsSelection();
            OptionsSelection.Changed = BuildGridColumns;
            OptionsCustomization = new ColumnViewOptionsCustomization();
            OptionsNavigation = new ColumnViewOptionsNavigation();
            OptionsPrint = new ColumnViewOptionsPrint();
            OptionsLayout = new OptionsLayoutGrid();
            OptionsDetail = new ColumnViewOptionsDetail();
            OptionsFind = new ColumnViewOptionsFind();
            OptionsFilter = new ColumnViewOptionsFilter();
            OptionsEditForm = new ColumnViewOptionsEditForm();
            GroupSummary = new GridGroupSummaryItemCollection(this);
        }
        public ColumnView(GridControl grid) : this() { AttachGrid(grid); }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        /// <summary>
        /// This stub never raises CustomColumnSort or CustomRowFilter, so handlers attached to them
        /// never run. DevExpress raises CustomColumnSort while sorting columns set to custom sort
        /// mode, and CustomRowFilter for each row while filtering.
        /// </summary>
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event RowFilterEventHandler CustomRowFilter;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler EndSorting;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;

        public GridColumnCollection Columns { get; private set; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; private set; }
        public ColumnViewOptionsView OptionsView { get; private set; }
        public ColumnViewOptionsSelection OptionsSelection { get; private set; }
        public ColumnViewOptionsCustomization OptionsCustomization { get; private set; }
        public ColumnViewOptionsNavigation OptionsNavigation { get; private set; }
        public ColumnViewOptionsPrint OptionsPrint { get; private set; }
        public OptionsLayoutGrid OptionsLayout { get; private set; }
        public ColumnViewOptionsDetail OptionsDetail { get; private set; }
        public ColumnViewOptionsFind OptionsFind { get; private set; }
        public ColumnViewOptionsFilter OptionsFilter { get; private set; }
        public ColumnViewOptionsEditForm OptionsEditForm { get; private set; }
        public GridGroupSummaryItemCollection GroupSummary { get; private set; }
        public bool Editable { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }
        public bool ActiveFilterEnabled { get; set; } = true;
        public override BaseEdit ActiveEditor { get { return editor; } }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }

        /// <summary>The bound list (a DataView for tables), as the grid shows it.</summary>
        public object DataSource { get { return list; } }

        public GridColumnReadOnlyCollection VisibleColumns
        {
            get
            {
                List<GridColumn> v = Columns.FindAll(c => c.Visible);
                v.Sort((a, b) =>
                {
                    int r = a.StoredVisibleIndex.CompareTo(b.StoredVisibleIndex);
                    return r != 0 ? r : Columns.IndexOf(a).CompareTo(Columns.IndexOf(b));
                });
                return new GridColumnReadOnlyCollection(v);
            }
        }



        public override int DataRowCount { get { return list == null ? 0 : list.Count; } }

        // ---------- binding ----------

        internal DataGridView Grid { get { return grid == null ? null : grid.Grid; } }

        internal override void AttachGrid(GridControl g)
        {
            if (grid == g) return;
            base.AttachGrid(g);
        }

        bool IsMain { get { return grid != null && grid.MainView == this; } }

        internal override void Detach()
        {
            if (grid == null) return;
            DataGridView dgv = grid.Grid;
            dgv.CurrentCellChanged -= OnCurrentCellChanged;
            dgv.CellFormatting -= OnCellFormatting;
            dgv.CellMouseClick -= OnCellMouseClick;
            dgv.CellMouseDown -= OnCellMouseDown;
            dgv.KeyDown -= OnGridKeyDown;
            dgv.KeyPress -= OnGridKeyPress;
            dgv.ColumnWidthChanged -= OnColumnWidthChanged;
            dgv.Scroll -= OnGridScroll;
            dgv.SelectionChanged -= OnGridSelectionChanged;
            dgv.Sorted -= OnGridSorted;
            dgv.CellPainting -= OnCellPainting;
            dgv.GotFocus -= OnGridGotFocus;
            dgv.RowPostPaint -= OnRowPostPaint;
            dgv.DataBindingComplete -= OnDataBindingComplete;
            hooked = false;
        }

        bool hooked;

        void Hook()
        {
            if (hooked || grid == null) return;
            hooked = true;
            DataGridView dgv = grid.Grid;
            dgv.CurrentCellChanged += OnCurrentCellChanged;
            dgv.CellFormatting += OnCellFormatting;
            dgv.CellMouseClick += OnCellMouseClick;
            dgv.CellMouseDown += OnCellMouseDown;
            dgv.KeyDown += OnGridKeyDown;
            dgv.KeyPress += OnGridKeyPress;
            dgv.ColumnWidthChanged += OnColumnWidthChanged;
            dgv.Scroll += OnGridScroll;
            dgv.SelectionChanged += OnGridSelectionChanged;
            dgv.Sorted += OnGridSorted;
            dgv.CellPainting += OnCellPainting;
            dgv.GotFocus += OnGridGotFocus;
            dgv.RowPostPaint += OnRowPostPaint;
            dgv.DataBindingComplete += OnDataBindingComplete;
            dgv.DoubleClick += (s, e) => RaiseDoubleClick(e);
            dgv.KeyUp += (s, e) => RaiseKeyUp(e);
            dgv.Enter += (s, e) => { if (!leavingGrid) RaiseGotFocus(e); };
            dgv.Leave += (s, e) => RaiseLostFocus(e);
        }

        internal override void Bind()
        {
            if (grid == null || !IsMain || binding) return;
            binding = true;
            try
            {
                // a new data source leaves no editor open: a value it refused goes with the old rows
                if (!CloseEditor()) HideEditor();
                Hook();
                object src = grid.DataSource;
                IList newList = null;
                if (src != null)
                {
                    object l = ListBindingHelper.GetList(src);
                    newList = l as IList;
                    if (newList == null && l is IEnumerable)
                    {
                        List<object> copy = new List<object>();
                        foreach (object o in (IEnumerable)l) copy.Add(o);
                        newList = copy;
                    }
                }
                if (watched != null) watched.ListChanged -= OnListChanged;
                list = newList;
                watched = list as IBindingList;
                if (watched != null) watched.ListChanged += OnListChanged;
                props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
                unbound.Clear();
                selected.Clear();
                if (list != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
                ApplyFilter();
                if (GroupedColumns().Count > 0) ApplySort();
                BuildGridColumns();
                syncing = true;
                try
                {
                    grid.Grid.DataSource = list;
                }
                finally { syncing = false; }
                int prev = focusedRow;
                focusedRow = DataRowCount > 0 ? 0 : GridControl.InvalidRowHandle;
                if (focusedColumn == null || !focusedColumn.Visible) focusedColumn = FirstFocusableColumn();
                SyncCurrentCell();
                UpdateFooter();
                LayoutGroups();
                if (prev != focusedRow) OnFocusedRowChanged(prev, focusedRow);
            }
            finally { binding = false; }
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                props = ListBindingHelper.GetListItemProperties(list);
                BuildGridColumns();
            }
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemDeleted)
                selected.Clear();
            if (focusedRow >= DataRowCount) focusedRow = DataRowCount - 1;
            if (focusedRow < 0 && DataRowCount > 0) focusedRow = 0;
            if (DataRowCount == 0) focusedRow = GridControl.InvalidRowHandle;
            UpdateFooter();
        }

        public override void PopulateColumns()
        {
            if (props == null && grid != null && grid.DataSource != null)
            {
                object l = ListBindingHelper.GetList(grid.DataSource);
                props = ListBindingHelper.GetListItemProperties(l);
            }
            if (props == null) return;
            BeginColumnsUpdate();
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor pd in props)
            {
                GridColumn c = new GridColumn();
                c.FieldName = pd.Name;
                c.Caption = pd.DisplayName;
                c.Name = "col" + pd.Name.Replace(" ", "");
                Columns.Add(c);
                c.SetVisibleRaw(true);
                c.StoredVisibleIndex = i++;
            }
            EndColumnsUpdate();
        }

        public void PopulateColumns(object dataSource)
        {
            props = ListBindingHelper.GetListItemProperties(dataSource);
            PopulateColumns();
        }

        internal void BeginColumnsUpdate() { columnsUpdate++; }
        internal void EndColumnsUpdate() { columnsUpdate--; if (columnsUpdate == 0) BuildGridColumns(); }

        internal void ColumnAdded(GridColumn c)
        {
            c.View = this;
            foreach (GridColumnSummaryItem s in c.Summary) { s.View = this; s.Column = c; }
            if (c.Visible && initDepth == 0)
            {
                int raw = c.StoredVisibleIndex;
                SetColumnVisibleIndex(c, raw < 0 ? int.MaxValue : raw);
                return;
            }
            if (c.Visible && c.StoredVisibleIndex < 0) c.StoredVisibleIndex = int.MaxValue / 2;
            BuildGridColumns();
        }

        internal void ColumnRemoved(GridColumn c)
        {
            if (focusedColumn == c) focusedColumn = null;
            BuildGridColumns();
        }

        internal void ColumnChanged(GridColumn c, bool structure)
        {
            if (structure) { BuildGridColumns(); return; }
            DataGridViewColumn dc = GridColumnFor(c);
            if (dc != null)
            {
                bool wasSyncing = syncing;
                syncing = true;
                try { ApplyColumn(c, dc); }
                finally { syncing = wasSyncing; }
            }
            UpdateFooter();
        }

        int initDepth;

        /// <summary>While the designer initializes the view, visible indexes are kept as set and ordered at EndInit.</summary>
        public override void BeginInit() { initDepth++; BeginColumnsUpdate(); }

        public override void EndInit()
        {
            if (initDepth == 0) return;
            initDepth--;
            if (initDepth == 0) Renumber();
            EndColumnsUpdate();
        }

        internal void SetColumnVisible(GridColumn c, bool value)
        {
            if (initDepth > 0)
            {
                c.SetVisibleRaw(value);
                if (!value) c.StoredVisibleIndex = -1;
                else if (c.StoredVisibleIndex < 0) c.StoredVisibleIndex = int.MaxValue / 2;
                return;
            }
            GridColumnReadOnlyCollection vis = VisibleColumns;
            if (value)
            {
                c.SetVisibleRaw(true);
                if (c.StoredVisibleIndex < 0) c.StoredVisibleIndex = vis.Count;
            }
            else
            {
                c.SetVisibleRaw(false);
                c.StoredVisibleIndex = -1;
                if (focusedColumn == c) focusedColumn = null;
            }
            Renumber();
            BuildGridColumns();
        }

        internal void SetColumnVisibleIndex(GridColumn c, int index)
        {
            if (index < 0) { SetColumnVisible(c, false); return; }
            if (initDepth > 0) { c.SetVisibleRaw(true); c.StoredVisibleIndex = index; return; }
            List<GridColumn> vis = new List<GridColumn>(VisibleColumns);
            vis.Remove(c);
            if (index > vis.Count) index = vis.Count;
            vis.Insert(index, c);
            c.SetVisibleRaw(true);
            for (int i = 0; i < vis.Count; i++) vis[i].StoredVisibleIndex = i;
            BuildGridColumns();
        }

        void Renumber()
        {
            GridColumnReadOnlyCollection vis = VisibleColumns;
            for (int i = 0; i < vis.Count; i++) vis[i].StoredVisibleIndex = i;
        }

        internal Type FieldType(string field)
        {
            PropertyDescriptor pd = Prop(field);
            return pd == null ? typeof(object) : pd.PropertyType;
        }

        PropertyDescriptor Prop(string field)
        {
            if (props == null || string.IsNullOrEmpty(field)) return null;
            return props.Find(field, false) ?? props.Find(field, true);
        }

        bool IsBound(GridColumn c) { return c.UnboundType == UnboundColumnType.Bound && Prop(c.FieldName) != null; }

        DataGridViewColumn GridColumnFor(GridColumn c)
        {
            if (grid == null || !IsMain) return null;
            foreach (DataGridViewColumn dc in grid.Grid.Columns) if (dc.Tag == c) return dc;
            return null;
        }

        internal GridColumn ColumnOf(int dgvColumnIndex)
        {
            if (grid == null || dgvColumnIndex < 0 || dgvColumnIndex >= grid.Grid.Columns.Count) return null;
            return grid.Grid.Columns[dgvColumnIndex].Tag as GridColumn;
        }

        /// <summary>Brings the DataGridView's columns in line with the visible columns, reusing those that still fit.</summary>
        void BuildGridColumns()
        {
            if (grid == null || !IsMain || columnsUpdate > 0) return;
            DataGridView dgv = grid.Grid;
            syncing = true;
            try
            {
                GridColumnReadOnlyCollection visible = VisibleColumns;
                Dictionary<GridColumn, DataGridViewColumn> existing = new Dictionary<GridColumn, DataGridViewColumn>();
                foreach (DataGridViewColumn dc in dgv.Columns)
                {
                    GridColumn c = dc.Tag as GridColumn;
                    if (c != null && !existing.ContainsKey(c)) existing[c] = dc;
                }
                Dictionary<GridColumn, DataGridViewColumn> keep = new Dictionary<GridColumn, DataGridViewColumn>();
                foreach (GridColumn c in visible)
                {
                    DataGridViewColumn dc;
                    if (existing.TryGetValue(c, out dc) && dc is DataGridViewCheckBoxColumn == IsCheckColumn(c)
                        && dc.DataPropertyName == (IsBound(c) ? Prop(c.FieldName).Name : ""))
                        keep[c] = dc;
                }
                for (int i = dgv.Columns.Count - 1; i >= 0; i--)
                {
                    GridColumn c = dgv.Columns[i].Tag as GridColumn;
                    if (c == null || !keep.ContainsKey(c) || keep[c] != dgv.Columns[i]) dgv.Columns.RemoveAt(i);
                }
                for (int i = 0; i < visible.Count; i++)
                {
                    GridColumn c = visible[i];
                    DataGridViewColumn dc;
                    if (!keep.TryGetValue(c, out dc))
                    {
                        dc = IsCheckColumn(c) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                        dc.Tag = c;
                        if (IsBound(c)) dc.DataPropertyName = Prop(c.FieldName).Name;
                        dc.ReadOnly = true;
                        dgv.Columns.Add(dc);
                    }
                    ApplyColumn(c, dc);
                    dc.DisplayIndex = i;
                    // a grouped column shows in its group rows, not as a column of its own
                    dc.Visible = !HidesGrouped(c);
                }
                dgv.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                dgv.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                dgv.MultiSelect = OptionsSelection.MultiSelect;
                dgv.SelectionMode = OptionsSelection.MultiSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            }
            finally { syncing = false; }
            if (focusedColumn == null || !focusedColumn.Visible) focusedColumn = FirstFocusableColumn();
            SyncCurrentCell();
            UpdateFooter();
        }

        bool IsCheckColumn(GridColumn c)
        {
            Type t = FieldType(c.FieldName);
            return c.ColumnEdit is RepositoryItemCheckEdit || (c.ColumnEdit == null && (t == typeof(bool) || t == typeof(bool?)));
        }

        void ApplyColumn(GridColumn c, DataGridViewColumn dc)
        {
            dc.Name = string.IsNullOrEmpty(c.Name) ? "col" + c.FieldName : c.Name;
            dc.HeaderText = c.Caption == "" ? c.FieldName : c.Caption;
            dc.SortMode = OptionsCustomization.AllowSort && c.OptionsColumn.AllowSort != DefaultBoolean.False && IsBound(c)
                && list is IBindingList && ((IBindingList)list).SupportsSorting
                ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            if (c.MinWidth > 0) dc.MinimumWidth = Math.Max(c.MinWidth, 2);
            // with ColumnAutoWidth the columns share the grid's width in proportion to their widths
            if (OptionsView.ColumnAutoWidth) dc.FillWeight = Math.Max(c.Width, 1);
            else if (c.Width > 0) dc.Width = Math.Max(c.Width, 5);
            switch (c.AppearanceCell.TextOptions.HAlignment)
            {
                case HorzAlignment.Far: dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; break;
                case HorzAlignment.Center: dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
            }
        }

        // ---------- rows ----------

        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < DataRowCount; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
        public bool IsLastVisibleRow { get { return focusedRow == DataRowCount - 1; } }
        public object GetGroupRowValue(int rowHandle)
        {
            GroupRow g = GroupOf(rowHandle);
            return g == null ? null : g.Value;
        }
        public object GetGroupRowValue(int rowHandle, GridColumn column)
        {
            GroupRow g = GroupOf(rowHandle);
            if (g == null || column == null) return null;
            return column == g.Column ? g.Value : CellValue(g.Start, column);
        }

        /// <summary>
        /// A row handle here is the row's index in the bound list. Sorting and grouping reorder the
        /// DataView itself (see ApplySort), so a row's handle and its list index are always the
        /// same number. In DevExpress, the grid sorts without touching the bound list, and handles
        /// and list source indexes can differ.
        /// </summary>
        int RealRow(int rowHandle)
        {
            return rowHandle;
        }

        public object GetRow(int rowHandle)
        {
            rowHandle = RealRow(rowHandle);
            if (!IsValidRowHandle(rowHandle)) return null;
            return list[rowHandle];
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView drv = GetRow(rowHandle) as DataRowView;
            return drv == null ? null : drv.Row;
        }


        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            return CellValue(RealRow(rowHandle), column);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn c = Columns[fieldName];
            if (c != null) return GetRowCellValue(rowHandle, c);
            object row = GetRow(rowHandle);
            PropertyDescriptor pd = Prop(fieldName);
            return row == null || pd == null ? null : pd.GetValue(row);
        }

        /// <summary>
        /// The list source index is passed on as a row handle, because the two are the same here
        /// (see RealRow). In DevExpress, this overload looks the row up by its index in the bound
        /// list, whatever the grid's sort order.
        /// </summary>
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) { return GetRowCellValue(listSourceRowIndex, column); }
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) { return GetRowCellValue(listSourceRowIndex, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focusedRow, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedRow, fieldName); }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            return DisplayText(RealRow(rowHandle), column, GetRowCellValue(rowHandle, column));
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns[fieldName]); }

        object CellValue(int row, GridColumn column)
        {
            if (!IsValidRowHandle(row)) return null;
            object item = list[row];
            if (IsBound(column))
            {
                object v = Prop(column.FieldName).GetValue(item);
                return v;
            }
            Dictionary<GridColumn, object> d;
            if (unbound.TryGetValue(item, out d))
            {
                object v;
                if (d.TryGetValue(column, out v)) return v;
            }
            return null;
        }

        internal string DisplayText(int row, GridColumn column, object value)
        {
            string text;
            RepositoryItem item = column.ColumnEdit;
            if (column.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString)
                && value != null && value != DBNull.Value)
                text = column.DisplayFormat.GetDisplayText(value);
            else if (item != null) text = item.GetDisplayText(value);
            else if (value is DateTime) text = ((DateTime)value).ToString("d", CultureInfo.CurrentCulture);
            else text = value == null || value == DBNull.Value ? "" : Convert.ToString(value);
            if (CustomColumnDisplayText != null)
            {
                // The list source index passed to handlers is the row handle itself, for the same
                // reason as in RealRow.
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(row, column, value, text, row);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            int row = RealRow(rowHandle);
            if (!IsValidRowHandle(row)) return;
            // a value set from code raises no CellValueChanging: the bank reconciliation's handler
            // sets the cell being changed from within it
            StoreValue(row, column, value);
            if (editor != null && row == editorRow && column == editorColumn)
            {
                // the open editor shows the value set from code and does not post its old text over it
                settingEditor = true;
                try { editor.EditValue = value == DBNull.Value ? null : value; }
                finally { settingEditor = false; }
                editor.IsModified = false;
            }
            if (grid != null && IsMain) grid.Grid.InvalidateRow(Math.Min(row, grid.Grid.Rows.Count - 1 < 0 ? 0 : grid.Grid.Rows.Count - 1));
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, column, value));
            UpdateFooter();
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn c = Columns[fieldName];
            if (c != null) { SetRowCellValue(rowHandle, c, value); return; }
            int row = RealRow(rowHandle);
            PropertyDescriptor pd = Prop(fieldName);
            if (pd != null && IsValidRowHandle(row)) pd.SetValue(list[row], ConvertTo(value, pd.PropertyType));
        }


        void StoreValue(int row, GridColumn column, object value)
        {
            object item = list[row];
            if (IsBound(column))
            {
                PropertyDescriptor pd = Prop(column.FieldName);
                if (pd.IsReadOnly && !(item is DataRowView)) return;
                object v = ConvertTo(value, pd.PropertyType);
                DataRowView drv = item as DataRowView;
                if (drv != null)
                {
                    DataColumn dcol = drv.Row.Table.Columns[pd.Name];
                    bool wasReadOnly = dcol != null && dcol.ReadOnly;
                    if (wasReadOnly) dcol.ReadOnly = false;
                    try { drv.Row[pd.Name] = v ?? DBNull.Value; }
                    finally { if (wasReadOnly) dcol.ReadOnly = true; }
                }
                else pd.SetValue(item, v);
                return;
            }
            Dictionary<GridColumn, object> d;
            if (!unbound.TryGetValue(item, out d)) unbound[item] = d = new Dictionary<GridColumn, object>();
            d[column] = value;
        }

        static bool Holds(Type type, object value)
        {
            object v = ConvertTo(value, type);
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            return v == DBNull.Value || t == typeof(object) || t.IsInstanceOfType(v);
        }

        static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return type == typeof(string) ? (object)DBNull.Value : DBNull.Value;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t == typeof(object) || t.IsInstanceOfType(value)) return value;
            string s = value as string;
            if (s != null && s.Trim() == "" && t != typeof(string)) return DBNull.Value;
            try
            {
                if (t.IsEnum) return Enum.Parse(t, Convert.ToString(value));
                return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                try { return Convert.ChangeType(value, t, CultureInfo.InvariantCulture); }
                catch (Exception) { return value; }
            }
        }

        /// <summary>
        /// The new item is committed at once (EndEdit on a DataRowView, EndNew on a list that
        /// supports it), and the focus moves to its index in the list. DevExpress instead focuses
        /// the new item row, whose handle is its own, until the row is posted.
        /// </summary>
        public virtual void AddNewRow()
        {
            if (list == null) return;
            if (!CloseEditor()) return;
            int index;
            bool wasSyncing = syncing;
            syncing = true;
            try
            {
                index = AddItem();
            }
            finally { syncing = wasSyncing; }
            if (grid != null && IsMain) RebindGrid();
            if (index < 0) index = DataRowCount - 1;
            int prev = focusedRow;
            focusedRow = index;
            SyncCurrentCell();
            OnFocusedRowChanged(prev, index);
            UpdateFooter();
        }

        int AddItem()
        {
            int index;
            DataView dv = list as DataView;
            IBindingList bl = list as IBindingList;
            if (dv != null)
            {
                DataRowView drv = dv.AddNew();
                drv.EndEdit();
                index = IndexOfItem(drv.Row);
            }
            else if (bl != null && bl.AllowNew)
            {
                object o = bl.AddNew();
                ICancelAddNew can = bl as ICancelAddNew;
                if (can != null) can.EndNew(bl.Count - 1);
                index = list.IndexOf(o);
            }
            else
            {
                Type t = ListBindingHelper.GetListItemType(list);
                object o = Activator.CreateInstance(t);
                index = list.Add(o);
            }
            return index;
        }

        int IndexOfItem(DataRow row)
        {
            DataView dv = list as DataView;
            if (dv == null) return -1;
            for (int i = dv.Count - 1; i >= 0; i--) if (dv[i].Row == row) return i;
            return -1;
        }

        void RebindGrid()
        {
            bool wasSyncing = syncing;
            syncing = true;
            try
            {
                grid.Grid.DataSource = null;
                grid.Grid.DataSource = list;
            }
            finally { syncing = wasSyncing; }
            SyncCurrentCell();
        }

        public virtual void DeleteRow(int rowHandle)
        {
            int row = RealRow(rowHandle);
            if (!IsValidRowHandle(row)) return;
            HideEditor();
            object item = list[row];
            unbound.Remove(item);
            DataRowView drv = item as DataRowView;
            bool wasSyncing = syncing;
            syncing = true;
            try
            {
                if (drv != null) drv.Delete();
                else list.RemoveAt(row);
            }
            finally { syncing = wasSyncing; }
            if (grid != null && IsMain) RebindGrid();
            int prev = focusedRow;
            if (focusedRow >= DataRowCount) focusedRow = DataRowCount - 1;
            if (DataRowCount == 0) focusedRow = GridControl.InvalidRowHandle;
            SyncCurrentCell();
            UpdateFooter();
            OnFocusedRowChanged(prev, focusedRow);
        }



        /// <summary>Posts the open editor and ends the edit of the focused row, so its values stand in the bound list.</summary>
        public void UpdateCurrentRow()
        {
            if (!CloseEditor()) return;
            IEditableObject row = GetRow(focusedRow) as IEditableObject;
            if (row != null) row.EndEdit();
            UpdateFooter();
        }

        public override void RefreshData()
        {
            if (grid != null && IsMain) grid.Grid.Refresh();
            UpdateFooter();
        }
        /// <summary>
        /// The whole grid is repainted, not only the header of the given column as in DevExpress.
        /// </summary>
        public void InvalidateColumnHeader(GridColumn column) { Invalidate(); }



        // ---------- focus ----------

        public int FocusedRowHandle
        {
            get { return focusedRow; }
            set
            {
                if (value != GridControl.InvalidRowHandle)
                {
                    if (value >= DataRowCount) value = DataRowCount - 1;
                    if (value < 0) value = DataRowCount > 0 ? 0 : GridControl.InvalidRowHandle;
                }
                if (value == focusedRow) { SyncCurrentCell(); return; }
                if (pressing > 0) focusSetInPress = true;
                CloseEditor();
                int prev = focusedRow;
                focusedRow = value;
                SyncCurrentCell();
                OnFocusedRowChanged(prev, value);
            }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                if (value == focusedColumn) { SyncCurrentCell(); return; }
                if (pressing > 0) focusSetInPress = true;
                CloseEditor();
                GridColumn prev = focusedColumn;
                focusedColumn = value;
                SyncCurrentCell();
                if (FocusedColumnChanged != null) FocusedColumnChanged(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }


        void OnFocusedRowChanged(int prev, int now)
        {
            if (prev == now) return;
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, now));
        }

        GridColumn FirstFocusableColumn()
        {
            foreach (GridColumn c in VisibleColumns) if (c.OptionsColumn.AllowFocus) return c;
            GridColumnReadOnlyCollection v = VisibleColumns;
            return v.Count > 0 ? v[0] : null;
        }

        void SyncCurrentCell()
        {
            if (grid == null || !IsMain) return;
            DataGridView dgv = grid.Grid;
            if (focusedRow < 0 || focusedRow >= dgv.Rows.Count) return;
            DataGridViewColumn dc = focusedColumn == null ? null : GridColumnFor(focusedColumn);
            if (dc == null)
            {
                GridColumn first = FirstFocusableColumn();
                dc = first == null ? null : GridColumnFor(first);
            }
            if (dc == null || !dc.Visible) return;
            DataGridViewCell cell = dgv.Rows[focusedRow].Cells[dc.Index];
            if (dgv.CurrentCell == cell) return;
            syncing = true;
            try { dgv.CurrentCell = cell; }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        int pressing;
        bool focusSetInPress;

        /// <summary>A mouse press on the grid: a handler that moves the focus while it runs (the
        /// view's GotFocus, raised as the press enters the grid) keeps that focus; the DataGridView
        /// moves its current cell to the pressed cell after it.</summary>
        internal void BeginPress() { if (pressing++ == 0) focusSetInPress = false; }
        internal void EndPress() { pressing--; }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || binding) return;
            DataGridViewCell cell = grid.Grid.CurrentCell;
            if (cell == null) return;
            if (grid.UserInput && focusSetInPress)
            {
                ResyncLater();
                return;
            }
            if (!grid.UserInput && IsValidRowHandle(focusedRow) && focusedColumn != null && focusedColumn.Visible)
            {
                // the DataGridView moved its current cell by itself (binding, showing): the view's focus stays
                ResyncLater();
                return;
            }
            if (!CloseEditor())
            {
                // the open editor refused its value: the focus goes back to it
                ResyncLater();
                return;
            }
            int prevRow = focusedRow;
            GridColumn prevCol = focusedColumn;
            focusedRow = cell.RowIndex;
            GridColumn col = ColumnOf(cell.ColumnIndex);
            if (col != null && !col.OptionsColumn.AllowFocus)
            {
                // a column that takes no focus: the row is focused, the column moves on past it
                GridColumnReadOnlyCollection vis = VisibleColumns;
                int from = prevCol == null ? -1 : vis.IndexOf(prevCol), at = vis.IndexOf(col);
                int step = at < from ? -1 : 1;
                GridColumn next = null;
                for (int i = at + step; i >= 0 && i < vis.Count; i += step)
                    if (vis[i].OptionsColumn.AllowFocus) { next = vis[i]; break; }
                col = next ?? prevCol;
                ResyncLater();
            }
            focusedColumn = col ?? focusedColumn;
            if (prevCol != focusedColumn && FocusedColumnChanged != null)
                FocusedColumnChanged(this, new FocusedColumnChangedEventArgs(prevCol, focusedColumn));
            OnFocusedRowChanged(prevRow, focusedRow);
        }

        public void MoveNext() { if (focusedRow < DataRowCount - 1) FocusedRowHandle = focusedRow + 1; }

        void ResyncLater()
        {
            if (grid != null && grid.IsHandleCreated) grid.BeginInvoke((MethodInvoker)SyncCurrentCell);
        }

        // ---------- selection ----------

        public int[] GetSelectedRows()
        {
            if (grid != null && IsMain && OptionsSelection.MultiSelect)
            {
                List<int> rows = new List<int>();
                foreach (DataGridViewRow r in grid.Grid.SelectedRows) rows.Add(r.Index);
                foreach (int r in selected) if (!rows.Contains(r)) rows.Add(r);
                rows.Sort();
                return rows.ToArray();
            }
            if (selected.Count > 0) { List<int> l = new List<int>(selected); l.Sort(); return l.ToArray(); }
            return IsValidRowHandle(focusedRow) ? new[] { focusedRow } : new int[0];
        }

        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            selected.Add(rowHandle);
            if (grid != null && IsMain && rowHandle < grid.Grid.Rows.Count) grid.Grid.Rows[rowHandle].Selected = true;
        }



        public void SelectAll() { for (int i = 0; i < DataRowCount; i++) SelectRow(i); }

        public void ClearSelection()
        {
            selected.Clear();
            if (grid != null && IsMain) grid.Grid.ClearSelection();
        }


        public void SelectCell(int rowHandle, GridColumn column)
        {
            FocusedRowHandle = rowHandle;
            FocusedColumn = column;
        }

        void OnGridSelectionChanged(object sender, EventArgs e)
        {
            if (syncing || binding) return;
            if (SelectionChanged != null) SelectionChanged(this, new DevExpress.Data.SelectionChangedEventArgs());
        }

        // ---------- sorting and filtering ----------

        public void ClearSorting()
        {
            foreach (GridColumn c in Columns) c.SortOrder = ColumnSortOrder.None;
            DataView dv = list as DataView;
            if (dv != null) dv.Sort = "";
        }

        /// <summary>
        /// BeginSort does nothing in this stub, and EndSort sorts at once whether or not BeginSort
        /// came first. In DevExpress, the pair holds back re-sorting until EndSort.
        /// </summary>
        public void BeginSort() { }
        public void EndSort() { ApplySort(); }
        /// <summary>Groups show expanded: sorts by the group columns and lays out their group rows.</summary>
        public void ExpandAllGroups() { ApplySort(); BuildGridColumns(); LayoutGroups(); }

        internal void GroupBy(GridColumn column)
        {
            int next = 0;
            foreach (GridColumn c in Columns) if (c.GroupIndex >= next) next = c.GroupIndex + 1;
            if (column.GroupIndex < 0) column.GroupIndex = next;
            ApplySort();
            BuildGridColumns();
        }

        /// <summary>
        /// Only a DataView gets sorted here, by writing its Sort expression, and group columns come
        /// first in that expression. Any other bound list keeps its order, and the sort orders set
        /// on its columns have no effect. DevExpress sorts any bound list without changing the list
        /// itself.
        /// </summary>
        internal void ApplySort()
        {
            DataView dv = list as DataView;
            if (dv == null) return;
            List<GridColumn> keys = Columns.FindAll(c => (c.GroupIndex >= 0 || c.SortOrder != ColumnSortOrder.None) && IsBound(c));
            keys.Sort((a, b) =>
            {
                int ga = a.GroupIndex < 0 ? int.MaxValue : a.GroupIndex, gb = b.GroupIndex < 0 ? int.MaxValue : b.GroupIndex;
                if (ga != gb) return ga.CompareTo(gb);
                return a.SortIndex.CompareTo(b.SortIndex);
            });
            List<string> parts = new List<string>();
            foreach (GridColumn c in keys)
                parts.Add("[" + Prop(c.FieldName).Name + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC"));
            string sort = string.Join(", ", parts.ToArray());
            if (dv.Sort != sort) dv.Sort = sort;
            if (EndSorting != null) EndSorting(this, EventArgs.Empty);
        }

        void OnGridSorted(object sender, EventArgs e)
        {
            if (EndSorting != null) EndSorting(this, EventArgs.Empty);
        }

        public string FindFilterText
        {
            get { return findFilterText; }
            set { findFilterText = value ?? ""; ApplyFilter(); }
        }




        /// <summary>
        /// Only a DataView gets filtered here, through its RowFilter. The active filter string and
        /// the find text are joined with AND, and the find text becomes a LIKE test on every
        /// visible bound column, joined with OR. Other lists are never filtered, unlike in
        /// DevExpress, which filters any bound list itself.
        /// </summary>
        void ApplyFilter()
        {
            DataView dv = list as DataView;
            if (dv == null) return;
            List<string> parts = new List<string>();
            if (ActiveFilterEnabled && activeFilterString.Trim() != "") parts.Add("(" + activeFilterString + ")");
            if (findFilterText.Trim() != "")
            {
                List<string> any = new List<string>();
                string text = findFilterText.Trim();
                // Text in double quotes is searched for as one phrase, without the quotes.
                if (text.Length >= 2 && text.StartsWith("\"") && text.EndsWith("\"")) text = text.Substring(1, text.Length - 2);
                text = text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                foreach (GridColumn c in VisibleColumns)
                    if (IsBound(c)) any.Add("CONVERT([" + Prop(c.FieldName).Name + "], 'System.String') LIKE '%" + text + "%'");
                if (any.Count > 0) parts.Add("(" + string.Join(" OR ", any.ToArray()) + ")");
            }
            string filter = string.Join(" AND ", parts.ToArray());
            // ColumnFilterChanged tells of a changed filter only, not of a new data source.
            bool changed = false;
            try { if (dv.RowFilter != filter) { dv.RowFilter = filter; changed = true; } }
            catch (Exception) { }
            if (focusedRow >= DataRowCount) focusedRow = DataRowCount - 1;
            if (changed && ColumnFilterChanged != null) ColumnFilterChanged(this, EventArgs.Empty);
            UpdateFooter();
        }

        // ---------- groups ----------

        /// <summary>A group row: the data rows Start..End share the values of the group columns down
        /// to its Level. Group rows have negative handles (-1, -2, ...), in the order they show.</summary>
        internal class GroupRow
        {
            public int Handle, Level, Start, End;
            public GridColumn Column;
            public object Value;
        }

        readonly List<GroupRow> groups = new List<GroupRow>();
        readonly Dictionary<int, List<GroupRow>> groupsStarting = new Dictionary<int, List<GroupRow>>();
        readonly Dictionary<int, List<GroupRow>> groupsEnding = new Dictionary<int, List<GroupRow>>();

        internal List<GridColumn> GroupedColumns()
        {
            List<GridColumn> g = Columns.FindAll(c => c.GroupIndex >= 0 && IsBound(c));
            g.Sort((a, b) => a.GroupIndex.CompareTo(b.GroupIndex));
            return g;
        }

        bool HidesGrouped(GridColumn c) { return c.GroupIndex >= 0 && !OptionsView.ShowGroupedColumns; }

        internal GroupRow GroupOf(int rowHandle)
        {
            int i = -rowHandle - 1;
            return i >= 0 && i < groups.Count ? groups[i] : null;
        }

        /// <summary>Group rows shown above data row i (outermost first).</summary>
        internal List<GroupRow> GroupsStartingAt(int row)
        {
            List<GroupRow> l;
            return groupsStarting.TryGetValue(row, out l) ? l : null;
        }

        /// <summary>Group footers shown below data row i (innermost first); none unless the view shows group footers.</summary>
        internal List<GroupRow> GroupFootersAt(int row)
        {
            if (!ShowsGroupFooters) return null;
            List<GroupRow> l;
            return groupsEnding.TryGetValue(row, out l) ? l : null;
        }

        bool ShowsGroupFooters
        {
            get
            {
                return OptionsView.GroupFooterShowMode != Views.Grid.GroupFooterShowMode.Hidden
                    && GroupSummary.Exists(s => s.ShowInGroupColumnFooter != null);
            }
        }

        /// <summary>Finds the groups of the (sorted) rows and gives each data row of the grid the room
        /// for the group rows above it and the group footers below it.</summary>
        internal void LayoutGroups()
        {
            bool had = groups.Count > 0;
            groups.Clear();
            groupsStarting.Clear();
            groupsEnding.Clear();
            List<GridColumn> keys = GroupedColumns();
            int n = DataRowCount;
            GroupRow[] open = new GroupRow[keys.Count];
            for (int i = 0; i < n && keys.Count > 0; i++)
            {
                bool changed = false;
                for (int l = 0; l < keys.Count; l++)
                {
                    object v = CellValue(i, keys[l]);
                    if (!changed && open[l] != null && Equals(open[l].Value, v)) { open[l].End = i; continue; }
                    changed = true;
                    GroupRow g = new GroupRow { Handle = -(groups.Count + 1), Level = l, Column = keys[l], Value = v, Start = i, End = i };
                    groups.Add(g);
                    open[l] = g;
                }
            }
            foreach (GroupRow g in groups)
            {
                List<GroupRow> l;
                if (!groupsStarting.TryGetValue(g.Start, out l)) groupsStarting[g.Start] = l = new List<GroupRow>();
                l.Add(g);
                if (!groupsEnding.TryGetValue(g.End, out l)) groupsEnding[g.End] = l = new List<GroupRow>();
                l.Insert(0, g);
            }
            if (grid == null || !IsMain || (!had && groups.Count == 0)) return;
            DataGridView dgv = grid.Grid;
            int h = dgv.RowTemplate.Height;
            for (int i = 0; i < dgv.Rows.Count && i < n; i++)
            {
                List<GroupRow> top = GroupsStartingAt(i), bottom = GroupFootersAt(i);
                int height = h * (1 + (top == null ? 0 : top.Count) + (bottom == null ? 0 : bottom.Count));
                if (dgv.Rows[i].Height != height) dgv.Rows[i].Height = height;
            }
        }

        /// <summary>The part of a data row's cell that shows the cell, below its group rows and above its group footers.</summary>
        internal Rectangle DataBand(int row, Rectangle rowBounds)
        {
            if (groups.Count == 0 || grid == null) return rowBounds;
            int h = grid.Grid.RowTemplate.Height;
            List<GroupRow> top = GroupsStartingAt(row);
            int y = rowBounds.Y + h * (top == null ? 0 : top.Count);
            return new Rectangle(rowBounds.X, y, rowBounds.Width, Math.Min(h, rowBounds.Bottom - y));
        }

        /// <summary>The text of a group row: the column's caption and the value's display text.</summary>
        internal string DefaultGroupText(GroupRow g)
        {
            string value = DisplayText(g.Start, g.Column, g.Value);
            return g.Column.Caption == "" ? value : g.Column.Caption + ": " + value;
        }

        /// <summary>The text of a group footer cell under a column: the group summaries shown there.</summary>
        internal string GroupFooterText(GroupRow g, GridColumn column, out object value)
        {
            value = null;
            string text = null;
            foreach (GridGroupSummaryItem s in GroupSummary)
            {
                if (s.ShowInGroupColumnFooter != column || s.SummaryType == SummaryItemType.None) continue;
                object v = CalcSummary(s, g.Start, g.End);
                if (text == null) value = v;
                text = text == null ? s.GetDisplayText(v, false) : text + " " + s.GetDisplayText(v, false);
            }
            return text;
        }

        void OnDataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (!binding) LayoutGroups();
        }

        void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (groups.Count == 0 || binding) return;
            try { PaintGroupRows(e); }
            catch (Exception)
            {
                // a failing draw handler leaves the group rows unpainted
            }
        }

        /// <summary>Paints the group rows and group footers of a data row, raising their custom-draw events.</summary>
        internal virtual void PaintGroupRows(DataGridViewRowPostPaintEventArgs e) { }

        /// <summary>The group row's text as the program's custom-draw handler sets it (print and export).</summary>
        internal virtual string GroupRowText(GroupRow g) { return DefaultGroupText(g); }

        /// <summary>The group footer cell's text as the program's custom-draw handler sets it (print and export).</summary>
        internal virtual string GroupFooterCellText(GroupRow g, GridColumn column)
        {
            object value;
            return GroupFooterText(g, column, out value);
        }

        // ---------- summaries ----------

        internal object CalcSummary(GridSummaryItem item) { return CalcSummary(item, 0, DataRowCount - 1); }

        /// <summary>The summary over the rows first..last (a group's rows, or all).</summary>
        internal object CalcSummary(GridSummaryItem item, int first, int last)
        {
            if (item.SummaryType == SummaryItemType.None) return null;
            if (item.SummaryType == SummaryItemType.Custom) return item.customValue;
            GridColumn c = Columns[item.FieldName] ?? item.Column;
            int n = last - first + 1;
            if (item.SummaryType == SummaryItemType.Count) return n;
            decimal sum = 0; int count = 0;
            object min = null, max = null;
            for (int i = first; i <= last; i++)
            {
                object v = c != null ? CellValue(i, c) : GetRowCellValue(i, item.FieldName);
                if (v == null || v == DBNull.Value) continue;
                if (item.SummaryType == SummaryItemType.Min || item.SummaryType == SummaryItemType.Max)
                {
                    IComparable cv = v as IComparable;
                    if (cv == null) continue;
                    if (min == null || cv.CompareTo(min) < 0) min = v;
                    if (max == null || cv.CompareTo(max) > 0) max = v;
                    continue;
                }
                decimal d;
                if (v is IConvertible)
                {
                    try { d = Convert.ToDecimal(v, CultureInfo.CurrentCulture); }
                    catch (Exception) { continue; }
                    sum += d; count++;
                }
            }
            switch (item.SummaryType)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return count == 0 ? 0m : sum / count;
                case SummaryItemType.Min: return min;
                case SummaryItemType.Max: return max;
            }
            return null;
        }

        internal virtual void RaiseCustomSummary(GridSummaryItem item) { }

        /// <summary>
        /// The footer here is one line of text on grid.Footer, with an entry "caption: value" for
        /// each summary of each visible column in visible order. DevExpress shows each summary in a
        /// footer cell under its own column.
        /// </summary>
        internal void UpdateFooter()
        {
            if (grid == null || !IsMain) return;
            if (!OptionsView.ShowFooter) { grid.Footer.Visible = false; return; }
            StringBuilder sb = new StringBuilder();
            foreach (GridColumn c in VisibleColumns)
            {
                foreach (GridColumnSummaryItem s in c.Summary)
                {
                    if (s.SummaryType == SummaryItemType.None) continue;
                    if (s.SummaryType == SummaryItemType.Custom) RaiseCustomSummary(s);
                    string text = s.GetDisplayText(s.SummaryValue, false);
                    if (sb.Length > 0) sb.Append("    ");
                    sb.Append(c.Caption == "" ? c.FieldName : c.Caption).Append(": ").Append(text);
                }
            }
            grid.Footer.Text = sb.ToString();
            grid.Footer.Visible = true;
        }

        // ---------- display ----------

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (binding || e.RowIndex < 0) return;
            GridColumn c = ColumnOf(e.ColumnIndex);
            if (c == null) return;
            object value = CellValue(e.RowIndex, c);
            ApplyCellStyle(e.RowIndex, c, e.CellStyle);
            if (grid.Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                bool b = false;
                if (value is bool) b = (bool)value;
                else if (value != null && value != DBNull.Value)
                {
                    string s = Convert.ToString(value).Trim();
                    b = s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("y", StringComparison.OrdinalIgnoreCase);
                }
                e.Value = b;
                e.FormattingApplied = true;
                return;
            }
            e.Value = DisplayText(e.RowIndex, c, value);
            e.FormattingApplied = true;
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (binding) return;
            try { PaintCell(e); }
            catch (Exception)
            {
                // a failing draw handler leaves the part to the grid's own painting
                e.Handled = false;
            }
        }

        /// <summary>Raises the custom-draw events of a header, row indicator or cell being painted.</summary>
        internal virtual void PaintCell(DataGridViewCellPaintingEventArgs e) { }

        /// <summary>Colours and font the program's style events give a cell.</summary>
        internal virtual void ApplyCellStyle(int row, GridColumn column, DataGridViewCellStyle style) { }

        void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing) return;
            GridColumn c = e.Column.Tag as GridColumn;
            if (c == null) return;
            if (!OptionsView.ColumnAutoWidth) c.Width = e.Column.Width;
            OnColumnWidthChanged(c);
        }

        internal virtual void OnColumnWidthChanged(GridColumn column) { }

        void OnGridScroll(object sender, ScrollEventArgs e) { CloseEditor(); }

        internal void BestFit(GridColumn c)
        {
            DataGridViewColumn dc = GridColumnFor(c);
            if (dc != null && !OptionsView.ColumnAutoWidth) grid.Grid.AutoResizeColumn(dc.Index, DataGridViewAutoSizeColumnMode.AllCells);
        }

        public void BestFitColumns()
        {
            if (grid != null && IsMain && !OptionsView.ColumnAutoWidth) grid.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        internal Rectangle CellBounds(int row, GridColumn column)
        {
            DataGridViewColumn dc = GridColumnFor(column);
            if (dc == null || row < 0 || row >= grid.Grid.Rows.Count) return Rectangle.Empty;
            return grid.Grid.GetCellDisplayRectangle(dc.Index, row, false);
        }

        // ---------- editing ----------

        protected virtual RepositoryItem GetEditItem(int row, GridColumn column, bool forEditing)
        {
            RepositoryItem item = column.ColumnEdit;
            if (item == null)
            {
                Type t = FieldType(column.FieldName);
                if (t == typeof(bool) || t == typeof(bool?)) item = new RepositoryItemCheckEdit();
                else if (t == typeof(DateTime) || t == typeof(DateTime?)) item = new RepositoryItemDateEdit();
                else item = new RepositoryItemTextEdit();
            }
            return item;
        }


        bool CanEdit(GridColumn column)
        {
            return column != null && Editable && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly
                && column.OptionsColumn.AllowFocus;
        }

        public void ShowEditor()
        {
            if (editor != null || grid == null || !IsMain) return;
            if (!IsValidRowHandle(focusedRow) || focusedColumn == null) return;
            if (!CanEdit(focusedColumn)) return;
            CancelEventArgs ce = new CancelEventArgs();
            if (ShowingEditor != null) ShowingEditor(this, ce);
            // a handler that moved the focus and opened the editor itself leaves that editor open
            if (ce.Cancel || editor != null) return;
            SyncCurrentCell();
            RepositoryItem item = GetEditItem(focusedRow, focusedColumn, true);
            if (item == null || item.ReadOnly) return;
            Rectangle r = CellBounds(focusedRow, focusedColumn);
            if (r.IsEmpty)
            {
                DataGridViewColumn dc = GridColumnFor(focusedColumn);
                if (dc != null && focusedRow < grid.Grid.Rows.Count)
                {
                    grid.Grid.FirstDisplayedScrollingRowIndex = focusedRow;
                    r = CellBounds(focusedRow, focusedColumn);
                }
                if (r.IsEmpty) return;
            }
            BaseEdit ed = item.CreateEditor();
            editorItem = item;
            editorRow = focusedRow;
            editorColumn = focusedColumn;
            object value = CellValue(focusedRow, focusedColumn);
            ed.EditValue = value == DBNull.Value ? null : value;
            ed.IsModified = false;
            ed.Bounds = r;
            editor = ed;
            ed.KeyDown += OnEditorKeyDown;
            ed.KeyPress += OnEditorKeyPress;
            ed.KeyUp += OnEditorKeyUp;
            ed.Leave += OnEditorLeave;
            ed.Validating += OnEditorValidating;
            if (ed is CheckEdit) ed.EditValueChanged += OnCheckEditorChanged;
            grid.Grid.Controls.Add(ed);
            ed.BringToFront();
            ed.Focus();
            TextBoxBase box = FindTextBox(ed);
            if (box != null)
            {
                box.Focus();
                if (OptionsBehavior.AutoSelectAllInEditor) box.SelectAll();
            }
            if (ShownEditor != null) ShownEditor(this, EventArgs.Empty);
        }

        void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            RaiseKeyDown(e);
            if (e.Handled || editor == null) return;
            if (grid != null) grid.RaiseProcessGridKey(e);
            if (e.Handled || editor == null) return;
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    HideEditor();
                    grid.Grid.Focus();
                    break;
                case Keys.Enter:
                    e.Handled = true;
                    if (CloseEditor() && OptionsNavigation.EnterMoveNextColumn) MoveToNextColumn();
                    grid.Grid.Focus();
                    break;
                case Keys.Tab:
                    e.Handled = true;
                    if (CloseEditor())
                    {
                        if (e.Shift) MoveToPrevColumn(); else MoveToNextColumn();
                    }
                    grid.Grid.Focus();
                    break;
                case Keys.Up:
                case Keys.Down:
                    if (editor is PopupBaseEdit || editor is MemoEdit) return;
                    e.Handled = true;
                    if (CloseEditor())
                    {
                        if (e.KeyCode == Keys.Up) { if (focusedRow > 0) FocusedRowHandle = focusedRow - 1; } else MoveNext();
                    }
                    grid.Grid.Focus();
                    break;
            }
        }

        bool settingEditor;

        /// <summary>A check box cell raises CellValueChanging as it is ticked, the cell still holding
        /// the old value (linked boxes are set at once); a value set from code raises none.</summary>
        void OnCheckEditorChanged(object sender, EventArgs e)
        {
            if (sender != editor || settingEditor || !IsValidRowHandle(editorRow)) return;
            if (CellValueChanging != null) CellValueChanging(this, new CellValueChangedEventArgs(editorRow, editorColumn, editor.EditValue));
        }

        void OnEditorKeyPress(object sender, KeyPressEventArgs e)
        {
            if (grid != null) grid.RaiseEditorKeyPress(e);
            if (!e.Handled) RaiseKeyPress(e);
        }

        void OnEditorKeyUp(object sender, KeyEventArgs e)
        {
            RaiseKeyUp(e);
        }

        void OnEditorLeave(object sender, EventArgs e)
        {
            refused = false;
            if (editor == null || closing || sender != editor) return;
            if (editor.ContainsFocus && FocusOutsideGrid(editor) == null) return;
            refused = !CloseEditor();
        }

        /// <summary>The focus leaving the grid from an editor whose Leave could not close it (its
        /// value refused) is refused as a failed validation, so the button clicked is not clicked.</summary>
        void OnEditorValidating(object sender, CancelEventArgs e)
        {
            if (sender == editor && refused) e.Cancel = true;
        }
        bool refused;

        /// <summary>
        /// Mono raises Leave before the focus moves (the editor still holds it), with the form's
        /// active control already set to where it goes: a button or box outside the grid, or null.
        /// </summary>
        Control FocusOutsideGrid(Control ed)
        {
            Form form = ed.FindForm();
            Control active = form == null ? null : form.ActiveControl;
            while (active is ContainerControl && ((ContainerControl)active).ActiveControl != null)
                active = ((ContainerControl)active).ActiveControl;
            return active != null && grid != null && active != grid && !grid.Contains(active) ? active : null;
        }

        /// <summary>The open editor keeps the focus: a message box shown by a handler gives it back
        /// to the grid when it closes, and keys typed then were lost.</summary>
        void OnGridGotFocus(object sender, EventArgs e)
        {
            if (editor == null || closing || grid == null || !grid.IsHandleCreated) return;
            grid.BeginInvoke((MethodInvoker)delegate
            {
                if (editor != null && !closing && grid.Grid.Focused && !editor.ContainsFocus) editor.Focus();
            });
        }

        bool closing;
        bool leavingGrid;

        /// <summary>Checks the editor's value, stores it in the cell and raises CellValueChanged.</summary>
        public bool PostEditor()
        {
            if (editor == null) return true;
            if (!editor.IsModified) return true;
            object value = editor.EditValue;
            BaseContainerValidateEditorEventArgs ve = new BaseContainerValidateEditorEventArgs(value);
            if (ValidatingEditor != null) ValidatingEditor(this, ve);
            // a value the cell's column can't hold (letters in a number column) is refused
            if (ve.Valid && IsBound(editorColumn) && !Holds(Prop(editorColumn.FieldName).PropertyType, ve.Value)) { ve.Valid = false; ve.ErrorText = "Invalid value"; }
            if (!ve.Valid)
            {
                InvalidValueExceptionEventArgs ie = new InvalidValueExceptionEventArgs(ve.ErrorText, null, value);
                if (InvalidValueException != null) InvalidValueException(this, ie);
                switch (ie.ExceptionMode)
                {
                    case ExceptionMode.Ignore:
                        editor.EditValue = CellValue(editorRow, editorColumn);
                        editor.IsModified = false;
                        return true;
                    case ExceptionMode.NoAction:
                        return false;
                    case ExceptionMode.ThrowException:
                        throw new Exception(ie.ErrorText);
                    default:
                        if (!string.IsNullOrEmpty(ie.ErrorText)) MessageBox.Show(ie.ErrorText, ie.WindowCaption ?? "");
                        return false;
                }
            }
            value = ve.Value;
            object old = CellValue(editorRow, editorColumn);
            object oldCmp = old == DBNull.Value ? null : old;
            if (!Equals(oldCmp, value) && !(oldCmp != null && value != null && Convert.ToString(oldCmp) == Convert.ToString(value)
                && oldCmp.GetType() == value.GetType()))
            {
                if (IsValidRowHandle(editorRow))
                {
                    if (CellValueChanging != null && !(editor is CheckEdit)) CellValueChanging(this, new CellValueChangedEventArgs(editorRow, editorColumn, value));
                    StoreValue(editorRow, editorColumn, value);
                    if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(editorRow, editorColumn, value));
                    UpdateFooter();
                }
            }
            if (editor != null) editor.IsModified = false;
            return true;
        }

        /// <summary>Posts the value and removes the editor; false if the value was refused.</summary>
        public bool CloseEditor()
        {
            if (editor == null) return true;
            if (closing) return true;
            closing = true;
            try
            {
                if (!PostEditor()) { editor.Focus(); return false; }
                RemoveEditor();
                return true;
            }
            finally { closing = false; }
        }

        public void HideEditor()
        {
            if (editor == null) return;
            closing = true;
            try { RemoveEditor(); }
            finally { closing = false; }
        }

        void RemoveEditor()
        {
            BaseEdit ed = editor;
            if (ed == null) return;
            editor = null;
            editorItem = null;
            editorColumn = null;
            editorRow = GridControl.InvalidRowHandle;
            ed.KeyDown -= OnEditorKeyDown;
            ed.KeyPress -= OnEditorKeyPress;
            ed.KeyUp -= OnEditorKeyUp;
            ed.Leave -= OnEditorLeave;
            ed.Validating -= OnEditorValidating;
            ed.EditValueChanged -= OnCheckEditorChanged;
            bool hadFocus = ed.ContainsFocus;
            // where the focus leaves the grid, Mono still selects the grid's next control as the
            // editor goes: that is no entering of the grid (the view raises no GotFocus)
            leavingGrid = hadFocus && FocusOutsideGrid(ed) != null;
            // the focus goes back to the grid before the editor goes: removing the focused control
            // would move the focus on and enter the grid anew (raising the view's GotFocus)
            if (hadFocus && !leavingGrid && grid != null) grid.Grid.Focus();
            try { if (grid != null) grid.Grid.Controls.Remove(ed); }
            finally { leavingGrid = false; }
            ed.Dispose();
            if (grid != null) grid.Grid.InvalidateRow(Math.Max(0, Math.Min(focusedRow, grid.Grid.Rows.Count - 1)));
            if (HiddenEditor != null) HiddenEditor(this, EventArgs.Empty);
        }

        void MoveToNextColumn()
        {
            GridColumnReadOnlyCollection vis = VisibleColumns;
            int i = focusedColumn == null ? -1 : vis.IndexOf(focusedColumn);
            for (int j = i + 1; j < vis.Count; j++)
                if (vis[j].OptionsColumn.AllowFocus) { FocusedColumn = vis[j]; return; }
            if (focusedRow < DataRowCount - 1)
            {
                FocusedRowHandle = focusedRow + 1;
                FocusedColumn = FirstFocusableColumn();
            }
        }

        void MoveToPrevColumn()
        {
            GridColumnReadOnlyCollection vis = VisibleColumns;
            int i = focusedColumn == null ? vis.Count : vis.IndexOf(focusedColumn);
            for (int j = i - 1; j >= 0; j--)
                if (vis[j].OptionsColumn.AllowFocus) { FocusedColumn = vis[j]; return; }
        }

        void OnCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn c = ColumnOf(e.ColumnIndex);
            if (c != null && !c.OptionsColumn.AllowFocus && !focusSetInPress)
            {
                FocusedRowHandle = e.RowIndex;
                focusSetInPress = false;
            }
        }

        void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.Button != MouseButtons.Left) return;
            GridColumn c = ColumnOf(e.ColumnIndex);
            if (c == null || !CanEdit(c)) return;
            if (e.RowIndex != focusedRow || c != focusedColumn) return;
            ShowEditor();
            CheckEdit ce = editor as CheckEdit;
            if (ce != null) ce.Checked = !ce.Checked;
        }


        void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            if (editor != null)
            {
                // dialog keys (Enter, Tab, Escape) typed in the open editor come up through the grid
                OnEditorKeyDown(editor, e);
                return;
            }
            RaiseKeyDown(e);
            if (e.Handled) return;
            if (grid != null) grid.RaiseProcessGridKey(e);
            if (e.Handled) return;
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ShowEditor();
                    e.Handled = true;
                    break;
                case Keys.Enter:
                    e.Handled = true;
                    if (OptionsNavigation.EnterMoveNextColumn) MoveToNextColumn();
                    else ShowEditor();
                    break;
                case Keys.Tab:
                    if (!OptionsNavigation.UseTabKey) return;
                    e.Handled = true;
                    if (e.Shift) MoveToPrevColumn(); else MoveToNextColumn();
                    break;
                case Keys.Delete:
                    break;
            }
        }

        void OnGridKeyPress(object sender, KeyPressEventArgs e)
        {
            RaiseKeyPress(e);
            if (e.Handled || editor != null) return;
            if (char.IsControl(e.KeyChar)) return;
            if (!CanEdit(focusedColumn)) return;
            ShowEditor();
            if (editor == null) return;
            e.Handled = true;
            TextBoxBase tb = FindTextBox(editor);
            if (tb != null)
            {
                tb.Text = e.KeyChar.ToString();
                tb.SelectionStart = tb.Text.Length;
            }
            else editor.TypeFirstChar(e.KeyChar);
        }

        static TextBoxBase FindTextBox(Control c)
        {
            TextBoxBase tb = c as TextBoxBase;
            if (tb != null) return tb;
            foreach (Control child in c.Controls)
            {
                tb = FindTextBox(child);
                if (tb != null) return tb;
            }
            return null;
        }

        // ---------- layout ----------

        public void SaveLayoutToStream(Stream stream)
        {
            // The layout is saved as plain UTF-8 text, one tab-separated line per column: field
            // name, 1 or 0 for visible, stored visible index and width. DevExpress writes an XML
            // layout instead. The writer is flushed but not disposed, so the stream stays open for
            // the caller.
            StreamWriter w = new StreamWriter(stream, Encoding.UTF8);
            foreach (GridColumn c in Columns)
                w.WriteLine(string.Join("\t", new[] { c.FieldName, c.Visible ? "1" : "0", c.StoredVisibleIndex.ToString(CultureInfo.InvariantCulture), c.Width.ToString(CultureInfo.InvariantCulture) }));
            w.Flush();
        }

        /// <summary>
        /// The options argument is ignored, and the layout is always the plain text that the
        /// overload above writes.
        /// </summary>
        public void SaveLayoutToStream(Stream stream, object options) { SaveLayoutToStream(stream); }

        public void RestoreLayoutFromStream(Stream stream)
        {
            StreamReader r = new StreamReader(stream, Encoding.UTF8);
            string line;
            BeginColumnsUpdate();
            try
            {
                while ((line = r.ReadLine()) != null)
                {
                    string[] p = line.Split('\t');
                    if (p.Length < 4) continue;
                    // Columns are matched by field name only, exact case first (see
                    // ColumnByFieldName). Lines with fewer than four tab-separated parts, or
                    // naming a field with no column, are skipped. The grid is rebuilt once, at
                    // EndColumnsUpdate.
                    GridColumn c = Columns.ColumnByFieldName(p[0]);
                    if (c == null) continue;
                    int vi, w;
                    c.SetVisibleRaw(p[1] == "1");
                    if (int.TryParse(p[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out vi)) c.StoredVisibleIndex = vi;
                    if (int.TryParse(p[3], NumberStyles.Integer, CultureInfo.InvariantCulture, out w)) c.Width = w;
                }
            }
            finally { EndColumnsUpdate(); }
        }

        /// <summary>
        /// The options argument is ignored, so restoring reads the same plain text as the overload
        /// above.
        /// </summary>
        public void RestoreLayoutFromStream(Stream stream, object options) { RestoreLayoutFromStream(stream); }

        // ---------- printing and export ----------

        internal XtraPrinting.TableData GetTableData()
        {
            XtraPrinting.TableData t = new XtraPrinting.TableData();
            GridColumnReadOnlyCollection vis = new GridColumnReadOnlyCollection(VisibleColumns.FindAll(c => !HidesGrouped(c)));
            foreach (GridColumn c in vis) t.Headers.Add(c.Caption == "" ? c.FieldName : c.Caption);
            if (GroupedColumns().Count > 0 && groups.Count == 0) LayoutGroups();
            for (int i = 0; i < DataRowCount; i++)
            {
                List<GroupRow> top = GroupsStartingAt(i), bottom = GroupFootersAt(i);
                if (top != null)
                    foreach (GroupRow g in top)
                    {
                        // a group row prints its text across the row
                        string[] caption = new string[vis.Count];
                        if (caption.Length > 0) caption[0] = new string(' ', g.Level * 4) + GroupRowText(g);
                        t.GroupRows.Add(t.Rows.Count);
                        t.Rows.Add(caption);
                    }
                string[] row = new string[vis.Count];
                for (int j = 0; j < vis.Count; j++) row[j] = GetRowCellDisplayText(i, vis[j]);
                t.Rows.Add(row);
                if (bottom != null)
                    foreach (GroupRow g in bottom)
                    {
                        string[] foot = new string[vis.Count];
                        for (int j = 0; j < vis.Count; j++) foot[j] = GroupFooterCellText(g, vis[j]);
                        t.FooterRows.Add(t.Rows.Count);
                        t.Rows.Add(foot);
                    }
            }
            if (OptionsView.ShowFooter)
            {
                string[] foot = new string[vis.Count];
                bool any = false;
                for (int j = 0; j < vis.Count; j++)
                {
                    foreach (GridColumnSummaryItem s in vis[j].Summary)
                        if (s.SummaryType != SummaryItemType.None) { foot[j] = s.GetDisplayText(s.SummaryValue, true); any = true; break; }
                }
                if (any) t.Footer = foot;
            }
            return t;
        }
    }



    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText, int rowHandle) { ErrorText = errorText; RowHandle = rowHandle; }
        public string ErrorText { get; set; }
        public int RowHandle { get; private set; }
        public ExceptionMode ExceptionMode { get; set; }
    }
}
