// Stands in for FastReport: lays a template out as pages of text rows, filling [table.column]
// expressions from the registered tables (one row per data band row, groups by condition).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using FastReport.Data;

namespace FastReport
{
    internal class Cell
    {
        public string Text;
        public float Width;     // points; 0 = share the rest of the row
        public bool Bold;
        public bool Right;
    }

    internal class Row
    {
        public readonly List<Cell> Cells = new List<Cell>();
        public bool NewPageBefore;
        public List<Row> RepeatedHeader;    // group header rows printed again atop a new page

        public int LineCount
        {
            get { return Math.Max(1, Cells.Count == 0 ? 1 : Cells.Max(c => c.Text.Split('\n').Length)); }
        }
    }

    internal class PlacedRow
    {
        public float Top;
        public Row Row;
    }

    internal class PreparedPage
    {
        public readonly List<PlacedRow> Rows = new List<PlacedRow>();
    }

    /// <summary>The laid-out report: page size and the rows of each page.</summary>
    internal class PreparedReport
    {
        public const float Margin = 30f;
        public const float FontSize = 8f;
        public const float LineHeight = 10.5f;
        public float PageWidth = 595f;
        public float PageHeight = 842f;
        public bool Landscape;
        public readonly List<PreparedPage> Pages = new List<PreparedPage>();

        public float ContentWidth
        {
            get { return PageWidth - 2 * Margin; }
        }

        public static float RowHeight(Row row)
        {
            return row.LineCount * LineHeight + 2f;
        }

        /// <summary>Left edge and width of each cell of a row across the content width.</summary>
        public void Columns(Row row, out float[] left, out float[] width)
        {
            int n = row.Cells.Count;
            left = new float[n];
            width = new float[n];
            float fixedWidth = row.Cells.Sum(c => c.Width);
            int auto = row.Cells.Count(c => c.Width <= 0);
            float share = auto == 0 ? 0 : Math.Max(20f, (ContentWidth - fixedWidth) / auto);
            float x = Margin;
            for (int i = 0; i < n; i++)
            {
                left[i] = x;
                width[i] = row.Cells[i].Width > 0 ? row.Cells[i].Width : share;
                x += width[i];
            }
        }

        /// <summary>How many characters of the report's font fit a cell of the given width.</summary>
        public static int CharsFitting(float width)
        {
            return Math.Max(1, (int)((width - 4f) / (FontSize * 0.52f)));
        }

        /// <summary>The lines of a cell cut to the characters that fit its width.</summary>
        public static string[] FitLines(Cell cell, float width)
        {
            int max = CharsFitting(width);
            // Lines longer than the cell are cut off here, where FastReport's text objects
            // word-wrap by default.
            return cell.Text.Split('\n').Select(l => l.Length > max ? l.Substring(0, max) : l).ToArray();
        }
    }

    internal class Engine
    {
        private const float MinCellWidth = 60f;
        /// <summary>
        /// Only [table.column] references are recognised. FastReport compiles bracketed expressions
        /// as C# and also knows totals, parameters and system variables such as the page number,
        /// which stay as written text here.
        /// </summary>
        private static readonly Regex Expression = new Regex(@"\[([^\[\]]+)\]");
        private float contentWidth = 535f;
        private readonly Report report;
        private readonly Dictionary<string, DataRow> current = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);
        private readonly List<Row> headerRows = new List<Row>();
        private readonly List<Row> footerRows = new List<Row>();
        private readonly List<Row> bodyRows = new List<Row>();

        public Engine(Report report)
        {
            this.report = report;
        }

        public PreparedReport Run(XDocument document)
        {
            PreparedReport result = new PreparedReport();
            if (document == null || document.Root == null)
                return result;
            foreach (XElement page in document.Root.Elements("ReportPage"))
            {
                // Only the first page's Landscape flag is read, and the paper is always A4 with a
                // fixed 30-point margin. FastReport sizes each page from its own PaperWidth,
                // PaperHeight and margin attributes.
                if (result.Pages.Count == 0 && IsTrue(page, "Landscape"))
                {
                    result.Landscape = true;
                    result.PageWidth = 842f;
                    result.PageHeight = 595f;
                }
                contentWidth = result.ContentWidth;
                headerRows.Clear();
                footerRows.Clear();
                bodyRows.Clear();
                AddBody(TextRow(page));
                foreach (XElement child in page.Elements())
                    RenderBand(child);
                Paginate(result);
            }
            if (result.Pages.Count == 0)
                result.Pages.Add(new PreparedPage());
            return result;
        }

