/*
 * Reacts to a cell edit in the document's line grid. It first checks that a supplier code is
 * present, and for some form names a supplier classification too, then fills or recalculates the
 * focused row according to the column that changed. A product edit does several things: it loads
 * stock and supplier data, numbers the line, picks the VAT code, rate and N/L account, and creates
 * or updates the matching row in dsSetLineDetails. A quantity, rate or VAT-code edit parses units
 * and parts, applies special prices and the discount, and computes VAT, totals and weight. Each
 * SetRowCellValue call raises this event again, so the fIsFirstLoad flag decides whether a nested
 * call does any work. Each completed pass rebuilds the footer sums into grossTatalValue and
 * grossVat, which the next product edit reads back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    { 
       /// <summary>
       /// The switch below keys on e.Column.Name, which is the grid column's Name. The
       /// SetRowCellValue calls use field names such as "Quantity" or "VAT Code". Keep the two
       /// apart when adding cases.
       /// </summary>
       private void grdvwPOP_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // A pass runs only while fIsFirstLoad is false. Setting the flag to true silences
                // the nested CellValueChanged events raised by later writes. Setting it to false
                // first lets one write be handled as a full edit of its own. Each completed pass
                // sets the flag back to false near its end.
                if (!fIsFirstLoad)
                {
                    // The finally block restores the default cursor on every exit path, including
                    // the early returns and the catch.
                    this.Cursor = Cursors.WaitCursor;
                    POPProperties objPOPProp = new POPProperties();
                    StockProperties objstkProp = new StockProperties();
                    // drCurRow is the DataRow behind the focused grid row. Values written with
                    // SetRowCellValue land in the same row, so later reads of drCurRow see them.
                    DataRow drCurRow = grdvPOP.GetDataRow(grdvPOP.FocusedRowHandle);
                    // DiscountedRate stays 0 unless the rate step below sets it.
                    // intMaxPartsPerUnit starts at 1 and keeps that value for products that are
                    // not split into parts.
                    decimal DiscountedRate = 0.00M, SetlDisc = 0.00M;
                    string ProductCode = string.Empty;
                    int intUnitsQty = 0, intPartsQty = 0, intMaxPartsPerUnit = 1;
                    decimal intPriceValue = 0.0m;
                    // Both settings sets are fetched again on every handled pass. The stock
                    // options come from the form's own objstkProp field, not from the local
                    // objstkProp created above.
                    DataSet dsStockProperties = objPOPProp.getPLSettings();
                    DataSet dsStockSettings = this.objstkProp.getStockOptions();
                    string AnalLabel = "";
                    // AnalLabel is built so that it can be compared with e.Column.Name after the
                    // switch. That is how an edit in the analysis column is recognised.
                    if (fIsAnalysisRequired && fIsAnalLabel)
                    {
                        AnalLabel = "col" + lblAnalName.Text;
                    }
                    // This check reads row 0, not the focused row. A first-row product with no
                    // supplier code is cleared, a message is shown and the pass ends with the flag
                    // false.
                    if (txtDeliveryAcc.Text == "" && grdvwPOP.GetRowCellValue(0, "Product").ToString().Trim() != "")
                    {
                        grdvwPOP.SetRowCellValue(0, "Product", "");
                        XtraMessageBox.Show("Supplier code should be entered.", GlobalVeriables.CompanyName);
                        fIsFirstLoad = false;
                        txtDeliveryAcc.Focus();
                        return;
                    }
                    // The form names are compared as exact strings, including the leading space in
                    // " Invoice". A name with different spacing skips both this check and the N/L
                    // analysis block further down.
                    if (GlobalVeriables.FormName== " Invoice" || GlobalVeriables.FormName == "Cash Purchase" || GlobalVeriables.FormName == "Purchase Return")
                    {
                        // When the lookup setting is "CC", the N/L account comes from the supplier
                        // classification (see the "CC" branch further down). A blank
                        // classification therefore clears the product, switches to tab page 2 and
                        // focuses the classification box.
                        if (objPOPProp.getPLSettings().Tables[0].Rows[0]["strNLAccLookUp"].ToString() == "CC" && txtSupplierClasfn.Text == "" && grdvwPOP.GetRowCellValue(0, "Product").ToString().Trim() != "")
                      {
                        grdvwPOP.SetRowCellValue(0, "Product", "");
                        XtraMessageBox.Show("Customer Classification cannot be blank.\nN/L account should be derived from this.", GlobalVeriables.CompanyName);
                        tabCtrlDomesticInvoice.SelectedTabPageIndex = 2;
                        fIsFirstLoad = false;
                        txtSupplierClasfn.Focus();
                        return;
                      }
                    }
                     // This runs before the column switch, so any edit on a row with a blank
                     // DeptDate fills it. It uses the delivery due date when one is set and
                     // today's short date otherwise.
                     if (fIsDateRequired && drCurRow["DeptDate"].ToString().Trim() == "")
                    {
                        if (dateEditDeliveryDueOn.Text != "")
                        {
                           grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "DeptDate", dateEditDeliveryDueOn.Text);
                        }
                        else
                        {
                            grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "DeptDate", DateTime.Today.ToShortDateString());
                        }
                    }
                   
                    // A row with no product ends the pass here. Focus moves to the first visible
                    // column with its editor open, and no totals or footer sums are rebuilt.
                    if (drCurRow["Product"].ToString().Trim() == "")
                    {
                        grdvwPOP.FocusedColumn = grdvwPOP.VisibleColumns[0];
                        grdvwPOP.ShowEditor();
                        grdvwPOP.ClearSelection();
                        if (txtDeliveryAcc.Text == "" && grdvwPOP.GetRowCellValue(0, "Product").ToString().Trim() != "")
                        {
                            grdvwPOP.SetRowCellValue(0, "Product", "");
                            XtraMessageBox.Show("Supplier code should be entered.", GlobalVeriables.CompanyName);
                            txtDeliveryAcc.Focus();
                            fIsFirstLoad = false;
                            return;
                        }
                        fIsFirstLoad = false;
                        return;
                    }

                    DataSet dsstockDetl = null;
                    DataSet dsSupplierDetails = null;
                    if (drCurRow != null)
                    {
                    // The nested events raised by the writes in the case code are silenced from
                    // here on. Only the places that set the flag back to false let a write run its
                    // own pass.
                    fIsFirstLoad = true;
                    switch (e.Column.Name)
                    {
                        // This fills the date again when the user has cleared DeptDate, using the
                        // same fallback order as the check before the switch.
                        case "colDeptDate":
                            if (fIsDateRequired && drCurRow["DeptDate"].ToString().Trim() == "")
                            {
                                if (dateEditDeliveryDueOn.Text != "")
                                {
                                     grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "DeptDate", dateEditDeliveryDueOn.Text);
                                }
                                else
                                {
                                    grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "DeptDate", DateTime.Today.ToShortDateString());
                                }
                            }
                            break;
                        // Clearing the description sends focus back to the first visible column.
                        case "colDescription":
                            if (drCurRow["Description"].ToString() == "")
                            {
                                grdvwPOP.FocusedColumn = grdvwPOP.VisibleColumns[0];
                            }
                            break;
                        case "colProduct":
                            if (drCurRow["Product"].ToString().Trim() != "" && drCurRow["Product"].ToString().Trim() != null)
                            {
                                // The upper-cased, trimmed code is written straight to the DataRow
                                // rather than through SetRowCellValue.
                                drCurRow["Product"] = drCurRow["Product"].ToString().ToUpper().Trim();
                                ProductCode = drCurRow["Product"].ToString().ToUpper().Trim();
                                string NLAccCode = string.Empty;
                                // Stock detail and supplier details are read through Rows[0]
                                // throughout this case. An unknown product or supplier code throws
                                // on that indexing, and the catch block reports it as a general
                                // grid error.
                                dsstockDetl = objstkProp.get_StockDetail(ProductCode);
                                dsSupplierDetails = objPOPProp.getSupplierDetails(txtDeliveryAcc.Text);
                                // Only a blank curDocSrNo is numbered, so existing lines keep
                                // their serial. The first grid row gets 1, and other rows get the
                                // previous row's serial plus 1.
                                if (grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "curDocSrNo").ToString() == "")
                                {
                                    if (grdvwPOP.FocusedRowHandle == 0)
                                    {
                                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "curDocSrNo", 1);
                                    }
                                    else
                                    {
                                        // When an existing document is being updated, the new
                                        // serial must also exceed the highest lngRecSlNo already
                                        // stored. If the old maximum is 7 and the previous row
                                        // holds 3, the new serial is 8. If the previous row holds
                                        // 9, it becomes 10.
                                        if (isUpdateDocument)
                                        {
                                            // The aggregate filter returns the row or rows whose
                                            // lngRecSlNo equals the column maximum. The first of
                                            // them supplies the value.
                                            int MaxRecSlNo = Convert.ToInt32(dsFillOldDocDetails.Tables[0].Select("lngRecSlNo=Max(lngRecSlNo)")[0]["lngRecSlNo"]);
                                            if (MaxRecSlNo < Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle - 1, "curDocSrNo"))) 
                                            {   int PrevDocSlno = Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle - 1, "curDocSrNo"));
                                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "curDocSrNo", PrevDocSlno + 1);   
                                            }
                                            else
                                            {
                                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "curDocSrNo", MaxRecSlNo + 1);
                                            }
                                        }
                                        else
                                        {
                                            int PreDocSlno = Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle - 1, "curDocSrNo"));
                                            grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "curDocSrNo", PreDocSlno + 1);
                                        }
                                    }
                                }
                        
                                // The stock description is set while the flag is still true, so
                                // this write does not start a nested pass.
                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Description", dsstockDetl.Tables[0].Rows[0]["strDorrevikDesc"].ToString());
                                // The flag is lowered before Quantity is set to "1", so that write
                                // runs a full quantity pass. That pass parses the quantity, sets
                                // special price, rate and description, and computes VAT, totals
                                // and weight for the new product. When the pass returns, it has
                                // left the flag false again.
                                fIsFirstLoad = false;
                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Quantity", "1");
                            // This date fill uses dateEditDate, while the checks before the switch
                            // use dateEditDeliveryDueOn. Both fall back to today's date.
                            if (fIsDateRequired && drCurRow["DeptDate"].ToString().Trim() == "")
                            {
                                if (dateEditDate.Text != "")
                                {
                                    grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "DeptDate", dateEditDate.Text);
                                }
                                else
                                {
                                    grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "DeptDate", DateTime.Today.ToShortDateString());
                                }
                            }
                            // LastRate is filled once from getProductLastRate and is kept when the
                            // row already has a value.
                            if (fIsLastRateRequired && drCurRow["LastRate"].ToString().Trim() == "")
                            {
                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "LastRate", getProductLastRate(drCurRow["Product"].ToString().Trim()));
                            }
                            // SuppRef is filled from the stock's strUDRefDesc only when the column
                            // is in use, the row's value is blank and the stock value is not
                            // blank.
                            if (fIsSuppRefRequired && drCurRow["SuppRef"].ToString().Trim() == "" && dsstockDetl.Tables[0].Rows[0]["strUDRefDesc"].ToString() != null && dsstockDetl.Tables[0].Rows[0]["strUDRefDesc"].ToString() != "")
                            {
                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "SuppRef", dsstockDetl.Tables[0].Rows[0]["strUDRefDesc"].ToString());
                            }
                            // VAT code choice: if the stock option fIsStockVATCode is set, the
                            // stock's code is used and the supplier's code is the fallback.
                            // Otherwise the supplier's code is used when it is not blank, and the
                            // stock's code when it is.
                            if (dsStockSettings != null && dsStockSettings.Tables[0].Rows.Count > 0 && Convert.ToBoolean(dsStockSettings.Tables[0].Rows[0]["fIsStockVATCode"]))
                            {
                                
                                if (dsstockDetl.Tables[0].Rows[0]["strVatCode"].ToString() != "" && dsstockDetl.Tables[0].Rows[0]["strVatCode"].ToString() != null)
                                {
                                    grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "VAT Code", dsstockDetl.Tables[0].Rows[0]["strVatCode"].ToString());
                                }
                                else
                                {
                                    grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "VAT Code", dsSupplierDetails.Tables[0].Rows[0]["strVATCode"].ToString());
                                }
                            }
                            else if (dsSupplierDetails.Tables[0].Rows[0]["strVATCode"].ToString() != "" && dsSupplierDetails.Tables[0].Rows[0]["strVATCode"].ToString() != null)
                            {
                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "VAT Code", dsSupplierDetails.Tables[0].Rows[0]["strVATCode"].ToString());
                            }
                            else
                            {
                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "VAT Code", dsstockDetl.Tables[0].Rows[0]["strVatCode"].ToString());
                            }
                             
                            // In this call the unit and part counts are still 0; the nested
                            // Quantity pass computed its own copies and tested the minimum
                            // quantity, marking the row. The test here follows that mark.
                            DataSet dsSpecialPriceDetails = objstkProp.getSpecialPriceDetails(ProductCode, txtDeliveryAcc.Text);
                            if (dsSpecialPriceDetails.Tables[0].Rows.Count > 0)
                            {
                                // A special-price row for this product and supplier only sets the
                                // price here when IsSpecialPrice is already true on the row and
                                // the expiry check passes. Every other case falls back to the cost
                                // price.
                                if (drCurRow["IsSpecialPrice"] != DBNull.Value && Convert.ToBoolean(drCurRow["IsSpecialPrice"]))
                                {
                                    // A blank expiry date always passes. A set expiry date passes
                                    // only when it is on or after today's date.
                                    if ((dsSpecialPriceDetails.Tables[0].Rows[0]["datExpiryDate"].ToString() != "" && dsSpecialPriceDetails.Tables[0].Rows[0]["datExpiryDate"].ToString() != null) ? Convert.ToDateTime(dsSpecialPriceDetails.Tables[0].Rows[0]["datExpiryDate"]) >= DateTime.Now.Date : true)
                                    {
                                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "IsSpecialPrice", true);

                                        // The special price replaces Rate. The description comes
                                        // from getSpecialPriceDesc when that returns a non-blank
                                        // strDorrevikDesc, and otherwise keeps the current
                                        // description.
                                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Rate", dsSpecialPriceDetails.Tables[0].Rows[0]["curSplCustPrice"].ToString());
                                        intPriceValue = Convert.ToDecimal(dsSpecialPriceDetails.Tables[0].Rows[0]["curSplCustPrice"]);
                                        string strSpecialProductDesc = drCurRow["Description"].ToString();
                                        DataSet dsSpecialDesc = objstkProp.getSpecialPriceDesc(ProductCode, txtDeliveryAcc.Text);
                                        if (dsSpecialDesc.Tables[0].Rows.Count > 0 && dsSpecialDesc.Tables[0].Rows[0]["strDorrevikDesc"].ToString() != "")
                                        {
                                            strSpecialProductDesc = dsSpecialDesc.Tables[0].Rows[0]["strDorrevikDesc"].ToString();
                                        }
                                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Description", strSpecialProductDesc);
                                    }
                                    else
                                    {
                                        // Cost-price rule: a foreign-currency account uses
                                        // curUdFcCostPrice, taking 0 when that is blank. Any other
                                        // account converts curUdCostPrice directly, so a blank
                                        // value there fails the conversion and ends in the catch.
                                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "IsSpecialPrice", false);
                                        decimal curPrice = 0.00m;
                                        if (isForeignCurrAcc)
                                        {
                                            if (dsstockDetl.Tables[0].Rows[0]["curUdFcCostPrice"].ToString() != null && dsstockDetl.Tables[0].Rows[0]["curUdFcCostPrice"].ToString().Trim() != "")
                                            {
                                                curPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdFcCostPrice"]);
                                            }
                                            else
                                            {
                                                curPrice = 0.00m;
                                            }
                                        }
                                        else
                                        {
                                            curPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdCostPrice"]);
                                        }
                                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Rate", curPrice.ToString());
                                    }
                                }
                                else
                                {
                                    // The same cost-price rule applies when the row is not yet
                                    // marked as special-priced.
                                    grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "IsSpecialPrice", false);
                                    decimal curPrice = 0.00m;
                                    if (isForeignCurrAcc)
                                    {
                                        if (dsstockDetl.Tables[0].Rows[0]["curUdFcCostPrice"].ToString() != null && dsstockDetl.Tables[0].Rows[0]["curUdFcCostPrice"].ToString().Trim() != "")
                                        {
                                            curPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdFcCostPrice"]);
                                        }
                                        else
                                        {
                                            curPrice = 0.00m;
                                        }
                                    }
                                    else
                                    {
                                        curPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdCostPrice"]);
                                    }
                                    grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Rate", curPrice.ToString());
                                }
                            }
                            else
                            {
                                // The same cost-price rule applies when no special-price row
                                // exists for this product and supplier.
                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "IsSpecialPrice", false);
                                decimal curPrice = 0.00m;
                                if (isForeignCurrAcc)
                                {
                                    if (dsstockDetl.Tables[0].Rows[0]["curUdFcCostPrice"].ToString() != null && dsstockDetl.Tables[0].Rows[0]["curUdFcCostPrice"].ToString().Trim() != "")
                                    {
                                        curPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdFcCostPrice"]);
                                    }
                                    else
                                    {
                                        curPrice = 0.00m;
                                    }
                                }
                                else
                                {
                                    curPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdCostPrice"]);
                                }
                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Rate", curPrice.ToString());
                            }
                            // Nested events are silenced again for the N/L account lookup and the
                            // line-detail writes that follow.
                            fIsFirstLoad = true;
                           
                                // N/L account precedence: the stock's strNLAccCode comes first,
                                // then the supplier's strCustSalesAccCode. Only when both are
                                // blank is the strNLAccLookUp setting consulted.
                                if (dsstockDetl.Tables[0].Rows[0]["strNLAccCode"].ToString() == "")
                                {
                                    if (dsSupplierDetails.Tables[0].Rows[0]["strCustSalesAccCode"].ToString() == "")
                                    {
                                        string AnalysisCode = string.Empty;
                                        DataSet dsGetPLSettings = objPOPProp.getPLSettings();
                                        // The values "PG" and "LA" both look up the stock's
                                        // strPLProdGroupCode, while "CC" looks up the supplier
                                        // classification text. Any other setting value leaves
                                        // NLAccCode empty.
                                        if (dsGetPLSettings.Tables[0].Rows[0]["strNLAccLookUp"].ToString() == "PG")
                                        {
                                            AnalysisCode = dsstockDetl.Tables[0].Rows[0]["strPLProdGroupCode"].ToString();
                                            if (AnalysisCode != "" && AnalysisCode != null)
                                            {
                                                string CommandText = "Select strNlAccCode from tblPLAnalMaster where strAnalType='PG' and strAnalCode=@AnalCode";
                                                // This is a parameterised scalar query. When no
                                                // tblPLAnalMaster row matches, ExecuteScalar yields
                                                // null, which Convert.ToString turns into "". That
                                                // empty code can later open the line-details dialog.
                                                NLAccCode = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, CommandText, new SqlParameter("@AnalCode", AnalysisCode)));
                                            }
                                        }
                                        else if (dsGetPLSettings.Tables[0].Rows[0]["strNLAccLookUp"].ToString() == "CC")
                                        {
                                            AnalysisCode = txtSupplierClasfn.Text;
                                            if (AnalysisCode != "" && AnalysisCode != null)
                                            {
                                                string CommandText = "Select strNlAccCode from tblPLAnalMaster where strAnalType='CC' and strAnalCode=@AnalCode";
                                                NLAccCode = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, CommandText, new SqlParameter("@AnalCode", AnalysisCode)));
                                            }
                                        }
                                        else if (dsGetPLSettings.Tables[0].Rows[0]["strNLAccLookUp"].ToString() == "LA")
                                        {
                                            AnalysisCode = dsstockDetl.Tables[0].Rows[0]["strPLProdGroupCode"].ToString();
                                            if (AnalysisCode != "" && AnalysisCode != null)
                                            {
                                                string CommandText = "Select strNlAccCode from tblPLAnalMaster where strAnalType='LA' and strAnalCode=@AnalCode";
                                                NLAccCode = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, CommandText, new SqlParameter("@AnalCode", AnalysisCode)));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        NLAccCode = dsSupplierDetails.Tables[0].Rows[0]["strCustSalesAccCode"].ToString();
                                    }
                                }
                                else
                                {
                                    NLAccCode = dsstockDetl.Tables[0].Rows[0]["strNLAccCode"].ToString();

                                }
                                // gridTotal removes this row's share from the stored grand totals.
                                // With grossTatalValue 100, row Total Value 20, grossVat 15 and
                                // row VAT 3, it is 100 - 20 - (15 - 3) = 68.
                                decimal gridTotal = grossTatalValue - Convert.ToDecimal(drCurRow["Total Value"]) - (grossVat - Convert.ToDecimal(drCurRow["VAT"]));
                                // Line-detail rows are matched to grid rows by DocSrNo equal to
                                // curDocSrNo, not by position. The (int) cast requires DocSrNo to
                                // hold Int32 values. A missing match creates a new row, and an
                                // existing match is updated in place below.
                                if (!dsSetLineDetails.Select().ToList().Exists(row => (int)row["DocSrNo"] == Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle,grdvwPOP.Columns["curDocSrNo"]))))
                                {
                                    DataRow drsetLineDetails = dsSetLineDetails.NewRow();
                                    drsetLineDetails["LineNo"] = grdvwPOP.FocusedRowHandle + 1;
                                    drsetLineDetails["ProdCode"] = drCurRow["Product"].ToString().Trim();
                                    drsetLineDetails["ProdDesc"] = drCurRow["Description"].ToString();
                                    drsetLineDetails["DocNo"] = txtDocumentNo.Text;
                                    drsetLineDetails["SuppCode"] = txtDeliveryAcc.Text;
                                    drsetLineDetails["WhCode"] = txtWareHouse.Text;
                                    drsetLineDetails["VatCode"] = drCurRow["VAT Code"].ToString();
                                    // The line date uses the row's DeptDate when dates are in use
                                    // and one is set. Otherwise it uses the delivery due date
                                    // text, which may be blank.
                                    if (fIsDateRequired && drCurRow["DeptDate"].ToString() != null && drCurRow["DeptDate"].ToString() != "")
                                    {
                                        drsetLineDetails["Date"] = drCurRow["DeptDate"].ToString();
                                    }
                                    else
                                    {
                                        drsetLineDetails["Date"] = dateEditDeliveryDueOn.Text;
                                    }
                                    if (fIsSuppRefRequired && drCurRow["SuppRef"].ToString() != null && drCurRow["SuppRef"].ToString() != "")
                                    {
                                        drsetLineDetails["SuppRef"] = drCurRow["SuppRef"].ToString();
                                    }
                                    else
                                    {
                                        drsetLineDetails["SuppRef"] = "";
                                    }
                                    drsetLineDetails["Quantity"] = drCurRow["Quantity"].ToString();
                                    drsetLineDetails["Discount"] = txtDiscount.Text;
                                    drsetLineDetails["MovementRef"] = txtMovementRef.Text;
                                    // The analysis code comes from the row's analysis column,
                                    // named by lblAnalName.Text, when that column is active and
                                    // filled. The department code is used otherwise.
                                    if (fIsAnalLabel && fIsAnalysisRequired)
                                    {
                                        if (drCurRow[lblAnalName.Text].ToString() != null && drCurRow[lblAnalName.Text].ToString() != "")
                                        {
                                            drsetLineDetails["AnalCode"] = drCurRow[lblAnalName.Text].ToString();
                                        }
                                        else
                                        {
                                            drsetLineDetails["AnalCode"] = txtDepartment.Text;
                                        }
                                    }
                                    else
                                    {
                                        drsetLineDetails["AnalCode"] = txtDepartment.Text;
                                    }

                                    drsetLineDetails["SetlDisc"] = txtSetlDisc.Text;
                                    // GridTotal is kept to 4 decimals and GridVatTotal to 2. Both
                                    // come from the grand totals of the previous completed pass,
                                    // minus this row.
                                    drsetLineDetails["GridTotal"] = Math.Round(gridTotal, 4);
                                    drsetLineDetails["GridVatTotal"] = Math.Round(grossVat - Convert.ToDecimal(drCurRow["VAT"]), 2);
                                    drsetLineDetails["DiscUnitPrice"] = drCurRow["Discounted Rate"].ToString() == "" ? "0" : drCurRow["Discounted Rate"].ToString();
                                    drsetLineDetails["GridUnitPrice"] = drCurRow["Rate"].ToString() == "" ? "0" : drCurRow["Rate"].ToString();
                                    drsetLineDetails["NLAccCode"] = NLAccCode;
                                    // This write replaces the SuppRef set a few lines above, so a
                                    // new line-detail row always stores the stock's strUdRefDesc
                                    // here.
                                    drsetLineDetails["SuppRef"] = dsstockDetl.Tables[0].Rows[0]["strUdRefDesc"].ToString();
                                    drsetLineDetails["ProdGroup"] = dsstockDetl.Tables[0].Rows[0]["strPLProdGroupCode"].ToString();
                                    drsetLineDetails["DocSrNo"] = Convert.ToInt32(drCurRow["curDocSrNo"]);
                                    dsSetLineDetails.Rows.Add(drsetLineDetails);


                                }
                                else
                                {
                                    // For an existing line-detail row, the warehouse is always
                                    // refreshed. MovementRef, AnalCode and NLAccCode are filled
                                    // only when blank, so values entered earlier, for example
                                    // through the dialog, are kept.
                                    dsSetLineDetails.Select(string.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle,grdvwPOP.Columns["curDocSrNo"])))).ToList().ForEach(row => row["WhCode"] = txtWareHouse.Text);
                                    if (dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "curDocSrNo")))[0]["MovementRef"].ToString() == "")
                                    {
                                        dsSetLineDetails.Select(string.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "curDocSrNo")))).ToList().ForEach(r => r["MovementRef"] = txtMovementRef.Text);
                                    }
                                    if (dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "curDocSrNo")))[0]["AnalCode"].ToString() == "")
                                    {
                                        dsSetLineDetails.Select(string.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "curDocSrNo")))).ToList().ForEach(r => r["AnalCode"] = txtDepartment.Text);
                                    }
                                    if (dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "curDocSrNo")))[0]["NLAccCode"].ToString() == "")
                                    {
                                        dsSetLineDetails.Select(string.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle,grdvwPOP.Columns["curDocSrNo"])))).ToList().ForEach(row => row["NLAccCode"] = NLAccCode);
                                    }
                                    // NLAccCode is read back from the stored row, so an account
                                    // already saved there takes priority over the one derived
                                    // above for the check that follows.
                                    NLAccCode = dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "curDocSrNo")))[0]["NLAccCode"].ToString();
                                }
                                // Sorting the default view by LineNo only changes the view order.
                                // AcceptChanges marks every row unchanged after the edits.
                                dsSetLineDetails.DefaultView.Sort = "LineNo";
                                dsSetLineDetails.AcceptChanges();
                                if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase" || GlobalVeriables.FormName == "Purchase Return")
                                {
                                    // When fIsReqNLAnal is set and the line has no NLAnalysis yet,
                                    // NLAnalysis and PLAnalysis are filled in.
                                    if (fIsReqNLAnal)
                                    {
                                        DataRow[] drChkrw = dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "curDocSrNo")));
                                        if (drChkrw != null)
                                        {
                                            if (drChkrw[0]["NLAnalysis"].ToString() == "")
                                            {
                                                // NLAnalysis ends up holding the getNLAnalysis
                                                // result for "LA" and the department code, because
                                                // that write comes after the one using
                                                // strCCNLAnalCode. PLAnalysis keeps strCCPLAnalCode.
                                                dsSetLineDetails.Select(string.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle,grdvwPOP.Columns["curDocSrNo"])))).ToList().ForEach(r => r["NLAnalysis"] = strCCNLAnalCode);
                                                dsSetLineDetails.Select(string.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, grdvwPOP.Columns["curDocSrNo"])))).ToList().ForEach(SetPLAnal=>SetPLAnal["PLAnalysis"] = strCCPLAnalCode);
                                                dsSetLineDetails.Select(string.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, grdvwPOP.Columns["curDocSrNo"])))).ToList().ForEach(r => r["NLAnalysis"] = getNLAnalysis("LA", txtDepartment.Text));
                                                dsSetLineDetails.AcceptChanges();
                                            }
                                        }
                                    }
                                    // A line with no N/L account, when the settings report
                                    // fIsLinkedWithNL, opens the line-details dialog so the user
                                    // can supply it. That setting comes from the set loaded at the
                                    // start of the pass.
                                    if (NLAccCode == "" && Convert.ToBoolean(dsStockProperties.Tables[0].Rows[0]["fIsLinkedWithNL"]))
                                    {
                                        XtraMessageBox.Show("N/L account could not be derived automatically.", GlobalVeriables.CompanyName);
                                        DataRow[] drChkrw = dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, grdvwPOP.Columns["curDocSrNo"])));
                                        frmStockLineDetails LineDetails = new frmStockLineDetails();
                                        // The dialog receives the stored DataRow itself. When it
                                        // reports isUpdate, the listed fields are copied back into
                                        // the matching row or rows.
                                        LineDetails.dsLineDetails = drChkrw[0];
                                        LineDetails.ShowDialog();
                                        if (LineDetails.isUpdate)
                                        {
                                            dsSetLineDetails.Select(string.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, grdvwPOP.Columns["curDocSrNo"])))).ToList().ForEach(r =>
                                                                         {
                                                                             r["ProdCode"] = LineDetails.dsLineDetails["ProdCode"];
                                                                             r["ProdDesc"] = LineDetails.dsLineDetails["ProdDesc"];
                                                                             r["WhCode"] = LineDetails.dsLineDetails["WhCode"];
                                                                             r["VatCode"] = LineDetails.dsLineDetails["VatCode"];
                                                                             r["Quantity"] = LineDetails.dsLineDetails["Quantity"];
                                                                             r["Discount"] = LineDetails.dsLineDetails["Discount"];
                                                                             r["MovementRef"] = LineDetails.dsLineDetails["MovementRef"];
                                                                             r["AnalCode"] = LineDetails.dsLineDetails["AnalCode"];
                                                                             r["DiscUnitPrice"] = LineDetails.dsLineDetails["DiscUnitPrice"];
                                                                             r["ProdGroup"] = LineDetails.dsLineDetails["ProdGroup"];
                                                                             r["NLAccCode"] = LineDetails.dsLineDetails["NLAccCode"];
                                                                             r["NLAnalysis"] = LineDetails.dsLineDetails["NLAnalysis"];
                                                                             r["SuppRef"] = LineDetails.dsLineDetails["SuppRef"];
                                                                         });
                                            dsSetLineDetails.AcceptChanges();
                                            // The grid is refilled from ItemArray by position: 1
                                            // for product, 21 for description, 7 for quantity, 12
                                            // for rate, 8 for discounted rate, 5 for VAT code, 6
                                            // for date, 13 for supplier reference and 11 for
                                            // analysis code. Adding or reordering dsSetLineDetails
                                            // columns shifts these positions.
                                            object[] ItemArr = dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, grdvwPOP.Columns["curDocSrNo"])))[0].ItemArray;
                                            grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Product", ItemArr[1]);
                                            grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Description", ItemArr[21]);
                                            // The flag is lowered only around the Quantity write,
                                            // so the quantity from the dialog runs a full
                                            // recalculation. The flag is raised again before the
                                            // remaining fields are written back.
                                            fIsFirstLoad = false;
                                            grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Quantity", ItemArr[7]);
                                            grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Rate", ItemArr[12]);
                                            grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Discounted Rate", ItemArr[8]);
                                            grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "VAT Code", ItemArr[5]);
                                            if (fIsDateRequired)
                                            {
                                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "DeptDate", ItemArr[6]);
                                            }
                                            if (fIsSuppRefRequired)
                                            {
                                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "SuppRef", ItemArr[13]);
                                            }
                                            if (fIsAnalysisRequired && fIsAnalLabel)
                                            {
                                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, lblAnalName.Text, ItemArr[11]);
                                            }
                                            fIsFirstLoad = true;
                                            // Focus moves to the third visible column after the
                                            // dialog's values are written back.
                                            grdvwPOP.FocusedColumn = grdvwPOP.VisibleColumns[2];
                                            DiscountedRate = Convert.ToDecimal(drCurRow["Discounted Rate"]);
                                        }
                                    }
                                }
                                // With no source document, sourceSlNo is forced to 0. With one, an
                                // existing serial is kept and only a blank one is set to 0.
                                if (txtSourceDoc.Text == "")
                                {
                                    grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "sourceSlNo", 0);
                                }
                                else
                                {
                                    if (grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "sourceSlNo").ToString() == "")
                                    {
                                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "sourceSlNo", 0);
                                    }
                                }
                                // Each product change resets isProgressed and markupValue to false
                                // on the row.
                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "isProgressed", false);
                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "markupValue", false);
                                // The UOM and supplier-reference labels show the stock data of the
                                // product just entered.
                                lblUOM.Visible = true;
                                lblSuppRef.Visible = true;
                                lblUOM.Text = "UOM : " + dsstockDetl.Tables[0].Rows[0]["strUOM"].ToString();
                                lblSuppRef.Text = "Supp ref. : " + dsstockDetl.Tables[0].Rows[0]["strUDRefDesc"].ToString();
                            }
                            break;
                        // These three column edits share one recalculation. Only a Quantity edit
                        // reformats the quantity and decides the special price, and only a Rate
                        // edit writes Discounted Rate back to the grid.
                        case "colQuantity":
                        case "colRate":
                        case "colVATCode":
                            if (drCurRow["Product"].ToString().Trim() != "" && drCurRow["Product"].ToString().Trim() != null)
                            {
                    string zeros = "0";
                    ProductCode = drCurRow["Product"].ToString().Trim();
                    dsstockDetl = objstkProp.get_StockDetail(ProductCode);
                    dsSupplierDetails = objPOPProp.getSupplierDetails(txtDeliveryAcc.Text);
                    // lngPartsPerUnit above 1 means the quantity text is units, the stock's
                    // strUnitseperator, then a parts field. A value of 1 or less means the
                    // quantity is a whole number of units.
                    intMaxPartsPerUnit = Convert.ToInt32(dsstockDetl.Tables[0].Rows[0]["lngPartsPerUnit"]);
                    if (intMaxPartsPerUnit > 1)
                    {

                        if (e.Column.Name == "colQuantity")
                        {

                            string EnteredQty = drCurRow["Quantity"].ToString();
                    
                            // The parts field width follows the size of lngPartsPerUnit: 2 to 10
                            // parts give 1 digit, 11 to 100 give 2, 101 to 1000 give 3, and 1001
                            // to 10000 give 4. Above 10000 the width stays at 1.
                            if (intMaxPartsPerUnit >= 1 && intMaxPartsPerUnit <= 10)
                            {
                                zeros = "0";
                            }
                            else if (intMaxPartsPerUnit >= 11 && intMaxPartsPerUnit <= 100)
                            {
                                zeros = "00";
                            }
                            else if (intMaxPartsPerUnit >= 101 && intMaxPartsPerUnit <= 1000)
                            {
                                zeros = "000";
                            }
                            else if (intMaxPartsPerUnit >= 1001 && intMaxPartsPerUnit <= 10000)
                            {
                                zeros = "0000";
                            }
                            int zeroLength = zeros.Length;
                            // The flag is raised so that writing the reformatted quantity back
                            // does not start another pass.
                            fIsFirstLoad = true;
                            // Each rule below works on the text left by the one before, and the
                            // result is written once. Leading zeros are stripped first unless the
                            // zero sits directly before the separator: "007.5" → "7.5", "0.5" is
                            // kept, "000" → "". Then, with 12 parts per unit and "." as separator:
                            // "" → "0.00", "5" → "5.00", "5." → "5.00".
                            if (EnteredQty.IndexOf('0') == 0 && EnteredQty.IndexOf(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()) - EnteredQty.IndexOf('0') != 1)
                            {
                                EnteredQty = EnteredQty.TrimStart('0');
                            }
                            if (EnteredQty == "")
                            {
                                EnteredQty = "0" + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + zeros;
                            }
                            else if (!EnteredQty.Contains(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                            {
                                EnteredQty = EnteredQty + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString() + zeros;
                            }
                            else if (EnteredQty.IndexOf(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()) == 0)
                            {
                                EnteredQty = "0" + EnteredQty;
                            }
                            else if (EnteredQty.Length - 1 == EnteredQty.IndexOf(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                            {
                                EnteredQty = EnteredQty + zeros;
                            }
                            // A short parts field is padded with zeros just after the separator.
                            // With 12 parts per unit, "5.3" becomes "5.03", which is read as 5
                            // units and 3 parts.
                            int PartQtyLength = EnteredQty.Substring(EnteredQty.IndexOf(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1).Length;
                            if (PartQtyLength < zeroLength)
                            {
                                EnteredQty = EnteredQty.Insert(EnteredQty.IndexOf(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1, new string('0', zeroLength - PartQtyLength));
                            }
                            // The quantity is written back only when the formatting changed the
                            // text.
                            if (EnteredQty != drCurRow["Quantity"].ToString())
                            {
                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Quantity", EnteredQty);
                            }


                        }
                        // A blank quantity is set to the zero string alone, without a separator.
                        if (drCurRow["Quantity"].ToString() == "")
                        {
                            grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Quantity", zeros);
                        }
                        // Units are read as the text before the separator and parts as the text
                        // after it. With 12 parts per unit, "5.03" gives 5 units and 3 parts. Text
                        // without the separator fails here and ends in the catch.
                        intUnitsQty = Convert.ToInt32(drCurRow["Quantity"].ToString().Substring(0, drCurRow["Quantity"].ToString().IndexOf(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                        intPartsQty = Convert.ToInt32(drCurRow["Quantity"].ToString().Substring(drCurRow["Quantity"].ToString().IndexOf(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                    }
                    else
                    {

                        // For products without parts, the whole quantity must convert to an
                        // integer. Text with a fraction fails the conversion and ends in the
                        // catch.
                        intUnitsQty = Convert.ToInt32(drCurRow["Quantity"]);
                        intPartsQty = 0;

                    }
                    // From here on, the flag is false. The IsSpecialPrice, Rate and Description
                    // writes below can each start a nested pass for their own column.
                    fIsFirstLoad = false;
                    if (e.Column.Name == "colQuantity")
                    {
                        DataSet dsSpecialPriceDetails = objstkProp.getSpecialPriceDetails(ProductCode, txtDeliveryAcc.Text);
                        if (dsSpecialPriceDetails.Tables[0].Rows.Count > 0)
                        {
                                // Units and parts are added as plain counts against curMinQty, so
                                // "5.03" counts as 8. The special price applies when that sum
                                // reaches the minimum and the expiry date is blank or not yet
                                // past.
                                if (intUnitsQty + intPartsQty >= Convert.ToInt32(dsSpecialPriceDetails.Tables[0].Rows[0]["curMinQty"]) && ((dsSpecialPriceDetails.Tables[0].Rows[0]["datExpiryDate"].ToString() != "" && dsSpecialPriceDetails.Tables[0].Rows[0]["datExpiryDate"].ToString() != null) ? Convert.ToDateTime(dsSpecialPriceDetails.Tables[0].Rows[0]["datExpiryDate"]) >= DateTime.Now.Date : true))
                                {
                                    grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "IsSpecialPrice", true);

                                    grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Rate", dsSpecialPriceDetails.Tables[0].Rows[0]["curSplCustPrice"].ToString());
                                    intPriceValue = Convert.ToDecimal(dsSpecialPriceDetails.Tables[0].Rows[0]["curSplCustPrice"]);
                                    string strSpecialProductDesc = drCurRow["Description"].ToString();
                                    // When lastQtyChanged also reaches the minimum, the current
                                    // description is kept. Otherwise the special description from
                                    // getSpecialPriceDesc is used if it is not blank.
                                    if (lastQtyChanged >= Convert.ToInt32(dsSpecialPriceDetails.Tables[0].Rows[0]["curMinQty"]) && ((dsSpecialPriceDetails.Tables[0].Rows[0]["datExpiryDate"].ToString() != "" && dsSpecialPriceDetails.Tables[0].Rows[0]["datExpiryDate"].ToString() != null) ? Convert.ToDateTime(dsSpecialPriceDetails.Tables[0].Rows[0]["datExpiryDate"]) >= DateTime.Now.Date : true))
                                    {
                                        strSpecialProductDesc = drCurRow["Description"].ToString();
                                    }
                                    else
                                    {
                                        DataSet dsSpecialDesc = objstkProp.getSpecialPriceDesc(ProductCode, txtDeliveryAcc.Text);
                                        if (dsSpecialDesc.Tables[0].Rows.Count > 0 && dsSpecialDesc.Tables[0].Rows[0]["strDorrevikDesc"].ToString() != "")
                                        {
                                            strSpecialProductDesc = dsSpecialDesc.Tables[0].Rows[0]["strDorrevikDesc"].ToString();
                                        }
                                    }
                                    grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Description", strSpecialProductDesc);
                                }
                                else
                                {
                                    grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "IsSpecialPrice", false);
                                    decimal curPrice = 0.00m;
                                    if (isForeignCurrAcc)
                                    {
                                        if (dsstockDetl.Tables[0].Rows[0]["curUdFcCostPrice"].ToString() != null && dsstockDetl.Tables[0].Rows[0]["curUdFcCostPrice"].ToString().Trim() != "")
                                        {
                                            curPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdFcCostPrice"]);
                                        }
                                        else
                                        {
                                            curPrice = 0.00m;
                                        }
                                    }
                                    else
                                    {
                                        curPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdCostPrice"]);
                                    }
                                    // A rate already on the row overrides the cost price unless
                                    // isUpdateRate is set.
                                    if (drCurRow["Rate"].ToString() != "" && drCurRow["Rate"].ToString() != null && !isUpdateRate)
                                    {
                                        curPrice = Convert.ToDecimal(drCurRow["Rate"]);
                                    }
                                    grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Rate", curPrice.ToString());
                                    dsstockDetl = objstkProp.get_StockDetail(drCurRow["Product"].ToString().Trim());
                                    string strProductDesc = drCurRow["Description"].ToString();
                                    // When the quantity is below the minimum, the description
                                    // returns to the stock's strDorrevikDesc, unless
                                    // lastQtyChanged still reaches the minimum and the expiry
                                    // check passes.
                                    if (lastQtyChanged >= Convert.ToInt32(dsSpecialPriceDetails.Tables[0].Rows[0]["curMinQty"]) && ((dsSpecialPriceDetails.Tables[0].Rows[0]["datExpiryDate"].ToString() != "" && dsSpecialPriceDetails.Tables[0].Rows[0]["datExpiryDate"].ToString() != null) ? Convert.ToDateTime(dsSpecialPriceDetails.Tables[0].Rows[0]["datExpiryDate"]) >= DateTime.Now.Date : true))
                                    {
                                        strProductDesc = drCurRow["Description"].ToString();
                                    }
                                    else
                                    {
                                        strProductDesc = dsstockDetl.Tables[0].Rows[0]["strDorrevikDesc"].ToString();
                                    }
                                    grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Description", strProductDesc);
                                }
                        }
                        else
                        {
                            // With no special-price row, the cost-price rule applies, an existing
                            // rate on the row still wins unless isUpdateRate is set, and the
                            // current description is written back unchanged.
                            grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "IsSpecialPrice", false);
                            decimal curPrice = 0.00m;
                            if (isForeignCurrAcc)
                            {
                                if (dsstockDetl.Tables[0].Rows[0]["curUdFcCostPrice"].ToString() != null && dsstockDetl.Tables[0].Rows[0]["curUdFcCostPrice"].ToString().Trim() != "")
                                {
                                    curPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdFcCostPrice"]);
                                }
                                else
                                {
                                    curPrice = 0.00m;
                                }
                            }
                            else
                            {
                                curPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdCostPrice"]);
                            }
                            if (drCurRow["Rate"].ToString() != "" && drCurRow["Rate"].ToString() != null && !isUpdateRate)
                            {
                                curPrice = Convert.ToDecimal(drCurRow["Rate"]);
                            }
                            grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Rate", curPrice.ToString());
                            dsstockDetl = objstkProp.get_StockDetail(drCurRow["Product"].ToString().Trim());
                            string strProductDesc = drCurRow["Description"].ToString();
                            grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Description", strProductDesc);
                        }
                    }
                    
                    if (drCurRow["Rate"].ToString() != null && drCurRow["Rate"].ToString() != "")
                    {
                        // When IsSpecialPrice is blank, DiscountedRate stays 0, so the VAT, totals
                        // and weight computed below use a rate of 0.
                        if (drCurRow["IsSpecialPrice"].ToString() != null && drCurRow["IsSpecialPrice"].ToString() != "")
                        {
                            decimal dcDiscount = new decimal(0.00);
                            dcDiscount = Convert.ToDecimal(txtDiscount.Text);
                            // The form's discount percentage is the default. A non-zero Discount
                            // on the line-details row with this LineNo replaces it.
                            if (dsSetLineDetails.Rows.Count > 0)
                            {
                                DataRow[] dr = dsSetLineDetails.Select("LineNo=" + (grdvwPOP.FocusedRowHandle + 1));
                                if (dr != null && dr.Length > 0)
                                {
                                    if (Convert.ToDecimal(dr[0]["Discount"]) != decimal.Zero)
                                    {
                                        dcDiscount = Convert.ToDecimal(dr[0]["Discount"]);
                                    }
                                }
                            }
                            // With Rate 10 and a discount of 5, DiscountedRate is 10 - 10 * 5 /
                            // 100 = 9.5.
                            DiscountedRate = Convert.ToDecimal(drCurRow["Rate"]) - (Convert.ToDecimal(drCurRow["Rate"]) * dcDiscount / 100);
                            DataSet dsSpecialPriceDetails = objstkProp.getSpecialPriceDetails(ProductCode, txtDeliveryAcc.Text);
                            if (dsSpecialPriceDetails.Tables[0].Rows.Count > 0)
                            {
                                intPriceValue = Convert.ToDecimal(dsSpecialPriceDetails.Tables[0].Rows[0]["curSplCustPrice"]);
                            }
                            // A rate equal to the special price is not discounted. Any other rate
                            // clears IsSpecialPrice. With no special-price row, intPriceValue
                            // remains 0 unless an earlier step in this pass set it.
                            if (Convert.ToDecimal(drCurRow["Rate"]) == intPriceValue)
                            {
                                DiscountedRate = Convert.ToDecimal(drCurRow["Rate"]);
                            }
                            else
                            {
                                grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "IsSpecialPrice", false);
                            }
                        }
                        // Discounted Rate is written to the grid only for Rate edits. For Quantity
                        // and VAT Code edits, the computed value is used only in the totals below.
                        if (e.Column.Name == "colRate")
                        {
                            grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Discounted Rate", DiscountedRate);
                        }
                    }
                    // The flag is raised so the VAT, total and weight writes do not start nested
                    // passes.
                    fIsFirstLoad = true;
                    string VatCode = drCurRow["VAT Code"].ToString();
                    decimal VatRate = objPOPProp.getVatRate(VatCode);
                    SetlDisc = Convert.ToDecimal(txtSetlDisc.Text);
                    // Net value is DiscountedRate × units + DiscountedRate × parts / parts per
                    // unit. VAT is net × VatRate%, reduced by the settlement discount%. With 9.5,
                    // 5 units, 3 parts of 12, VAT 20 and settlement 2.5: net is 47.5 + 2.375 =
                    // 49.875, and VAT is 9.975 - 0.249375 = 9.725625.
                    var VATCalc = ((DiscountedRate * intUnitsQty + (DiscountedRate * intPartsQty / intMaxPartsPerUnit)) * (VatRate / 100)) - ((DiscountedRate * intUnitsQty + (DiscountedRate * intPartsQty / intMaxPartsPerUnit)) * (VatRate / 100)) * (SetlDisc / 100);
                    // Total Value is net plus VAT. In the example above that is 49.875 + 9.725625
                    // = 59.600625, left unrounded on the row.
                    var VatAfterTotal = VATCalc + (DiscountedRate * intUnitsQty + (DiscountedRate * intPartsQty / intMaxPartsPerUnit));
                    var ExcVatTotal = (DiscountedRate * intUnitsQty + (DiscountedRate * intPartsQty / intMaxPartsPerUnit));
                    grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "VAT", VATCalc);
                    grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Total value excl. VAT", ExcVatTotal);
                    grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Total Value", VatAfterTotal);
                    decimal curWeight = new decimal(0.00);
                    // Weight uses the same unit and part split. A curWeight of 2 with 5 units and
                    // 3 parts of 12 gives 10 + 0.5 = 10.5.
                    curWeight = (intUnitsQty * Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curWeight"]) + (Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curWeight"]) * intPartsQty / intMaxPartsPerUnit));
                    grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Weight", curWeight);
                            }
                            break;
                    }
                // After the switch, an edit in the analysis column of a row with a product and a
                // non-blank analysis code looks up an N/L account for that code.
                if (fIsAnalysisRequired && fIsAnalLabel && AnalLabel != "" && e.Column.Name == AnalLabel && drCurRow["Product"].ToString().Trim() != "" && drCurRow[lblAnalName.Text].ToString().Trim() != "")
                {
                    string AnalysisCode = drCurRow[lblAnalName.Text].ToString().Trim();
                    string NLAccCode = "";
                    if (AnalysisCode.Trim() != "" && AnalysisCode != null)
                    {

                        // This lookup always uses analysis type 'LA', whatever the strNLAccLookUp
                        // setting is. No match gives "".
                        string CommandText = "Select strNlAccCode from tblPLAnalMaster where strAnalType='LA' and strAnalCode=@AnalCode";
                        NLAccCode = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, CommandText, new SqlParameter("@AnalCode", AnalysisCode)));
                    }
                    // Only an existing line-detail row is touched, and only its blank NLAccCode is
                    // filled. An account already stored is never replaced here.
                    if (dsSetLineDetails.Select().ToList().Exists(row => (int)row["DocSrNo"] == Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, grdvwPOP.Columns["curDocSrNo"]))))
                    {
                        DataRow[] drChkNLCode = dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "curDocSrNo")));
                        if (drChkNLCode != null && drChkNLCode.Length > 0)
                        {
                            if (drChkNLCode[0]["NLAccCode"].ToString().Trim() == "")
                            {
                                dsSetLineDetails.Select(string.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, grdvwPOP.Columns["curDocSrNo"])))).ToList().ForEach(row => row["NLAccCode"] = NLAccCode);

                            }
                        }
                    }
                    dsSetLineDetails.DefaultView.Sort = "LineNo";
                    dsSetLineDetails.AcceptChanges();
                }
                    // Lowering the flag ends the pass, so the next user edit is handled in full.
                    fIsFirstLoad = false;
                    }
                    // The footer summaries are cleared and rebuilt on every completed pass, and
                    // the weight sum gets a new summary item each time.
                    GridColumnSummaryItem WeightSum = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Weight", "{0:0.00}");
                    GridColumn colVat = grdvwPOP.Columns["VAT"];
                    GridColumn colValue = grdvwPOP.Columns["Total value excl. VAT"];
                    GridColumn colTotalValue = grdvwPOP.Columns["Total Value"];
                    grdvwPOP.Columns["VAT"].Summary.Clear();
                    grdvwPOP.Columns["Total value excl. VAT"].Summary.Clear();
                    grdvwPOP.Columns["Total Value"].Summary.Clear();
                    // The VAT and value sums are shown with 2 decimals using CurrCulture
                    // formatting.
                    colVat.Summary.Add(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N" + 2 + "}", CurrCulture);
                    colValue.Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Total value excl. VAT", "{0:N" + 2 + "}", CurrCulture);
                    colTotalValue.Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + 2 + "}", CurrCulture);
                    grdvwPOP.Columns["Weight"].Summary.Clear();
                    grdvwPOP.Columns["Weight"].Summary.Add(WeightSum);
                    // Gross total is rounded to CurrencyDecimalPlaces and gross VAT to 2 places,
                    // both with midpoints away from zero, so 2.345 becomes 2.35. A later product
                    // edit reads these fields to compute gridTotal.
                    grossTatalValue = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["Total Value"].SummaryItem.SummaryValue),
                                        CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                    grossVat = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["VAT"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                    // The weight total uses Math.Round's default midpoint-to-even rule, so 2.345
                    // shows as 2.34 here, unlike the VAT total.
                    txtTotalWeight.Text =Math.Round(Convert.ToDecimal(WeightSum.SummaryValue),2).ToString();
                }
            }
            catch (Exception)
            {
                
                // Any failure lowers the flag so the next edit is handled, then shows one general
                // message. Values already written during the failed pass stay on the row.
                fIsFirstLoad = false;
                XtraMessageBox.Show("An error occurred while loading grid.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The cursor is restored on every exit, including early returns and errors.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
