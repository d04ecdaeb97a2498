using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptAmendPaytList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Paints a cell the way the grid does (background, then the display text with the
        /// cell's appearance), so that rules drawn afterwards go on top of it.
        /// </summary>
        private void DoDefaultDrawCell(GridView view, RowCellCustomDrawEventArgs e)
        {
            e.Appearance.FillRectangle(e.Cache, e.Bounds);
            e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds);
        }
    }
}
