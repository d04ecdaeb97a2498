// Stand-in for DevExpress XtraGrid (grid control, summaries), written from how the program
// calls it. The grid control hosts a Windows Forms DataGridView driven by its main view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Imitates the XtraGrid grid control and its summary items on top of a Windows Forms
    /// DataGridView. GridControl hosts the DataGridView and a footer label, passes mouse, key and
    /// click input to its MainView, and rebinds that view when the data source, the main view or
    /// initialization changes. Summary items compute their values and display texts through the
    /// view they are attached to.
    /// </summary>
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class ViewRepositoryCollection : List<BaseView>
    {
        readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public new void Add(BaseView view)
        {
            if (!Contains(view)) base.Add(view);
            view.AttachGrid(grid);
        }
        public new void AddRange(IEnumerable<BaseView> views) { foreach (BaseView v in views) Add(v); }
    }

    public class ControlNavigator : Control
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
    }

    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    /// <summary>
    /// Only the Append, Remove and Edit buttons exist in this stub, while the XtraGrid navigator
    /// also has buttons such as First, Prev, Next, Last, EndEdit and CancelEdit.
    /// </summary>
    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
    }

    /// <summary>The grid control: a DataGridView with a footer line, shown and driven by MainView.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        internal readonly DataGridView Grid;
        internal readonly Label Footer;
        BaseView mainView;
        object dataSource;

        public GridControl()
        {
            Grid = new GridDataGridView();
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AllowUserToResizeRows = false;
            Grid.ReadOnly = true;
            Grid.RowHeadersWidth = 24;
            Grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Grid.BackgroundColor = SystemColors.Window;
            Grid.StandardTab = false;
            Footer = new Label();
            Footer.Dock = DockStyle.Bottom;
            Footer.AutoSize = false;
            Footer.Height = 20;
            Footer.TextAlign = ContentAlignment.MiddleLeft;
            Footer.Visible = false;
            Controls.Add(Grid);
            Controls.Add(Footer);
            ViewCollection = new ViewRepositoryCollection(this);
            RepositoryItems = new List<RepositoryItem>();
            EmbeddedNavigator = new ControlNavigator();
            LookAndFeel = new LookAndFeel.UserLookAndFeel(this);

            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.KeyPress += (s, e) => OnKeyPress(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.Enter += (s, e) => OnGotFocus(e);
            Grid.Leave += (s, e) => OnLostFocus(e);
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView != null) mainView.Detach();
                mainView = value;
                if (mainView != null)
                {
                    if (!ViewCollection.Contains(mainView)) ViewCollection.Add(mainView);
                    mainView.AttachGrid(this);
                    mainView.Bind();
                }
            }
        }

        /// <summary>
        /// This stub always returns the main view and ignores any assignment, unlike XtraGrid,
        /// where setting FocusedView moves focus to another view such as a detail view.
        /// </summary>
        public BaseView FocusedView { get { return mainView; } set { } }
        public BaseView DefaultView { get { return mainView; } }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public List<RepositoryItem> RepositoryItems { get; private set; }
        public ControlNavigator EmbeddedNavigator { get; private set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public ToolTipController ToolTipController { get; set; }
        public bool UseDisabledStatePainter { get; set; }
        public object MenuManager { get; set; }
        public DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }

        /// <summary>Raised for each key the grid gets, also while a cell editor is open.</summary>
        public event KeyEventHandler ProcessGridKey;
        public event KeyPressEventHandler EditorKeyPress;

        internal void RaiseProcessGridKey(KeyEventArgs e) { if (ProcessGridKey != null) ProcessGridKey(this, e); }
        internal void RaiseEditorKeyPress(KeyPressEventArgs e) { if (EditorKeyPress != null) EditorKeyPress(this, e); }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; if (mainView != null) mainView.Bind(); }
        }


        public void BeginInit() { }
        public void EndInit() { if (mainView != null) mainView.Bind(); }
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub, whereas in XtraGrid they lock the
        /// control against visual updates until the matching EndUpdate call.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void ForceInitialize() { if (mainView != null) mainView.Bind(); }


        /// <summary>What the grid shows, for printing and export.</summary>
        internal XtraPrinting.TableData GetTableData()
        {
            ColumnView view = mainView as ColumnView;
            if (view == null) return new XtraPrinting.TableData();
            return view.GetTableData();
        }

        /// <summary>A DataGridView whose dialog keys (Enter, Tab, arrows) reach the view first.</summary>
        /// <summary>True while the DataGridView handles the user's mouse or keys.</summary>
        internal bool UserInput { get { return ((GridDataGridView)Grid).UserInput > 0; } }

        enum MouseStep { Down, Up, Move, Click }

        /// <summary>Raises a mouse event of the grid control and of its main view with one
        /// DXMouseEventArgs; true when a handler set Handled (the grid then skips its own action).</summary>
        bool RaiseMouse(MouseStep step, MouseEventArgs e)
        {
            DXMouseEventArgs dx = new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            BaseView view = mainView;
            switch (step)
            {
                case MouseStep.Down: OnMouseDown(dx); if (view != null) view.RaiseMouseDown(dx); break;
                case MouseStep.Up: OnMouseUp(dx); if (view != null) view.RaiseMouseUp(dx); break;
                case MouseStep.Move: OnMouseMove(dx); if (view != null) view.RaiseMouseMove(dx); break;
                case MouseStep.Click:
                    Views.Grid.GridView gv = view as Views.Grid.GridView;
                    if (gv == null) break;
                    DataGridView.HitTestInfo hit = Grid.HitTest(e.X, e.Y);
                    if (hit.RowIndex >= 0 && (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader))
                        gv.RaiseRowClick(new Views.Grid.RowClickEventArgs(dx, hit.RowIndex));
                    break;
            }
            return dx.Handled;
        }

        void RaiseClickEvents(EventArgs e)
        {
            OnClick(e);
            if (mainView != null) mainView.RaiseClick(e);
        }

        class GridDataGridView : DataGridView
        {
            public int UserInput;
            bool pressHandled;
            public GridDataGridView() { DoubleBuffered = true; }

            GridControl Owner { get { return Parent as GridControl; } }

            // The program's mouse handlers run first; one that sets DXMouseEventArgs.Handled stops
            // the grid's own action (focus, editor, sorting) for that press, its release and click.
            protected override void OnMouseDown(MouseEventArgs e)
            {
                pressHandled = Owner != null && Owner.RaiseMouse(MouseStep.Down, e);
                if (pressHandled) return;
                // a press on a column header (sorting, resizing) first closes the open cell editor
                ColumnView view = Owner == null ? null : Owner.MainView as ColumnView;
                if (view != null && view.ActiveEditor != null && HitTest(e.X, e.Y).Type == DataGridViewHitTestType.ColumnHeader
                    && !view.CloseEditor()) return;
                UserInput++;
                try { base.OnMouseDown(e); }
                finally { UserInput--; }
                // a dialog the press opened (the sales line details) took the button's release, so
                // the grid let go of the mouse (it kept it, and the next click anywhere came here)
                if (Control.MouseButtons == MouseButtons.None && Capture) Capture = false;
            }

            // a left press first focuses the grid (raising the view's GotFocus), then OnMouseDown
            protected override void WndProc(ref Message m)
            {
                ColumnView view = m.Msg != 0x0201 || Owner == null ? null : Owner.MainView as ColumnView;
                if (view != null) view.BeginPress();
                try { base.WndProc(ref m); }
                finally { if (view != null) view.EndPress(); }
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                if (Owner != null && Owner.RaiseMouse(MouseStep.Up, e)) pressHandled = true;
                if (pressHandled) return;
                base.OnMouseUp(e);
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                if (Owner != null && Owner.RaiseMouse(MouseStep.Move, e)) return;
                base.OnMouseMove(e);
            }

            protected override void OnMouseClick(MouseEventArgs e)
            {
                if (pressHandled) return;
                if (Owner != null && Owner.RaiseMouse(MouseStep.Click, e)) { pressHandled = true; return; }
                base.OnMouseClick(e);
            }

            protected override void OnClick(EventArgs e)
            {
                if (pressHandled) return;
                base.OnClick(e);
                if (Owner != null) Owner.RaiseClickEvents(e);
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                UserInput++;
                try { base.OnKeyDown(e); }
                finally { UserInput--; }
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                GridControl owner = Parent as GridControl;
                Keys key = keyData & Keys.KeyCode;
                if (owner != null && (key == Keys.Enter || key == Keys.Tab || key == Keys.Escape))
                {
                    KeyEventArgs e = new KeyEventArgs(keyData);
                    OnKeyDown(e);
                    if (e.Handled) return true;
                }
                return base.ProcessDialogKey(keyData);
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab) return true;
                UserInput++;
                try { return base.ProcessDataGridViewKey(e); }
                finally { UserInput--; }
            }
        }
    }

    /// <summary>A total shown in the footer under a column, computed from the rows.</summary>
    public class GridSummaryItem
    {
        string fieldName = "";
        public GridSummaryItem() { DisplayFormat = ""; }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat)
        {
            SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat ?? "";
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; } }
        public string DisplayFormat { get; set; }
        /// <summary>The culture the total is formatted with (null: the current culture).</summary>
        internal IFormatProvider Format;
        public object Tag { get; set; }
        internal ColumnView View;
        internal GridColumn Column;
        internal object customValue;

        public object SummaryValue
        {
            get { return View == null ? null : View.CalcSummary(this); }
        }

        public void SetSummary(SummaryItemType type, string displayFormat)
        {
            SummaryType = type; DisplayFormat = displayFormat ?? "";
            if (View != null) View.UpdateFooter();
        }

        public void SetSummary(SummaryItemType type, string displayFormat, IFormatProvider format)
        {
            Format = format;
            SetSummary(type, displayFormat);
        }

        public string GetDisplayText(object value, bool isExport)
        {
            if (value == null) return "";
            string fmt = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            try { return string.Format(Format, fmt, value); }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat)
            : base(type, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat, object tag)
            : base(type, fieldName, displayFormat) { Tag = tag; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInColumn, string displayFormat)
            : base(type, fieldName, displayFormat) { ShowInGroupColumnFooter = showInColumn; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridGroupSummaryItemCollection : List<GridGroupSummaryItem>
    {
        readonly ColumnView view;
        internal GridGroupSummaryItemCollection(ColumnView view) { this.view = view; }
        public new void Add(GridGroupSummaryItem item) { item.View = view; base.Add(item); }
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn showInColumn, string displayFormat)
        {
            GridGroupSummaryItem item = new GridGroupSummaryItem(type, fieldName, showInColumn, displayFormat);
            Add(item);
            return item;
        }
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn showInColumn)
        {
            return Add(type, fieldName, showInColumn, "");
        }
        public new void AddRange(IEnumerable<GridGroupSummaryItem> items) { foreach (GridGroupSummaryItem i in items) Add(i); }
    }
}
