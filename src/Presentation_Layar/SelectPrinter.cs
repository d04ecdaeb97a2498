using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Asks which printer a report or document goes to. The callers show it with ShowDialog(),
    /// then read fIsPrint (true only when the user pressed Print) and PrinterName (the printer
    /// chosen, or an empty string when nothing was chosen).
    /// </summary>
    public partial class SelectPrinter : XtraForm
    {
        private bool isPrint = false;
        private string printerName = string.Empty;

        /// <summary>
        /// True when the dialog was closed with the Print button.
        /// </summary>
        public bool fIsPrint
        {
            get { return isPrint; }
        }

        /// <summary>
        /// The printer picked in the list. Empty when the dialog was cancelled.
        /// </summary>
        public string PrinterName
        {
            get { return printerName; }
        }

        public SelectPrinter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the installed printers and selects the Windows default one.
        /// </summary>
        private void SelectPrinter_Load(object sender, EventArgs e)
        {
            try
            {
                cmbPrinter.Properties.Items.Clear();
                string defaultPrinter = string.Empty;
                PrinterSettings settings = new PrinterSettings();
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    cmbPrinter.Properties.Items.Add(printer);
                    settings.PrinterName = printer;
                    if (settings.IsDefaultPrinter)
                    {
                        defaultPrinter = printer;
                    }
                }

                if (defaultPrinter != string.Empty)
                {
                    cmbPrinter.SelectedItem = defaultPrinter;
                }
                else if (cmbPrinter.Properties.Items.Count > 0)
                {
                    cmbPrinter.SelectedIndex = 0;
                }
                else
                {
                    // Nothing can be printed until a printer is installed.
                    lblPrinter.Text = "No printer is installed.";
                    cmbPrinter.Enabled = false;
                    btnPrint.Enabled = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading the printer list.", GlobalVeriables.CompanyName);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (cmbPrinter.SelectedIndex < 0 || cmbPrinter.SelectedItem == null)
            {
                XtraMessageBox.Show("Please select a printer.", GlobalVeriables.CompanyName);
                cmbPrinter.Focus();
                return;
            }
            printerName = cmbPrinter.SelectedItem.ToString();
            isPrint = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            printerName = string.Empty;
            isPrint = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
