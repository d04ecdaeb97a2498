/*
 * Writes the purchase document's detail lines to the database inside the caller's SqlTransaction.
 * Lines come either from the stored periodic-document table or from the grid's view. Each line is
 * combined with per-line side tables (line details, batch tracking, extra descriptions), the stock
 * master row and, on update, the previously stored lines before AddPOPDetailTran inserts it.
 * Quantities are stored in base parts, with signs flipped for purchase returns, and home-currency
 * amounts follow the exchange rate. When an existing document is edited, the kept serial numbers
 * are collected and handed to deletePOPEntries after all lines are written.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.LookAndFeel;


namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        #region POP Transaction T tblplpodtl
        /// <summary>
        /// SAVE POP DATA GID
        /// </summary>
        private void Save_POPDetailTran(SqlTransaction tran, bool isReturnStock)
        {
            // Every query and insert runs on tran, and the method neither commits nor rolls back.
            // isReturnStock only matters for lines linked to a source document, where false forces
            // isSourceProgress off.
            try
            {
                // objStock is used only to read the cost method, and objSOP only to look up bin
                // codes.
                StockProperties objStock = new StockProperties();
                // One POPProperties instance is reused for every line, so each property must be
                // assigned on every iteration or the previous line's value goes into the next
                // insert. That is why SourceDocPendingQty, markupValue and the home-currency
                // fields are reset before their conditional branches.
                POPProperties objPOP = new POPProperties();
                SOPProperties objSOP = new SOPProperties();

                string sqlSelect = " select * from tblplCustomerMaster where strCustCode=@CustCode";
                DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlSelect, new SqlParameter("@CustCode", txtDeliveryAcc.Text));

                DataTable dtOld = null;


                if (isUpdateDocument == true)
                {
                    // Snapshot of the lines as stored before this edit. It is read only inside
                    // update branches: matched by lngRecSlNo for pending quantities and by
                    // lngSourcerecSlNo for source-document adjustments.
                    dtOld = dsFillOldDocDetails.Tables[0].Copy();
                }

                DataTable dt = new DataTable();
                if (IsPeriodicDoc == true)
                {
                    // Periodic documents save from dtPeriodicDocDetl rather than the grid and take
                    // the exchange rate from its first row, so that table must hold at least one
                    // row.
                    dt = dtPeriodicDocDetl;
                    txtExchRate.Text = dtPeriodicDocDetl.Rows[0]["Exch.Rate"].ToString();
                }
                else
                {
                    // Otherwise the rows come from the grid's DataView. ToTable copies them in
                    // view order, and GetRowCellValue(i, ...) later reads the grid by the same
                    // position i.
                    dt = ((DataView)grdvwPOP.DataSource).ToTable();
                }
                Decimal ExchRate = 1.0000000000M;
                if (txtExchRate.Text.Trim() != "")
                {
                    // Rounded to ten decimal places, with midpoints away from zero. A blank box
                    // keeps the default of 1.
                    ExchRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
                }
                // A zero rate falls back to 1, so the home-currency divisions below never divide
                // by zero.
                if (ExchRate == 0)
                {
                    ExchRate = 1.0000000000M;
                }
                // Collects the serial numbers of saved lines as a parenthesized, comma-separated
                // list for deletePOPEntries.
                string sEmpData = "(";
                int RecTransRowNo = 0;
                int i = 0;

                foreach (DataRow drPOP in dt.Rows)
                {
                    // RecTransRowNo is the 1-based position in dt, and i is the 0-based one used
                    // for grid cell reads.
                    RecTransRowNo = RecTransRowNo + 1;
                    i = RecTransRowNo - 1;

                    

                    if (IsPeriodicDoc == true)
                    {
                        // Periodic documents are saved under postDocNo. It is written into the
                        // document-number box so that SopDocNo and the source-progress lookups
                        // pick it up.
                        txtDocumentNo.Text = postDocNo;
                    }
               
                    // The first row with a blank Product ends the loop (see the break in the else
                    // branch), so no rows after it are saved.
                    if (!(Convert.ToString(drPOP["Product"]).Trim() == null || Convert.ToString(drPOP["Product"]).Trim() == ""))
                    {
                        // grodRowCount is a form field incremented once per saved line; this
                        // method never resets it.
                        grodRowCount = grodRowCount + 1;

                        objPOP.SopDocNo = txtDocumentNo.Text;
                        // New documents number lines by position. Updates keep each line's
                        // curDocSrNo so stored lines retain their serial and can be matched
                        // against dtOld.
                        if (isUpdateDocument == false)
                        {
                            objPOP.RecSlNo = RecTransRowNo;
                        }
                        else
                        {
                            objPOP.RecSlNo = Convert.ToInt32(drPOP["curDocSrNo"]);
                        }

                        // Per-line settings kept outside the grid, keyed by DocSrNo. Later code
                        // reads drow[0] for supplier ref, warehouse, discount, analysis, movement
                        // and nominal codes, so a matching row must exist for every saved line.
                        DataRow[] drow = dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(drPOP["curDocSrNo"]).ToString());
                        objPOP.DocType = GlobalVeriables.curDocType;

                        objPOP.DorrevikCode = drPOP["Product"].ToString().Trim();
                        // The stock master row is required: Rows[0] is read below without a count
                        // check, so an unknown product code raises an exception that aborts the
                        // save.
                        string sqlStock = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        DataSet dsStock = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlStock, new SqlParameter("@DorrevikCode", objPOP.DorrevikCode));

                        //Convert quanity wrt to sepcifeid unit
                        int convertedDocQty = 0;
                        int convertedPendQty = 0;

                        // Periodic rows already hold the quantity in base parts, and this block
                        // splits it into whole units and leftover parts for the COGS calculation
                        // only. Grid rows leave both at 0 and use Quantity and BaseQty instead.
                        if (IsPeriodicDoc == true && dsStock != null && dsStock.Tables[0].Rows.Count > 0)
                        {
                            int partsPerUnit = Convert.ToInt32(dsStock.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            string SEP = dsStock.Tables[0].Rows[0]["strUnitSeperator"].ToString();
                            string flowZeros = "0";

                            // Convert.ToInt32 on a decimal rounds to the nearest integer with ties
                            // to even, so 30.5 becomes 30 and 31.5 becomes 32.
                            int pickedBaseQty = Convert.ToInt32(Convert.ToDecimal(drPOP["Quantity"]));

                            decimal weigh = Convert.ToDecimal(dsStock.Tables[0].Rows[0]["curWeight"]);

                            // With one part per unit or fewer there is no split, and all picked
                            // parts count as whole units.
                            if (partsPerUnit > 1)
                            {
                                if (partsPerUnit >= 1 && partsPerUnit <= 10)
                                {
                                    flowZeros = "0";
                                }
                                else if (partsPerUnit >= 11 && partsPerUnit <= 100)
                                {
                                    flowZeros = "00";
                                }
                                else if (partsPerUnit >= 101 && partsPerUnit <= 1000)
                                {
                                    flowZeros = "000";
                                }
                                else if (partsPerUnit >= 1001 && partsPerUnit <= 10000)
                                {
                                    flowZeros = "0000";
                                }

                                // Splits a base-part count into whole units and a remainder
                                // zero-padded to the width of partsPerUnit (up to 10000). For
                                // example, 30 parts at 12 per unit gives 2 units and remainder
                                // "06". The whole units become convertedDocQty, and the
                                // remainder alone becomes convertedPendQty.
                                string Baseqty = (pickedBaseQty % partsPerUnit).ToString(flowZeros);
                                convertedDocQty = pickedBaseQty / partsPerUnit;
                                convertedPendQty = Convert.ToInt32(Baseqty);
                            }
                            else
                            {
                                convertedDocQty = pickedBaseQty;
                            }
                        }
                        objPOP.DorrevikUnit = dsStock.Tables[0].Rows[0]["strUOM"].ToString();
                        objPOP.DorrevikDesc = drPOP["Description"].ToString();
                        objPOP.PartsPerUnit = Convert.ToInt32(dsStock.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        objPOP.UnitSeparator = dsStock.Tables[0].Rows[0]["strUnitSeperator"].ToString();
                        // Cost method "A" takes curAvgCostPrice; any other value takes
                        // curUdCostPrice. The setting is read again for every line.
                        string costMethod = objStock.getCostMethod(tran);
                        decimal dorrevikCost = 0;
                        if (costMethod == "A")
                        {
                            dorrevikCost = Convert.ToDecimal(dsStock.Tables[0].Rows[0]["curAvgCostPrice"]);
                        }
                        else
                        {
                            dorrevikCost = Convert.ToDecimal(dsStock.Tables[0].Rows[0]["curUdCostPrice"]);
                        }

                        // The supplier reference comes from the grid column when
                        // fIsSuppRefRequired is set, otherwise from the line-details row.
                        if (fIsSuppRefRequired)
                        {
                            objPOP.OtherRef = drPOP["SuppRef"].ToString();
                        }
                        else
                        {
                            objPOP.OtherRef = drow[0]["SuppRef"].ToString();
                        }
                        // get qty individually .. normal qty and base qty
                        int Quantity = 0;
                        int BaseQty = 0;
                        // Only grid rows are parsed here. For periodic rows Quantity and BaseQty
                        // stay 0, and the quantity column is used directly below.
                        if (!(IsPeriodicDoc))
                        {
                            if (objPOP.PartsPerUnit > 1 && drPOP["Quantity"].ToString().Contains(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                            {
                                // Grid quantity text is "units<separator>parts". With separator
                                // "-", "3-5" gives Quantity 3 and BaseQty 5. A quantity without
                                // the separator is whole units.
                                Quantity = Convert.ToInt32(drPOP["Quantity"].ToString().Substring(0, drPOP["Quantity"].ToString().IndexOf(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                BaseQty = Convert.ToInt32(drPOP["Quantity"].ToString().Substring(drPOP["Quantity"].ToString().IndexOf(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                            }
                            else
                            {
                                // Either there is no separator in the text or there is one part
                                // per unit: the whole value is units and there are no loose parts.
                                Quantity = Convert.ToInt32(drPOP["Quantity"]);
                                BaseQty = 0;
                            }
                        }


                        //warehouse , BatchRef,expiry date,discount
                        if(drow[0]["WhCode"].ToString()!="" && drow[0]["WhCode"].ToString()!=null)
                        {
                            // The warehouse comes from the line-details row when it is non-empty,
                            // otherwise from the header warehouse box.
                            objPOP.WhCode = drow[0]["WhCode"].ToString();
                        }
                        else
                        {
                            objPOP.WhCode = txtWareHouse.Text;
                        }
                        
                        // Batch tracking rows are keyed by DocSrNo like the line details. A line
                        // without one gets an empty batch reference and no expiry, and a blank
                        // ExpiryDate also stores null.
                        DataRow[] dr = dsBatchTrackRef.Select("DocSrNo=" + Convert.ToInt32(drPOP["curDocSrNo"]).ToString());
                        if (dr.Length != 0 && dr != null)
                        {
                            objPOP.BatchRef = dr[0]["BatchRef"].ToString();

                            if (dr[0]["ExpiryDate"].ToString() != "" && dr[0]["ExpiryDate"].ToString() != null)
                            {
                                objPOP.ExpDate = Convert.ToDateTime(dr[0]["ExpiryDate"]);
                            }
                            else
                            {
                                objPOP.ExpDate = null;
                            }
                        }
                        else
                        {
                            objPOP.BatchRef = String.Empty;
                            objPOP.ExpDate = null;
                        }

                        // UnitPrice is the list rate, while DiscPrice and PriceForStock start at
                        // the discounted rate. Stock value below is computed from PriceForStock.
                        objPOP.UnitPrice = Convert.ToDecimal(drPOP["Rate"]);
                        objPOP.DiscPercent = Convert.ToDecimal(drow[0]["Discount"]);
                        objPOP.DiscPrice = Convert.ToDecimal(drPOP["Discounted Rate"]);
                        objPOP.PriceForStock = Convert.ToDecimal(drPOP["Discounted Rate"]);

                        // For special-price lines, when the customer's special price equals the
                        // grid rate, the discount is dropped and the undiscounted rate is used.
                        // For example, special price 9.50, Rate 9.50 and Discounted Rate 9.00
                        // store 9.50 as both DiscPrice and PriceForStock. The lookup uses
                        // txtDeliveryAcc as the customer code and reads the rate from grid row i.
                        if(Convert.ToBoolean(drPOP["IsSpecialPrice"]) == true)
                        {
                            string sqlSelSPL = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
                            DataSet dsSPL = SqlHelper.ExecuteDataset(tran,CommandType.Text, sqlSelSPL, new SqlParameter("@DorrevikCode", drPOP["Product"].ToString().Trim()), new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                                                      
                            if (dsSPL.Tables[0].Rows.Count>0&& Convert.ToDecimal(dsSPL.Tables[0].Rows[0]["curSplCustPrice"]) == Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, "Rate")))
                            {
                                objPOP.DiscPrice = Convert.ToDecimal(drPOP["Rate"]);
                                objPOP.PriceForStock = Convert.ToDecimal(drPOP["Rate"]);
                            }
                        }

                        // Purchase returns store every quantity and amount negated; other forms
                        // store them positive using the same formulas.
                        if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Purchase Return")
                        {
                            if (IsPeriodicDoc == true)
                            {
                                // Periodic quantities are already base parts. 30 parts at price 24
                                // with 12 parts per unit give DocQty -30 and ValueForStock -(30 ×
                                // 24 / 12) = -60.00.
                                objPOP.DocQty = -Convert.ToInt32(drPOP["Quantity"]); 
                                objPOP.ValueForStock = -Math.Round(Convert.ToDecimal(Convert.ToInt32(drPOP["Quantity"]) * objPOP.PriceForStock) / objPOP.PartsPerUnit, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // DocQty is stored in base parts. Quantity 3 and BaseQty 5 at 12
                                // parts per unit give -(3 × 12 + 5) = -41, and at PriceForStock 24
                                // the value is -(3 × 24 + 5 × 24 / 12) = -82.00.
                                objPOP.DocQty = -((Quantity * objPOP.PartsPerUnit) + BaseQty);
                                objPOP.ValueForStock = -Math.Round(Convert.ToDecimal(((Quantity * objPOP.PriceForStock) + (BaseQty * objPOP.PriceForStock) / objPOP.PartsPerUnit)), 2, MidpointRounding.AwayFromZero);
                            }
                            // The invoice amount equals the stock value. VAT and line total come
                            // straight from the grid columns, rounded to 2 places away from zero.
                            objPOP.InvoiceAmt = objPOP.ValueForStock;
                            objPOP.VatAmount = -Math.Round(Convert.ToDecimal(drPOP["VAT"]), 2, MidpointRounding.AwayFromZero);
                            objPOP.TotalTranAmt = -Math.Round(Convert.ToDecimal(drPOP["Total Value"]), 2, MidpointRounding.AwayFromZero);
                            if (IsPeriodicDoc == true)
                            {
                                // Cost of goods uses whole units plus leftover parts as a fraction
                                // of a unit. 2 units and 6 parts at cost 12 with 12 parts per unit
                                // give -(24 + 6) = -30.00.
                                objPOP.COGS = -Math.Round((dorrevikCost * (Decimal)convertedDocQty) + (Decimal)convertedPendQty * dorrevikCost / objPOP.PartsPerUnit, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objPOP.COGS = -Math.Round((dorrevikCost * Quantity) + BaseQty * dorrevikCost / objPOP.PartsPerUnit, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            if (IsPeriodicDoc == true)
                            {
                                // The periodic quantity stays in base parts; the value is DocQty ×
                                // PriceForStock divided by parts per unit, rounded to 2 places.
                                objPOP.DocQty = Convert.ToInt32(drPOP["Quantity"]);
                                objPOP.ValueForStock = Math.Round(Convert.ToDecimal(objPOP.DocQty * objPOP.PriceForStock) / objPOP.PartsPerUnit, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // The grid quantity is converted to base parts, so 3 units and 5
                                // parts at 12 per unit give DocQty 41.
                                objPOP.DocQty = (Quantity * objPOP.PartsPerUnit) + BaseQty;
                                objPOP.ValueForStock = Math.Round(Convert.ToDecimal(((Quantity * objPOP.PriceForStock) + (BaseQty * objPOP.PriceForStock) / objPOP.PartsPerUnit)), 2, MidpointRounding.AwayFromZero);
                            }
                            objPOP.InvoiceAmt = objPOP.ValueForStock;
                            objPOP.VatAmount = Math.Round(Convert.ToDecimal(drPOP["VAT"]), 2, MidpointRounding.AwayFromZero);
                            objPOP.TotalTranAmt = Math.Round(Convert.ToDecimal(drPOP["Total Value"]), 2, MidpointRounding.AwayFromZero);
                            if (IsPeriodicDoc == true)
                            {
                                   objPOP.COGS = Math.Round((dorrevikCost * (Decimal)convertedDocQty) + (Decimal)convertedPendQty * dorrevikCost / objPOP.PartsPerUnit, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objPOP.COGS = Math.Round((dorrevikCost * Quantity) + BaseQty * dorrevikCost / objPOP.PartsPerUnit, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        
                        // Home-currency amounts default to zero and are filled only for
                        // foreign-currency accounts; they are not rounded.
                        objPOP.HCUnitPrice = 0.0M;
                        objPOP.HCDiscPrice = 0.0M;
                        objPOP.HCInvoiceAmt = 0.0M;
                        objPOP.HCVatAmount = 0.0M;
                        objPOP.HCTotalTranAmt = 0.0M;
                        objPOP.HCCOGS = 0.0M;
                        if (isForeignCurrAcc == true)
                        {
                            // isConvMethod chooses division or multiplication by ExchRate. An
                            // invoice amount of 100 at rate 4 gives 25 when dividing and 400 when
                            // multiplying.
                            if (isConvMethod == true)
                            {
                                objPOP.HCUnitPrice = objPOP.UnitPrice / ExchRate;
                                objPOP.HCDiscPrice = objPOP.DiscPrice / ExchRate;
                                objPOP.HCInvoiceAmt = objPOP.InvoiceAmt / ExchRate;
                                objPOP.HCVatAmount = objPOP.VatAmount / ExchRate;
                                objPOP.HCTotalTranAmt = objPOP.TotalTranAmt / ExchRate;
                                objPOP.HCCOGS = objPOP.COGS / ExchRate;
                            }
                            else
                            {
                                objPOP.HCUnitPrice = objPOP.UnitPrice * ExchRate;
                                objPOP.HCDiscPrice = objPOP.DiscPrice * ExchRate;
                                objPOP.HCInvoiceAmt = objPOP.InvoiceAmt * ExchRate;
                                objPOP.HCVatAmount = objPOP.VatAmount * ExchRate;
                                objPOP.HCTotalTranAmt = objPOP.TotalTranAmt * ExchRate;
                                objPOP.HCCOGS = objPOP.COGS * ExchRate;
                            }
                        }

                        

                        objPOP.ProdVatCode = drPOP["VAT Code"].ToString();

                        // A newly saved line has nothing serviced, returned or cleared, so its
                        // whole quantity is pending by default.
                        objPOP.ServicedQty = 0;
                        objPOP.ReturnedQty = 0;
                        objPOP.ClearedQty = 0;
                        objPOP.PendingQty = objPOP.DocQty;
                        objPOP.fIsEditable = 1;
                        // On update, the pending quantity moves by the change in DocQty. Old
                        // quantity 20 with 10 pending, edited to 25, gives 10 + (25 - 20) = 15. An
                        // unchanged quantity keeps the old pending value, and a line not found in
                        // dtOld keeps the default of DocQty.
                        if (isUpdateDocument == true)
                        {
                            DataRow[] dr1 = dtOld.Select("lngRecSlNo=" + Convert.ToInt32(drPOP["curDocSrNo"]).ToString());
                            if (dr1.Length != 0 && dr1 != null)
                            {
                                int oldDocQty = Convert.ToInt32(dr1[0]["curDocQty"]);
                                if (Convert.ToInt32(oldDocQty) != objPOP.DocQty)
                                {
                                    objPOP.PendingQty = Convert.ToInt32(dr1[0]["curPendingQty"]) + (objPOP.DocQty - oldDocQty);
                                }
                                else
                                {
                                    objPOP.PendingQty = Convert.ToInt32(dr1[0]["curPendingQty"]);
                                }
                            }
                        }
                        else
                        {
                            objPOP.PendingQty = objPOP.DocQty;
                        }
                        objPOP.PriceCode = "C";
                        string bal = string.Empty;
                        // The product group is stored only when the purchase-ledger setting
                        // strNLAccLookUp is "PG"; the settings are fetched again for each line.
                        if (objPOP.getPLSettings().Tables[0].Rows[0]["strNLAccLookUp"].ToString() == "PG")
                        {
                            objPOP.ProdGroupCode = drow[0]["ProdGroup"].ToString();
                        }
                        else
                        {
                            objPOP.ProdGroupCode = string.Empty;
                        }


                        // Analysis code priority is, first, the grid column named by lblAnalName's
                        // text, used when analysis is required, labelled and non-blank. Next comes
                        // the line-details AnalCode, and last the department box.
                        if (fIsAnalysisRequired == true && fIsAnalLabel == true && drPOP[lblAnalName.Text].ToString().Trim() != "")
                        {
                            objPOP.UdSLAnalCode = drPOP[lblAnalName.Text].ToString();
                        }
                        else if (drow[0]["AnalCode"].ToString() != "")
                        {
                            objPOP.UdSLAnalCode = drow[0]["AnalCode"].ToString();
                        }
                        else
                        {
                            objPOP.UdSLAnalCode = txtDepartment.Text;
                        }
                        // The movement reference follows the same pattern: the line-details value
                        // first, otherwise the header box.
                        if (drow[0]["MovementRef"].ToString() != "")
                        {
                            objPOP.MoveAnalCode = drow[0]["MovementRef"].ToString();
                        }
                        else
                        {
                            objPOP.MoveAnalCode = txtMovementRef.Text;
                        }

                        objPOP.NLAccountCode = drow[0]["NLAccCode"].ToString();
                        objPOP.NLAnalCode = drow[0]["NLAnalysis"].ToString();
                        // With per-line dates enabled, a line's DeptDate wins, and otherwise the
                        // header due date is parsed from its text. Without per-line dates the
                        // header EditValue is used.
                        if (fIsDateRequired == true)
                        {
                            if (drPOP["DeptDate"].ToString() != "")
                            {
                                objPOP.DelDueDate = Convert.ToDateTime(drPOP["DeptDate"].ToString());
                            }
                            else
                            {
                                objPOP.DelDueDate = Convert.ToDateTime(dateEditDeliveryDueOn.Text);
                            }
                        }
                        else
                        {
                            objPOP.DelDueDate = Convert.ToDateTime(dateEditDeliveryDueOn.EditValue);
                        }

                        // A null bin code from getBinCode is stored as an empty string.
                        objPOP.BinNo = objSOP.getBinCode(drPOP["Product"].ToString().Trim(),tran);
                        if (objPOP.BinNo == null)
                        {
                            objPOP.BinNo = string.Empty;
                        }
                        objPOP.DiscCateg = dsStock.Tables[0].Rows[0]["strDiscCateg"].ToString();
                        string strvatcode = drPOP["VAT Code"].ToString();
                        // VatPer is looked up from the line's VAT code within the same
                        // transaction.
                        decimal rate = objPOP.getVatRate(tran, strvatcode);
                        objPOP.VatPer = rate;


                        // Extra descriptions are matched by DocSrNo. The lambda unboxes DocSrNo
                        // with (int), so that column must hold Int32 values, and the Exists test
                        // guarantees First finds a row. Every branch assigns ExtraProdDesc, so no
                        // value leaks from a previous line.
                        if (dtExtraLineDesc.Rows.Count > 0)
                        {


                            if (dtExtraLineDesc.Select().ToList().Exists(row => (int)row["DocSrNo"] == Convert.ToInt32(drPOP["curDocSrNo"])))
                            {
                                DataRow dr1 = dtExtraLineDesc.Select("DocSrNo=" + Convert.ToInt32(drPOP["curDocSrNo"]).ToString()).First();
                                if (dr1 != null)
                                {
                                    objPOP.ExtraProdDesc = dr1["ExtraDesc"].ToString();
                                }
                            }
                            else
                            {
                                objPOP.ExtraProdDesc = String.Empty;
                            }

                        }
                        else
                        {
                            objPOP.ExtraProdDesc = String.Empty;
                        }
                        // The supplier description fields are fixed defaults. ModifiedOn takes the
                        // document date, not the current time.
                        objPOP.SuppDorrevikDesc = "0";
                        objPOP.SuppExtraProdDesc = String.Empty;
                        objPOP.UserID = GlobalVeriables.UserID;
                        objPOP.ModifiedOn = Convert.ToDateTime(dateEditDate.EditValue);

                        // Stock allocation is flagged on every line except in the Purchase Return
                        // form.
                        objPOP.fAllocateStock = 1;
                        if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Purchase Return")
                        {
                            objPOP.fAllocateStock = 0;
                           
                        }

                        // Reset for every line because only some of the source-document branches
                        // below assign it.
                        objPOP.SourceDocPendingQty = 0;
                        // A non-empty source document links each line to a source line through its
                        // sourceSlNo column.
                        if (txtSourceDoc.Text != "")
                        {
                            objPOP.isSourceAvailable = 1;
                            objPOP.SourceDocNo = txtSourceDoc.Text;
                            objPOP.SourceSlNo = Convert.ToInt32(drPOP["sourceSlNo"]);
                            objPOP.SourceDocQty = 0;
                            objPOP.isSourceProgress = isProgressSourceDoc;
                            if (isReturnStock == false)
                            {
                                objPOP.isSourceProgress = false;
                            }
                            if (isUpdateDocument == true)
                            {
                                if (objPOP.SourceSlNo > 0)
                                {
                                    // drSource is the source document's line and dr1 is the old
                                    // stored line pointing at it. Both must be found before any
                                    // adjustment; otherwise SourceDocPendingQty stays 0.
                                    DataRow[] drSource = dtSourceDocDetails.Select("lngrecSlNo=" + objPOP.SourceSlNo.ToString());
                                    DataRow[] dr1 = dtOld.Select("lngSourcerecSlNo=" + objPOP.SourceSlNo.ToString());
                                    if (drSource.Length != 0 && drSource != null && dr1.Length != 0)
                                    {
                                        // Saving as Normal or On Hold: an old open line (N or H)
                                        // adjusts the source by the quantity change. An old
                                        // cancelled line (C) now takes its full DocQty from the
                                        // source.
                                        if (cboStatus.SelectedItem.ToString() == "Normal" || cboStatus.SelectedItem.ToString() == "On Hold")
                                        {
                                            // Reached only when the old document holds a line
                                            // referencing this source serial, so dr1[0] exists.
                                            if ((dr1[0]["DocStatus"].ToString() == "N" || dr1[0]["DocStatus"].ToString() == "H"))
                                            {
                                                long oldDocQty = Convert.ToInt64(dr1[0]["curDocQty"]);
                                                // When the source line has nothing pending, the
                                                // adjustment uses the total from totalQtyProgressed.
                                                // Source quantity 100, a total of 60 and a new
                                                // DocQty of 30 give 90 < 100, so SourceDocPendingQty
                                                // = -(100 - 90) = -10. A sum of 100 or more leaves
                                                // 0.
                                                if (Convert.ToInt32(drSource[0]["curPendingQty"]) == 0)
                                                {
                                                    long totalProgressQty = 0;
                                                    totalProgressQty = objPOP.totalQtyProgressed(drSource[0]["strstkCode"].ToString(), Convert.ToInt32(drSource[0]["lngRecSlNo"]), drSource[0]["strSopDocNo"].ToString(), drSource[0]["strDocType"].ToString(), txtDocumentNo.Text, tran);
                                                    if ((totalProgressQty + objPOP.DocQty) < Convert.ToInt64(drSource[0]["curDocQty"]))
                                                    {
                                                        objPOP.SourceDocPendingQty = -(Convert.ToInt64(drSource[0]["curDocQty"]) - (totalProgressQty + (long)objPOP.DocQty));
                                                    }
                                                }
                                                else
                                                {
                                                    // Otherwise the adjustment is the quantity change:
                                                    // old 20 and new 25 give 5, and equal quantities
                                                    // give 0.
                                                    if (oldDocQty != objPOP.DocQty)
                                                    {
                                                        objPOP.SourceDocPendingQty = ((long)objPOP.DocQty) - (oldDocQty);
                                                    }
                                                }
                                            }
                                            else if (dr1[0]["DocStatus"].ToString() == "C")
                                            {
                                                objPOP.SourceDocPendingQty = ((long)objPOP.DocQty);
                                            }
                                        }
                                        else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                                        {
                                            // Cancelling an open line releases its quantity. With
                                            // nothing pending on the source, source quantity 100
                                            // and 60 progressed give -(100 - 60) = -40; otherwise
                                            // the old quantity is released as -oldDocQty.
                                            // Cancelling a line already stored as cancelled
                                            // adjusts nothing.
                                            if (dr1[0]["DocStatus"].ToString() == "N" || dr1[0]["DocStatus"].ToString() == "H")
                                            {
                                                long oldDocQty = Convert.ToInt64(dr1[0]["curDocQty"]);
                                                if (Convert.ToInt32(drSource[0]["curPendingQty"]) == 0)
                                                {
                                                    long totalProgressQty = 0;
                                                    totalProgressQty = objPOP.totalQtyProgressed(drSource[0]["strstkCode"].ToString(), Convert.ToInt32(drSource[0]["lngRecSlNo"]), drSource[0]["strSopDocNo"].ToString(), drSource[0]["strDocType"].ToString(), txtDocumentNo.Text, tran);
                                                    objPOP.SourceDocPendingQty = -(Convert.ToInt64(drSource[0]["curDocQty"]) - totalProgressQty);
                                                }
                                                else
                                                {
                                                    objPOP.SourceDocPendingQty = -oldDocQty;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // On a new document, a linked line claims its absolute quantity,
                                // so a return's negative DocQty still counts positively.
                                if (objPOP.SourceSlNo > 0)
                                {
                                    objPOP.SourceDocPendingQty = Convert.ToInt32(Math.Abs(objPOP.DocQty));
                                }
                            }

                        }
                        else
                        {
                            // Unlinked lines clear every source field, so nothing carries over
                            // from a previous line.
                            objPOP.isSourceAvailable = 0;
                            objPOP.SourceDocNo = string.Empty;
                            objPOP.SourceSlNo = 0;
                            objPOP.SourceDocQty = 0;
                            objPOP.isSourceProgress = false;
                        }


                        objPOP.isUpdateDoc = isUpdateDocument;

                        // The FormName values listed here always save lines as Normal. Periodic
                        // documents copy each row's own status, and other forms take it from the
                        // status box.
                        if (ZalmeNia.DataAccess.GlobalVeriables.FormName == " Invoice" || ZalmeNia.DataAccess.GlobalVeriables.FormName == "Cash Purchase" || ZalmeNia.DataAccess.GlobalVeriables.FormName == "Purchase Return")
                        {

                            objPOP.DocStatus = "N";
                        }
                        else if (IsPeriodicDoc == true)
                        {
                            if (drPOP["DocStatus"].ToString() == "N")
                            {
                                objPOP.DocStatus = "N";
                            }
                            else if (drPOP["DocStatus"].ToString() == "H")
                            {
                                objPOP.DocStatus = "H";
                            }
                            else if (drPOP["DocStatus"].ToString() == "C")
                            {
                                objPOP.DocStatus = "C";
                            }
                        }
                        else if (cboStatus.SelectedItem.ToString() == "Normal")
                        {
                            objPOP.DocStatus = "N";
                        }
                        else if (cboStatus.SelectedItem.ToString() == "On Hold")
                        {
                            objPOP.DocStatus = "H";
                        }
                        else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                        {
                            objPOP.DocStatus = "C";
                        }
                      
                        // Lines on a Goods Receipt whose grid isProgress cell is false are saved
                        // as not editable; every other line stays editable.
                        if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Goods Receipt" && Convert.ToBoolean(grdvwPOP.GetRowCellValue(i, "isProgress")) == false)
                        {
                            objPOP.fIsEditable = 0;
                        }
                        else
                        {
                            objPOP.fIsEditable = 1;
                        }
                        // Markup defaults to 1 for each line. Periodic rows carry their own
                        // markupValue, and grid rows use their cell only when it is not blank.
                        objPOP.markupValue = 1.0M;
                        if (IsPeriodicDoc == true)
                        {
                            objPOP.markupValue = Convert.ToDecimal(drPOP["markupValue"]);
                        }
                        else if(grdvwPOP.GetRowCellValue(i, "markupValue").ToString()!="" && grdvwPOP.GetRowCellValue(i,"markupValue").ToString()!=null)
                        {
                            objPOP.markupValue = Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, "markupValue"));
                        }

                        // Inserts the line with every property set above, then its serial joins
                        // the kept list.
                        objPOP.AddPOPDetailTran(tran);

                        
                        sEmpData = sEmpData + objPOP.RecSlNo.ToString() + ",";

                        
                    }
                    else
                    {
                        // Reached at the first blank-product row; rows after it are never
                        // processed.
                        break;
                    }


                }

                // On update the trailing comma is replaced by a closing parenthesis, so saved
                // serials 1, 2 and 4 give "(1,2,4)", which is passed with the document number to
                // deletePOPEntries. With no saved lines the string becomes ")".
                if (isUpdateDocument == true)
                {
                    sEmpData = sEmpData.Substring(0, sEmpData.Length - 1);
                    sEmpData = sEmpData + ")";

                    objPOP.deletePOPEntries(sEmpData, txtDocumentNo.Text, tran);

                }

                

            }
            catch (Exception ex)
            {
                // Any failure goes back to the caller, which supplied tran.
                throw ex;
            }

        }

        #endregion
    }
}
