// Stands in for FastReport's designer: the template's XML in a plain text editor window.
// Open and Save raise Config.DesignerSettings' events when the program handles them.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FastReport.Design;
using FastReport.Utils;

namespace FastReport
{
    internal class DesignerForm : Form
    {
        private readonly Report report;
        private readonly TextBox editor;

        public DesignerForm(Report report)
        {
            this.report = report;
            Text = "Report template - " + report.DocumentName;
            Size = new Size(900, 650);
            StartPosition = FormStartPosition.CenterScreen;
            editor = new TextBox
            {
                Multiline = true,
                ScrollBars = ScrollBars.Both,
                WordWrap = false,
                AcceptsTab = true,
                Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 9f),
                Text = report.SaveToString().Replace("\r\n", "\n").Replace("\n", "\r\n")
            };
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem file = new ToolStripMenuItem("&File");
            file.DropDownItems.Add("&Open...", null, (s, e) => OpenTemplate());
            file.DropDownItems.Add("&Save", null, (s, e) => SaveTemplate(false));
            file.DropDownItems.Add("Save &As...", null, (s, e) => SaveTemplate(true));
            file.DropDownItems.Add(new ToolStripSeparator());
            file.DropDownItems.Add("&Close", null, (s, e) => Close());
            menu.Items.Add(file);
            Controls.Add(editor);
            Controls.Add(menu);
            MainMenuStrip = menu;
            Shown += (s, e) => editor.Select(0, 0);
        }

        private bool ApplyText()
        {
            try
            {
                report.ReplaceText(editor.Text);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "The template is not valid XML: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void OpenTemplate()
        {
            DesignerSettings settings = Config.DesignerSettings;
            if (settings.HasOpenHandlers)
            {
                // The FileName and Cancel that a dialog handler sets are never read: the report
                // event always follows with the report's current file name, where FastReport's
                // designer passes on the name the dialog handler chose and stops when it cancels.
                settings.OnCustomOpenDialog(this, new OpenSaveDialogEventArgs());
                settings.OnCustomOpenReport(this, new OpenSaveReportEventArgs(report, report.FileName));
            }
            else
            {
                using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Report templates (*.frx)|*.frx|All files (*.*)|*.*" })
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                        return;
                    report.Load(dialog.FileName);
                }
            }
            editor.Text = report.SaveToString().Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        private void SaveTemplate(bool saveAs)
        {
            if (!ApplyText())
                return;
            DesignerSettings settings = Config.DesignerSettings;
            if (settings.HasSaveHandlers)
            {
                if (saveAs)
                    settings.OnCustomSaveDialog(this, new OpenSaveDialogEventArgs());
                // As with opening, the name and Cancel that the save-dialog handler sets are
                // ignored here, unlike FastReport's designer.
                settings.OnCustomSaveReport(this, new OpenSaveReportEventArgs(report, report.FileName));
                return;
            }
            string path = report.FileName;
            if (saveAs || path == "")
            {
                using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Report templates (*.frx)|*.frx", FileName = Path.GetFileName(path.Replace('\\', '/')) })
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                        return;
                    path = dialog.FileName;
                }
            }
            File.WriteAllText(path, report.SaveToString());
        }
    }
}
