// Stand-in for DevExpress XtraGrid.Columns (grid columns), written from how the program calls it.
// A column is bound to a field by FieldName; Caption, Visible, VisibleIndex and Width show in the grid.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool TabStop { get; set; } = true;
        public DefaultBoolean AllowIncrementalSearch { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
    }

    public class GridColumnSummaryItemCollection : List<GridColumnSummaryItem>
    {
        readonly GridColumn column;
        internal GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }
        public new void Add(GridColumnSummaryItem item)
        {
            item.Column = column;
            item.View = column.View;
            if (string.IsNullOrEmpty(item.FieldName)) item.FieldName = column.FieldName;
            base.Add(item);
            column.Changed(false);
        }
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat)
        {
            GridColumnSummaryItem item = new GridColumnSummaryItem(type, fieldName, displayFormat);
            Add(item);
            return item;
        }
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat, IFormatProvider format)
        {
            GridColumnSummaryItem item = new GridColumnSummaryItem(type, fieldName, displayFormat);
            item.Format = format;
            Add(item);
            return item;
        }
        public GridColumnSummaryItem Add(SummaryItemType type)
        {
            return Add(type, column.FieldName, "");
        }
        public new void AddRange(IEnumerable<GridColumnSummaryItem> items) { foreach (GridColumnSummaryItem i in items) Add(i); }
        public new void Clear() { base.Clear(); column.Changed(false); }
    }

    public class GridColumn : Component
    {
        string fieldName = "", caption = "", name = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;
        public ColumnView View { get; internal set; }
        internal int absoluteIndex;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            Summary = new GridColumnSummaryItemCollection(this);
        }

        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(true); } }
        public string Name { get { return name; } set { name = value ?? ""; } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(false); } }
        public int Width { get { return width; } set { width = value; Changed(false); } }
        public int MinWidth { get; set; }
        public object Tag { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public UnboundColumnType UnboundType { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public int SortIndex { get; set; } = -1;
        public ColumnSortOrder SortOrder { get; set; }
        public int GroupIndex { get; set; } = -1;
        /// <summary>
        /// Setting AbsoluteIndex while the column belongs to a view stores a value the getter never
        /// reads, and the column stays where it is in the collection. In DevExpress, setting
        /// AbsoluteIndex moves the column within the collection.
        /// </summary>
        public int AbsoluteIndex { get { return View == null ? absoluteIndex : View.Columns.IndexOf(this); } set { absoluteIndex = value; } }
        public int ColumnHandle { get { return AbsoluteIndex; } }
        public bool ReadOnly { get { return OptionsColumn.ReadOnly; } }
        public object ImageOptions { get; set; }

        public GridColumnSummaryItemCollection Summary { get; private set; }

        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem(SummaryItemType.None, fieldName, ""));
                return Summary[0];
            }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(true); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (View != null) View.SetColumnVisible(this, value);
                else if (!value) visibleIndex = -1;
            }
        }

        public int VisibleIndex
        {
            get { return visible ? (View == null ? visibleIndex : View.VisibleColumns.IndexOf(this)) : -1; }
            set
            {
                if (View != null) View.SetColumnVisibleIndex(this, value);
                else { visibleIndex = value; visible = value >= 0; }
            }
        }

        internal int StoredVisibleIndex { get { return visibleIndex; } set { visibleIndex = value; } }
        internal void SetVisibleRaw(bool value) { visible = value; }

        public void BestFit() { if (View != null) View.BestFit(this); }
        public void Group() { if (View != null) View.GroupBy(this); else GroupIndex = 0; }

        internal void Changed(bool structure) { if (View != null) View.ColumnChanged(this, structure); }

        public override string ToString() { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[string fieldName]
        {
            get { return ColumnByFieldName(fieldName) ?? Find(c => c.Name == fieldName); }
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
            foreach (GridColumn c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }


        public new void Add(GridColumn column)
        {
            if (column == null || Contains(column)) return;
            base.Add(column);
            view.ColumnAdded(column);
        }

        public GridColumn Add()
        {
            GridColumn c = new GridColumn();
            Add(c);
            return c;
        }

        public GridColumn AddField(string fieldName)
        {
            GridColumn c = new GridColumn();
            c.FieldName = fieldName;
            c.Caption = fieldName;
            Add(c);
            return c;
        }



        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            view.BeginColumnsUpdate();
            foreach (GridColumn c in columns) Add(c);
            view.EndColumnsUpdate();
        }

        public new bool Remove(GridColumn column)
        {
            bool r = base.Remove(column);
            if (r) view.ColumnRemoved(column);
            return r;
        }


        public new void Clear()
        {
            GridColumn[] old = ToArray();
            base.Clear();
            foreach (GridColumn c in old) view.ColumnRemoved(c);
        }

        public new bool Contains(GridColumn column) { return base.Contains(column); }
        public bool Contains(string fieldName) { return this[fieldName] != null; }
    }

    public class GridColumnReadOnlyCollection : List<GridColumn>
    {
        internal GridColumnReadOnlyCollection(IEnumerable<GridColumn> columns) : base(columns) { }
        public GridColumn this[string fieldName]
        {
            get { return Find(c => c.FieldName == fieldName); }
        }
    }
}
