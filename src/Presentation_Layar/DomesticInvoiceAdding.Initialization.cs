/*
 * Prepares the domestic invoice entry form and reacts to its account, warehouse and date fields.
 * Default dates and the period come from the first rows of tblSLOptions or the period query, and
 * the GlobalVeriables.FormName value decides which tabs and fields are shown. The form field
 * fIsReqNLAnal is filled from tblNlOptions. Lookup tables for products, VAT codes and analysis
 * codes are built from SQL, and the line and batch tables get their column layouts in LoadEntries.
 * Search dialogs hand their pick back through GlobalVeriables.searchItem, which each handler reads
 * and then clears to an empty string, and payment due dates are derived from customer terms.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraBars;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        #endregion Variables

        #region Functions

        /// <summary>
        /// Sets the opening values for a new or edited invoice: the dates, the default warehouse,
        /// the nominal analysis flag and the period text. Any exception, such as an empty
        /// tblNlOptions table, stops at the message box and leaves the later steps undone,
        /// including the cursor reset.
        /// </summary>
        private void Initialize()
        {
            try
            {
                // Only the second assignment has lasting effect, so the wait cursor shows while
                // the option queries run.
                Cursor.Current = Cursors.Default;
                Cursor.Current = Cursors.WaitCursor;
                SalesInvoiceEntry obj = new SalesInvoiceEntry();
                string strSql = "select * from tblSLOptions";
                // Only the first row of tblSLOptions is used, both for the as-at date and as the
                // fallback for the current period.
                DataSet dsSLOptions = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSql);
                SOPProperties sop = new SOPProperties();
                //if condition for checking the isEdit flag for Edit case.
                if (!isEdit)
                {
                    //if the below method will allot a new and unused docno everytime a new invoice is being created.
                    AutoIncreament();
                }
                // When tblSLOptions has no rows, none of the three dates is set here and they keep
                // whatever values they already held.
                if (dsSLOptions.Tables[0].Rows.Count > 0)
                {
                    // Only the value "A" passes; the null and empty checks add nothing beyond
                    // that. With "A" and a datAsAtDate such as 31/03, all three dates start on
                    // that day instead of today.
                    if (DataAccess.GlobalVeriables.DefaultDateinLoginScreen != null && DataAccess.GlobalVeriables.DefaultDateinLoginScreen != "" && DataAccess.GlobalVeriables.DefaultDateinLoginScreen == "A" && dsSLOptions.Tables[0].Rows[0]["datAsAtDate"].ToString().Trim() != "")
                    {
                        // The date is stored as a short date string, so any time part in
                        // datAsAtDate is dropped.
                        dateEditDate.EditValue = Convert.ToDateTime(dsSLOptions.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                        dateEditDeliveryDueOn.EditValue = Convert.ToDateTime(dsSLOptions.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                        dateEditPaymentDueOn.EditValue = Convert.ToDateTime(dsSLOptions.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                    }
                    else
                    {
                        dateEditDate.EditValue = DateTime.Now;
                        dateEditDeliveryDueOn.EditValue = DateTime.Now;
                        dateEditPaymentDueOn.EditValue = DateTime.Now;
                    }
                }
                // The default warehouse comes from SOPProperties and replaces whatever text the
                // field held.
                txtWareHouse.Text = sop.getDefaultWareHouse();
                // Delivery due always starts equal to the invoice date, whichever branch above set
                // it.
                dateEditDeliveryDueOn.EditValue = dateEditDate.EditValue;

                string strFetchDetlNLOption = "select * from tblNlOptions";
                DataSet dsNlOptions = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strFetchDetlNLOption);
                // Reads the first row of tblNlOptions without a row check and keeps the flag in
                // fIsReqNLAnal for the rest of the form.
                fIsReqNLAnal = Convert.ToBoolean(dsNlOptions.Tables[0].Rows[0]["fIsReqNlAnal"]);

                //if condition for checking the date 
                if (dateEditDate.Text.Trim() != "")
                {
                    // The mapping rows carry datFrom, datTo, intPeriod and intYearNo, and they
                    // turn the invoice date into a period number.
                    AddJournalEntry addReceiptEntry = new AddJournalEntry();
                    DataSet dsPeriodMapping = addReceiptEntry.getPeriodMappingDetl();
                    if (dsPeriodMapping.Tables[0].Rows.Count > 0)
                    {
                        // Stops at the first row whose inclusive datFrom to datTo range holds the
                        // invoice date; if no row matches, the period text is left as it was.
                        for (int WeCount = 0; WeCount < dsPeriodMapping.Tables[0].Rows.Count; WeCount++)
                        {
                            // Rewriting the text as a short date makes the comparison below use
                            // the date at midnight, with no time of day.
                            dateEditDate.Text = Convert.ToDateTime(dateEditDate.Text).ToShortDateString();
                            if (Convert.ToDateTime(dateEditDate.Text) >= Convert.ToDateTime(dsPeriodMapping.Tables[0].Rows[WeCount]["datFrom"]) && Convert.ToDateTime(dateEditDate.Text) <= Convert.ToDateTime(dsPeriodMapping.Tables[0].Rows[WeCount]["datTo"]))
                            {
                                // Periods below 10 get a leading zero, so period 3 of year 2016
                                // becomes "03/2016" and period 12 becomes "12/2016".
                                if (Convert.ToInt32(dsPeriodMapping.Tables[0].Rows[WeCount]["intPeriod"].ToString()) > 9)
                                {
                                    dateEditPeriod.Text = dsPeriodMapping.Tables[0].Rows[WeCount]["intPeriod"].ToString() + "/" + dsPeriodMapping.Tables[0].Rows[WeCount]["intYearNo"].ToString();
                                }
                                else
                                {
                                    dateEditPeriod.Text = "0" + dsPeriodMapping.Tables[0].Rows[WeCount]["intPeriod"].ToString() + "/" + dsPeriodMapping.Tables[0].Rows[WeCount]["intYearNo"].ToString();
                                }
                                break;
                            }
                        }
                    }
                    else if (dsSLOptions.Tables[0].Rows.Count > 0)
                    {
                        // With no mapping rows at all, the current period and year from
                        // tblSLOptions are used with the same two-digit padding.
                        if (Convert.ToInt32(dsSLOptions.Tables[0].Rows[0]["sngCrntPeriod"].ToString()) > 9)
                        {
                            dateEditPeriod.Text = dsSLOptions.Tables[0].Rows[0]["sngCrntPeriod"].ToString() + "/" + dsSLOptions.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                        }
                        else
                        {
                            dateEditPeriod.Text = "0" + dsSLOptions.Tables[0].Rows[0]["sngCrntPeriod"].ToString() + "/" + dsSLOptions.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                        }
                    }
                }
                // This catches a blank date, a date outside every mapped range, or no option rows.
                // The literal "01/2016" is used only when tblSLOptions is empty too.
                if (dateEditPeriod.Text.Trim() == "")
                {
                    if (dsSLOptions.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToInt32(dsSLOptions.Tables[0].Rows[0]["sngCrntPeriod"].ToString()) > 9)
                        {
                            dateEditPeriod.Text = dsSLOptions.Tables[0].Rows[0]["sngCrntPeriod"].ToString() + "/" + dsSLOptions.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                        }
                        else
                        {
                            dateEditPeriod.Text = "0" + dsSLOptions.Tables[0].Rows[0]["sngCrntPeriod"].ToString() + "/" + dsSLOptions.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                        }
                    }
                    else
                    {
                        dateEditPeriod.Text = "01/2016";
                    }
                }
                // This sets the form's own cursor rather than Cursor.Current.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The exception text is joined directly after the fixed message, with no space
                // between them.
                XtraMessageBox.Show("An error occurred while binding data." + ex.Message, DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Resets and lays out the form. It blanks the key fields, builds a numeric mask, binds the
        /// controls and allots a number, then sets the period and dates from getPeriod. After that
        /// it loads the grid and shows or hides parts by GlobalVeriables.FormName. Any exception is
        /// shown in a message box, and the remaining steps are skipped.
        /// </summary>
        private void InitiateComponents()
        {
            try
            {
                // The fields start blank, so only values set below or by the bind call remain.
                dateEditDate.Text = "";
                dateEditPeriod.Text = "";
                txtDeliveryAcc.Text = "";
                txtInvoiceAcc.Text = "";
                dateEditDeliveryDueOn.Text = "";
                dateEditPaymentDueOn.Text = "";
                txtPaymentDays.Text = "";
                SalesInvoiceEntry objSalesInvoiceEntry = new SalesInvoiceEntry();
                //below function is called to get LastPeriod and Current Year for ToDate Period
                DataSet dsPeriod = objSalesInvoiceEntry.getPeriod();
                //setting the form border style to  FixedDialog
                FormBorderStyle = FormBorderStyle.FixedDialog;
                // The mask follows decimalPlaces: with 2 the edit mask is "n2", a numeric entry
                // with two decimals, and it is also used as the display format.
                repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "n" + this.decimalPlaces.ToString();
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
                //below function is called to bind the data into the controls on the form.
                bindDomesticInvoiceAdding();
                AutoIncriment();
                if (dsPeriod.Tables[0].Rows.Count > 0)
                {
                    // Columns are read by position: column 0 is the last period and column 1 the
                    // year. Period 7 of year 2016 becomes "07/2016".
                    if (Convert.ToInt32(dsPeriod.Tables[0].Rows[0][0].ToString()) > 9)
                    {
                        dateEditPeriod.Text = dsPeriod.Tables[0].Rows[0][0].ToString() + "/" + dsPeriod.Tables[0].Rows[0][1].ToString();
                    }
                    else
                    {
                        dateEditPeriod.Text = "0" + dsPeriod.Tables[0].Rows[0][0].ToString() + "/" + dsPeriod.Tables[0].Rows[0][1].ToString();
                    }
                    // Same as-at date rule as in Initialize, but here datAsAtDate is read from the
                    // getPeriod result. The dates are set only when getPeriod returns at least one
                    // row.
                    if (DataAccess.GlobalVeriables.DefaultDateinLoginScreen != null && DataAccess.GlobalVeriables.DefaultDateinLoginScreen != "" && DataAccess.GlobalVeriables.DefaultDateinLoginScreen == "A" && dsPeriod.Tables[0].Rows[0]["datAsAtDate"].ToString().Trim() != "")
                    {
                        dateEditDate.EditValue = Convert.ToDateTime(dsPeriod.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                        dateEditDeliveryDueOn.EditValue = Convert.ToDateTime(dsPeriod.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                        dateEditPaymentDueOn.EditValue = Convert.ToDateTime(dsPeriod.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                    }
                    else
                    {
                        dateEditDate.EditValue = DateTime.Now;
                        dateEditDeliveryDueOn.EditValue = DateTime.Now;
                        dateEditPaymentDueOn.EditValue = DateTime.Now;
                    }
                }
                //below function is called to fill the Table Grid containing the all batch details.
                loadGridRows();

                // Only "Invoice" shows the payment due date. "Invoice" and "Cash Invoice" both
                // default the description to "Goods".
                if (DataAccess.GlobalVeriables.FormName == "Invoice")
                {
                    dateEditPaymentDueOn.Visible = true;
                    PaymentDueOn.Visible = true;
                    txtSLDescription.Text = "Goods";
                }
                else
                {
                    dateEditPaymentDueOn.Visible = false;
                    PaymentDueOn.Visible = false;
                }
                // A "Cash Invoice" shows the cash tab. Its payment due date stays hidden because
                // FormName is not "Invoice".
                if (DataAccess.GlobalVeriables.FormName == "Cash Invoice")
                {
                    tabCashDetails.PageVisible = true;
                    txtSLDescription.Text = "Goods";
                }
                else
                {
                    tabCashDetails.PageVisible = false;
                }

                // The tab is hidden first and then set again by the branch below, so it ends
                // visible only for "Periodic Documents".
                tabPeriodicDoc.PageVisible = false;
                //hide tab page for all other forms except Periodic Documents
                if (DataAccess.GlobalVeriables.FormName == "Periodic Documents")
                {
                    tabPeriodicDoc.PageVisible = true;
                    // A periodic run defaults to generating one document, starting at entry one,
                    // with first and final dates both today.
                    txtNoofDocToGenerate.Text = "1";
                    txtGenerateThisDocEntry.Text = "1";
                    //By default current date is shown in Date for First doc and Date for Final Doc
                    dateEditDateForFinalDoc.Text = DateTime.Now.ToShortDateString();
                    dateEditDateForFirstDoc.Text = DateTime.Now.ToShortDateString();
                }
                else
                {
                    tabPeriodicDoc.PageVisible = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while binding data." + ex.Message, DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Builds the product lookup from active, non-hidden stock items. Description joins the
        /// description, UD reference and supplier code with " ; ", and COALESCE turns a missing
        /// reference or supplier code into an empty part. Codes used on the lines in
        /// dsFillDocDetails that the query left out are added, so such codes still appear in the
        /// lookup.
        /// </summary>
        private DataTable InitProduct()
        {
            try
            {
                string strFetchDetail = "SELECT tblStockMst.strDorrevikCode, tblStockMst.strDorrevikCode  AS Code, tblStockMst.strDorrevikDesc+' ; '+COALESCE (tblStockMst.strUDRefDesc, '')+' ; '+COALESCE (tblStockMst.strSuppCode, '') AS Description FROM  tblStockMst WHERE fIsObsolete = 0 and fIsHidden=0 order by tblStockMst.strDorrevikCode";
                DataSet dsTempProduct = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strFetchDetail);
                // With no stock rows at all, every line of dsFillDocDetails is copied with its own
                // description. No duplicate check is made here, so a code used on two lines
                // appears twice.
                if (dsTempProduct.Tables[0].Rows.Count == 0)
                {
                    if (dsFillDocDetails != null && dsFillDocDetails.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in dsFillDocDetails.Tables[0].Rows)
                        {
                            DataRow dr1 = dsTempProduct.Tables[0].NewRow();
                            dr1["strDorrevikCode"] = dr["strDorrevikCode"];
                            dr1["Code"] = dr["strDorrevikCode"];
                            dr1["Description"] = dr["strDorrevikDesc"];
                            dsTempProduct.Tables[0].Rows.Add(dr1);
                        }
                    }
                }
                else
                {
                    if (dsTempProduct.Tables[0].Rows.Count > 0)
                    {
                        if (dsFillDocDetails != null && dsFillDocDetails !=null && dsFillDocDetails.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsFillDocDetails.Tables[0].Rows)
                            {
                                // Each line's code is compared against every lookup row by exact
                                // string match, so a code differing only in case or trailing
                                // spaces counts as not listed.
                                var isListed = dsTempProduct.Tables[0].Select().ToList().Exists(row => (string)row["strDorrevikCode"] == dr["strDorrevikCode"].ToString());
                                if (!isListed)
                                {
                                    // Only strDorrevikCode and Code are set on these rows.
                                    // Description is left empty.
                                    dsTempProduct.Tables[0].Rows.Add(new object[]{dr["strDorrevikCode"].ToString(), dr["strDorrevikCode"].ToString()});
                                }
                            }
                        }
                    }
                }
                // Accepting changes marks the added rows as unchanged before the column is removed
                // and the table is returned.
                dsTempProduct.AcceptChanges();
                if (dsTempProduct.Tables[0].Columns.Contains("strDorrevikCode"))
                {
                    // strDorrevikCode only duplicates Code for the matching above. It is removed so
                    // that the lookup exposes just Code and Description.
                    dsTempProduct.Tables[0].Columns.Remove("strDorrevikCode");
                }

                // Only the first table of the DataSet is returned, with the columns Code and
                // Description.
                return dsTempProduct.Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Returns every VAT code, with no filter, as Code and Description for the VAT lookup.
        /// </summary>
        private DataTable InitVatCode()
        {
            try
            {
                string strFetchDetail = "Select strVATCode as Code, strVATDesc as Description from tblVatMaster";
                DataSet dsTempVatCode = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strFetchDetail);
                return dsTempVatCode.Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns only analysis codes of type 'LA'. Grouping by code and description collapses
        /// repeated code and description pairs into one row.
        /// </summary>
        private DataTable InitSLAnalCode()
        {
            try
            {
                string strFetchDetail = "select strAnalCode as Code, strAnalDesc as Description from tblSLAnalMaster where strAnalType = 'LA' GROUP BY tblSLAnalMaster.strAnalDesc, tblSLAnalMaster.strAnalCode";
                DataSet dsTempVatCode = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strFetchDetail);
                return dsTempVatCode.Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        //to bind batch details to the columns of Batch Tracking Table.
        private void LoadEntries()
        {
            Cursor.Current = Cursors.Default;
            Cursor.Current = Cursors.WaitCursor;
            // Clearing and re-adding the columns rebuilds the line table layout each time this
            // runs. Quantity and Date are held as strings, while prices, discounts and totals are
            // Decimal.
            dsSetLineDetails.Columns.Clear();
            dsSetLineDetails.Columns.Add("LineNo", typeof(Int32));
            dsSetLineDetails.Columns.Add("ProdCode", typeof(string));
            dsSetLineDetails.Columns.Add("DocNo", typeof(String));
            dsSetLineDetails.Columns.Add("SuppCode", typeof(String));
            dsSetLineDetails.Columns.Add("WhCode", typeof(String));
            dsSetLineDetails.Columns.Add("VatCode", typeof(String));
            dsSetLineDetails.Columns.Add("Date", typeof(String));
            dsSetLineDetails.Columns.Add("Quantity", typeof(String));
            dsSetLineDetails.Columns.Add("DiscUnitPrice", typeof(Decimal));
            dsSetLineDetails.Columns.Add("Discount", typeof(Decimal));
            dsSetLineDetails.Columns.Add("MovementRef", typeof(String));
            dsSetLineDetails.Columns.Add("AnalCode", typeof(String));
            dsSetLineDetails.Columns.Add("GridUnitPrice", typeof(Decimal));
            dsSetLineDetails.Columns.Add("SuppRef", typeof(String));
            dsSetLineDetails.Columns.Add("SetlDisc", typeof(Decimal));
            dsSetLineDetails.Columns.Add("GridTotal", typeof(Decimal));
            dsSetLineDetails.Columns.Add("GridVatTotal", typeof(Decimal));
            dsSetLineDetails.Columns.Add("ProdGroup", typeof(String));
            dsSetLineDetails.Columns.Add("NLAccCode", typeof(String));
            dsSetLineDetails.Columns.Add("NLAnalysis", typeof(String));
            dsSetLineDetails.Columns.Add("PriceCode", typeof(String));
            dsSetLineDetails.Columns.Add("curSrDocNo", typeof(Int32));
            dsSetLineDetails.Columns.Add("ProdDesc", typeof(String));
            // The batch table shares LineNo, ProdCode, DocNo and SuppCode with the line table, and
            // adds BatchRef, ExpiryDate and DocSrNo.
            dsBatchTrackRef.Columns.Clear();
            dsBatchTrackRef.AcceptChanges();
            dsBatchTrackRef.Columns.Add("LineNo", typeof(Int32));
            dsBatchTrackRef.Columns.Add("ProdCode", typeof(String));
            dsBatchTrackRef.Columns.Add("DocNo", typeof(String));
            dsBatchTrackRef.Columns.Add("SuppCode", typeof(String));
            dsBatchTrackRef.Columns.Add("BatchRef", typeof(String));
            dsBatchTrackRef.Columns.Add("ExpiryDate", typeof(String));
            dsBatchTrackRef.Columns.Add("DocSrNo", typeof(Int32));
            // Accepting changes after the layout change leaves the table with no pending changes.
            dsBatchTrackRef.AcceptChanges();
            this.Cursor = Cursors.Default;
        }

        #endregion Functions

        #region Events
        /// <summary>
        /// Lets the user pick a delivery account, then fills the invoice account from the
        /// customer's delivery-only flag. It then reads the payment terms of the invoice account
        /// and sets the payment days and the payment due date. A blank or invalid invoice date ends
        /// in the catch below.
        /// </summary>
        private void btnFindDeliveryAcc_Click(object sender, EventArgs e)
        {
            try
            {
                // The three flags set the dialog up for a customer search on the delivery account
                // with an add button, and they are cleared again once the modal dialog closes.
                FindDomecticInvoice objFindDomestInv = new FindDomecticInvoice();
                objFindDomestInv.isCustomerCode = true;
                objFindDomestInv.isDeliveryAccount = true;
                objFindDomestInv.showAddBtn = true;
                objFindDomestInv.ShowDialog();
                objFindDomestInv.isCustomerCode = false;
                objFindDomestInv.isDeliveryAccount = false;
                objFindDomestInv.showAddBtn = false;
                // An empty searchItem means nothing was picked. Then the account fields are left
                // alone, but the terms below are still read.
                if (DataAccess.GlobalVeriables.searchItem != "")
                {
                    SalesInvoiceEntry objSLInvEntry = new SalesInvoiceEntry();
                    DataSet metasearchcust = objSLInvEntry.BindCustomerListForInv();
                    if (metasearchcust.Tables[0].Rows.Count != 0)
                    {
                        // Only the first row returned by BindCustomerListForInv is used for the
                        // delivery account.
                        txtDeliveryAcc.Text = metasearchcust.Tables[0].Rows[0]["strCustCode"].ToString();
                        if (metasearchcust.Tables[0].Rows[0]["fIsOnHold"].ToString() != null)
                        {
                            Convert.ToBoolean(metasearchcust.Tables[0].Rows[0]["fIsOnHold"]);
                        }
                        //The Flag FIsOnlyDelivery will determnine whether the deliver A/C will be treated as an Invoice A/C
                        //IF Flag is 0 then Invoice A/C should be populated with the Delivery A/C
                        //If the Flag is 1 Then check StatementAccCode has kny value.
                        //If Statement A/C has a value it should be populated in the Invoice A/C
                        //If there is no statement A/C then the Invoice A/C should kept blank
                        if (!Convert.ToBoolean(metasearchcust.Tables[0].Rows[0]["FIsOnlyDelivery"]))
                        {
                            // For a customer that is not delivery-only, the invoice account is
                            // filled only when it is blank, so an invoice account entered earlier
                            // is kept.
                            if (txtInvoiceAcc.Text=="")
                            {
                                txtInvoiceAcc.Text = metasearchcust.Tables[0].Rows[0]["strCustCode"].ToString();
                            }
                        }
                        else if (Convert.ToBoolean(metasearchcust.Tables[0].Rows[0]["FIsOnlyDelivery"]) && metasearchcust.Tables[0].Rows[0]["strStatementAccCode"].ToString().Trim()=="") 
                        {
                            txtInvoiceAcc.Text = String.Empty;
                        }
                        else if (Convert.ToBoolean(metasearchcust.Tables[0].Rows[0]["FIsOnlyDelivery"]) && metasearchcust.Tables[0].Rows[0]["strStatementAccCode"].ToString().Trim() != "") 
                        {
                            txtInvoiceAcc.Text = metasearchcust.Tables[0].Rows[0]["strStatementAccCode"].ToString();
                        }
                        txtInvoiceAcc.Focus();
                    }
                }
                // Clearing searchItem stops the next search dialog from reading this pick again.
                DataAccess.GlobalVeriables.searchItem = "";

                // The terms are read for the invoice account, not the delivery account. A blank or
                // unknown code finds no row and leaves the defaults below.
                string strFetch = "Select * from tblCustomerMaster where strCustCode=@CustCode";
                DataSet dsFetch = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strFetch, new SqlParameter("@CustCode", txtInvoiceAcc.Text));

                // With no customer row, PayDays stays "0" and PayMonths stays empty. Then neither
                // branch below matches and the payment due date is left unchanged.
                string PayMonths = "";
                string PayDays = "0";
                if (dsFetch != null && dsFetch.Tables[0].Rows.Count > 0)
                {
                    if (dsFetch.Tables[0].Rows[0]["PayMonths"].ToString().Trim() != "")
                    {
                        PayMonths = dsFetch.Tables[0].Rows[0]["PayMonths"].ToString();
                    }
                    else
                    {
                        // Blank terms on the customer are treated as "Date of Invoice".
                        PayMonths = "Date of Invoice";
                    }

                    if (dsFetch.Tables[0].Rows[0]["PayDays"].ToString().Trim() != "")
                    {
                        PayDays = dsFetch.Tables[0].Rows[0]["PayDays"].ToString();
                    }
                    else
                    {
                        PayDays = "0";
                    }
                }


                txtPaymentDays.Text = PayDays;

                // Parsing the date text throws on a blank or invalid date, which shows the message
                // in the catch below.
                DateTime dtm = Convert.ToDateTime(dateEditDate.Text);
                if (PayMonths == "End of Month")
                {
                    // End of Month terms step back to the last day of the invoice month, then add
                    // PayDays. For example, 15 Jan with 10 days gives 1 Jan, then 1 Feb, then minus
                    // one day is 31 Jan, then plus 10 days is 10 Feb.
                    dateEditPaymentDueOn.Text = dtm.AddDays(1 - dtm.Day).AddMonths(1).AddDays(-1 + Convert.ToDouble(PayDays)).ToShortDateString();
                }
                else if (PayMonths == "Date of Invoice")
                {
                    // Days are counted from the invoice date, so 15 Jan with 30 days gives 14 Feb.
                    dateEditPaymentDueOn.Text = dtm.AddDays(Convert.ToDouble(PayDays)).ToShortDateString();
                }

                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching delivery account." + ex.Message, DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the warehouse search, checks the picked code against tblWhMst and fills the field
        /// only when a matching row exists. After the error message the exception is thrown again
        /// to the caller.
        /// </summary>
        private void btnFindWareHouse_Click(object sender, EventArgs e)
        {
            try
            {
                SearchWhouse srchWhouse = new SearchWhouse();
                srchWhouse.ShowDialog();
                if (DataAccess.GlobalVeriables.searchItem != "")
                {
                    string strSearchWH = "select strwhcode as Code, strwhdesc as Description from tblWhMst where strwhcode=@WhCode";
                    DataSet metaashsearch = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSearchWH, new SqlParameter("@WhCode", DataAccess.GlobalVeriables.searchItem));
                    if (metaashsearch.Tables[0].Rows.Count != 0)
                    {
                        txtWareHouse.Text = metaashsearch.Tables[0].Rows[0]["Code"].ToString();
                        // Focus moves on to the customer order reference only after a warehouse is
                        // found.
                        txtCustOrderRef.Focus();
                    }

                }
                DataAccess.GlobalVeriables.searchItem = "";

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching warehouse." + ex.Message, DataAccess.GlobalVeriables.CompanyName);
                throw;
            }
        }
        /// <summary>
        /// When the invoice date is left in Save mode, delivery due and payment due are worked out
        /// again. A blank date is reported and focus returns to the date field.
        /// </summary>
        private void dateEditDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // Recalculation happens only while the button reads "Save"; any other caption
                // leaves the dependent dates alone.
                if (btnSave.Text == "Save" && dateEditDate.Text != "")
                {
                    if (dateEditDeliveryDueOn.Text.Trim() == "")
                    {
                        dateEditDeliveryDueOn.Text = Convert.ToDateTime(dateEditDate.Text).ToShortDateString();
                    }
                    if (txtSourceDoc.Text=="")
                    {
                        // With no source document, delivery due always follows the invoice date,
                        // overwriting the value just set. Here the full ToString form is used, so
                        // a time part may show.
                        dateEditDeliveryDueOn.Text = Convert.ToDateTime(dateEditDate.Text).ToString();
                    }
                    // The payment due date is recomputed only when payment days are given and
                    // there is no source document.
                    if (txtPaymentDays.Text.Trim() != "" && dateEditDate.Text.Trim() != "" && txtSourceDoc.Text == "")
                    {
                        if (txtDeliveryAcc.Text != "")
                        {
                            string strcheck = "Select * from tblCustomerMaster where strCustCode=@CustCode";
                            // These terms come from the delivery account. The first row is read
                            // without a row check, so an unknown code raises an exception, which
                            // lands in the catch and shows the invalid date message.
                            DataSet dschk = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strcheck, new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                            if (dschk.Tables[0].Rows[0]["PayMonths"].ToString() != "" && dschk.Tables[0].Rows[0]["PayMonths"].ToString() != null)
                            {
                                string paydays = txtPaymentDays.Text;
                                string Paymonths = dschk.Tables[0].Rows[0]["PayMonths"].ToString();
                                DateTime dtm = Convert.ToDateTime(dateEditDate.Text);
                                if (Paymonths == "End of Month")
                                {
                                    // Same End of Month rule as in the delivery account search: 20
                                    // Mar with 15 days gives 31 Mar plus 15, that is 15 Apr.
                                    dateEditPaymentDueOn.Text = dtm.AddDays(1 - dtm.Day).AddMonths(1).AddDays(-1 + Convert.ToDouble(paydays)).ToShortDateString();
                                }
                                else if (Paymonths == "Date of Invoice")
                                {
                                    dateEditPaymentDueOn.Text = dtm.AddDays(Convert.ToDouble(paydays)).ToShortDateString();
                                }
                            }
                            else
                                dateEditPaymentDueOn.Text = Convert.ToDateTime(dateEditDate.Text).AddDays(Convert.ToInt32(txtPaymentDays.Text)).ToShortDateString();
                        }
                        else
                            dateEditPaymentDueOn.Text = Convert.ToDateTime(dateEditDate.Text).AddDays(Convert.ToInt32(txtPaymentDays.Text)).ToShortDateString();
                    }
                }
                else if (dateEditDate.Text == "")
                {
                    // A blank date is refused and focus is put back on the date field.
                    XtraMessageBox.Show("Date should not be blank.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    dateEditDate.Focus();
                }
            }
            catch (Exception)
            {
                // Any exception in this handler is reported as an invalid date, whatever its
                // cause.
                XtraMessageBox.Show("Invalid date.\nPlease enter proper date.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                dateEditDate.Focus();
            }

        }
        #endregion Events
    }
}
