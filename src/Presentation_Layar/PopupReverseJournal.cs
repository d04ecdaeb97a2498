using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Asks for the period in which a reversing journal is posted. Journal proposes the period
    /// after the journal's own (Period, "PP/YYYY") and reads the answer from Journal.ReversePeriod
    /// when the dialog closes; closing without OK keeps the proposed period.
    /// </summary>
    public partial class PopupReverseJournal : DevExpress.XtraEditors.XtraForm
    {
        public string Period = "";
        private bool isConfirmed = false;
        AddJournalEntry objJournal = new AddJournalEntry();

        public PopupReverseJournal()
        {
            InitializeComponent();
        }

        private void PopupReverseJournal_Load(object sender, EventArgs e)
        {
            txtPeriod.Text = Period;
            txtPeriod.SelectAll();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                string strPeriod = txtPeriod.Text.Trim();
                // The reversal is posted with the period split on "/", so only "PP/YYYY" with a
                // period the ledger has is taken.
                if (!Regex.IsMatch(strPeriod, @"^\d{1,2}/\d{4}$"))
                {
                    XtraMessageBox.Show("Enter the period as PP/YYYY.", GlobalVeriables.CompanyName);
                    txtPeriod.Focus();
                    txtPeriod.SelectAll();
                    return;
                }
                string[] parts = strPeriod.Split('/');
                int intPeriod = Convert.ToInt32(parts[0]);
                int intNoOfPeriods = objJournal.getNoOfPeriods();
                if (intPeriod < 1 || intPeriod > intNoOfPeriods)
                {
                    XtraMessageBox.Show("Period must be between 1 and " + intNoOfPeriods + ".", GlobalVeriables.CompanyName);
                    txtPeriod.Focus();
                    txtPeriod.SelectAll();
                    return;
                }
                Journal.ReversePeriod = intPeriod.ToString().PadLeft(2, '0') + "/" + parts[1];
                isConfirmed = true;
                this.Close();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while setting reverse period.", GlobalVeriables.CompanyName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PopupReverseJournal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The journal posts the reversal whatever the answer, so without OK the proposed
            // period stands.
            if (!isConfirmed)
            {
                Journal.ReversePeriod = Period;
            }
        }

        private void txtPeriod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOk.Focus();
            }
        }
    }
}
