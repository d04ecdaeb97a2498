// Stands in for FastReport's PDF export: writes the prepared pages as a small PDF file
// (Helvetica text), protected with the standard 40-bit password security when passwords are set.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FastReport.Export.Pdf
{
    public class PDFExport : ExportBase
    {
        private static readonly byte[] Padding =
        {
            0x28, 0xBF, 0x4E, 0x5E, 0x4E, 0x75, 0x8A, 0x41, 0x64, 0x00, 0x4E, 0x56, 0xFF, 0xFA, 0x01, 0x08,
            0x2E, 0x2E, 0x00, 0xB6, 0xD0, 0x68, 0x3E, 0x80, 0x2F, 0x0C, 0xA9, 0xFE, 0x64, 0x53, 0x69, 0x7A
        };

        /// <summary>Password for full rights; with UserPassword it makes the file encrypted.</summary>
        public string OwnerPassword { get; set; }

        /// <summary>Password needed to open the file.</summary>
        public string UserPassword { get; set; }

        internal override void Write(PreparedReport prepared, string fileName)
        {
            using (FileStream file = File.Create(fileName))
                new Writer(this, prepared, file).Run();
        }

        private class Writer
        {
            private readonly PDFExport export;
            private readonly PreparedReport prepared;
            private readonly Stream output;
            private readonly List<long> offsets = new List<long>();
            private byte[] key;

            public Writer(PDFExport export, PreparedReport prepared, Stream output)
            {
                this.export = export;
                this.prepared = prepared;
                this.output = output;
            }

            public void Run()
            {
                byte[] id = Guid.NewGuid().ToByteArray();
                string user = export.UserPassword ?? "";
                string owner = export.OwnerPassword ?? "";
                bool encrypt = user != "" || owner != "";
                int pageCount = prepared.Pages.Count;
                // Objects: 1 catalog, 2 pages, 3-4 fonts, then a page and its content per page, then the encryption dictionary.
                int firstPage = 5;
                int encryptObject = firstPage + 2 * pageCount;

                Write("%PDF-1.4\n%\xE2\xE3\xCF\xD3\n");
                BeginObject(1);
                Write("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
                BeginObject(2);
                StringBuilder kids = new StringBuilder();
                for (int i = 0; i < pageCount; i++)
                    kids.Append(firstPage + 2 * i).Append(" 0 R ");
                Write("<< /Type /Pages /Kids [" + kids + "] /Count " + pageCount + " >>\nendobj\n");
                BeginObject(3);
                // This stub draws all text in the built-in Helvetica faces with WinAnsi codes, so
                // Encode prints any character outside that set as '?', while FastReport's PDF
                // export embeds the report's own TrueType fonts by default.
                Write("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>\nendobj\n");
                BeginObject(4);
                Write("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>\nendobj\n");

                byte[] o = null, u = null;
                if (encrypt)
                {
                    byte[] ownerKey = Md5(Pad(owner != "" ? owner : user), 5);
                    o = Rc4(ownerKey, Pad(user));
                    List<byte> input = new List<byte>();
                    input.AddRange(Pad(user));
                    input.AddRange(o);
                    input.AddRange(BitConverter.GetBytes(-4));
                    input.AddRange(id);
                    key = Md5(input.ToArray(), 5);
                    u = Rc4(key, Padding);
                }

                for (int i = 0; i < pageCount; i++)
                {
                    int pageObject = firstPage + 2 * i;
                    BeginObject(pageObject);
                    Write("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + Num(prepared.PageWidth) + " " + Num(prepared.PageHeight) + "]"
                        + " /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents " + (pageObject + 1) + " 0 R >>\nendobj\n");
                    byte[] content = PageContent(prepared.Pages[i]);
                    if (encrypt)
                        content = Rc4(ObjectKey(pageObject + 1), content);
                    BeginObject(pageObject + 1);
                    // Content streams are written here with no filter, uncompressed, while
                    // FastReport's PDF export compresses its streams by default.
                    Write("<< /Length " + content.Length + " >>\nstream\n");
                    output.Write(content, 0, content.Length);
                    Write("\nendstream\nendobj\n");
                }
                int size = firstPage + 2 * pageCount;
                if (encrypt)
                {
                    BeginObject(encryptObject);
                    Write("<< /Filter /Standard /V 1 /R 2 /O <" + Hex(o) + "> /U <" + Hex(u) + "> /P -4 >>\nendobj\n");
                    size++;
                }

                long xref = output.Position;
                StringBuilder table = new StringBuilder();
                table.Append("xref\n0 ").Append(size).Append("\n0000000000 65535 f\r\n");
                for (int i = 1; i < size; i++)
                    table.Append(offsets[i - 1].ToString("D10")).Append(" 00000 n\r\n");
                table.Append("trailer\n<< /Size ").Append(size).Append(" /Root 1 0 R");
                if (encrypt)
                    table.Append(" /Encrypt ").Append(encryptObject).Append(" 0 R");
                table.Append(" /ID [<").Append(Hex(id)).Append("> <").Append(Hex(id)).Append(">] >>\n");
                table.Append("startxref\n").Append(xref).Append("\n%%EOF\n");
                Write(table.ToString());
            }

            private byte[] PageContent(PreparedPage page)
            {
                MemoryStream content = new MemoryStream();
                foreach (PlacedRow placed in page.Rows)
                {
                    float[] left, width;
                    prepared.Columns(placed.Row, out left, out width);
                    for (int c = 0; c < placed.Row.Cells.Count; c++)
                    {
                        Cell cell = placed.Row.Cells[c];
                        string[] lines = PreparedReport.FitLines(cell, width[c]);
                        for (int l = 0; l < lines.Length; l++)
                        {
                            if (lines[l].Trim() == "")
                                continue;
                            float x = left[c] + 2f;
                            if (cell.Right)
                                x = left[c] + width[c] - 2f - TextWidth(lines[l], cell.Bold);
                            float y = prepared.PageHeight - placed.Top - l * PreparedReport.LineHeight - PreparedReport.FontSize;
                            Append(content, "BT /" + (cell.Bold ? "F2 " : "F1 ") + Num(PreparedReport.FontSize) + " Tf " + Num(x) + " " + Num(y) + " Td (");
                            byte[] text = Encode(lines[l]);
                            content.Write(text, 0, text.Length);
                            Append(content, ") Tj ET\n");
                        }
                    }
                }
                return content.ToArray();
            }

            /// <summary>
            /// This stub estimates widths from a few character classes, in thousandths of the font
            /// size, and adds 5% for bold, while FastReport measures text with the actual font.
            /// </summary>
            private static float TextWidth(string text, bool bold)
            {
                float units = 0;
                foreach (char ch in text)
                {
                    if (char.IsDigit(ch) || ch == '$' || ch == '\u00A3' || ch == '\u20AC')
                        units += 556;
                    else if (ch == ' ' || ch == '.' || ch == ',' || ch == ':' || ch == ';' || ch == 'i' || ch == 'l')
                        units += 278;
                    else if (ch == '-' || ch == '(' || ch == ')')
                        units += 333;
                    else if (char.IsUpper(ch))
                        units += 667;
                    else
                        units += 520;
                }
                return units * PreparedReport.FontSize / 1000f * (bold ? 1.05f : 1f);
            }

            /// <summary>Text as WinAnsi bytes with the string delimiters escaped.</summary>
            private static byte[] Encode(string text)
            {
                List<byte> bytes = new List<byte>();
                foreach (char ch in text)
                {
                    byte b;
                    switch (ch)
                    {
                        case '\u20AC': b = 0x80; break;
                        case '\u2018': b = 0x91; break;
                        case '\u2019': b = 0x92; break;
                        case '\u201C': b = 0x93; break;
                        case '\u201D': b = 0x94; break;
                        case '\u2022': b = 0x95; break;
                        case '\u2013': b = 0x96; break;
                        case '\u2014': b = 0x97; break;
                        default: b = ch >= 0x20 && ch <= 0xFF && (ch < 0x7F || ch >= 0xA0) ? (byte)ch : (byte)'?'; break;
                    }
                    if (b == '(' || b == ')' || b == '\\')
                        bytes.Add((byte)'\\');
                    bytes.Add(b);
                }
                return bytes.ToArray();
            }

            private byte[] ObjectKey(int objectNumber)
            {
                byte[] input = new byte[key.Length + 5];
                Array.Copy(key, input, key.Length);
                input[key.Length] = (byte)objectNumber;
                input[key.Length + 1] = (byte)(objectNumber >> 8);
                input[key.Length + 2] = (byte)(objectNumber >> 16);
                return Md5(input, Math.Min(key.Length + 5, 16));
            }

            private static byte[] Pad(string password)
            {
                byte[] result = new byte[32];
                byte[] bytes = Encode(password);
                int n = Math.Min(32, bytes.Length);
                Array.Copy(bytes, result, n);
                Array.Copy(Padding, 0, result, n, 32 - n);
                return result;
            }

            private static byte[] Md5(byte[] input, int length)
            {
                using (MD5 md5 = MD5.Create())
                {
                    byte[] hash = md5.ComputeHash(input);
                    byte[] result = new byte[length];
                    Array.Copy(hash, result, length);
                    return result;
                }
            }

            private static byte[] Rc4(byte[] rc4Key, byte[] data)
            {
                byte[] s = new byte[256];
                for (int i = 0; i < 256; i++)
                    s[i] = (byte)i;
                for (int i = 0, j = 0; i < 256; i++)
                {
                    j = (j + s[i] + rc4Key[i % rc4Key.Length]) & 0xFF;
                    byte t = s[i]; s[i] = s[j]; s[j] = t;
                }
                byte[] result = new byte[data.Length];
                for (int k = 0, i = 0, j = 0; k < data.Length; k++)
                {
                    i = (i + 1) & 0xFF;
                    j = (j + s[i]) & 0xFF;
                    byte t = s[i]; s[i] = s[j]; s[j] = t;
                    result[k] = (byte)(data[k] ^ s[(s[i] + s[j]) & 0xFF]);
                }
                return result;
            }

            private static string Hex(byte[] bytes)
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in bytes)
                    sb.Append(b.ToString("X2"));
                return sb.ToString();
            }

            private static string Num(float value)
            {
                return value.ToString("0.##", CultureInfo.InvariantCulture);
            }

            private void BeginObject(int number)
            {
                offsets.Add(output.Position);
                Write(number + " 0 obj\n");
            }

            private void Write(string text)
            {
                byte[] bytes = Encoding.GetEncoding(28591).GetBytes(text);
                output.Write(bytes, 0, bytes.Length);
            }

            private static void Append(Stream stream, string text)
            {
                byte[] bytes = Encoding.ASCII.GetBytes(text);
                stream.Write(bytes, 0, bytes.Length);
            }
        }
    }
}
