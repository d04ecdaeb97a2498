// Stands in for FastReport's HTML export: writes the prepared pages as a plain HTML file.
using System.IO;
using System.Net;
using System.Text;

namespace FastReport.Export.Html
{
    public class HTMLExport : ExportBase
    {
        /// <summary>Kept only: the stand-in's reports hold no pictures.</summary>
        public bool Pictures { get; set; }

        internal override void Write(PreparedReport prepared, string fileName)
        {
            StringBuilder html = new StringBuilder();
            html.Append("<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\">\n<title>Report</title>\n");
            // This stub styles every cell with one fixed Arial 8pt font and sets each row out as a
            // separate table, while FastReport's HTML export styles each report object with its
            // own font.
            html.Append("<style>body{font-family:Arial,sans-serif;font-size:8pt}.page{margin-bottom:2em}")
                .Append("table{border-collapse:collapse;table-layout:fixed}td{padding:0 2pt;vertical-align:top;white-space:pre-wrap}</style>\n");
            html.Append("</head>\n<body>\n");
            foreach (PreparedPage page in prepared.Pages)
            {
                html.Append("<div class=\"page\">\n");
                foreach (PlacedRow placed in page.Rows)
                {
                    float[] left, width;
                    prepared.Columns(placed.Row, out left, out width);
                    html.Append("<table><tr>");
                    for (int i = 0; i < placed.Row.Cells.Count; i++)
                    {
                        Cell cell = placed.Row.Cells[i];
                        html.Append("<td style=\"width:").Append(((int)width[i]).ToString()).Append("pt");
                        if (cell.Right)
                            html.Append(";text-align:right");
                        if (cell.Bold)
                            html.Append(";font-weight:bold");
                        html.Append("\">").Append(WebUtility.HtmlEncode(cell.Text).Replace("\n", "<br>")).Append("</td>");
                    }
                    html.Append("</tr></table>\n");
                }
                html.Append("</div>\n");
            }
            html.Append("</body>\n</html>\n");
            File.WriteAllText(fileName, html.ToString(), new UTF8Encoding(false));
        }
    }
}
