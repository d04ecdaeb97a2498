/*
 * Builds and shows a FastReport journal voucher from the form's fields and a table of detail rows,
 * and saves the grid layout when the form closes or a journal grid column is resized or moved.
 * reportPerparation loads a report definition from the Reports\NL folder under the startup path
 * and registers the details table as "dtData" for the band named Data1. It then fills named text
 * objects, some with values from the form controls and company settings, others with bracketed
 * expressions that FastReport resolves per detail row. The three layout handlers all call
 * saveLayout and show a message box instead of letting a failure escape.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalmeNia.Presentation_Layar
{
    public partial class VATJournal : DevExpress.XtraEditors.XtraForm
    {
        private void reportPerparation(DataTable dtHeader, DataTable dtDetails)
        {
            try
            {
                AddJournalEntry objSetUpQueries = new AddJournalEntry();
                // dsNLSettings is a form field, reloaded on every call; the company name is later
                // read from its first table's first row, so an empty result there throws before
                // the report is shown.
                dsNLSettings = objSetUpQueries.getNLSettings();

                string sSameDayApprove = string.Empty;
                ReportLayoutsQueries objReportLayoutQueries = new ReportLayoutsQueries();
                // The definition is loaded before data is registered and text objects are filled,
                // so everything set below applies to this file's objects.
                report.Load(Application.StartupPath + "\\Reports\\NL\\rptVATJournal.frx");

                // The name "dtData" must match the prefix of every bracketed expression below,
                // such as "[dtData.Debit]", or those fields will not resolve.
                report.RegisterData(dtDetails, "dtData");
                report.GetDataSource("dtData");
                // Enabling the source lets the Data1 band bind to it; Data1 is found with a hard
                // cast, so unlike the text objects it must exist in the layout.
                report.GetDataSource("dtData").Enabled = true;
                ((FastReport.DataBand)report.FindObject("Data1")).DataSource = report.GetDataSource("dtData");


                // Each lookup uses as with a null check, so the layout may omit any of these text
                // objects and the rest are still filled.
                FastReport.TextObject txtobject = report.FindObject("txtCompName") as FastReport.TextObject;

                if (txtobject != null)
                {
                    txtobject.Text = dsNLSettings.Tables[0].Rows[0]["strCompName"].ToString();
                }
                txtobject = report.FindObject("txtReportName") as FastReport.TextObject;
                if (txtobject != null)
                {
                    txtobject.Text = "Journal Voucher";
                }
                txtobject = report.FindObject("txtPeriodNo") as FastReport.TextObject;
                if (txtobject != null)
                {
                    txtobject.Text = txtPeriod.Text;
                }
                txtobject = report.FindObject("txtDate") as FastReport.TextObject;
                if (txtobject != null)
                {
                    txtobject.Text = dateTrandate.Text;
                }


                txtobject = report.FindObject("txtCurrency") as FastReport.TextObject;
                if (txtobject != null)
                {
                    txtobject.Text = txtCurrency.Text;
                }
                // The exchange rate label and value are printed only while the rate box is
                // enabled; otherwise both are set to empty text so the layout's own text does not
                // appear.
                if (txtExchangeRate.Enabled == true)
                {
                    txtobject = report.FindObject("TxtExchRate") as FastReport.TextObject;
                    if (txtobject != null)
                    {
                        txtobject.Text = "Exchange Rate  :";
                    }

                    txtobject = report.FindObject("txtExchangeRate") as FastReport.TextObject;
                    if (txtobject != null)
                    {
                        txtobject.Text = txtExchangeRate.Text;
                    }
                }
                else
                {
                    txtobject = report.FindObject("TxtExchRate") as FastReport.TextObject;
                    if (txtobject != null)
                    {
                        txtobject.Text = "";
                    }

                    txtobject = report.FindObject("txtExchangeRate") as FastReport.TextObject;
                    if (txtobject != null)
                    {
                        txtobject.Text = "";
                    }

                }
                


                txtobject = report.FindObject("TxtJournalDesc") as FastReport.TextObject;
                if (txtobject != null)
                {
                    txtobject.Text = txtDescription.Text;
                }
                txtobject = report.FindObject("txtAccount") as FastReport.TextObject;
                if (txtobject != null)
                {
                    // Bracketed text is a FastReport expression evaluated for each row of the
                    // Data1 band, so these cells repeat per detail row and need matching column
                    // names in dtDetails.
                    txtobject.Text = "[dtData.Accounts]";
                }
                txtobject = report.FindObject("txtAnalysis") as FastReport.TextObject;
                if (txtobject != null)
                {
                    txtobject.Text = "[dtData.Analysis]";
                }

                txtobject = report.FindObject("txtDrVat") as FastReport.TextObject;
                if (txtobject != null)
                {
                    txtobject.Text = "[dtData.DebitVAT]";
                }

                txtobject = report.FindObject("txtCrVat") as FastReport.TextObject;
                if (txtobject != null)
                {
                    txtobject.Text = "[dtData.CreditVAT]";
                }
                txtobject = report.FindObject("txtVatCode") as FastReport.TextObject;
                if (txtobject != null)
                {
                    txtobject.Text = "[dtData.VatCode]";
                }
                txtobject = report.FindObject("txtDebit") as FastReport.TextObject;
                if (txtobject != null)
                {
                    txtobject.Text = "[dtData.Debit]";
                }
                txtobject = report.FindObject("txtCredit") as FastReport.TextObject;
                if (txtobject != null)
                {
                    txtobject.Text = "[dtData.Credit]";
                }
                txtobject = report.FindObject("txtNarration") as FastReport.TextObject;
                if (txtobject != null)
                {
                    txtobject.Text = "[dtData.Narration]";
                }
                txtobject = report.FindObject("txtReference") as FastReport.TextObject;
                if (txtobject != null)
                {
                    txtobject.Text = "[dtData.Reference]";
                }
                txtobject = report.FindObject("txtDateEntered") as FastReport.TextObject;
                if (txtobject != null)
                {
                    // Both this field and txtDate show the form's transaction date, while
                    // txtJournalDate below shows the print day.
                    txtobject.Text = dateTrandate.Text;
                }

                txtobject = report.FindObject("txtJournalDate") as FastReport.TextObject;
                if (txtobject != null)
                {
                    // The date uses the current culture's short format at the moment the report is
                    // built.
                    txtobject.Text = DateTime.Today.ToShortDateString();
                }
                txtobject = report.FindObject("txtJournalNo") as FastReport.TextObject;
                if (txtobject != null)
                {
                    // The number box text is parsed as a decimal and rounded to an integer, so
                    // "15.00" prints as 15; empty or non-numeric text throws a FormatException.
                    txtobject.Text = Convert.ToInt32(Convert.ToDecimal(txtJournalNo.Text)).ToString();
                }

                txtobject = report.FindObject("TxtlngNo") as FastReport.TextObject;
                if (txtobject != null)
                {
                    txtobject.Text = "[dtData.lngJrnlSlNo]";
                }

                // Show renders the report with the values set above and opens it in the preview
                // window.
                report.Show();

            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace and leaves error handling to the
                // caller.
                throw;
            }
        }

        private void VATJournal_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // A save failure is only reported; e.Cancel is never set, so the form still
                // closes.
                saveLayout();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwJournal_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            try
            {
                // The layout is persisted as soon as a width changes, not only on close; errors
                // are shown and swallowed so grid use continues.
                saveLayout();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving layout.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwJournal_ColumnPositionChanged(object sender, EventArgs e)
        {
            try
            {
                // Moving a column saves the layout the same way as a width change.
                saveLayout();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving layout.", GlobalVeriables.CompanyName);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases the designer's components container, and
            // base.Dispose always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
