// Stands in for FastReport: draws the prepared pages for the print preview and the printer.
using System.Drawing;
using System.Drawing.Printing;

namespace FastReport
{
    internal static class Printing
    {
        public static PrintDocument CreateDocument(PreparedReport prepared, string name)
        {
            PrintDocument doc = new PrintDocument();
            doc.DocumentName = name;
            doc.DefaultPageSettings.Landscape = prepared.Landscape;
            int next = 0;
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                DrawPage(e.Graphics, prepared, prepared.Pages[next]);
                next++;
                e.HasMorePages = next < prepared.Pages.Count;
            };
            return doc;
        }

        /// <summary>One page drawn on a white bitmap at 96 dots an inch, for the preview window.</summary>
        public static Bitmap PageImage(PreparedReport prepared, PreparedPage page)
        {
            Bitmap bitmap = new Bitmap((int)(prepared.PageWidth * 96f / 72f), (int)(prepared.PageHeight * 96f / 72f));
            bitmap.SetResolution(96f, 96f);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                DrawPage(g, prepared, page);
            }
            return bitmap;
        }

        private static void DrawPage(Graphics g, PreparedReport prepared, PreparedPage page)
        {
            g.PageUnit = GraphicsUnit.Point;
            using (Font font = new Font(FontFamily.GenericSansSerif, PreparedReport.FontSize, FontStyle.Regular, GraphicsUnit.Point))
            using (Font bold = new Font(FontFamily.GenericSansSerif, PreparedReport.FontSize, FontStyle.Bold, GraphicsUnit.Point))
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far })
            {
                foreach (PlacedRow placed in page.Rows)
                {
                    float[] left, width;
                    prepared.Columns(placed.Row, out left, out width);
                    for (int i = 0; i < placed.Row.Cells.Count; i++)
                    {
                        Cell cell = placed.Row.Cells[i];
                        string[] lines = PreparedReport.FitLines(cell, width[i]);
                        for (int l = 0; l < lines.Length; l++)
                        {
                            float y = placed.Top + l * PreparedReport.LineHeight;
                            Font f = cell.Bold ? bold : font;
                            if (cell.Right)
                                g.DrawString(lines[l], f, Brushes.Black, new RectangleF(left[i], y, width[i] - 2f, PreparedReport.LineHeight + 2f), right);
                            else
                                g.DrawString(lines[l], f, Brushes.Black, left[i] + 2f, y);
                        }
                    }
                }
            }
        }
    }
}
