// Stand-in for Microsoft Excel and its interop assembly (Microsoft.Office.Interop.Excel). There is no
// Excel or COM here: the workbook the program builds is kept in ClosedXML, which writes the .xlsx file.
// Only the members the program calls are here.
using System;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlBordersIndex { xlEdgeTop = 8, xlEdgeBottom = 9 }

    public enum XlLineStyle { xlContinuous = 1 }

    public enum XlFileFormat { xlOpenXMLWorkbook = 51 }

    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public class Application
    {
        public Application() { Workbooks = new Workbooks(); }

        public bool Visible { get; set; }

        public bool UserControl { get; set; }

        public Workbooks Workbooks { get; private set; }

        /// <summary>
        /// Does nothing here, while Excel's Quit ends the Excel application.
        /// </summary>
        public void Quit() { }
    }

    public class Workbooks
    {
        /// <summary>
        /// The template argument is ignored and the workbook always starts with one empty sheet
        /// named Sheet1, where Excel would base the new workbook on the given template.
        /// </summary>
        public Workbook Add(object template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        private readonly XLWorkbook book = new XLWorkbook();

        public Workbook() { ActiveSheet = new Worksheet(book.AddWorksheet("Sheet1")); }

        public object ActiveSheet { get; private set; }

        /// <summary>
        /// Only Filename is used: the file format, password, backup and access mode arguments are
        /// ignored here, where Excel applies them.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
            XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            // Written through a stream: the program may name the file .xls, and the content is .xlsx either way.
            using (System.IO.FileStream file = System.IO.File.Create(Convert.ToString(Filename)))
                book.SaveAs(file);
        }

        /// <summary>
        /// The workbook is dropped without saving whatever SaveChanges holds, where Excel saves it
        /// when SaveChanges is true.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            book.Dispose();
        }
    }

    public class Worksheet
    {
        private readonly IXLWorksheet sheet;

        internal Worksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
            Cells = new Range(sheet, null);
            Columns = new Range(sheet, null, true);
        }

        public string Name
        {
            get { return sheet.Name; }
            // Excel sheet names are at most 31 characters.
            set { sheet.Name = value.Length > 31 ? value.Substring(0, 31) : value; }
        }

        public Range Cells { get; private set; }

        public Range Columns { get; private set; }
    }

    public class Range
    {
        private readonly IXLWorksheet sheet;
        private readonly IXLRangeBase range;
        private readonly IXLColumn column;
        private readonly bool columns;

        internal Range(IXLWorksheet sheet, IXLRangeBase range, bool columns = false, IXLColumn column = null)
        {
            this.sheet = sheet;
            this.range = range;
            this.columns = columns;
            this.column = column;
        }

        /// <summary>A whole column is styled as a column, not cell by cell.</summary>
        private IXLStyle Style { get { return column != null ? column.Style : range.Style; } }

        /// <summary>Cells[row, column] is one cell; Columns[n] is the n-th column.</summary>
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                if (columns)
                    return new Range(sheet, null, false, sheet.Column(Convert.ToInt32(RowIndex)));
                return new Range(sheet, sheet.Cell(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)).AsRange());
            }
            set
            {
                IXLCell cell = sheet.Cell(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex));
                object plain = value is Range other ? other.range.FirstCell().Value : (object)value;
                cell.Value = plain == null || plain is DBNull ? string.Empty : plain;
            }
        }

        public object NumberFormat
        {
            get { return Style.NumberFormat.Format; }
            set { Style.NumberFormat.Format = Convert.ToString(value); }
        }

        public Font Font { get { return new Font(Style.Font); } }

        public Borders Borders { get { return new Borders(Style.Border); } }
    }

    public class Font
    {
        private readonly IXLFont font;

        internal Font(IXLFont font) { this.font = font; }

        public object Bold { get { return font.Bold; } set { font.Bold = Convert.ToBoolean(value); } }

        public object Italic { get { return font.Italic; } set { font.Italic = Convert.ToBoolean(value); } }

        public object Name { get { return font.FontName; } set { font.FontName = Convert.ToString(value); } }

        public object Size { get { return font.FontSize; } set { font.FontSize = Convert.ToDouble(value); } }
    }

    public class Borders
    {
        private readonly IXLBorder border;

        internal Borders(IXLBorder border) { this.border = border; }

        public Border this[XlBordersIndex Index] { get { return new Border(border, Index); } }
    }

    public class Border
    {
        private readonly IXLBorder border;
        private readonly XlBordersIndex edge;

        internal Border(IXLBorder border, XlBordersIndex edge)
        {
            this.border = border;
            this.edge = edge;
        }

        public object LineStyle
        {
            get { return edge == XlBordersIndex.xlEdgeTop ? border.TopBorder : border.BottomBorder; }
            set
            {
                // Any line style other than xlContinuous removes the edge here, where Excel also
                // draws dashed, dotted and other styles.
                XLBorderStyleValues style = Convert.ToInt32(value) == (int)XlLineStyle.xlContinuous ? XLBorderStyleValues.Thin : XLBorderStyleValues.None;
                if (edge == XlBordersIndex.xlEdgeTop)
                    border.TopBorder = style;
                else
                    border.BottomBorder = style;
            }
        }
    }
}
