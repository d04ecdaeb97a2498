/*
 * Downloads an installer into the temp folder while showing its progress, then starts it with
 * msiexec and exits the application. Showing the form starts an asynchronous WebClient download.
 * The WebClient's progress and completion events update the bar and labels. On completion the code
 * either removes the temp file or starts the installer. Both the Cancel button and closing the
 * form go through CancelAsync, so a cancelled download still ends in the completion handler, which
 * deletes the partial file and closes the form.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Downloads the installer of a new version from the update address (appSettings
    /// "UpdateUrl", the folder that also holds Current_Version.txt, which the company list
    /// compares with the running version) and starts it. The installer is the SSLAccUpdate
    /// package that the login screen removes again once the update is in place. Where the
    /// address can't be reached, or the installer can't be started here, the form says so and
    /// the program goes on.
    /// </summary>
    public partial class DownloadUpdates : XtraForm
    {
        /// <summary>
        /// The caller sets this before showing the form; the shown code uses it only in captions
        /// and messages.
        /// </summary>
        public string newVersion;
        private const string InstallerName = "SSLAccUpdate.msi";
        private WebClient wcUpdate;
        /// <summary>
        /// Stays empty until Shown builds the temp path, and deleteInstaller skips the empty value,
        /// so it does nothing before then.
        /// </summary>
        private string installerFile = "";

        public DownloadUpdates()
        {
            InitializeComponent();
        }

        #region Event Handler

        private void DownloadUpdates_Shown(object sender, EventArgs e)
        {
            try
            {
                this.Text = "ZalmeNia Upgrade " + newVersion;
                lblMessage.Text = "Downloading ZalmeNia " + newVersion + "...";
                // The setting and the file name are joined by plain concatenation, so the setting
                // must end with a separator, as in a base ending in "/". With the setting missing,
                // only the file name is left, new Uri throws, and the catch below reports it.
                string url = ConfigurationManager.AppSettings["UpdateUrl"] + InstallerName;
                // The name in the temp folder is fixed, so each download overwrites the file from
                // the previous one.
                installerFile = Path.Combine(Path.GetTempPath(), InstallerName);

                wcUpdate = new WebClient();
                wcUpdate.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wcUpdate_DownloadProgressChanged);
                wcUpdate.DownloadFileCompleted += new AsyncCompletedEventHandler(wcUpdate_DownloadFileCompleted);
                // Returns at once, and the rest of the work runs in the two event handlers wired
                // above.
                wcUpdate.DownloadFileAsync(new Uri(url), installerFile);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Unable to download the update.\n" + ex.Message, "ZalmeNia Upgrade " + newVersion);
                this.Close();
            }
        }

        private void wcUpdate_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                progressDownload.Position = e.ProgressPercentage;
                // Sizes use integer division by 1024, so 1,536,000 of 3,072,000 bytes shows "1500
                // KB of 3000 KB". When the server sends no length, TotalBytesToReceive is -1 and
                // only the received part is shown.
                lblProgress.Text = (e.BytesReceived / 1024).ToString() + " KB" +
                    (e.TotalBytesToReceive > 0 ? " of " + (e.TotalBytesToReceive / 1024).ToString() + " KB" : "");
            }
            catch (Exception)
            {
            }
        }

        private void wcUpdate_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                // Once the download has ended there is nothing left to cancel, so the button is
                // disabled on every path.
                btnCancel.Enabled = false;
                // Cancelled is set after btnCancel or FormClosing calls CancelAsync, and the
                // partial file is removed without a message.
                if (e.Cancelled)
                {
                    deleteInstaller();
                    this.Close();
                    return;
                }
                if (e.Error != null)
                {
                    deleteInstaller();
                    XtraMessageBox.Show("Unable to download the update from the update address.\n" + e.Error.Message, "ZalmeNia Upgrade " + newVersion);
                    this.Close();
                    return;
                }

                progressDownload.Position = 100;
                lblMessage.Text = "ZalmeNia " + newVersion + " downloaded.";
                // The installer replaces the program's files, so the program closes once it runs.
                try
                {
                    ProcessStartInfo psiInstaller = new ProcessStartInfo("msiexec", "/i \"" + installerFile + "\"");
                    psiInstaller.UseShellExecute = false;
                    Process.Start(psiInstaller);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("ZalmeNia " + newVersion + " was downloaded to\n" + installerFile +
                        "\nbut the installer could not be started (" + ex.Message + ").\nRun it to install the update.", "ZalmeNia Upgrade " + newVersion);
                    this.Close();
                    return;
                }
                XtraMessageBox.Show("The installer of ZalmeNia " + newVersion + " has been started.\nZalmeNia will now close.", "ZalmeNia Upgrade " + newVersion);
                this.Close();
                // The application exits only after the installer has started; every failure path
                // above only closes this form.
                Application.Exit();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while installing the update.", "ZalmeNia Upgrade " + newVersion);
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // While a download runs, Cancel only requests cancellation, and the completion
                // handler closes the form later. With no download running, the form closes at
                // once.
                if (wcUpdate != null && wcUpdate.IsBusy)
                {
                    wcUpdate.CancelAsync();
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", "ZalmeNia Upgrade");
            }
        }

        private void DownloadUpdates_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing during a download stops it, and the completion handler then deletes the
            // partial file.
            if (wcUpdate != null && wcUpdate.IsBusy)
            {
                wcUpdate.CancelAsync();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// A cancelled or failed download leaves no partial installer behind.
        /// </summary>
        private void deleteInstaller()
        {
            try
            {
                // Errors from the delete, such as a locked file, are ignored.
                if (installerFile != "" && File.Exists(installerFile))
                {
                    File.Delete(installerFile);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
