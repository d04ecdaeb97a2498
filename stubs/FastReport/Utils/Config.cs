// Stands in for FastReport: the global settings the program changes.
using FastReport.Design;

namespace FastReport.Utils
{
    public static class Config
    {
        private static readonly ReportSettings reportSettings = new ReportSettings();
        private static readonly DesignerSettings designerSettings = new DesignerSettings();

        public static ReportSettings ReportSettings
        {
            get { return reportSettings; }
        }

        public static DesignerSettings DesignerSettings
        {
            get { return designerSettings; }
        }
    }

    public class ReportSettings
    {
        internal ReportSettings() { }

        /// <summary>Kept only: the stand-in shows no progress window.</summary>
        public bool ShowProgress { get; set; }
    }

    /// <summary>Events the template editor (Report.Design) raises for open and save.</summary>
    public class DesignerSettings
    {
        internal DesignerSettings() { }

        public event OpenSaveDialogEventHandler CustomOpenDialog;
        public event OpenSaveReportEventHandler CustomOpenReport;
        public event OpenSaveDialogEventHandler CustomSaveDialog;
        public event OpenSaveReportEventHandler CustomSaveReport;

        internal bool HasOpenHandlers
        {
            get { return CustomOpenReport != null; }
        }

        internal bool HasSaveHandlers
        {
            get { return CustomSaveReport != null; }
        }

        internal void OnCustomOpenDialog(object sender, OpenSaveDialogEventArgs e)
        {
            CustomOpenDialog?.Invoke(sender, e);
        }

        internal void OnCustomOpenReport(object sender, OpenSaveReportEventArgs e)
        {
            CustomOpenReport?.Invoke(sender, e);
        }

        internal void OnCustomSaveDialog(object sender, OpenSaveDialogEventArgs e)
        {
            CustomSaveDialog?.Invoke(sender, e);
        }

        internal void OnCustomSaveReport(object sender, OpenSaveReportEventArgs e)
        {
            CustomSaveReport?.Invoke(sender, e);
        }
    }
}
