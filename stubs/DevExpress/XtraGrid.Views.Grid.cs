// Stand-in for DevExpress XtraGrid.Views.Grid (the grid view, its event arguments and hit
// information), written from how the program calls it. Data, focus and editing live in ColumnView;
// this adds the grid's own events. The cell editor event (CustomRowCellEdit) chooses the editor of
// a cell, the style events colour cells; the custom-draw events of column headers, row indicators
// and cells are raised as the grid paints them. Group rows and group footers are painted in the room
// the view gives the first and last data rows of each group, raising CustomDrawGroupRow and
// CustomDrawRowFooterCell.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum GridGroupDrawMode { Default, Standard, Office2003, Office }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle; Column = column; Appearance = appearance;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// No code in this class ever sets CellValue, so RowCellStyle handlers here always read
        /// null, unlike DevExpress, where it carries the value of the cell being styled.
        /// </summary>
        public object CellValue { get; internal set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);
    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
        public Rectangle Bounds { get; set; }
        public GridColumn Column { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
        public XtraGrid.Drawing.GridColumnInfoArgs Info { get; set; }
        public ObjectPainter Painter { get; internal set; } = new ObjectPainter();
        /// <summary>
        /// DefaultDraw does nothing in this stub, unlike DevExpress, where it paints the header in
        /// its default look so a handler can draw over it; a handler that wants the default look
        /// here has to call Painter.DrawObject(Info), which PaintColumnHeader sets up to paint the
        /// background and caption.
        /// </summary>
        public void DefaultDraw() { }
    }

    /// <summary>Paints a column header as the grid does: its background and border, and the caption
    /// in the info's CaptionRect.</summary>
    class ColumnHeaderPainter : ObjectPainter
    {
        readonly DataGridViewCellPaintingEventArgs paint;
        internal ColumnHeaderPainter(DataGridViewCellPaintingEventArgs paint) { this.paint = paint; }
        public override void DrawObject(ObjectInfoArgs e)
        {
            paint.PaintBackground(paint.ClipBounds, false);
            XtraGrid.Drawing.GridColumnInfoArgs h = e as XtraGrid.Drawing.GridColumnInfoArgs;
            if (h == null || e.Graphics == null) return;
            TextRenderer.DrawText(e.Graphics, h.Caption ?? "", paint.CellStyle.Font, h.CaptionRect, paint.CellStyle.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
        public Rectangle Bounds { get; set; }
        public int RowHandle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
        public ViewInfo.IndicatorObjectInfoArgs Info { get; } = new ViewInfo.IndicatorObjectInfoArgs();
        /// <summary>
        /// DefaultDraw does nothing in this stub, unlike DevExpress, where it paints the indicator
        /// in its default look; here a handler that leaves Handled false gets only the plain cell
        /// painting, or the DisplayText it set.
        /// </summary>
        public void DefaultDraw() { }
    }

    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);
    public class FooterCellCustomDrawEventArgs : EventArgs
    {
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
        public Rectangle Bounds { get; set; }
        public GridColumn Column { get; set; }
        public int RowHandle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
        public ViewInfo.FooterCellInfoArgs Info { get; } = new ViewInfo.FooterCellInfoArgs();
        /// <summary>
        /// DefaultDraw does nothing in this stub, unlike DevExpress, where it paints the footer
        /// cell in its default look; PaintGroupRows paints the text itself only when Handled stays
        /// false.
        /// </summary>
        public void DefaultDraw() { }
    }

    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);
    public class CellMergeEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);
    /// <summary>
    /// This stub's arguments have no RowHeight, unlike DevExpress, whose handlers set RowHeight to
    /// size a row; CalcRowHeight is never raised here in any case.
    /// </summary>
    public class RowHeightEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(DXMouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }


    /// <summary>The grid view: rows and columns in the grid control.</summary>
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) : base(grid) { }

        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        /// <summary>
        /// CustomDrawFooterCell is never raised in this stub, because no code in this class invokes
        /// it, unlike DevExpress, which raises it as the view footer's cells are painted; only
        /// group footer cells raise an event here, through CustomDrawRowFooterCell.
        /// </summary>
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event FooterCellCustomDrawEventHandler CustomDrawRowFooterCell;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        /// <summary>
        /// CustomSummaryExists is never raised in this stub, unlike DevExpress, where a handler can
        /// use it to decide whether a summary is calculated at all; RaiseCustomSummary runs every
        /// item that reaches it.
        /// </summary>
        public event CustomSummaryExistEventHandler CustomSummaryExists;
        /// <summary>
        /// CellMerge is never raised in this stub, unlike DevExpress, which raises it for
        /// neighbouring cells when cell merging is on, so a handler's Merge choice has no effect
        /// here.
        /// </summary>
        public event CellMergeEventHandler CellMerge;
        /// <summary>
        /// CalcRowHeight is never raised in this stub, unlike DevExpress, which raises it as row
        /// heights are calculated; every row keeps the row template's height.
        /// </summary>
        public event RowHeightEventHandler CalcRowHeight;
        public event ColumnEventHandler ColumnWidthChanged;
        /// <summary>Raised when the user clicks a row's cell or indicator, before the grid acts on the click.</summary>
        public event RowClickEventHandler RowClick;
        public event EventHandler ColumnPositionChanged;

        public int ColumnPanelRowHeight { get; set; } = -1;
        public int FooterPanelHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get { return OptionsView.GroupFooterShowMode; } set { OptionsView.GroupFooterShowMode = value; } }
        public Rectangle CustomizationFormBounds { get; set; }

        protected override RepositoryItem GetEditItem(int row, GridColumn column, bool forEditing)
        {
            RepositoryItem item = base.GetEditItem(row, column, forEditing);
            if (CustomRowCellEdit != null)
            {
                CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(row, column, column.ColumnEdit);
                CustomRowCellEdit(this, e);
                if (e.RepositoryItem != null) item = e.RepositoryItem;
            }
            if (forEditing && CustomRowCellEditForEditing != null)
            {
                CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(row, column, item);
                CustomRowCellEditForEditing(this, e);
                if (e.RepositoryItem != null) item = e.RepositoryItem;
            }
            return item;
        }

        internal override void ApplyCellStyle(int row, GridColumn column, DataGridViewCellStyle style)
        {
            if (RowStyle == null && RowCellStyle == null) return;
            AppearanceObject a = new AppearanceObject();
            try
            {
                if (RowStyle != null) RowStyle(this, new RowStyleEventArgs(row, a));
                if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(row, column, a));
            }
            catch (Exception)
            {
                // a failing style handler leaves the cell in its plain colours
                return;
            }
            if (!a.BackColor.IsEmpty && a.BackColor.A > 0) style.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (a.Options.UseFont) style.Font = a.Font;
        }

        internal override void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 && e.ColumnIndex >= 0) PaintColumnHeader(e);
            else if (e.RowIndex >= 0 && e.ColumnIndex < 0) PaintRowIndicator(e);
            else if (e.RowIndex >= 0) PaintRowCell(e);
        }

        static AppearanceObject AppearanceOf(DataGridViewCellStyle style, bool selected)
        {
            AppearanceObject a = new AppearanceObject();
            a.BackColor = selected ? style.SelectionBackColor : style.BackColor;
            a.ForeColor = selected ? style.SelectionForeColor : style.ForeColor;
            a.Font = style.Font;
            switch (style.Alignment)
            {
                case DataGridViewContentAlignment.MiddleRight: case DataGridViewContentAlignment.TopRight: case DataGridViewContentAlignment.BottomRight:
                    a.TextOptions.HAlignment = HorzAlignment.Far; break;
                case DataGridViewContentAlignment.MiddleCenter: case DataGridViewContentAlignment.TopCenter: case DataGridViewContentAlignment.BottomCenter:
                    a.TextOptions.HAlignment = HorzAlignment.Center; break;
            }
            return a;
        }

        void PaintColumnHeader(DataGridViewCellPaintingEventArgs e)
        {
            GridColumn column = ColumnOf(e.ColumnIndex);
            if (CustomDrawColumnHeader == null || column == null) return;
            Rectangle b = e.CellBounds;
            XtraGrid.Drawing.GridColumnInfoArgs info = new XtraGrid.Drawing.GridColumnInfoArgs();
            info.Cache = new GraphicsCache(e.Graphics);
            info.Bounds = b;
            info.Column = column;
            info.Caption = Convert.ToString(e.FormattedValue);
            info.CaptionRect = new Rectangle(b.X + 4, b.Y + 2, Math.Max(0, b.Width - 8), Math.Max(0, b.Height - 4));
            ColumnHeaderCustomDrawEventArgs a = new ColumnHeaderCustomDrawEventArgs();
            a.Cache = info.Cache;
            a.Bounds = b;
            a.Column = column;
            a.Info = info;
            a.Painter = new ColumnHeaderPainter(e);
            a.Appearance.Font = e.CellStyle.Font;
            a.Appearance.ForeColor = e.CellStyle.ForeColor;
            a.Appearance.BackColor = e.CellStyle.BackColor;
            CustomDrawColumnHeader(this, a);
            if (a.Handled) e.Handled = true;
        }

        void PaintRowIndicator(DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawRowIndicator == null) return;
            RowIndicatorCustomDrawEventArgs a = new RowIndicatorCustomDrawEventArgs();
            a.Cache = new GraphicsCache(e.Graphics);
            a.Bounds = e.CellBounds;
            a.RowHandle = e.RowIndex;
            a.Info.Bounds = e.CellBounds;
            a.Appearance.Font = e.CellStyle.Font;
            a.Appearance.ForeColor = e.CellStyle.ForeColor;
            CustomDrawRowIndicator(this, a);
            if (a.Handled) { e.Handled = true; return; }
            if (string.IsNullOrEmpty(a.Info.DisplayText)) return;
            // the indicator shows the text the handler gave it in place of the row glyph
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
            TextRenderer.DrawText(e.Graphics, a.Info.DisplayText, a.Appearance.Font, e.CellBounds, a.Appearance.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            e.Handled = true;
        }

        void PaintRowCell(DataGridViewCellPaintingEventArgs e)
        {
            GridColumn column = ColumnOf(e.ColumnIndex);
            // a row with group rows above it or group footers below it shows its cells in its data band
            Rectangle band = DataBand(e.RowIndex, e.CellBounds);
            if (band != e.CellBounds)
            {
                if (!(CustomDrawCell != null && column != null && PaintCustomCell(e, column, band)))
                    PaintBandCell(e, band);
                return;
            }
            if (CustomDrawCell == null || column == null) return;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            AppearanceObject appearance = AppearanceOf(e.CellStyle, selected);
            Color back = appearance.BackColor, fore = appearance.ForeColor;
            Font font = appearance.Font;
            // the cell's bounds inside its grid lines
            Rectangle b = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 1, e.CellBounds.Height - 1);
            RowCellCustomDrawEventArgs a = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), b, appearance, e.RowIndex, column,
                GetRowCellValue(e.RowIndex, column), Convert.ToString(e.FormattedValue));
            CustomDrawCell(this, a);
            if (a.Handled) { e.Handled = true; return; }
            // colours and font the handler set are the ones the grid paints the cell with
            if (appearance.BackColor != back) { if (selected) e.CellStyle.SelectionBackColor = appearance.BackColor; else e.CellStyle.BackColor = appearance.BackColor; }
            if (appearance.ForeColor != fore) { if (selected) e.CellStyle.SelectionForeColor = appearance.ForeColor; else e.CellStyle.ForeColor = appearance.ForeColor; }
            if (appearance.Font != font) e.CellStyle.Font = appearance.Font;
        }

        /// <summary>Raises CustomDrawCell for a cell shown in a data band; true if the handler drew it.</summary>
        bool PaintCustomCell(DataGridViewCellPaintingEventArgs e, GridColumn column, Rectangle band)
        {
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            AppearanceObject appearance = AppearanceOf(e.CellStyle, selected);
            Color back = appearance.BackColor, fore = appearance.ForeColor;
            Font font = appearance.Font;
            e.PaintBackground(e.ClipBounds, selected);
            Rectangle b = new Rectangle(band.X, band.Y, band.Width - 1, band.Height - 1);
            RowCellCustomDrawEventArgs a = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), b, appearance, e.RowIndex, column,
                GetRowCellValue(e.RowIndex, column), Convert.ToString(e.FormattedValue));
            CustomDrawCell(this, a);
            if (a.Handled) { e.Handled = true; return true; }
            if (appearance.BackColor != back) { if (selected) e.CellStyle.SelectionBackColor = appearance.BackColor; else e.CellStyle.BackColor = appearance.BackColor; }
            if (appearance.ForeColor != fore) { if (selected) e.CellStyle.SelectionForeColor = appearance.ForeColor; else e.CellStyle.ForeColor = appearance.ForeColor; }
            if (appearance.Font != font) e.CellStyle.Font = appearance.Font;
            return false;
        }

        /// <summary>Paints a cell's background over the whole row (the group rows are painted over it
        /// after) and its text in the data band.</summary>
        static void PaintBandCell(DataGridViewCellPaintingEventArgs e, Rectangle band)
        {
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            e.PaintBackground(e.ClipBounds, selected);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
            switch (e.CellStyle.Alignment)
            {
                case DataGridViewContentAlignment.MiddleRight: case DataGridViewContentAlignment.TopRight: case DataGridViewContentAlignment.BottomRight:
                    flags |= TextFormatFlags.Right; break;
                case DataGridViewContentAlignment.MiddleCenter: case DataGridViewContentAlignment.TopCenter: case DataGridViewContentAlignment.BottomCenter:
                    flags |= TextFormatFlags.HorizontalCenter; break;
            }
            Rectangle r = new Rectangle(band.X + 2, band.Y, Math.Max(0, band.Width - 4), band.Height);
            string text = e.FormattedValue is bool ? ((bool)e.FormattedValue ? "\u2713" : "") : Convert.ToString(e.FormattedValue);
            // the background is painted in the cell's own colours (as the grid paints a selected row)
            TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font, r, e.CellStyle.ForeColor, flags);
            e.Handled = true;
        }

        static Color Or(Color c, Color otherwise) { return c.IsEmpty || c.A == 0 ? otherwise : c; }

        internal override void PaintGroupRows(DataGridViewRowPostPaintEventArgs e)
        {
            List<GroupRow> top = GroupsStartingAt(e.RowIndex), bottom = GroupFootersAt(e.RowIndex);
            if (top == null && bottom == null) return;
            DataGridView dgv = grid.Grid;
            int h = dgv.RowTemplate.Height;
            int left = e.RowBounds.X + (dgv.RowHeadersVisible ? dgv.RowHeadersWidth : 0);
            int right = left;
            foreach (DataGridViewColumn dc in dgv.Columns)
                if (dc.Visible) right = Math.Max(right, dgv.GetColumnDisplayRectangle(dc.Index, false).Right);
            Font font = dgv.DefaultCellStyle.Font ?? dgv.Font;
            GraphicsCache cache = new GraphicsCache(e.Graphics);
            int y = e.RowBounds.Y;
            if (top != null)
                foreach (GroupRow g in top)
                {
                    Rectangle b = new Rectangle(left, y, Math.Max(0, right - left), h);
                    RowObjectCustomDrawEventArgs a = new RowObjectCustomDrawEventArgs();
                    a.Cache = cache;
                    a.Bounds = b;
                    a.RowHandle = g.Handle;
                    a.Appearance.BackColor = Or(Appearance.GroupRow.BackColor, Color.FromArgb(224, 224, 224));
                    a.Appearance.ForeColor = Or(Appearance.GroupRow.ForeColor, Color.Black);
                    a.Appearance.Font = Appearance.GroupRow.Options.UseFont ? Appearance.GroupRow.Font : new Font(font, FontStyle.Bold);
                    ViewInfo.GridGroupRowInfo info = new ViewInfo.GridGroupRowInfo { Column = g.Column, GroupText = DefaultGroupText(g), RowHandle = g.Handle, EditValue = g.Value, Bounds = b };
                    a.Info = info;
                    if (CustomDrawGroupRow != null) CustomDrawGroupRow(this, a);
                    if (!a.Handled)
                    {
                        using (Brush back = new SolidBrush(a.Appearance.BackColor)) e.Graphics.FillRectangle(back, b);
                        Rectangle r = new Rectangle(b.X + 4 + g.Level * 16, b.Y, Math.Max(0, b.Width - 8 - g.Level * 16), b.Height);
                        TextRenderer.DrawText(e.Graphics, info.GroupText ?? "", a.Appearance.Font, r, a.Appearance.ForeColor,
                            TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
                    }
                    y += h;
                }
            if (bottom == null) return;
            y += h;
            foreach (GroupRow g in bottom)
            {
                Rectangle b = new Rectangle(left, y, Math.Max(0, right - left), h);
                using (Brush back = new SolidBrush(Or(Appearance.GroupFooter.BackColor, Color.FromArgb(240, 240, 240)))) e.Graphics.FillRectangle(back, b);
                e.Graphics.DrawLine(Pens.Gray, b.Left, b.Top, b.Right, b.Top);
                foreach (DataGridViewColumn dc in dgv.Columns)
                {
                    GridColumn c = dc.Tag as GridColumn;
                    if (c == null || !dc.Visible) continue;
                    object value;
                    string text = GroupFooterText(g, c, out value);
                    if (text == null) continue;
                    Rectangle col = dgv.GetColumnDisplayRectangle(dc.Index, false);
                    if (col.Width <= 0) continue;
                    Rectangle cb = new Rectangle(col.X, y, col.Width - 1, h - 1);
                    FooterCellCustomDrawEventArgs a = new FooterCellCustomDrawEventArgs();
                    a.Cache = cache;
                    a.Bounds = cb;
                    a.Column = c;
                    a.RowHandle = g.Handle;
                    a.Appearance.Font = new Font(font, FontStyle.Bold);
                    a.Appearance.ForeColor = Or(Appearance.GroupFooter.ForeColor, Color.Black);
                    a.Info.Column = c;
                    a.Info.Value = value;
                    a.Info.DisplayText = text;
                    a.Info.Bounds = cb;
                    if (CustomDrawRowFooterCell != null) CustomDrawRowFooterCell(this, a);
                    if (a.Handled) continue;
                    TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine
                        | (value is decimal && (a.Info.DisplayText ?? "") != "" && char.IsDigit((a.Info.DisplayText ?? "")[a.Info.DisplayText.Length - 1]) ? TextFormatFlags.Right : TextFormatFlags.Left);
                    TextRenderer.DrawText(e.Graphics, a.Info.DisplayText ?? "", a.Appearance.Font, new Rectangle(cb.X + 2, cb.Y, Math.Max(0, cb.Width - 4), cb.Height),
                        a.Appearance.ForeColor, flags);
                }
                y += h;
            }
        }

        internal override string GroupRowText(GroupRow g)
        {
            ViewInfo.GridGroupRowInfo info = new ViewInfo.GridGroupRowInfo { Column = g.Column, GroupText = DefaultGroupText(g), RowHandle = g.Handle, EditValue = g.Value };
            if (CustomDrawGroupRow == null) return info.GroupText;
            RowObjectCustomDrawEventArgs a = new RowObjectCustomDrawEventArgs();
            a.RowHandle = g.Handle;
            a.Info = info;
            CustomDrawGroupRow(this, a);
            return info.GroupText;
        }

        internal override string GroupFooterCellText(GroupRow g, GridColumn column)
        {
            object value;
            string text = GroupFooterText(g, column, out value);
            if (text == null || CustomDrawRowFooterCell == null) return text;
            FooterCellCustomDrawEventArgs a = new FooterCellCustomDrawEventArgs();
            a.Column = column;
            a.RowHandle = g.Handle;
            a.Info.Column = column;
            a.Info.Value = value;
            a.Info.DisplayText = text;
            CustomDrawRowFooterCell(this, a);
            return a.Info.DisplayText;
        }

        internal void RaiseRowClick(RowClickEventArgs e) { if (RowClick != null) RowClick(this, e); }

        internal override void OnColumnWidthChanged(GridColumn column)
        {
            if (ColumnWidthChanged != null) ColumnWidthChanged(this, new ColumnEventArgs(column));
        }

        internal override void RaiseCustomSummary(GridSummaryItem item)
        {
            if (CustomSummaryCalculate == null) return;
            GridColumn c = Columns[item.FieldName];
            Func<int, string, object> values = (row, field) => GetRowCellValue(row, field);
            CustomSummaryEventArgs start = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, null, CustomSummaryProcess.Start, item);
            start.GetValueHandler = values;
            CustomSummaryCalculate(this, start);
            object total = start.TotalValue;
            for (int i = 0; i < DataRowCount; i++)
            {
                CustomSummaryEventArgs calc = new CustomSummaryEventArgs(i, c == null ? null : GetRowCellValue(i, c), CustomSummaryProcess.Calculate, item);
                calc.GetValueHandler = values;
                calc.TotalValue = total;
                CustomSummaryCalculate(this, calc);
                total = calc.TotalValue;
            }
            CustomSummaryEventArgs fin = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, null, CustomSummaryProcess.Finalize, item);
            fin.GetValueHandler = values;
            fin.TotalValue = total;
            CustomSummaryCalculate(this, fin);
            item.customValue = fin.TotalValue;
        }

        public ViewInfo.GridHitInfo CalcHitInfo(Point pt)
        {
            ViewInfo.GridHitInfo hi = new ViewInfo.GridHitInfo();
            hi.View = this;
            if (grid == null) return hi;
            DataGridView.HitTestInfo h = grid.Grid.HitTest(pt.X, pt.Y);
            hi.RowHandle = h.RowIndex >= 0 ? h.RowIndex : GridControl.InvalidRowHandle;
            if (h.ColumnIndex >= 0) hi.Column = grid.Grid.Columns[h.ColumnIndex].Tag as GridColumn;
            switch (h.Type)
            {
                case DataGridViewHitTestType.Cell: hi.HitTest = ViewInfo.GridHitTest.RowCell; break;
                case DataGridViewHitTestType.ColumnHeader: hi.HitTest = ViewInfo.GridHitTest.Column; break;
                case DataGridViewHitTestType.RowHeader: hi.HitTest = ViewInfo.GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.TopLeftHeader: hi.HitTest = ViewInfo.GridHitTest.ColumnPanel; break;
                default: hi.HitTest = ViewInfo.GridHitTest.EmptyRow; break;
            }
            return hi;
        }

        public ViewInfo.GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }
        public ViewInfo.GridHitInfo CalcHitInfo(MouseEventArgs e) { return CalcHitInfo(new Point(e.X, e.Y)); }

        public ViewInfo.GridViewInfo GetViewInfo() { return new ViewInfo.GridViewInfo(this); }

        Form customization;

        /// <summary>Opens the column chooser: a small window listing the columns, the shown ones
        /// ticked; ticking one shows it and clearing it hides it, as the user moves the column in
        /// or out of the view (ColumnPositionChanged).</summary>
        public void ShowCustomization()
        {
            // opened again, it lists the view's columns as they are now
            if (customization != null && !customization.IsDisposed) customization.Dispose();
            CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            // the shown columns in their order, then the hidden ones
            List<GridColumn> columns = new List<GridColumn>(VisibleColumns);
            foreach (GridColumn c in Columns) if (!columns.Contains(c)) columns.Add(c);
            foreach (GridColumn c in columns) list.Items.Add(c.Caption == "" ? c.FieldName : c.Caption, c.Visible);
            list.ItemCheck += (sender, e) =>
            {
                if (e.NewValue != CheckState.Checked) columns[e.Index].Visible = false;
                else
                {
                    // a column ticked is shown after the ticked ones listed above it
                    int at = 0;
                    for (int i = 0; i < e.Index; i++) if (list.GetItemChecked(i)) at++;
                    columns[e.Index].VisibleIndex = at;
                }
                if (ColumnPositionChanged != null) ColumnPositionChanged(columns[e.Index], EventArgs.Empty);
            };
            customization = new Form { Text = "Customization", FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };
            Rectangle screen = Screen.FromPoint(Cursor.Position).WorkingArea;
            Rectangle bounds = CustomizationFormBounds.Width > 0 ? CustomizationFormBounds : new Rectangle(Cursor.Position, new Size(200, 300));
            customization.Bounds = new Rectangle(Math.Max(screen.Left, Math.Min(bounds.X, screen.Right - bounds.Width)), Math.Max(screen.Top, Math.Min(bounds.Y, screen.Bottom - bounds.Height)), bounds.Width, bounds.Height);
            customization.Controls.Add(list);
            // a button of its own closes it (Escape too): without a window manager its title bar has none that
            // works, and Mono refuses Close to a form shown beside a modal one (the dashboard), so it is disposed
            Button close = new Button { Text = "Close", Dock = DockStyle.Bottom };
            close.Click += delegate { close.FindForm().Dispose(); };
            customization.Controls.Add(close);
            customization.CancelButton = close;
            Form owner = grid == null ? null : grid.FindForm();
            if (owner != null) owner.AddOwnedForm(customization);
            customization.Show();
        }
        public string GetGroupRowDisplayText(int rowHandle)
        {
            GroupRow g = GroupOf(rowHandle);
            return g == null ? "" : DefaultGroupText(g);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnEdge, ColumnButton, ColumnPanel, ColumnFilterButton, RowIndicator, RowCell, Row, RowEdge, EmptyRow, GroupPanel, Footer, RowFooter, RowDetail, FilterPanel, VScrollBar, HScrollBar }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public Base.BaseView View { get; set; }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
    }

    public class GridViewInfo
    {
        readonly GridView view;
        internal GridViewInfo(GridView view) { this.view = view; }
        public GridHitInfo CalcHitInfo(Point pt) { return view.CalcHitInfo(pt); }
        public Rectangle Bounds { get { return view.GridControl == null ? Rectangle.Empty : view.GridControl.ClientRectangle; } }

        /// <summary>Header bounds per column, from the DataGridView's headers.</summary>
        public ColumnsInfoCollection ColumnsInfo { get { return new ColumnsInfoCollection(view); } }
    }

    public class ColumnsInfoCollection
    {
        readonly GridView view;
        internal ColumnsInfoCollection(GridView view) { this.view = view; }
        public XtraGrid.Drawing.GridColumnInfoArgs this[GridColumn column]
        {
            get
            {
                XtraGrid.Drawing.GridColumnInfoArgs a = new XtraGrid.Drawing.GridColumnInfoArgs();
                a.Column = column;
                a.Caption = column == null ? "" : column.Caption;
                GridControl g = view.GridControl;
                if (g != null && column != null)
                    foreach (DataGridViewColumn dc in g.Grid.Columns)
                        if (dc.Tag == column)
                        {
                            a.Bounds = g.Grid.GetCellDisplayRectangle(dc.Index, -1, false);
                            a.CaptionRect = a.Bounds;
                        }
                return a;
            }
        }
    }

    public class GridGroupRowInfo
    {
        public GridColumn Column { get; set; }
        public string GroupText { get; set; }
        public int RowHandle { get; set; }
        public object EditValue { get; set; }
        public Rectangle Bounds { get; set; }
    }

    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; }
        public Rectangle Bounds { get; set; }
        public object Kind { get; set; }
    }

    public class FooterCellInfoArgs
    {
        public string DisplayText { get; set; }
        public object Value { get; set; }
        public Rectangle Bounds { get; set; }
        public GridColumn Column { get; set; }
    }
}

namespace DevExpress.XtraGrid.Drawing
{
    public class GridColumnInfoArgs : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
        public GridColumn Column { get; set; }
        public string Caption { get; set; }
        public Rectangle CaptionRect { get; set; }
        public string DisplayText { get { return Caption; } set { Caption = value; } }
    }
}