        private void Paginate(PreparedReport result)
        {
            float headerHeight = headerRows.Sum(r => PreparedReport.RowHeight(r));
            float footerHeight = footerRows.Sum(r => PreparedReport.RowHeight(r));
            float bottom = result.PageHeight - PreparedReport.Margin - footerHeight;
            PreparedPage page = null;
            float y = 0;
            Action newPage = () =>
            {
                page = new PreparedPage();
                result.Pages.Add(page);
                y = PreparedReport.Margin;
                foreach (Row r in headerRows)
                {
                    page.Rows.Add(new PlacedRow { Top = y, Row = r });
                    y += PreparedReport.RowHeight(r);
                }
                float fy = bottom;
                foreach (Row r in footerRows)
                {
                    page.Rows.Add(new PlacedRow { Top = fy, Row = r });
                    fy += PreparedReport.RowHeight(r);
                }
            };
            newPage();
            bool first = true;
            foreach (Row row in bodyRows)
            {
                float h = PreparedReport.RowHeight(row);
                if ((row.NewPageBefore && !first) || (y + h > bottom && y > PreparedReport.Margin + headerHeight))
                {
                    newPage();
                    if (row.RepeatedHeader != null && !row.RepeatedHeader.Contains(row))
                        foreach (Row r in row.RepeatedHeader)
                        {
                            page.Rows.Add(new PlacedRow { Top = y, Row = r });
                            y += PreparedReport.RowHeight(r);
                        }
                }
                page.Rows.Add(new PlacedRow { Top = y, Row = row });
                y += h;
                first = false;
            }
        }

        private void RenderBand(XElement band)
        {
            string kind = band.Name.LocalName;
            if (kind == "TextObject" || !IsVisible(band))
                return;
            switch (kind)
            {
                case "PageHeaderBand":
                case "ColumnHeaderBand":
                    headerRows.AddRange(TextRow(band).Where(r => r.Cells.Count > 0));
                    break;
                case "PageFooterBand":
                case "ColumnFooterBand":
                    footerRows.AddRange(TextRow(band).Where(r => r.Cells.Count > 0));
                    break;
                case "DataBand":
                    RenderData(band, null);
                    break;
                case "GroupHeaderBand":
                    RenderGroup(band, null);
                    break;
                default:
                    RenderStatic(band);
                    break;
            }
        }

        /// <summary>A band printed once, then the bands inside it.</summary>
        private void RenderStatic(XElement band)
        {
            if (!IsVisible(band))
                return;
            AddBody(TextRow(band));
            foreach (XElement child in band.Elements())
                RenderBand(child);
        }

        private void AddBody(List<Row> rows)
        {
            bodyRows.AddRange(rows.Where(r => r.Cells.Any(c => c.Text.Trim() != "")));
        }

        private DataSourceBase SourceOf(XElement dataBand)
        {
            XAttribute name = dataBand.Attribute("DataSource");
            DataSourceBase ds = name == null ? null : report.GetDataSource(name.Value);
            return ds != null && ds.Table != null ? ds : null;
        }

