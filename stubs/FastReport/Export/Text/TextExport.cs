// Stands in for FastReport's text export: writes the prepared pages as plain text, each cell
// padded to its column's width in characters, pages parted by a form feed.
using System.IO;
using System.Text;

namespace FastReport.Export.Text
{
    public class TextExport : ExportBase
    {
        internal override void Write(PreparedReport prepared, string fileName)
        {
            StringBuilder text = new StringBuilder();
            foreach (PreparedPage page in prepared.Pages)
            {
                if (text.Length > 0)
                    text.Append('\f');
                foreach (PlacedRow placed in page.Rows)
                {
                    float[] left, width;
                    prepared.Columns(placed.Row, out left, out width);
                    string[][] lines = new string[placed.Row.Cells.Count][];
                    int[] chars = new int[lines.Length];
                    for (int i = 0; i < lines.Length; i++)
                    {
                        lines[i] = PreparedReport.FitLines(placed.Row.Cells[i], width[i]);
                        chars[i] = PreparedReport.CharsFitting(width[i]);
                    }
                    for (int line = 0; line < placed.Row.LineCount; line++)
                    {
                        StringBuilder row = new StringBuilder();
                        for (int i = 0; i < lines.Length; i++)
                        {
                            string cell = line < lines[i].Length ? lines[i][line] : "";
                            row.Append(placed.Row.Cells[i].Right ? cell.PadLeft(chars[i]) : cell.PadRight(chars[i])).Append(' ');
                        }
                        text.Append(row.ToString().TrimEnd()).Append("\r\n");
                    }
                }
            }
            File.WriteAllText(fileName, text.ToString(), new UTF8Encoding(false));
        }
    }
}
