// Stands in for FastReport's Report: loads a template's XML, keeps its named objects, the tables
// the program registers and the values it sets, and previews, prints or exports the result.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using FastReport.Data;
using FastReport.Export;

namespace FastReport
{
    public class Report
    {
        private XDocument document;
        private string loadedText;
        private bool changed;
        private string fileName = "";
        private readonly Dictionary<XElement, Base> objects = new Dictionary<XElement, Base>();
        private readonly Dictionary<string, Base> byName = new Dictionary<string, Base>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, DataSourceBase> dataSources = new Dictionary<string, DataSourceBase>(StringComparer.OrdinalIgnoreCase);
        private PreparedReport prepared;

        public Report()
        {
            SetDocument(new XDocument(new XElement("Report", new XElement("ReportPage", new XAttribute("Name", "Page1")))), null);
        }

        /// <summary>Loads a template file; registered tables stay registered.</summary>
        public void Load(string path)
        {
            // The program joins its paths with backslashes; where they are no separator, try them as one.
            if (!File.Exists(path) && Path.DirectorySeparatorChar != '\\' && File.Exists(path.Replace('\\', Path.DirectorySeparatorChar)))
                path = path.Replace('\\', Path.DirectorySeparatorChar);
            string text = File.ReadAllText(path);
            SetDocument(Parse(text), text);
            fileName = path;
        }

        public void LoadFromString(string text)
        {
            SetDocument(Parse(text), text);
            fileName = "";
        }

        /// <summary>The template's XML: as loaded, or with the values set since.</summary>
        public string SaveToString()
        {
            if (!changed && loadedText != null)
                return loadedText;
            return document.Declaration != null
                ? document.Declaration + Environment.NewLine + document.ToString(SaveOptions.DisableFormatting)
                : document.ToString(SaveOptions.DisableFormatting);
        }

        public void RegisterData(DataTable data, string name)
        {
            DataSourceBase ds;
            if (dataSources.TryGetValue(name, out ds))
                ds.Table = data;
            else
                dataSources[name] = new DataSourceBase(name, data);
        }

        /// <summary>The registered table of that name, or null.</summary>
        public DataSourceBase GetDataSource(string name)
        {
            DataSourceBase ds;
            return name != null && dataSources.TryGetValue(name, out ds) ? ds : null;
        }

        /// <summary>The template object of that name (TextObject, DataBand, GroupHeaderBand...), or null.</summary>
        public Base FindObject(string name)
        {
            Base found;
            return name != null && byName.TryGetValue(name, out found) ? found : null;
        }

        public bool Prepare()
        {
            return Prepare(false);
        }

        /// <summary>Lays the report out; with append, its pages follow those prepared before.</summary>
        public bool Prepare(bool append)
        {
            PreparedReport result = new Engine(this).Run(document);
            if (append && prepared != null)
                prepared.Pages.AddRange(result.Pages);
            else
                prepared = result;
            return true;
        }

        /// <summary>Prepares the report and shows its pages in a preview window.</summary>
        public void Show()
        {
            Prepare();
            using (PreviewForm form = new PreviewForm(prepared, DocumentName))
                form.ShowDialog();
        }

        /// <summary>Opens the template's XML in a text editor window.</summary>
        public void Design()
        {
            using (DesignerForm form = new DesignerForm(this))
                form.ShowDialog();
        }

        /// <summary>Prepares the report and prints it on the default printer.</summary>
        public void Print()
        {
            Prepare();
            using (PrintDocument doc = Printing.CreateDocument(prepared, DocumentName))
                doc.Print();
        }

        /// <summary>Prints the prepared report with the given printer settings.</summary>
        public void PrintPrepared(PrinterSettings printerSettings)
        {
            if (prepared == null)
                Prepare();
            using (PrintDocument doc = Printing.CreateDocument(prepared, DocumentName))
            {
                if (printerSettings != null)
                    doc.PrinterSettings = printerSettings;
                doc.Print();
            }
        }

        /// <summary>Writes the prepared report to the file named, in the export's format.</summary>
        public void Export(ExportBase export, string fileName)
        {
            if (prepared == null)
                Prepare();
            export.Write(prepared, fileName);
        }

        internal string FileName
        {
            get { return fileName; }
        }

        internal string DocumentName
        {
            get { return fileName == "" ? "Report" : Path.GetFileNameWithoutExtension(fileName.Replace('\\', '/')); }
        }

        internal void Changed()
        {
            changed = true;
        }

        internal Base ObjectFor(XElement element)
        {
            Base found;
            return objects.TryGetValue(element, out found) ? found : null;
        }

        /// <summary>Replaces the template with edited XML text, keeping the file name.</summary>
        internal void ReplaceText(string text)
        {
            SetDocument(Parse(text), text);
        }

        private static XDocument Parse(string text)
        {
            return XDocument.Parse(text.TrimStart('\uFEFF'), LoadOptions.PreserveWhitespace);
        }

        private void SetDocument(XDocument doc, string text)
        {
            if (doc.Root == null || doc.Root.Name.LocalName != "Report")
                throw new FormatException("The text is not a report template.");
            document = doc;
            loadedText = text;
            changed = false;
            prepared = null;
            objects.Clear();
            byName.Clear();
            foreach (XElement e in doc.Root.Descendants())
            {
                XAttribute name = e.Attribute("Name");
                if (name == null || name.Value == "")
                    continue;
                Base obj;
                string kind = e.Name.LocalName;
                if (kind == "TextObject")
                    obj = new TextObject(this, e);
                else if (kind == "DataBand")
                    obj = new DataBand(this, e);
                else if (kind == "GroupHeaderBand")
                    obj = new GroupHeaderBand(this, e);
                else if (kind.EndsWith("Band"))
                    obj = new BandBase(this, e);
                else
                    obj = new Base(this, e);
                objects[e] = obj;
                if (!byName.ContainsKey(name.Value))
                    byName[name.Value] = obj;
            }
        }
    }
}
