/*
 * Loads an existing sales or purchase document into this zoom form and prints it.
 * FillPOPDocDetails copies the first header row into the form's text boxes and combos. It then
 * copies the detail rows into a new read-only grid table, looks up each product in tblStockMst to
 * rewrite its quantity as whole units plus parts, and works out a hidden weight that is summed
 * into the total weight box. btnPrint_Click passes the document number and layout to a DocPrinting
 * dialog and hands the document type and title over through GlobalVeriables, clearing both once
 * the dialog closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class ZoomINVDocumentForm : XtraForm
    {
        private void FillPOPDocDetails(DataSet dsFillOldDocHeader, DataSet dsFillOldDocDetails)
        {
            try
            {
                // Both sets must hold rows: the header gives the single row read below, and the
                // details give the grid lines. If either is empty, nothing is filled and the
                // "Record not available" message is shown instead.
                if (dsFillOldDocHeader.Tables[0].Rows.Count > 0 && dsFillOldDocDetails.Tables[0].Rows.Count > 0)
                {
                    // The entry number and nominal journal number come from class fields, not from
                    // the header row.
                    txtEntryNo.Text = (slEntryNo).ToString().Trim();
                    txtNLJournalNo.Text = (NLJrnlNo).ToString().Trim();
                    // Convert.ToDateTime fails on a DBNull, so the header must always carry a
                    // document date; a failure here is caught below and rethrown to the caller.
                    txtTranDate.Text = Convert.ToDateTime(dsFillOldDocHeader.Tables[0].Rows[0]["datDocDate"]).ToShortDateString();
                    dateEditPeriod.Text = dsFillOldDocHeader.Tables[0].Rows[0]["intPeriod"].ToString().Trim() + "/" + dsFillOldDocHeader.Tables[0].Rows[0]["intYearNo"].ToString().Trim();
                    txtInvoiceAcc.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvAccCode"].ToString().Trim();
                    txtDeliveryAcc.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strDelAccCode"].ToString().Trim();
                    txtCurrency.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strCurCode"].ToString().Trim();
                    txtExchRate.Text = dsFillOldDocHeader.Tables[0].Rows[0]["curExchRate"].ToString().Trim();
                    // A DBNull converts to an empty string, so this test skips a missing delivery
                    // due date and leaves the box unchanged; the null comparison never matters,
                    // since ToString does not return null here.
                    if (dsFillOldDocHeader.Tables[0].Rows[0]["datDelDueDate"].ToString().Trim() != "" && dsFillOldDocHeader.Tables[0].Rows[0]["datDelDueDate"].ToString().Trim() != null)
                        txtDelDueDate.Text = Convert.ToDateTime(dsFillOldDocHeader.Tables[0].Rows[0]["datDelDueDate"]).ToShortDateString();
                    if (dsFillOldDocHeader.Tables[0].Rows[0]["datPayDueDate"].ToString().Trim() != "" && dsFillOldDocHeader.Tables[0].Rows[0]["datPayDueDate"].ToString().Trim() != null)
                        txtDueDate.Text = Convert.ToDateTime(dsFillOldDocHeader.Tables[0].Rows[0]["datPayDueDate"]).ToShortDateString();
                    txtPaymentDays.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strPayDays"].ToString().Trim();
                    txtDocumentPriority.Text = dsFillOldDocHeader.Tables[0].Rows[0]["intOrderPriority"].ToString().Trim();
                    txtWareHouse.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strWHCode"].ToString().Trim();
                    txtSuppOrderRef.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strCustOrderRef"].ToString().Trim();
                    txtPLDescription.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strSLTranDesc"].ToString().Trim();
                    txtSourceDoc.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strSourceDocNo"].ToString().Trim();
                    txtDeliveryInfoDocNo.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strSOPDocNo"].ToString().Trim();
                    // strDelAccCode fills both the delivery account box and the ship-to box;
                    // strSOPDocNo and strInvAccCode are likewise copied into several boxes on
                    // different tabs.
                    txtShipto.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strDelAccCode"].ToString().Trim();
                    txtDeliveryName.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strDelAccName"].ToString().Trim();
                    txtAddress1.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strDelAdd1"].ToString().Trim();
                    txtAddress2.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strDelAdd2"].ToString().Trim();
                    txtAddress3.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strDelAdd3"].ToString().Trim();
                    txtAddress4.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strDelAdd4"].ToString().Trim();
                    txtComment1.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strDelComment1"].ToString().Trim();
                    txtComment2.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strDelComment2"].ToString().Trim();
                    chkEditAllowPartDelivery.Checked = Convert.ToBoolean(dsFillOldDocHeader.Tables[0].Rows[0]["fIsPartDeliv"]);
                    txtSupplerInfoDocumentNo.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strSOPDocNo"].ToString().Trim();
                    txtSupplier.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvAccCode"].ToString().Trim();
                    txtName.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvAccName"].ToString().Trim();
                    txtSupplierInfoAddress1.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvAdd1"].ToString().Trim();
                    txtSupplierInfoAddress2.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvAdd2"].ToString().Trim();
                    txtSupplierInfoAddress3.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvAdd3"].ToString().Trim();
                    txtSupplierInfoAddress4.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvAdd4"].ToString().Trim();
                    txtSupplierInfoComment1.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvComment"].ToString().Trim();
                    txtSupplierInfoComment2.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvComment1"].ToString().Trim();
                    txtVatCode.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strVatCode"].ToString().Trim();
                    txtVatReg.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strVATRegnNo"].ToString().Trim();
                    txtCountryCode.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strCountryCode"].ToString().Trim();
                    // The price code combo is set only in the SL module. A code of "C", an empty
                    // code or a number of zero or less selects index 0, and a positive number is
                    // used directly as the index, so "3" selects the fourth item. Any other text
                    // makes Convert.ToInt32 throw, which ends the whole fill through the catch
                    // block.
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (dsFillOldDocHeader.Tables[0].Rows[0]["strPriceCode"].ToString().Trim() != "")
                        {
                            if (dsFillOldDocHeader.Tables[0].Rows[0]["strPriceCode"].ToString() == "C")
                            {
                                cboPriceCode.SelectedIndex = 0;
                            }
                            else
                            {
                                if (Convert.ToInt32(dsFillOldDocHeader.Tables[0].Rows[0]["strPriceCode"].ToString()) <= 0)
                                {
                                    cboPriceCode.SelectedIndex = 0;
                                }
                                else
                                {
                                    cboPriceCode.SelectedIndex = Convert.ToInt32(dsFillOldDocHeader.Tables[0].Rows[0]["strPriceCode"].ToString());
                                }
                            }
                        }
                        else
                        {
                            cboPriceCode.SelectedIndex = 0;
                        }
                    }
                    txtDocumentInfoDocNo.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strSOPDocNo"].ToString().Trim();
                    // An empty or null discount is shown as "0.00" rather than left blank; the
                    // settlement and payment discounts below follow the same rule.
                    if (dsFillOldDocHeader.Tables[0].Rows[0]["sngDiscount"].ToString().Trim() != "")
                    {
                        txtDiscount.Text = dsFillOldDocHeader.Tables[0].Rows[0]["sngDiscount"].ToString().Trim();
                    }
                    else
                    {
                        txtDiscount.Text = "0.00";
                    }
                    if (dsFillOldDocHeader.Tables[0].Rows[0]["sngCustSetlDiscount"].ToString().Trim() != "")
                    {
                        txtSetlDisc.Text = dsFillOldDocHeader.Tables[0].Rows[0]["sngCustSetlDiscount"].ToString().Trim();
                    }
                    else
                    {
                        txtSetlDisc.Text = "0.00";
                    }
                    txtMovementRef.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strMoveAnalCode"].ToString().Trim();
                    txtDepartment.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strUdSLAnalCode"].ToString().Trim();
                    txtUdf1.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strUdField1"].ToString().Trim();
                    txtUdf2.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strUdField2"].ToString().Trim();
                    txtUdf3.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strUdField3"].ToString().Trim();
                    txtUdf4.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strUdField4"].ToString().Trim();
                    txtUdf5.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strUdField5"].ToString().Trim();
                    txtUdf6.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strUdField6"].ToString().Trim();
                    // N, H and C map to combo indexes 0, 1 and 2; any other status leaves the
                    // combo's current selection unchanged.
                    if (dsFillOldDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "N")
                    {
                        cboStatus.SelectedIndex = 0;
                    }
                    else if (dsFillOldDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "H")
                    {
                        cboStatus.SelectedIndex = 1;
                    }
                    else if (dsFillOldDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "C")
                    {
                        cboStatus.SelectedIndex = 2;
                    }
                    txtCashDocNo.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strSOPDocNo"].ToString().Trim();
                    txtBankAcc.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strPaytBankAcc"].ToString().Trim();
                    txtFolioNum.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strFolioNumber"].ToString().Trim();
                    txtPayDesc.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strPaytDescription"].ToString().Trim();
                    if (dsFillOldDocHeader.Tables[0].Rows[0]["curPaytDiscAmt"].ToString().Trim() != null && dsFillOldDocHeader.Tables[0].Rows[0]["curPaytDiscAmt"].ToString().Trim() != "")
                    {
                        txtPaymentDisc.Text = dsFillOldDocHeader.Tables[0].Rows[0]["curPaytDiscAmt"].ToString().Trim();
                    }
                    else
                    {
                        txtPaymentDisc.Text = "0.00";
                    }
                    // Grid table built from scratch: Quantity is a string column so that it can
                    // later hold unit-and-part text such as "2.01", and Weight is filled only in
                    // the stock lookup pass.
                    DataTable dtGridData = new DataTable();
                    dtGridData.Columns.Add("Product", typeof(string));
                    dtGridData.Columns.Add("Description", typeof(string));
                    dtGridData.Columns.Add("Quantity", typeof(string));
                    dtGridData.Columns.Add("Rate", typeof(decimal));
                    dtGridData.Columns.Add("Discounted Rate", typeof(decimal));
                    dtGridData.Columns.Add("VAT Code", typeof(string));
                    dtGridData.Columns.Add("VAT", typeof(decimal));
                    dtGridData.Columns.Add("Total Value", typeof(decimal));
                    dtGridData.Columns.Add("Weight", typeof(decimal));

                    foreach (DataRow dr in dsFillOldDocDetails.Tables[0].Rows)
                    {
                        DataRow drGridData = dtGridData.NewRow();
                        drGridData["Product"] = dr["strstkCode"].ToString().Trim();
                        drGridData["Description"] = dr["strstkdesc"].ToString().Trim();
                        // Math.Abs drops the stored sign, so the quantity, VAT and total columns
                        // always show magnitudes. Convert.ToInt32 rounds a fractional quantity to
                        // the nearest whole number, with halves going to the even value.
                        drGridData["Quantity"] = Math.Abs(Convert.ToInt32(dr["curDocQty"]));
                        drGridData["VAT"] = Math.Abs(Convert.ToDecimal(dr["curVATAmount"]));
                        drGridData["Total Value"] = Math.Abs(Convert.ToDecimal(dr["curTotalTranAmt"]));
                        // Unit and discounted prices are copied as trimmed text into decimal
                        // columns, so the DataTable converts them on assignment and the text must
                        // parse as a number.
                        drGridData["Rate"] = dr["curUnitPrice"].ToString().Trim();
                        drGridData["Discounted Rate"] = dr["curDiscPrice"].ToString().Trim();
                        drGridData["VAT Code"] = dr["strProdVatCode"].ToString().Trim();
                        dtGridData.Rows.Add(drGridData);
                    }
                    // Commits the new rows, and also the caller's detail set, so both are left
                    // with no pending changes.
                    dtGridData.AcceptChanges();
                    dsFillOldDocDetails.AcceptChanges();

                    // The stock master is queried once per grid row. Only the first matching stock
                    // record is used, and a product with no match keeps its plain whole-number
                    // quantity and a null weight.
                    foreach (DataRow dr1 in dtGridData.Rows)
                    {
                        string strSqlProdWeight = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        DataSet dsProdWeight = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSqlProdWeight,
                                                                        new SqlParameter("@DorrevikCode", dr1["Product"].ToString()));
                        if (dsProdWeight.Tables[0].Rows.Count > 0)
                        {
                            int PartsPerUnitLocal = Convert.ToInt32(dsProdWeight.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            string UnitSeperator = dsProdWeight.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim();
                            // Quantity is now a string column, so it is read back through decimal
                            // before being turned into an integer.
                            int myDocQty = Convert.ToInt32(Convert.ToDecimal(dr1["Quantity"]));
                            decimal EachProdWeight = Convert.ToDecimal(dsProdWeight.Tables[0].Rows[0]["curWeight"]);
                            
                            // A product with more than one part per unit gets its quantity
                            // rewritten as units, then the separator, then the leftover parts. For
                            // example, 25 with 12 parts per unit and separator "." gives "2.1".
                            if (PartsPerUnitLocal > 1)
                            {
                                dr1["Quantity"] = (myDocQty / PartsPerUnitLocal).ToString().Trim() + UnitSeperator +
                                                  (myDocQty % PartsPerUnitLocal).ToString().Trim();
                                String _str = dr1["Quantity"].ToString().Trim();
                                string _char = "0";
                                int docQtyStringLen = _str.Length;
                                // Sets the zero-padded width of the parts figure from the
                                // parts-per-unit range: up to 10 gives one digit, 11 to 100 two,
                                // 101 to 1000 three and 1001 to 10000 four. Any larger value keeps
                                // the one-digit default.
                                if (PartsPerUnitLocal >= 1 && PartsPerUnitLocal <= 10)
                                    _char = "0";
                                else if (PartsPerUnitLocal >= 11 && PartsPerUnitLocal <= 100)
                                    _char = "00";
                                else if (PartsPerUnitLocal >= 101 && PartsPerUnitLocal <= 1000)
                                    _char = "000";
                                else if (PartsPerUnitLocal >= 1001 && PartsPerUnitLocal <= 10000)
                                    _char = "0000";
                                int unitStringLen = _char.Length;
                                // The +1 steps past a one-character separator, so lenAfterUnit is
                                // the number of digits in the parts figure and strBeforeUnit keeps
                                // the units together with the separator.
                                int lenAfterUnit = _str.Substring(_str.IndexOf(UnitSeperator) + 1).Length;
                                String strAfterUnit = _str.Substring(_str.IndexOf(UnitSeperator) + 1);
                                String strBeforeUnit = _str.Substring(0, _str.IndexOf(UnitSeperator) + 1);
                                if (lenAfterUnit < unitStringLen)
                                {
                                    // A non-zero parts figure is left-padded, so "2.1" with 12
                                    // parts per unit becomes "2.01".
                                    if (strAfterUnit != "0")
                                    {
                                        strAfterUnit = strAfterUnit.PadLeft(unitStringLen, '0');
                                        _str = strBeforeUnit + strAfterUnit;
                                    }
                                    else
                                    {
                                        // A zero parts figure is right-padded instead. For "2.0"
                                        // the target length is 3 - 1 + 2 = 4, giving "2.00".
                                        _str = _str.PadRight(docQtyStringLen - lenAfterUnit + unitStringLen, '0');
                                    }
                                    dr1["Quantity"] = _str;
                                }
                            }
                            else
                            {
                                // For one part per unit or fewer, the quantity is stored back as a
                                // plain whole number.
                                dr1["Quantity"] = myDocQty;
                            }
                            decimal tmpWeight = new decimal(0.00);
                            // Weight is the whole units times the product weight, plus the
                            // leftover parts as a fraction of a unit. For 25 with 12 parts per
                            // unit and a weight of 6: (25/12)=2, so 2*6=12, plus 1*6/12=0.5, which
                            // gives 12.5. A parts-per-unit of zero takes the first branch, so the
                            // division by zero is avoided.
                            tmpWeight = PartsPerUnitLocal == 0 ? myDocQty*EachProdWeight :
                                        ((decimal) (myDocQty/PartsPerUnitLocal)*EachProdWeight) +
                                        ((decimal) (myDocQty%PartsPerUnitLocal)*EachProdWeight)/PartsPerUnitLocal;
                            dr1["Weight"] = tmpWeight;
                        }
                    }
                    dtGridData.AcceptChanges();
                    // PopulateColumns builds the grid columns from the table, so the column names
                    // used below must match those added to dtGridData above.
                    grdPOP.BeginUpdate();
                    grdPOP.DataSource = dtGridData.DefaultView;
                    grdPOP.MainView.PopulateColumns();
                    grdPOP.EndUpdate();

                    // The whole view is read-only and no column can take focus, so the lines can
                    // only be viewed.
                    grdvwPOP.OptionsBehavior.Editable = false;
                    grdvwPOP.Columns["Product"].OptionsColumn.AllowFocus = false;
                    grdvwPOP.Columns["Description"].OptionsColumn.AllowFocus = false;
                    grdvwPOP.Columns["Quantity"].OptionsColumn.AllowFocus = false;
                    grdvwPOP.Columns["Rate"].OptionsColumn.AllowFocus = false;
                    grdvwPOP.Columns["Discounted Rate"].OptionsColumn.AllowFocus = false;
                    grdvwPOP.Columns["VAT Code"].OptionsColumn.AllowFocus = false;
                    grdvwPOP.Columns["VAT"].OptionsColumn.AllowFocus = false;
                    grdvwPOP.Columns["Total Value"].OptionsColumn.AllowFocus = false;
                    grdvwPOP.Columns["Weight"].OptionsColumn.AllowFocus = false;

                    grdvwPOP.Columns["Product"].Width = 60;
                    grdvwPOP.Columns["Description"].Width = 200;
                    grdvwPOP.Columns["Quantity"].Width = 50;
                    grdvwPOP.Columns["Rate"].Width = 80;
                    grdvwPOP.Columns["Discounted Rate"].Width = 100;
                    grdvwPOP.Columns["VAT Code"].Width = 60;
                    grdvwPOP.Columns["VAT"].Width = 60;
                    grdvwPOP.Columns["Total Value"].Width = 100;
                    grdvwPOP.Columns["Weight"].Width = 20;

                    // Weight is hidden from view but still summed through the summary item below.
                    grdvwPOP.Columns["Weight"].Visible = false;

                    grdvwPOP.OptionsBehavior.Editable = false;

                    // Sum summary over the Weight column, shown with two decimals.
                    DevExpress.XtraGrid.GridColumnSummaryItem item3 =
                       new DevExpress.XtraGrid.GridColumnSummaryItem(
                       DevExpress.Data.SummaryItemType.Sum,
                       "Weight", "{0:0.00}");

                    // Existing summaries are cleared first so that a repeated fill does not add a
                    // second total to VAT and Total Value.
                    grdvwPOP.Columns["VAT"].Summary.Clear();
                    grdvwPOP.Columns["Total Value"].Summary.Clear();

                    // VAT and Total Value get sum footers in N2 format using the CurrCulture
                    // field, so separators follow that culture.
                    grdvwPOP.Columns["VAT"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "VAT",
                                                               ("{0:N" + 2.ToString() + "}"),CurrCulture);

                    grdvwPOP.Columns["Total Value"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Total Value", ("{0:N" + 2.ToString() + "}"), CurrCulture);
                    
                    grdvwPOP.Columns["Weight"].Summary.Add(item3);
                    
                    // The total weight box takes the weight summary's value, rounded to two
                    // decimal places.
                    txtTotalWeight.Text = Math.Round(Convert.ToDecimal(item3.SummaryValue),2).ToString().Trim();
                }
                else
                {
                    XtraMessageBox.Show("Record not available.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception ex)
            {
                // Any failure during the fill, such as a bad date, a bad price code or a failed
                // query, is passed on to the caller rather than shown here.
                throw ex;
            }
        }

        /// <summary>
        /// To show the print invoice form
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor stays on until the finally block restores it, whether the dialog
                // opens or fails.
                Cursor.Current = Cursors.WaitCursor;
                DocPrinting docprint = new DocPrinting();
                docprint.selectedDocumentNo = txtDocumentNo.Text;
                docprint.curLayoutCode = curInvLayoutCode;
                // DocPrinting takes the document type and title from GlobalVeriables, so they are
                // set before the dialog is shown.
                GlobalVeriables.curDocType = invType;
                // INV, CSN and CRN each set a window title; any other type leaves FormName as it
                // already was.
                switch (invType)
                {
                    case "INV":
                        GlobalVeriables.FormName = "Invoice";
                        break;
                    case "CSN":
                        GlobalVeriables.FormName = "Cash Invoice";
                        break;
                    case "CRN":
                        GlobalVeriables.FormName = "Credit Note";
                        break;

                    default:
                        break;
                }
                // ShowDialog blocks until the print form closes, and only then are the shared
                // document type and title cleared to empty strings.
                docprint.ShowDialog();
                GlobalVeriables.curDocType = string.Empty;
                GlobalVeriables.FormName = string.Empty;
            }
            catch (Exception)
            {
                // Any exception from creating or showing the print form is reported with this
                // fixed message, and the globals are not cleared on that path.
                XtraMessageBox.Show("An error occurred while opening print dialog form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, not during
            // finalization, before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
