/*
 * Collects a supplier range, payment reference and payment date, then prints remittance advice
 * notes for the payment-run rows that fall in that range. btnOk_Click reads the rows through
 * objRemit, keeps those whose supplier code lies inside the range, and hands them to
 * PrintRemittanceAdvice. PrintRemittanceAdvice binds those rows and the company heading from the
 * purchase ledger settings to a FastReport template and shows it. ReportName must be set before
 * the form loads, because both Load and OK test it. Supplier lookup passes its result through
 * GlobalVeriables.searchItem.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FastReport;
using FastReport.Data;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Options of the purchase ledger remittance advice notes for the items selected for payment:
    /// the supplier range, the payment reference and the payment date. ReportName
    /// "RemittanceAdviceOnly" prints them for the suppliers paid by cheque; "BACSRemittance"
    /// prints them for the suppliers paid by BACS, after the BACS transfer file is written.
    /// </summary>
    public partial class RemittanceAdviceOptionForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only the exact value "BACSRemittance" selects the BACS behaviour; any other value,
        /// including the empty default, gets the cheque-only title and an empty reference.
        /// </summary>
        public string ReportName = "";
        /// <summary>
        /// One Report instance serves the form; each print loads the template into it again before
        /// binding.
        /// </summary>
        private Report report = new Report();
        RemittanceAdviceProperies objRemit = new RemittanceAdviceProperies();

        public RemittanceAdviceOptionForm()
        {
            InitializeComponent();
        }

        private void RemittanceAdviceOptionForm_Load(object sender, EventArgs e)
        {
            try
            {
                bool isBacs = ReportName == "BACSRemittance";
                this.Text = (isBacs ? "BACS Remittance Advice Notes" : "Remittance Advice Notes Only") + " - Options";
                dtPaymentDate.DateTime = DateTime.Today;
                // In BACS mode the payment reference starts as "BACS", and the user can overwrite
                // it.
                txtPaytRef.Text = isBacs ? "BACS" : "";
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void btnSearchSupp_Click(object sender, EventArgs e)
        {
            try
            {
                // The static flag is set before the search form is built and cleared after its
                // dialog closes, so it is raised only while this lookup is open.
                SearchProduct.IsSupplierCode = true;
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();
                SearchProduct.IsSupplierCode = false;
                // Both search buttons share this handler, and sender picks the box to fill. An
                // empty or null result leaves the box as it was.
                if (GlobalVeriables.searchItem != null && GlobalVeriables.searchItem != "")
                {
                    if (sender == btnSearchFromSupp)
                        txtFromSupp.Text = GlobalVeriables.searchItem;
                    else
                        txtToSupp.Text = GlobalVeriables.searchItem;
                }
                // The global result is cleared so a later lookup cannot pick up this one.
                GlobalVeriables.searchItem = string.Empty;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting supplier.", GlobalVeriables.CompanyName);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string strFrom = txtFromSupp.Text.Trim();
                string strTo = txtToSupp.Text.Trim();
                // The check runs only when both bounds are given, because a blank bound leaves
                // that side open. For example, from "B100" to "A200" is rejected, since "B100"
                // sorts after "A200" ignoring case.
                if (strFrom != "" && strTo != "" && string.Compare(strFrom, strTo, StringComparison.OrdinalIgnoreCase) > 0)
                {
                    XtraMessageBox.Show("Invalid supplier range.", GlobalVeriables.CompanyName);
                    txtToSupp.Focus();
                    return;
                }
                bool isBacs = ReportName == "BACSRemittance";
                // The items selected for payment, as the payment run left them; the supplier
                // range is applied to the rows read back.
                DataSet ds = objRemit.getRemitTblDetl("", "tblPLCustomerMaster", "tblPLTranHeader", 1, int.MaxValue, 0, "", isBacs, false, "");
                // Clone copies only the columns, and ImportRow then copies each kept row with its
                // values. Both bounds are inclusive and compared ordinally, ignoring case, against
                // the trimmed code. With a range of "A" to "C", "ABC" is kept and "C01" is
                // skipped, because "C01" sorts after "C".
                DataTable dtRemit = ds.Tables[0].Clone();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string strCode = dr["strCustCode"].ToString().Trim();
                    if (strFrom != "" && string.Compare(strCode, strFrom, StringComparison.OrdinalIgnoreCase) < 0)
                        continue;
                    if (strTo != "" && string.Compare(strCode, strTo, StringComparison.OrdinalIgnoreCase) > 0)
                        continue;
                    dtRemit.ImportRow(dr);
                }
                // When nothing matches, the message is shown and the form stays open for new
                // options.
                if (dtRemit.Rows.Count == 0)
                {
                    XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    return;
                }
                // The date reaches the report as a short date string in the current culture's
                // format.
                PrintRemittanceAdvice(dtRemit, txtPaytRef.Text.Trim(), dtPaymentDate.DateTime.ToShortDateString());
                // The form closes only after the report has been shown without an exception.
                this.Close();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while printing remittance advice.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // This runs on the early returns as well, so the wait cursor never stays on.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// A name that is missing from the template, or that is not a text object, is ignored, so
        /// the template may leave any of these fields out.
        /// </summary>
        private void setText(string strObject, string strText)
        {
            TextObject txt = report.FindObject(strObject) as TextObject;
            if (txt != null)
            {
                txt.Text = strText;
            }
        }

        /// <summary>
        /// Fills the remittance advice template with the company heading of the purchase ledger
        /// options and one group per supplier, then shows it.
        /// </summary>
        private void PrintRemittanceAdvice(DataTable dtRemitAdviceDetl, string paytRef, string paymentDate)
        {
            // The first table of the purchase ledger settings supplies the company name, address
            // and registration numbers.
            DataTable dtCompany = new POPProperties().getPLSettings().Tables[0];
            // The column is added only if the rows do not already have it. AcceptChanges then
            // marks the filled rows as unchanged.
            if (!dtRemitAdviceDetl.Columns.Contains("PaymentDate"))
                dtRemitAdviceDetl.Columns.Add("PaymentDate", typeof(string));
            foreach (DataRow row in dtRemitAdviceDetl.Rows)
            {
                row["PaymentDate"] = paymentDate;
            }
            dtRemitAdviceDetl.AcceptChanges();

            // The template is read from the Reports\PL folder under the application's startup
            // directory.
            report.Load(Application.StartupPath + "\\Reports\\PL\\rptRemitAdvice.frx");
            report.RegisterData(dtCompany, "dtCompanyDetl");
            setText("txtCompName", "[dtCompanyDetl.strStatCompName]");
            setText("txtCompAdd1", "[dtCompanyDetl.strStatAddress1]");
            setText("txtCompAdd2", "[dtCompanyDetl.strStatAddress2]");
            setText("txtCompAdd3", "[dtCompanyDetl.strStatAddress3]");
            setText("txtCompAdd4", "[dtCompanyDetl.strStatAddress4]");
            setText("txtCompRegNo", "[dtCompanyDetl.strStatCompRegNo]");
            setText("txtVATRegNo", "[dtCompanyDetl.strVatRegNo]");
            setText("txtDate", paymentDate);

            report.RegisterData(dtRemitAdviceDetl, "dtRemitAdviceDetl");
            // The data source is enabled and bound to the Data1 band here, so the band reads these
            // rows.
            DataSourceBase dsRemit = report.GetDataSource("dtRemitAdviceDetl");
            dsRemit.Enabled = true;
            DataBand db1 = report.FindObject("Data1") as DataBand;
            if (db1 != null)
            {
                db1.DataSource = dsRemit;
                // Sorting on supplier code keeps each supplier's rows together. Because the group
                // header breaks on the same code, this gives one group per supplier.
                db1.Sort.Add(new Sort("[dtRemitAdviceDetl.strCustCode]"));
            }
            GroupHeaderBand groupDetail = report.FindObject("GroupHeader1") as GroupHeaderBand;
            if (groupDetail != null)
            {
                groupDetail.Condition = "[dtRemitAdviceDetl.strCustCode]";
            }
            setText("txtSupplier", "[dtRemitAdviceDetl.strCustCode]");
            setText("txtSupplierName", "[dtRemitAdviceDetl.strCustName]");
            setText("txtaddress1", "[dtRemitAdviceDetl.strAddress1]");
            setText("txtaddress2", "[dtRemitAdviceDetl.strAddress2]");
            setText("txtaddress3", "[dtRemitAdviceDetl.strAddress3]");
            setText("txtaddress4", "[dtRemitAdviceDetl.strAddress4]");
            setText("txtPostCode", "[dtRemitAdviceDetl.strPostCode]");
            setText("txtPaytRef", "Payment Reference : " + paytRef);
            setText("txtTranDate", "[dtRemitAdviceDetl.datTranDate]");
            setText("txtType", "[dtRemitAdviceDetl.strSecondDocType]");
            setText("txtDesc", "[dtRemitAdviceDetl.strVouchDesc]");
            setText("txtReference", "[dtRemitAdviceDetl.strVouchRef]");
            // The currency symbol and the value are joined in one text, such as the symbol
            // followed directly by the amount.
            setText("txtDiscount", "[dtRemitAdviceDetl.strCurSymbl][dtRemitAdviceDetl.Discount]");
            setText("txtPayment", "[dtRemitAdviceDetl.strCurSymbl][dtRemitAdviceDetl.Amount]");
            setText("txtCurCode", "[dtRemitAdviceDetl.strCurCode]");
            // The payment reference, when given, stands in place of the numbering of the run.
            setText("txtChequeNo", paytRef != "" ? paytRef : "[dtRemitAdviceDetl.ChequeNo]");

            // These globals are set while the report is prepared and shown, and cleared
            // afterwards.
            GlobalVeriables.ReportType = "PL";
            GlobalVeriables.subReportName = "PLRemittance";
            report.Prepare();
            report.Show();
            GlobalVeriables.ReportType = "";
            GlobalVeriables.subReportName = "";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The form is disposed right after closing, so it cannot be shown again.
            this.Close();
            this.Dispose();
        }
    }
}