        private List<DataRow> SortedRows(XElement dataBand, DataSourceBase ds, IEnumerable<DataRow> rows)
        {
            List<DataRow> list = (rows ?? ds.Table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted)).ToList();
            DataBand band = report.ObjectFor(dataBand) as DataBand;
            if (band == null || band.Sort.Count == 0)
                return list;
            IOrderedEnumerable<DataRow> ordered = null;
            foreach (Sort s in band.Sort)
            {
                Sort key = s;
                Func<DataRow, object> value = r => Evaluate(key.Expression, ds.Name, r);
                if (ordered == null)
                    ordered = key.Descending ? list.OrderByDescending(value, ValueComparer.Instance) : list.OrderBy(value, ValueComparer.Instance);
                else
                    ordered = key.Descending ? ordered.ThenByDescending(value, ValueComparer.Instance) : ordered.ThenBy(value, ValueComparer.Instance);
            }
            return ordered.ToList();
        }

        private void RenderData(XElement dataBand, IEnumerable<DataRow> rows)
        {
            DataSourceBase ds = SourceOf(dataBand);
            // A data band without a usable table prints nothing here, not even its header and
            // footer bands. In FastReport such a band is printed once, since its RowCount is 1 by
            // default.
            if (ds == null)
                return;
            foreach (XElement header in dataBand.Elements("DataHeaderBand"))
                RenderStatic(header);
            foreach (DataRow row in SortedRows(dataBand, ds, rows))
            {
                current[ds.Name] = row;
                AddBody(TextRow(dataBand));
                foreach (XElement child in dataBand.Elements("ChildBand"))
                    RenderStatic(child);
            }
            foreach (XElement footer in dataBand.Elements("DataFooterBand"))
                RenderStatic(footer);
        }

        private void RenderGroup(XElement group, IEnumerable<DataRow> rows)
        {
            XElement inner = group.Elements().FirstOrDefault(e => e.Name.LocalName == "GroupHeaderBand" || e.Name.LocalName == "DataBand");
            XElement dataBand = group.Descendants("DataBand").FirstOrDefault();
            DataSourceBase ds = dataBand == null ? null : SourceOf(dataBand);
            if (ds == null)
            {
                // No rows to group: the header and what it holds print once.
                RenderStatic(group);
                return;
            }
            GroupHeaderBand band = report.ObjectFor(group) as GroupHeaderBand;
            string condition = band != null ? band.Condition : "";
            List<DataRow> sorted = SortedRows(dataBand, ds, rows)
                .OrderBy(r => Evaluate(condition, ds.Name, r), ValueComparer.Instance).ToList();
            int i = 0;
            bool firstGroup = true;
            while (i < sorted.Count)
            {
                object key = Evaluate(condition, ds.Name, sorted[i]);
                List<DataRow> groupRows = new List<DataRow>();
                while (i < sorted.Count && ValueComparer.Instance.Compare(key, Evaluate(condition, ds.Name, sorted[i])) == 0)
                    groupRows.Add(sorted[i++]);
                current[ds.Name] = groupRows[0];
                int groupStart = bodyRows.Count;
                if (IsVisible(group))
                {
                    int before = bodyRows.Count;
                    AddBody(TextRow(group));
                    foreach (XElement child in group.Elements("ChildBand"))
                        RenderStatic(child);
                    // Page breaks come only from a group header's StartNewPage. The StartNewPage
                    // of other bands is not read here, unlike FastReport.
                    if (bodyRows.Count > before)
                        bodyRows[before].NewPageBefore = band != null && band.StartNewPage && !firstGroup;
                }
                int headerEnd = bodyRows.Count;
                if (inner != null && inner.Name.LocalName == "GroupHeaderBand")
                    RenderGroup(inner, groupRows);
                else
                    RenderData(dataBand, groupRows);
                if (band != null && band.RepeatOnEveryPage)
                {
                    List<Row> header = bodyRows.GetRange(groupStart, headerEnd - groupStart);
                    for (int r = headerEnd; r < bodyRows.Count; r++)
                        if (bodyRows[r].RepeatedHeader == null)
                            bodyRows[r].RepeatedHeader = header;
                }
                current[ds.Name] = groupRows[groupRows.Count - 1];
                foreach (XElement footer in group.Elements("GroupFooterBand"))
                    RenderStatic(footer);
                firstGroup = false;
            }
        }

        /// <summary>The visible text objects directly inside an element, as one row, or more
        /// rows when they don't fit across the page.</summary>
        private List<Row> TextRow(XElement container)
        {
            // Text objects are laid left to right in document order and wrapped into further rows,
            // and only Width is read. FastReport places each object at its own Left and Top and
            // gives it its own Height.
            List<Row> rows = new List<Row>();
            Row row = new Row();
            rows.Add(row);
            float used = 0;
            foreach (XElement text in container.Elements("TextObject"))
            {
                if (!IsVisible(text))
                    continue;
                float width;
                XAttribute w = text.Attribute("Width");
                if (w == null || !float.TryParse(w.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out width))
                    width = 0;
                float need = width > 0 ? width : MinCellWidth;
                if (row.Cells.Count > 0 && used + need > contentWidth)
                {
                    row = new Row();
                    rows.Add(row);
                    used = 0;
                }
                used += need;
                // Format is used directly as a .NET format string for numbers. In a FastReport
                // template this attribute names a format kind, with its settings in further
                // Format.* attributes.
                XAttribute format = text.Attribute("Format");
                // Bold comes from an attribute of that name, while FastReport keeps the style
                // inside the Font attribute, which is ignored here along with the font name and
                // size. Any alignment other than Right prints left-aligned.
                row.Cells.Add(new Cell
                {
                    Text = DropBlankLines(Fill(Attr(text, "Text"), format == null ? null : format.Value)),
                    Width = width,
                    Bold = IsTrue(text, "Bold"),
                    Right = Attr(text, "HorzAlign") == "Right"
                });
            }
            return rows;
        }

        /// <summary>Lines left empty by empty columns are left out of a text of several lines.</summary>
        private static string DropBlankLines(string text)
        {
            if (text.IndexOf('\n') < 0)
                return text;
            return string.Join("\n", text.Split('\n').Where(l => l.Trim() != ""));
        }

        /// <summary>Replaces each [table.column] by its value in the current row of that table.</summary>
        internal string Fill(string text, string format)
        {
            if (string.IsNullOrEmpty(text))
                return "";
            return Expression.Replace(text.Replace("\r\n", "\n"), m =>
            {
                string table, column;
                if (!Split(m.Groups[1].Value, out table, out column))
                    return m.Value;
                DataSourceBase ds = report.GetDataSource(table);
                if (ds == null)
                    return m.Value;
                DataColumn col = ds.Table == null ? null : ColumnOf(ds.Table, column);
                if (col == null)
                    return "";
                DataRow row;
                if (!current.TryGetValue(ds.Name, out row))
                    row = ds.Table.Rows.Count > 0 ? ds.Table.Rows[0] : null;
                return row == null ? "" : Format(row[col], format);
            });
        }

        private object Evaluate(string expression, string tableName, DataRow row)
        {
            // Only the first [table.column] in a sort or group expression counts. Text without one
            // compares as itself, so every row falls into one group. FastReport evaluates the
            // whole expression.
            Match m = Expression.Match(expression ?? "");
            string table, column;
            if (!m.Success || !Split(m.Groups[1].Value, out table, out column))
                return expression ?? "";
            if (!string.Equals(table, tableName, StringComparison.OrdinalIgnoreCase))
                return Fill(expression, null);
            DataColumn col = ColumnOf(row.Table, column);
            return col != null ? row[col] : DBNull.Value;
        }

        /// <summary>A registered table's column named so, or else captioned so (its alias).</summary>
        private static DataColumn ColumnOf(DataTable table, string name)
        {
            return table.Columns.Contains(name) ? table.Columns[name] : table.Columns.Cast<DataColumn>().FirstOrDefault(c => string.Equals(c.Caption, name, StringComparison.OrdinalIgnoreCase));
        }

        private static bool Split(string expression, out string table, out string column)
        {
            int dot = expression.IndexOf('.');
            table = dot > 0 ? expression.Substring(0, dot).Trim() : "";
            column = dot > 0 ? expression.Substring(dot + 1).Trim() : "";
            return dot > 0;
        }

        private static string Format(object value, string format)
        {
            if (value == null || value == DBNull.Value)
                return "";
            if (!string.IsNullOrEmpty(format) && (value is decimal || value is double || value is float))
                return ((IFormattable)value).ToString(format, CultureInfo.CurrentCulture);
            if (value is decimal)
                return ((decimal)value).ToString("0.00##", CultureInfo.CurrentCulture);
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString(CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private static string Attr(XElement e, string name)
        {
            XAttribute a = e.Attribute(name);
            return a == null ? "" : a.Value;
        }

        private static bool IsTrue(XElement e, string name)
        {
            return string.Equals(Attr(e, name), "true", StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsVisible(XElement e)
        {
            return !string.Equals(Attr(e, "Visible"), "false", StringComparison.OrdinalIgnoreCase);
        }

        private class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(object x, object y)
            {
                bool xNull = x == null || x == DBNull.Value;
                bool yNull = y == null || y == DBNull.Value;
                if (xNull || yNull)
                    return xNull == yNull ? 0 : (xNull ? -1 : 1);
                if (x.GetType() == y.GetType() && x is IComparable)
                {
                    if (x is string)
                        return string.Compare((string)x, (string)y, StringComparison.CurrentCultureIgnoreCase);
                    return ((IComparable)x).CompareTo(y);
                }
                if (IsNumber(x) && IsNumber(y))
                    return Convert.ToDecimal(x).CompareTo(Convert.ToDecimal(y));
                return string.Compare(Convert.ToString(x), Convert.ToString(y), StringComparison.CurrentCultureIgnoreCase);
            }

            private static bool IsNumber(object o)
            {
                return o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float;
            }
        }
    }
}
