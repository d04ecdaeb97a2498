/*
 * Builds a FastReport remittance advice from a company-details table and a payment-lines table,
 * and handles field events on the payment form. Most of the logic is in leaving the period box. A
 * blank period is filled from the date's period mapping or from the ledger's current period. A
 * typed period is normalised to period/yyyy form and checked against the nominal and ledger
 * options, including the future-posting rule. Leaving the foreign-amount box derives the exchange
 * rate from the foreign and base payment amounts. The report reads txtPaytAmt as it stands when it
 * is built, so the payment amount must be entered first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using ZalmeNia.BussinessLogic;
using System.Data.OleDb;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;
namespace ZalmeNia.Presentation_Layar
{
    public partial class PaymentsMadeRecevieFrom : DevExpress.XtraEditors.XtraForm

    {
        #region :Print Remitance Advice Notes
        /// <summary>
        /// Fills the shared report object from the layout file and binds its text objects to
        /// columns of the two tables through bracketed expressions that FastReport evaluates per
        /// row. ds is the company table, registered as dtCompanyDetl, and it must have at least one
        /// row, because row 0 decides which registration fields are shown. dtRemitAdviceDetl
        /// supplies one row per payment line. Objects read without a null check must exist in the
        /// layout, or the cast or property set throws and the exception is rethrown to the caller.
        /// </summary>
        private void PrintRemitanceAdviceNotes(DataTable dtRemitAdviceDetl, DataTable ds)
        {
            try
            {
                // Loading replaces whatever layout the report object held before, so the bindings
                // below must come after it.
                report.Load(Application.StartupPath + "\\Reports\\PL\\rptRemitAdvice.frx");
                ReportLayoutsQueries RQ = new ReportLayoutsQueries();
                report.RegisterData(ds, "dtCompanyDetl");

                DataSourceBase Company_Data_Print = report.GetDataSource("dtCompanyDetl");

                TextObject txtCompName = (TextObject)report.FindObject("txtCompName");
                txtCompName.Text = "[dtCompanyDetl.strStatCompName]";

                TextObject txtCompAdd1 = (TextObject)report.FindObject("txtCompAdd1");
                txtCompAdd1.Text = "[dtCompanyDetl.strStatAddress1]";

                TextObject txtCompAdd2 = (TextObject)report.FindObject("txtCompAdd2");
                txtCompAdd2.Text = "[dtCompanyDetl.strStatAddress2]";

                TextObject txtCompAdd3 = (TextObject)report.FindObject("txtCompAdd3");
                txtCompAdd3.Text = "[dtCompanyDetl.strStatAddress3]";

                TextObject txtCompAdd4 = (TextObject)report.FindObject("txtCompAdd4");
                txtCompAdd4.Text = "[dtCompanyDetl.strStatAddress4]";

                // A blank company registration number hides both its label and its value, so the
                // header shows no empty caption; otherwise the value is bound to the column.
                if (ds.Rows[0]["strStatCompRegNo"].ToString() == "")
                {
                    TextObject lblCompRegNo = (TextObject)report.FindObject("lblCompRegNo");
                    lblCompRegNo.Visible = false;
                    TextObject txtCompRegNo = (TextObject)report.FindObject("txtCompRegNo");
                    txtCompRegNo.Visible = false;
                }


                else
                {
                    TextObject txtCompRegNo = (TextObject)report.FindObject("txtCompRegNo");
                    txtCompRegNo.Text = "[dtCompanyDetl.strStatCompRegNo]";
                }

                // Handles the VAT number the same way as the registration number: blank hides both
                // objects, non-blank binds the value.
                if (ds.Rows[0]["strVatRegNo"].ToString() == "")
                {
                    TextObject lblVATRegNo = (TextObject)report.FindObject("lblVATRegNo");
                    lblVATRegNo.Visible = false;
                    TextObject txtVATRegNo = (TextObject)report.FindObject("txtVATRegNo");
                    txtVATRegNo.Visible = false;
                }
                else
                {
                    TextObject txtVATRegNo = (TextObject)report.FindObject("txtVATRegNo");
                    txtVATRegNo.Text = "[dtCompanyDetl.strVatRegNo]";
                }

                // The date object is optional in the layout and is only bound when the layout has
                // it.
                TextObject txtDate = (TextObject)report.FindObject("txtDate");
                if (txtDate != null)
                {
                    ((TextObject)report.FindObject("txtDate")).Text = "[dtRemitAdviceDetl.PaymentDate]";
                }

                // The payment table is registered and enabled before the data band is pointed at
                // it; the band can only bind to a data source the report already knows.
                report.RegisterData(dtRemitAdviceDetl, "dtRemitAdviceDetl");

                DataSourceBase dt = report.GetDataSource("dtRemitAdviceDetl");
                dt.Enabled = true;

                DataBand db1 = report.FindObject("Data1") as DataBand;
                db1.DataSource = report.GetDataSource("dtRemitAdviceDetl");
                // Sorting on the supplier code keeps each supplier's lines together, so the group
                // header on the same column starts one group per supplier and does not split a
                // supplier into several groups.
                db1.Sort.Add(new Sort("[dtRemitAdviceDetl.strCustCode]"));

                GroupHeaderBand groupDetail = this.report.FindObject("GroupHeader1") as GroupHeaderBand;

                groupDetail.Condition = "[dtRemitAdviceDetl.strCustCode]";

                TextObject txtSupplier = (TextObject)report.FindObject("txtSupplier");
                txtSupplier.Text = "[dtRemitAdviceDetl.strCustCode]";

                TextObject txtSupplierName = (TextObject)report.FindObject("txtSupplierName");
                txtSupplierName.Text = "[dtRemitAdviceDetl.strCustName]";

                TextObject txtaddress1 = (TextObject)report.FindObject("txtaddress1");
                txtaddress1.Text = "[dtRemitAdviceDetl.strAddress1]";

                TextObject txtaddress2 = (TextObject)report.FindObject("txtaddress2");
                txtaddress2.Text = "[dtRemitAdviceDetl.strAddress2]";

                TextObject txtaddress3 = (TextObject)report.FindObject("txtaddress3");
                txtaddress3.Text = "[dtRemitAdviceDetl.strAddress3]";

                TextObject txtaddress4 = (TextObject)report.FindObject("txtaddress4");
                txtaddress4.Text = "[dtRemitAdviceDetl.strAddress4]";

                // This sets fixed caption text rather than a column expression.
                TextObject txtPaytRef = (TextObject)report.FindObject("txtPaytRef");
                txtPaytRef.Text = "Payment Reference : ";

                TextObject txtTranDate = (TextObject)report.FindObject("txtTranDate");
                txtTranDate.Text = "[dtRemitAdviceDetl.datTranDate]";

                TextObject txtType = (TextObject)report.FindObject("txtType");
                txtType.Text = "[dtRemitAdviceDetl.strSecondDocType]";

                TextObject txtDesc = (TextObject)report.FindObject("txtDesc");
                txtDesc.Text = "[dtRemitAdviceDetl.strVouchDesc]";

                TextObject txtReference = (TextObject)report.FindObject("txtReference");
                txtReference.Text = "[dtRemitAdviceDetl.strVouchRef]";

                TextObject txtDiscount = (TextObject)report.FindObject("txtDiscount");
                // The currency symbol and the amount are two expressions side by side, so a symbol
                // of "£" and an amount of 12.50 print as "£12.50".
                txtDiscount.Text = "[dtRemitAdviceDetl.strCurSymbl][dtRemitAdviceDetl.Discount]";

                TextObject txtPayment = (TextObject)report.FindObject("txtPayment");
                txtPayment.Text = "[dtRemitAdviceDetl.strCurSymbl][dtRemitAdviceDetl.Amount]";


                TextObject txtCurCode = (TextObject)report.FindObject("txtCurCode");
                txtCurCode.Text = "[dtRemitAdviceDetl.strCurCode]";

                TextObject txtChequeNo = (TextObject)report.FindObject("txtChequeNo");
                txtChequeNo.Text = "[dtRemitAdviceDetl.ChequeNo]";

                // TxtPayAmt, TxtPaymentAmt, txtWithholdTAX and txtPostCode are optional in the
                // layout; each is only set when the layout contains it.
                TextObject TxtPayAmt = (TextObject)report.FindObject("TxtPayAmt");
                if (TxtPayAmt != null)
                {
                    TxtPayAmt.Visible = true;
                    TxtPayAmt.Text = "Payment Amount :";
                }

                TextObject TxtPaymentAmt = (TextObject)report.FindObject("TxtPaymentAmt");
                if (TxtPaymentAmt != null)
                {
                    TxtPaymentAmt.Visible = true;
                    // This copies the form's payment amount text once, so every supplier group
                    // shows the same fixed figure rather than a per-row value.
                    TxtPaymentAmt.Text = txtPaytAmt.Text;
                }

                TextObject txtWithholdTAX = (TextObject)report.FindObject("txtWithholdTAX");
                if (txtWithholdTAX != null)
                {
                    txtWithholdTAX.Text = "[dtRemitAdviceDetl.strCurSymbl][dtRemitAdviceDetl.WithholdingTax]";
                }

                TextObject txtPostCode = (TextObject)report.FindObject("txtPostCode");
                if (txtPostCode != null)
                {
                    txtPostCode.Text = "[dtRemitAdviceDetl.strPostCode]";
                }
            }
            catch (Exception ext)
            {
                throw ext;
            }
        }
        #endregion

        /// <summary>
        /// When leaving the period box, either fills a blank period or validates a typed one. Any
        /// exception, such as non-numeric parts or a period with no slash, is caught and shown as
        /// one generic message. The wait cursor is reset in the finally block on every path.
        /// </summary>
        private void txtPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (txtPeriod.Text.Trim() == "")
                {
                    // Auto-fill needs both an account and a date; if either is missing, a message
                    // is shown and focus moves to the first blank field.
                    if (txtAccount.Text.Trim() != "" && datDate.Text.Trim() != "")
                    {
                        AddJournalEntry ADJ = new AddJournalEntry();
                        DataSet ds;
                        ds = ADJ.getPeriodMappingDetl();
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                // The date text is normalised and then tested against each
                                // mapping's inclusive datFrom to datTo range; the first matching
                                // row sets the period and the loop stops.
                                datDate.Text = Convert.ToDateTime(datDate.Text).ToShortDateString();
                                if (Convert.ToDateTime(datDate.Text) >= Convert.ToDateTime(ds.Tables[0].Rows[i]["datFrom"]) && Convert.ToDateTime(datDate.Text) <= Convert.ToDateTime(ds.Tables[0].Rows[i]["datTo"]))
                                {
                                    // Periods up to 9 get a leading zero, so period 3 of year 2020
                                    // becomes "03/2020" and period 11 becomes "11/2020".
                                    if (Convert.ToInt32(ds.Tables[0].Rows[i]["intPeriod"].ToString().Trim()) > 9)
                                    {
                                        txtPeriod.Text = ds.Tables[0].Rows[i]["intPeriod"].ToString().Trim() + "/" + ds.Tables[0].Rows[i]["intYearNo"].ToString().Trim();
                                        break;
                                    }
                                    txtPeriod.Text = "0" + ds.Tables[0].Rows[i]["intPeriod"].ToString().Trim() + "/" + ds.Tables[0].Rows[i]["intYearNo"].ToString().Trim();
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // With no period mappings, the current period comes from the SL or PL
                            // options. For any other module type dsModuleOptions stays null, and
                            // the access below throws into the generic error message.
                            DataSet dsModuleOptions = null;

                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                dsModuleOptions = SL.get_SLoption();

                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                dsModuleOptions = PL.get_PLoption();
                            }


                            if (dsModuleOptions.Tables[0].Rows.Count > 0)
                            {
                                if (Convert.ToInt32(dsModuleOptions.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim()) > 9)
                                {
                                    txtPeriod.Text = dsModuleOptions.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dsModuleOptions.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                                }
                                else
                                {
                                    txtPeriod.Text = "0" + dsModuleOptions.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dsModuleOptions.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                                }
                            }
                        }
                    }
                    else if (txtAccount.Text.Trim() == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Account can not be blank.", GlobalVeriables.CompanyName);
                        txtAccount.Focus();
                        txtAccount.Select();
                    }
                    else if (datDate.Text.Trim() == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        datDate.Focus();
                        datDate.Select();
                    }
                    // Returning here means an auto-filled period skips the validation below on
                    // this leave.
                    return;
                }
                int periodNo = 0, yearNo = 0;

                // The text is in period/year order. The part before the slash goes into periodNo
                // and the part after into yearNo.
                // Any length but 7 is re-padded, so "3/5" becomes "03/05" and "03/123" stays
                // "03/123".
                if (txtPeriod.Text.Trim() != "" && txtPeriod.Text.Length != 7)
                {
                    // Splitting text with no slash leaves a single element, so reading index 1
                    // throws and ends in the catch message.
                    string[] arrPeriodDesc = txtPeriod.Text.Split('/');
                    if (arrPeriodDesc[0].ToString().Trim() != "")
                    {
                        periodNo = Convert.ToInt32(arrPeriodDesc[0]);
                    }

                    if (arrPeriodDesc[1].ToString().Trim() != "")
                    {
                        yearNo = Convert.ToInt32(arrPeriodDesc[1]);
                    }
                    txtPeriod.Text = periodNo.ToString().PadLeft(2, '0') + "/" + (yearNo.ToString().Length == 1 ? yearNo.ToString().PadLeft(2, '0') : yearNo.ToString());
                }

                // A two-digit year is expanded to four digits. A year more than 12 ahead of the
                // current two-digit year is taken as 19xx, and anything else as 20xx. For example,
                // if the current year ends in 20, "05/33" becomes "05/1933" and "05/32" becomes
                // "05/2032".
                if (txtPeriod.Text != "" && txtPeriod.Text != null && txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    int crntYear;
                    crntYear = Convert.ToInt32(DateTime.Now.Year.ToString().Substring(2));

                    string twoDigitYear = txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1);
                    if (txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1)) > crntYear + 12)
                    {
                        txtPeriod.Text = txtPeriod.Text.Substring(0, txtPeriod.Text.IndexOf("/") + 1) + "19" + twoDigitYear;
                    }
                    else
                    {
                        txtPeriod.Text = txtPeriod.Text.Substring(0, txtPeriod.Text.IndexOf("/") + 1) + "20" + twoDigitYear;
                    }
                }

                string[] arrPeriod = txtPeriod.Text.Split('/');

                // Either side of the slash being blank, as in "05/" or "/2020", is rejected before
                // any number is parsed.
                if (arrPeriod[0].ToString().Trim() == "" || arrPeriod[1].ToString().Trim() == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Period number is invalid.", GlobalVeriables.CompanyName);
                    txtPeriod.Focus();
                    txtPeriod.SelectAll();
                    return;
                }

                if (arrPeriod[0].ToString().Trim() != "")
                {
                    periodNo = Convert.ToInt32(arrPeriod[0]);
                }

                if (arrPeriod[1].ToString().Trim() != "")
                {
                    yearNo = Convert.ToInt32(arrPeriod[1]);
                }

                // These defaults apply when the option tables return no rows. intCrntYear only
                // changes when the ledger options below are read.
                int intNoOFPeriods = 1, intCrntPeriod = 1, intCrntYear = 2016;

                DataSet dsLedgerOptions = null;

                DataSet NLinfoDs = null;

                NLinfoDs = NlProp.getNLOptionData();
                int futurePost = 0;

                if (NLinfoDs != null && NLinfoDs.Tables[0].Rows.Count > 0)
                {
                    // The period number may not exceed the nominal ledger's period count; for
                    // example, with 12 periods, "13/2020" is rejected.
                    intNoOFPeriods = Convert.ToInt32(NLinfoDs.Tables[0].Rows[0]["intNoOfPeriods"]);
                    if (periodNo > intNoOFPeriods)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period number is invalid.", GlobalVeriables.CompanyName);
                        txtPeriod.Focus();
                        txtPeriod.SelectAll();
                        return;
                    }

                    // A year of zero or above 2999 falls back to intCrntYear as it stands here,
                    // which is before the ledger options are read. A non-zero year with fewer than
                    // four digits, such as the 123 in "03/123", is rejected; a two-digit year
                    // never reaches this check because it was expanded above.
                    if (yearNo == 0 || yearNo > 2999)
                    {
                        yearNo = intCrntYear;
                    }
                    else if (yearNo != 0 && yearNo.ToString().Trim().Length < 4)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period number is invalid.", GlobalVeriables.CompanyName);
                        txtPeriod.Focus();
                        txtPeriod.SelectAll();
                        return;
                    }
                }

                if (GlobalVeriables.ModuleType == "SL")
                {
                    dsLedgerOptions = SL.get_SLoption();
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    dsLedgerOptions = PL.get_PLoption();
                }

                if (dsLedgerOptions != null && dsLedgerOptions.Tables[0].Rows.Count > 0)
                {
                    // The ledger options give the future-posting flag and the current year and
                    // period. If either year or period is blank there, both come from the nominal
                    // ledger options instead.
                    futurePost = Convert.ToInt32(dsLedgerOptions.Tables[0].Rows[0]["fIsAllowFuturePost"]);
                    if (dsLedgerOptions.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim() != "" && dsLedgerOptions.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() != "")
                    {
                        intCrntYear = Convert.ToInt32(dsLedgerOptions.Tables[0].Rows[0]["sngNLYearNo"]);
                        intCrntPeriod = Convert.ToInt32(dsLedgerOptions.Tables[0].Rows[0]["sngCrntPeriod"]);
                    }
                    else
                    {
                        intCrntYear = Convert.ToInt32(NLinfoDs.Tables[0].Rows[0]["intCrntYear"]);
                        intCrntPeriod = Convert.ToInt32(NLinfoDs.Tables[0].Rows[0]["intCrntPeriod"]);
                    }
                }

                // When future posting is off, only the exact current period and year pass. Because
                // && binds tighter than ||, a later year is always future and an earlier year
                // always previous; within the current year, the period number decides. For
                // example, with current period 5 of year Y, both 6/Y and 1/Y+1 are future, and 4/Y
                // is previous.
                if (futurePost == 0)
                {
                    if (periodNo > intCrntPeriod && yearNo == intCrntYear || yearNo > intCrntYear)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Postings to future periods is not allowed.", GlobalVeriables.CompanyName);
                        txtPeriod.Focus();
                        txtPeriod.SelectAll();
                        return;
                    }
                    else if (periodNo < intCrntPeriod && yearNo == intCrntYear || yearNo < intCrntYear)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Postings to previous periods is not allowed.", GlobalVeriables.CompanyName);
                        txtPeriod.Focus();
                        txtPeriod.SelectAll();
                        return;
                    }
                }
                return;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Pressing Enter in the payment amount moves focus to the payment grid.
        /// </summary>
        private void txtPaytAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                grdvwPayment.Focus();
            }
        }

        /// <summary>
        /// Selecting all text on click means a new amount typed in replaces the old one rather than
        /// being added to it.
        /// </summary>
        private void txtPaytAmt_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                txtPaytAmt.SelectAll();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void txtPaytAmt_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVeriables.selectDeselect(e, (DevExpress.XtraEditors.TextEdit)sender);
            }
            catch (Exception)
            {
                throw;
            }
        }


        private void txtDescription_Leave(object sender, EventArgs e)
        {
        }

        private void txtFolio_Leave(object sender, EventArgs e)
        {
        }

        private void txtAmttoAlloc_Leave(object sender, EventArgs e)
        {
        }

        private void datDate_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtPeriod_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtFolio_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The account, bank account and period boxes select all their text on click, so typing
        /// replaces the whole value.
        /// </summary>
        private void txtAccount_MouseClick(object sender, MouseEventArgs e)
        {
            txtAccount.SelectAll();
        }

        private void txtBankAcc_MouseClick(object sender, MouseEventArgs e)
        {
            txtBankAcc.SelectAll();
        }

        private void txtPeriod_MouseClick(object sender, MouseEventArgs e)
        {
            txtPeriod.SelectAll();
        }

        /// <summary>
        /// For a foreign-currency account, derives the exchange rate as the foreign amount divided
        /// by the base amount. Both amounts are first rounded to 2 places away from zero, and the
        /// rate is rounded to 4 places. For example, 150.00 foreign over 100.00 base gives 1.5. A
        /// blank or zero base amount leaves txtExchRate unchanged, which also avoids dividing by
        /// zero. Non-numeric text throws, and the catch shows a message instead.
        /// </summary>
        private void txtPaytAmtFC_Leave(object sender, EventArgs e)
        {
            try
            {
                decimal paytAmtFC = Convert.ToDecimal(0.00), paytAmt = Convert.ToDecimal(0.00), rate = Convert.ToDecimal(1.00);
                if (isForeignCurrAcc == true && txtPaytAmtFC.Text.Trim() != "")
                {
                    paytAmtFC = Math.Round(Convert.ToDecimal(txtPaytAmtFC.Text), 2, MidpointRounding.AwayFromZero);
                    if (txtPaytAmt.Text.Trim() != "")
                    {
                        paytAmt = Math.Round(Convert.ToDecimal(txtPaytAmt.Text), 2, MidpointRounding.AwayFromZero);
                        if (paytAmt > decimal.Zero || paytAmt < decimal.Zero)
                        {
                            rate = Math.Round(paytAmtFC / paytAmt, 4, MidpointRounding.AwayFromZero);
                            txtExchRate.Text = Convert.ToString(rate);
                        }
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating payment amount.", GlobalVeriables.CompanyName);
            }
        }
    }
}
