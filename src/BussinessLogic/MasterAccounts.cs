/*
 * Adds an ellipsis button inside one column header of a DevExpress GridView and fills a row's
 * account code from a selection dialog. getData picks the lookup query from
 * GlobalVeriables.ModuleType: "NL" reads codes and names from tblAccountMaster, while "PL", "SL"
 * and any other value pass an empty query to Utils.getTable. DrawColumnsHeader draws the header
 * with its caption shifted right and paints the shared Button into the bounds from
 * GetButtonBoundsByHeaderBounds. DoClickHeaderButton opens MasterSelection on the supplied table
 * and writes the chosen code into the given row and column.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using System.Data;
using System.Data.SqlClient;

namespace ZalmeNia.BussinessLogic
{
    class MasterAccounts
    {
        private EditorButton button;
        /// <summary>
        /// Press and hover state read while drawing: the header button is drawn pressed when
        /// isPressed is set, and GetObjectState compares row handles against the other two.
        /// </summary>
        bool isPressed = false;
        int pressedRowHandle;
        int HighlightedRowHandle;
        Utils objUtils = new Utils();
        public DataTable getData(out string strAccountField)
        {
            DataTable dt = new DataTable();
            strAccountField = "";
            string defaultQuery = "";
            try
            {
                if (DataAccess.GlobalVeriables.ModuleType == "NL")
                {
                    defaultQuery = "Select strNLAccCode, strNLAccName from tblAccountMaster";
                    strAccountField = "strNLAccCode";
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    defaultQuery = "";
                    strAccountField = "";
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    defaultQuery = "";
                    strAccountField = "";
                }
                 return objUtils.getTable(defaultQuery);
            }
            catch (Exception exp)
            {

                throw;
            }
        }

        /// <summary>
        /// Created once on first use and reused for every header drawn by this instance.
        /// </summary>
        protected EditorButton Button
        {
            get
            {
                if (button == null)
                {
                    button = new EditorButton(ButtonPredefines.Ellipsis);
                }
                return button;
            }
        }

        public void DrawColumnsHeader(string HeaderName, GridControl grid, GridView view, ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                // Other columns return with Handled left false, so the grid draws them itself.
                if (e.Column != view.Columns[HeaderName]) return;
                Rectangle r = GetButtonBoundsByHeaderBounds(e.Bounds);

                Rectangle cpBounds = e.Info.CaptionRect;
                Rectangle old = cpBounds;
                // Header bounds 100 wide give a 20-wide button, so the caption moves 24 pixels
                // right and loses 24 pixels of width, leaving a 4-pixel gap after the button.
                cpBounds.Offset(4 + r.Width, 0);
                cpBounds.Width -= (4 + r.Width);
                e.Info.CaptionRect = cpBounds;
                e.Painter.DrawObject(e.Info);
                // The original caption rectangle is put back after drawing so the changed
                // rectangle is not left on the event's Info.
                e.Info.CaptionRect = old;

                // A pressed button overrides the header's own hot or normal state.
                ObjectState state = isPressed ? ObjectState.Pressed : e.Info.State;
                DrawButton(e.Cache, r, grid.LookAndFeel.ActiveLookAndFeel.ActiveStyle, e.Appearance, state, "...", grid, view);
                // Marks the header as fully drawn so the grid does not paint its default header
                // over the button.
                e.Handled = true;
            }
            catch (Exception exp)
            {

                throw;
            }
        }

        private void DrawButton(GraphicsCache cache, Rectangle bounds, ActiveLookAndFeelStyle lookAndFeel, AppearanceObject appearance, ObjectState state, string Caption, GridControl grid, GridView view)
        {
            try
            {
                EditorButtonObjectInfoArgs info = new EditorButtonObjectInfoArgs(cache, Button, appearance);
                info.Bounds = bounds;
                info.State = state;

                ObjectPainter painter;
                // The painter follows the grid's active look and feel with the default border
                // style.
                painter = EditorButtonHelper.GetPainter(BorderStyles.Default, grid.LookAndFeel.ActiveLookAndFeel);
                painter.DrawObject(info);
            }
            catch (Exception exp)
            {

                throw;
            }
        }
        /// <summary>
        /// Header (0,0,100,24) shrinks by 2 on each side to (2,2,96,20), then width is set to 20,
        /// giving (2,2,20,20).
        /// </summary>
        public Rectangle GetButtonBoundsByHeaderBounds(Rectangle headerBounds)
        {
            try
            {
                Rectangle rect = headerBounds;
                rect.Inflate(-2, -2);
                rect.Width = 20;
                return rect;
            }
            catch (Exception exp)
            {

                throw;
            }

        }

        /// <summary>
        /// ShowDialog blocks until the selection form closes; an empty strAccCode leaves the row
        /// unchanged, and any exception is caught and dropped with the row untouched.
        /// </summary>
        public void DoClickHeaderButton(GridView view, int lastRowIndex, GridColumn col, DataTable dtMasterData)
        {
            try
            {
                Presentation_Layar.MasterSelection objForm = new Presentation_Layar.MasterSelection();
                objForm.dtMaster = dtMasterData;
                objForm.ShowDialog();
                if (objForm.strAccCode != "")
                {
                    view.SetRowCellValue(lastRowIndex, col, objForm.strAccCode);
                }
            }
            catch (Exception exp)
            {

            }
        }

        public Rectangle GetColumnHeaderBounds(GridView view, GridColumn col)
        {
            try
            {
                // Reads the bounds from the grid's current layout, so the view must be a GridView
                // that has already been laid out.
                GridViewInfo viewInfo = view.GetViewInfo() as GridViewInfo;
                GridColumnInfoArgs Columninfo = viewInfo.ColumnsInfo[col];
                return Columninfo.Bounds;
            }
            catch (Exception exp)
            {

                throw;
            }
        }
        protected ObjectState GetObjectState(int rowHandle)
        {
            try
            {
                // When one handle matches both fields, Pressed wins over Hot.
                if (rowHandle == pressedRowHandle) return ObjectState.Pressed;
                if (rowHandle == HighlightedRowHandle) return ObjectState.Hot;
                return ObjectState.Normal;
            }
            catch (Exception exp)
            {

                throw;
            }
            
        }
       
    }
}
