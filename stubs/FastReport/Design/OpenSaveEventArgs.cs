// Stands in for FastReport: the arguments of the template editor's open and save events.
using System;

namespace FastReport.Design
{
    public delegate void OpenSaveDialogEventHandler(object sender, OpenSaveDialogEventArgs e);

    public delegate void OpenSaveReportEventHandler(object sender, OpenSaveReportEventArgs e);

    public class OpenSaveDialogEventArgs : EventArgs
    {
        internal OpenSaveDialogEventArgs() { }
    }

    public class OpenSaveReportEventArgs : EventArgs
    {
        internal OpenSaveReportEventArgs(Report report, string fileName)
        {
            Report = report;
            FileName = fileName ?? "";
        }

        /// <summary>The report being edited.</summary>
        public Report Report { get; private set; }

        /// <summary>The file the template was loaded from, or empty.</summary>
        public string FileName { get; private set; }
    }
}
