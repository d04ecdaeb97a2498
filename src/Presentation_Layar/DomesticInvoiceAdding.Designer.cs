using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    partial class DomesticInvoiceAdding
    {

        private void UpdateSlVatAndControllAccSummary(System.Data.SqlClient.SqlTransaction tran)
        {
            try
            {

                decimal curExhRate = 1.0000000000M;
                string updateSlSumm = String.Empty;


                if (txtExchRate.Text.Trim() != "")
                {
                    curExhRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
                }


                if (curExhRate == 0)
                {
                    curExhRate = 1.0000000000M;
                }


                ZalmeNia.BussinessLogic.VatSummaryProperty VATSumm = new BussinessLogic.VatSummaryProperty();
                grossVat = Math.Round(grossVat, 2, MidpointRounding.AwayFromZero);
                grossTatalValue = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                System.Data.DataTable dt = null;
                if (isUpdateDocument)
                {
                    dt = dsFillDocDetails.Tables[0].Copy();
                }
                if (isUpdateDocument)
                {
                    for (int i = 0; i < grdViewDomesticInvoice.RowCount; i++)
                    {
                        if (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim() == null || Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim() == "")
                            break;
                        int oldQty = 0;
                        decimal oldrate = 0;
                        decimal oldValue = 0;
                        decimal oldvat = 0;
                        decimal oldTotalvalue = 0;
                        decimal newValue = 0;
                        decimal newVat = 0;
                        decimal newTotal = 0;
                        decimal newrate = 0;
                        if (dt.Rows.Count > 0)
                        {
                            DataRow[] drwold = dt.Select("lngRecSlNo= '" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["curDocSrNo"])).ToString() + "' AND strDorrevikCode='" + grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim() + "'");
                            if (drwold != null)
                            {
                                if (drwold.Length > 0)
                                {
                                    oldQty = Convert.ToInt32(drwold[0]["curDocQty"]);
                                    oldrate = Convert.ToDecimal(drwold[0]["curDiscPrice"]);
                                    string str5 = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                                    DataSet ds3 = SqlHelper.ExecuteDataset(tran, CommandType.Text, str5, new SqlParameter("@DorrevikCode", Convert.ToString(drwold[0]["strDorrevikCode"])));
                                    int partsPerUnit = 1;
                                    if (ds3.Tables[0].Rows[0]["lngPartsPerUnit"].ToString().Trim() != "")
                                    {
                                        partsPerUnit = Convert.ToInt32(ds3.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                    }
                                    if (drwold[0]["curInvoiceAmt"].ToString().Trim() != "")
                                    {
                                        oldValue = Math.Round(Convert.ToDecimal(drwold[0]["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        oldValue = oldrate * oldQty / partsPerUnit;
                                    }
                                    if (drwold[0]["curVatAmount"].ToString().Trim() != "")
                                    {
                                        oldvat = Math.Round(Convert.ToDecimal(drwold[0]["curVatAmount"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (drwold[0]["curTotalTranAmt"].ToString().Trim() != "")
                                    {
                                        oldTotalvalue = Math.Round(Convert.ToDecimal(drwold[0]["curTotalTranAmt"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                            }
                        }


                        string str7 = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        DataSet ds4 = SqlHelper.ExecuteDataset(tran, CommandType.Text, str7, new SqlParameter("@DorrevikCode", grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim()));

                        decimal qty = 0, resQty = 0;
                        int partsPerUnit1 = 1;
                        partsPerUnit1 = Convert.ToInt32(ds4.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        if (partsPerUnit1 > 1 && Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"])).IndexOf(ds4.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                        {
                            qty = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Substring(0, grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(ds4.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                            resQty = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Substring(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(ds4.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                        }
                        else
                        {
                            qty = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]));
                            resQty = 0;
                        }

                        decimal rate = 0.00M;
                        rate = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Discounted Rate"]));
                        newValue = Math.Round(Convert.ToDecimal((qty * rate) + (resQty * rate / partsPerUnit1)), 2, MidpointRounding.AwayFromZero);
                        newVat = Math.Round(Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["VAT"])), 2, MidpointRounding.AwayFromZero);

                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                newValue = newValue / curExhRate;
                                newVat = newVat / curExhRate;
                                oldValue = oldValue / curExhRate;
                                oldvat = oldvat / curExhRate;
                            }
                            else
                            {
                                newValue = newValue * curExhRate;
                                newVat = newVat * curExhRate;
                                oldValue = oldValue * curExhRate;
                                oldvat = oldvat * curExhRate;
                            }
                        }

                        VATSumm.VATCode = Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["VAT Code"]));
                        string str = "select curVatRate1 from tblVatmaster where strVatCode=@VatCode";
                        VATSumm.VATRate = Convert.ToDecimal(SqlHelper.ExecuteScalar(tran, CommandType.Text, str, new SqlParameter("@VatCode", VATSumm.VATCode)).ToString());
                        string[] str1 = dateEditPeriod.Text.Split('/');
                        VATSumm.Period = Convert.ToInt32(str1[0]);
                        VATSumm.YearNo = Convert.ToInt32(str1[1]);
                        VATSumm.CustCode = txtInvoiceAcc.Text;
                        VATSumm.UserID = DataAccess.GlobalVeriables.UserID;
                        VATSumm.ModifiedOn = DateTime.Now.Date;
                        VATSumm.VerNo = DataAccess.GlobalVeriables.VersionNo;
                        VATSumm.SLModuleCode = string.Empty;
                        if (DataAccess.GlobalVeriables.FormName == "Cash Invoice")
                        {
                            VATSumm.InvSummAmount = Math.Round(newValue - oldValue, 2, MidpointRounding.AwayFromZero);
                            VATSumm.VATSummAmount = Math.Round(newVat - oldvat, 2, MidpointRounding.AwayFromZero);
                            decimal no = 0;
                            if (dsFillDocHeader.Tables[0].Rows.Count > 0)
                            {
                                no = Convert.ToDecimal(dsFillDocHeader.Tables[0].Rows[0]["sngCustSetlDiscount"]);
                            }
                            decimal oldtat = Convert.ToDecimal(oldTotalvalue);
                            oldValue = oldtat - ((oldtat * no) / 100);
                            oldTotalvalue = (oldtat * no) / 100;
                            no = Convert.ToDecimal(txtSetlDisc.Text);
                            decimal ntOt = Math.Round(Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Total Value"])), 2, MidpointRounding.AwayFromZero);
                            newTotal = ntOt - Math.Round((ntOt * no) / 100, 2, MidpointRounding.AwayFromZero);
                            newrate = Math.Round((ntOt * no) / 100, 2, MidpointRounding.AwayFromZero);

                            if (isForeignCurrAcc)
                            {
                                if (isConvMethod)
                                {
                                    newTotal = newTotal / curExhRate;
                                    newrate = newrate / curExhRate;
                                    oldValue = oldValue / curExhRate;
                                    oldTotalvalue = oldTotalvalue / curExhRate;
                                }
                                else
                                {
                                    newTotal = newTotal * curExhRate;
                                    newrate = newrate * curExhRate;
                                    oldValue = oldValue * curExhRate;
                                    oldTotalvalue = oldTotalvalue * curExhRate;
                                }
                            }
                            VATSumm.PaytSummAmount = -(newTotal - oldValue);
                            VATSumm.SetlDiscSummAmount = -(newrate - oldTotalvalue);

                        }
                        else if (DataAccess.GlobalVeriables.FormName == "Invoice")
                        {
                            VATSumm.InvSummAmount = Math.Round(newValue - oldValue, 2, MidpointRounding.AwayFromZero);
                            VATSumm.VATSummAmount = Math.Round(newVat - oldvat, 2, MidpointRounding.AwayFromZero);
                            VATSumm.PaytSummAmount = 0.00M;
                            VATSumm.SetlDiscSummAmount = 0.00M;
                        }
                        else if (DataAccess.GlobalVeriables.FormName == "Credit Note")
                        {
                            VATSumm.InvSummAmount = -(Math.Round(newValue - oldValue, 2, MidpointRounding.AwayFromZero));
                            VATSumm.VATSummAmount = -(Math.Round(newVat - oldvat, 2, MidpointRounding.AwayFromZero));
                            VATSumm.PaytSummAmount = 0.00M;
                            VATSumm.SetlDiscSummAmount = 0.00M;

                        }

                        if (VATSumm.UpdateVAtSumm(tran) == 0)
                        {
                            string str2 = "INSERT INTO tblSummaryLog  VALUES('VAtSumm', '" + DataAccess.GlobalVeriables.FormName + "','" + DataAccess.GlobalVeriables.ModuleType + "','" + DataAccess.GlobalVeriables.VersionNo + "','" + DataAccess.GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                            objutils.ExecuteQuery(str2);
                        }
                        if (dt.Rows.Count > 0)
                        {
                            foreach (var item in dt.Select("lngRecSlNo= '" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["curDocSrNo"])).ToString() + "' AND strDorrevikCode='" + grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim() + "'").ToList())
                            {
                                item.Delete();
                            }
                            dt.AcceptChanges();
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < grdViewDomesticInvoice.RowCount; i++)
                    {
                        if (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim() == null || Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim() == "")
                            break;

                        VATSumm.VATCode = Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["VAT Code"]));
                        string str1 = "select curVatRate1 from tblVatmaster where strVatCode=@VatCode";
                        VATSumm.VATRate = Convert.ToDecimal(SqlHelper.ExecuteScalar(tran, CommandType.Text, str1, new SqlParameter("@VatCode", VATSumm.VATCode)).ToString());
                        string[] str2 = dateEditPeriod.Text.Split('/');
                        VATSumm.Period = Convert.ToInt32(str2[0]);
                        VATSumm.YearNo = Convert.ToInt32(str2[1]);
                        VATSumm.CustCode = txtInvoiceAcc.Text;
                        string str3 = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        DataSet ds3 = SqlHelper.ExecuteDataset(tran, CommandType.Text, str3, new SqlParameter("@DorrevikCode", grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim()));

                        decimal qty = 0, resQty = 0;
                        int partsPerUnit = 1;
                        partsPerUnit = Convert.ToInt32(ds3.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        if (partsPerUnit > 1 && Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"])).IndexOf(ds3.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                        {
                            qty = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Substring(0, grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(ds3.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                            resQty = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Substring(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(ds3.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                        }
                        else
                        {
                            qty = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]));
                            resQty = 0;
                        }

                        decimal rate = 0.00M;
                        rate = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Discounted Rate"]));
                        VATSumm.UserID = DataAccess.GlobalVeriables.UserID;
                        VATSumm.ModifiedOn = DateTime.Now.Date;
                        VATSumm.VerNo = DataAccess.GlobalVeriables.VersionNo;
                        VATSumm.SLModuleCode = string.Empty;
                        if (DataAccess.GlobalVeriables.FormName == "Cash Invoice")
                        {
                            VATSumm.InvSummAmount = Math.Round(Convert.ToDecimal((qty * rate) + (resQty * rate / partsPerUnit)), 2, MidpointRounding.AwayFromZero);
                            VATSumm.VATSummAmount = Math.Round(Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["VAT"])), 2, MidpointRounding.AwayFromZero);
                            decimal setPercen = Convert.ToDecimal(txtSetlDisc.Text);
                            decimal invAmt = Math.Round(Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Total Value"])), 2, MidpointRounding.AwayFromZero);
                            VATSumm.PaytSummAmount = -(invAmt - Math.Round((invAmt * setPercen) / 100, 2, MidpointRounding.AwayFromZero));
                            VATSumm.SetlDiscSummAmount = -(Math.Round((invAmt * setPercen) / 100, 2, MidpointRounding.AwayFromZero));
                        }
                        else if (DataAccess.GlobalVeriables.FormName == "Invoice")
                        {
                            VATSumm.InvSummAmount = Math.Round(Convert.ToDecimal((qty * rate) + (resQty * rate / partsPerUnit)), 2, MidpointRounding.AwayFromZero);
                            VATSumm.VATSummAmount = Math.Round(Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["VAT"])), 2, MidpointRounding.AwayFromZero);
                            VATSumm.PaytSummAmount = 0.00M;
                            VATSumm.SetlDiscSummAmount = 0.00M;

                        }
                        else if (DataAccess.GlobalVeriables.FormName == "Credit Note")
                        {
                            VATSumm.InvSummAmount = -(Math.Round(Convert.ToDecimal((qty * rate) + (resQty * rate / partsPerUnit)), 2, MidpointRounding.AwayFromZero));
                            VATSumm.VATSummAmount = -(Math.Round(Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["VAT"])), 2, MidpointRounding.AwayFromZero));
                            VATSumm.PaytSummAmount = 0.00M;
                            VATSumm.SetlDiscSummAmount = 0.00M;
                        }


                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                VATSumm.InvSummAmount = VATSumm.InvSummAmount / curExhRate;
                                VATSumm.VATSummAmount = VATSumm.VATSummAmount / curExhRate;
                                VATSumm.PaytSummAmount = VATSumm.PaytSummAmount / curExhRate;
                                VATSumm.SetlDiscSummAmount = VATSumm.SetlDiscSummAmount / curExhRate;
                            }
                            else
                            {
                                VATSumm.InvSummAmount = VATSumm.InvSummAmount * curExhRate;
                                VATSumm.VATSummAmount = VATSumm.VATSummAmount * curExhRate;
                                VATSumm.PaytSummAmount = VATSumm.PaytSummAmount * curExhRate;
                                VATSumm.SetlDiscSummAmount = VATSumm.SetlDiscSummAmount * curExhRate;
                            }
                        }
                        if (VATSumm.UpdateVAtSumm(tran) == 0)
                        {
                            string str4 = "INSERT INTO tblSummaryLog  VALUES('VAtSumm', '" + DataAccess.GlobalVeriables.FormName + "','" + DataAccess.GlobalVeriables.ModuleType + "','" + DataAccess.GlobalVeriables.VersionNo + "','" + DataAccess.GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                            objutils.ExecuteQuery(str4);
                        }
                    }
                }
                if (isUpdateDocument && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        string str1 = "select * from tblHeaderTran  where strSopDocNo = @SopDocNo";
                        DataSet ds1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, str1, new SqlParameter("@SopDocNo", Convert.ToString(dr["strSopDocNo"])));
                        VATSumm.VATCode = dr["strProdVatCode"].ToString();
                        string str = "select curVatRate1 from tblVatmaster where strVatCode=@VatCode";
                        VATSumm.VATRate = Convert.ToDecimal(SqlHelper.ExecuteScalar(tran, CommandType.Text, str, new SqlParameter("@VatCode", VATSumm.VATCode)).ToString());
                        VATSumm.Period = Convert.ToInt32(ds1.Tables[0].Rows[0]["intPeriod"]);
                        VATSumm.YearNo = Convert.ToInt32(ds1.Tables[0].Rows[0]["intYearNo"]);
                        VATSumm.CustCode = ds1.Tables[0].Rows[0]["strInvAccCode"].ToString();
                        VATSumm.UserID = dr["strUserId"].ToString();
                        VATSumm.ModifiedOn = Convert.ToDateTime(dr["datModifiedOn"].ToString());
                        VATSumm.VerNo = DataAccess.GlobalVeriables.VersionNo;
                        VATSumm.SLModuleCode = string.Empty;

                        if (DataAccess.GlobalVeriables.FormName == "Cash Invoice")
                        {
                            VATSumm.InvSummAmount = -Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                            VATSumm.VATSummAmount = -Math.Round(Convert.ToDecimal(dr["curVatAmount"]), 2, MidpointRounding.AwayFromZero);
                            decimal setPercen = Convert.ToDecimal(dsFillDocHeader.Tables[0].Rows[0]["sngCustSetlDiscount"]);
                            decimal invAmt = Math.Round(Convert.ToDecimal(dr["curTotalTranAmt"]), 2, MidpointRounding.AwayFromZero);
                            VATSumm.PaytSummAmount = invAmt - Math.Round((invAmt * setPercen) / 100, 2, MidpointRounding.AwayFromZero);
                            VATSumm.SetlDiscSummAmount = Math.Round((invAmt * setPercen) / 100, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (DataAccess.GlobalVeriables.FormName == "Invoice")
                        {
                            VATSumm.InvSummAmount = -Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                            VATSumm.VATSummAmount = -Math.Round(Convert.ToDecimal(dr["curVatAmount"]), 2, MidpointRounding.AwayFromZero);
                            VATSumm.PaytSummAmount = 0.00M;
                            VATSumm.SetlDiscSummAmount = 0.00M;
                        }
                        else if (DataAccess.GlobalVeriables.FormName == "Credit Note")
                        {
                            VATSumm.InvSummAmount = Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                            VATSumm.VATSummAmount = Math.Round(Convert.ToDecimal(dr["curVatAmount"]), 2, MidpointRounding.AwayFromZero);
                            VATSumm.PaytSummAmount = 0.00M;
                            VATSumm.SetlDiscSummAmount = 0.00M;

                        }


                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                VATSumm.InvSummAmount = VATSumm.InvSummAmount / curExhRate;
                                VATSumm.VATSummAmount = VATSumm.VATSummAmount / curExhRate;
                                VATSumm.PaytSummAmount = VATSumm.PaytSummAmount / curExhRate;
                                VATSumm.SetlDiscSummAmount = VATSumm.SetlDiscSummAmount / curExhRate;
                            }
                            else
                            {
                                VATSumm.InvSummAmount = VATSumm.InvSummAmount * curExhRate;
                                VATSumm.VATSummAmount = VATSumm.VATSummAmount * curExhRate;
                                VATSumm.PaytSummAmount = VATSumm.PaytSummAmount * curExhRate;
                                VATSumm.SetlDiscSummAmount = VATSumm.SetlDiscSummAmount * curExhRate;
                            }
                        }
                        if (VATSumm.UpdateVAtSumm(tran) == 0)
                        {
                            string str2 = "INSERT INTO tblSummaryLog  VALUES('VAtSumm', '" + DataAccess.GlobalVeriables.FormName + "','" + DataAccess.GlobalVeriables.ModuleType + "','" + DataAccess.GlobalVeriables.VersionNo + "','" + DataAccess.GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ";
                            objutils.ExecuteQuery(str2);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
