// Stands in for FastReport's preview window: the prepared pages as images, with print, save as PDF and close.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace FastReport
{
    internal class PreviewForm : Form
    {
        private readonly PreparedReport prepared;
        private readonly string name;

        public PreviewForm(PreparedReport prepared, string name)
        {
            this.prepared = prepared;
            this.name = name;
            Text = "Preview - " + name;
            Size = new Size(900, 750);
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
            KeyPreview = true;

            FlowLayoutPanel pages = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                AutoScroll = true,
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                BackColor = Color.Gray
            };
            foreach (PreparedPage page in prepared.Pages)
            {
                Bitmap image = Printing.PageImage(prepared, page);
                pages.Controls.Add(new PictureBox
                {
                    Image = image,
                    Size = image.Size,
                    Margin = new Padding(10),
                    BorderStyle = BorderStyle.FixedSingle
                });
            }

            ToolStrip tools = new ToolStrip();
            tools.Items.Add(new ToolStripButton("Print...", null, (s, e) => PrintPages()));
            tools.Items.Add(new ToolStripButton("Save PDF...", null, (s, e) => SavePdf()));
            // Setting the result ends the modal preview; under Mono, Close() was ignored once the preview
            // was opened from a message box answer (stock take Save, then Yes to print).
            tools.Items.Add(new ToolStripButton("Close", null, (s, e) => DialogResult = DialogResult.Cancel));
            tools.Items.Add(new ToolStripLabel(prepared.Pages.Count == 1 ? "1 page" : prepared.Pages.Count + " pages"));
            Controls.Add(pages);
            Controls.Add(tools);
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                    DialogResult = DialogResult.Cancel;
            };
        }

        private void PrintPages()
        {
            try
            {
                using (PrintDocument doc = Printing.CreateDocument(prepared, name))
                using (PrintDialog dialog = new PrintDialog { Document = doc, UseEXDialog = true })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        doc.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Writes the pages shown to the PDF file the user chooses.</summary>
        private void SavePdf()
        {
            try
            {
                using (SaveFileDialog dialog = new SaveFileDialog { Filter = "PDF files (*.pdf)|*.pdf", FileName = name + ".pdf" })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        new Export.Pdf.PDFExport().Write(prepared, dialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (Control c in Controls)
                    foreach (Control p in c.Controls)
                        if (p is PictureBox && ((PictureBox)p).Image != null)
                            ((PictureBox)p).Image.Dispose();
            base.Dispose(disposing);
        }
    }
}
