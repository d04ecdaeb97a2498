using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SalesPurchaseAnalysisCustomize
    {
        private void updateData(Control control, SqlTransaction tran)
        {
            try
            {
                if (control.Tag != null)
                {
                    SOPProperties objPro = new SOPProperties();
                    objPro.strReportId = txtReportCode.Text;
                    objPro.strReportType = "SAL";
                    objPro.strReportName = txtReportName.Text;

                    switch (control.Tag.ToString())
                    {  
                        case "2":
                            TextEdit mskPeriodFrom = (TextEdit)control;
                            objPro.strComponentName = "mskPeriodFrom";
                            objPro.strComponentValue = txtFromPeriod.Text;
                            break;
                        case "3":
                            TextEdit mskPeriodTo = (TextEdit)control;
                            objPro.strComponentName = "mskPeriodTo";
                            objPro.strComponentValue = txtToPeriod.Text;
                            break;                      
                        case "4":
                            ComboBoxEdit cboSortType1 = (ComboBoxEdit)control;
                            objPro.strComponentName = "cboSortType1";
                            if (cboSortOn1.SelectedItem.ToString() != "")
                            {
                                int int2 = 50;
                                int2 = (75 - (cboSortOn1.SelectedItem.ToString().Length + getSortOnName(cboSortOn1.SelectedItem.ToString()).Length));
                                objPro.strComponentValue = cboSortOn1.SelectedItem.ToString().PadRight(cboSortOn1.SelectedItem.ToString().Length + int2) + getSortOnName(cboSortOn1.SelectedItem.ToString());
                            }
                            else
                            {
                                objPro.strComponentValue = "";
                            }
                            break;
                        case "5":
                            ComboBoxEdit cboSortType2 = (ComboBoxEdit)control;
                            objPro.strComponentName = "cboSortType2";
                            if (cboSortOn2.SelectedItem.ToString() != "")
                            {
                                int int2 = 50;
                                int2 = (75 - (cboSortOn2.SelectedItem.ToString().Length + getSortOnName(cboSortOn2.SelectedItem.ToString()).Length));
                                objPro.strComponentValue = cboSortOn2.SelectedItem.ToString().PadRight(cboSortOn2.SelectedItem.ToString().Length + int2) + getSortOnName(cboSortOn2.SelectedItem.ToString());
                            }
                            else
                            {
                                objPro.strComponentValue = "";
                            }
                            break;
                        case "6":
                            ComboBoxEdit cboSortType3 = (ComboBoxEdit)control;
                            objPro.strComponentName = "cboSortType3";
                            if (cboSortOn3.SelectedItem.ToString() != "")
                            {
                                int int2 = 50;
                                int2 = (75 - (cboSortOn3.SelectedItem.ToString().Length + getSortOnName(cboSortOn3.SelectedItem.ToString()).Length));
                                objPro.strComponentValue = cboSortOn3.SelectedItem.ToString().PadRight(cboSortOn3.SelectedItem.ToString().Length + int2) + getSortOnName(cboSortOn3.SelectedItem.ToString());
                            }
                            else
                            {
                                objPro.strComponentValue = "";
                            }
                            break;
                        case "7":
                            ComboBoxEdit cboShowFig1 = (ComboBoxEdit)control;
                            objPro.strComponentName = "cboShowFig1";
                            if (cboShowValue1.SelectedItem.ToString() != "")
                            {
                                objPro.strComponentValue = cboShowValue1.SelectedItem.ToString();
                            }
                            else
                            {
                                objPro.strComponentValue = "";
                            }
                            break;
                        case "8":
                            ComboBoxEdit cboShowFig2 = (ComboBoxEdit)control;
                            objPro.strComponentName = "cboShowFig2";
                            if (cboShowValue2.SelectedItem.ToString() != "")
                            {
                                objPro.strComponentValue = cboShowValue2.SelectedItem.ToString();
                            }
                            else
                            {
                                objPro.strComponentValue = "";
                            }
                            break;
                        case "9":
                            ComboBoxEdit cboShowFig3 = (ComboBoxEdit)control;
                            objPro.strComponentName = "cboShowFig3";
                            if (cboShowValue3.SelectedItem.ToString() != "")
                            {
                                objPro.strComponentValue = cboShowValue3.SelectedItem.ToString();
                            }
                            else
                            {
                                objPro.strComponentValue = "";
                            }
                            break;
                        case "10":
                            ComboBoxEdit cboShowFig4 = (ComboBoxEdit)control;
                            objPro.strComponentName = "cboShowFig4";
                            if (cboShowValue4.SelectedItem.ToString() != "")
                            {
                                objPro.strComponentValue = cboShowValue4.SelectedItem.ToString();
                            }
                            else
                            {
                                objPro.strComponentValue = "";
                            }
                            break;
                        case "11":
                            TextEdit txtWhFrom = (TextEdit)control;
                            objPro.strComponentName = "txtWhFrom";
                            objPro.strComponentValue = txtFromWH.Text;
                            break;
                        case "12":
                            TextEdit txttxtWhTo = (TextEdit)control;
                            objPro.strComponentName = "txtWhTo";
                            objPro.strComponentValue = txtToWH.Text;
                            break;
                        case "13":
                            TextEdit txtProdFrom = (TextEdit)control;
                            objPro.strComponentName = "txtProdFrom";                            
                            objPro.strComponentValue = txtFromProduct.Text;
                            break;
                        case "14":
                            TextEdit txtProdTo = (TextEdit)control;
                            objPro.strComponentName = "txtProdTo";
                            objPro.strComponentValue = txtToProduct.Text;
                            break;
                        case "15":
                            TextEdit txtCustAccFrom = (TextEdit)control;
                            objPro.strComponentName = "txtCustAccFrom";                            
                            objPro.strComponentValue = txtFromCustAcc.Text;
                            break;
                        case "16":
                            TextEdit txtCustAccTo = (TextEdit)control;
                            objPro.strComponentName = "txtCustAccTo";
                            objPro.strComponentValue = txtToCustAcc.Text;
                            break;
                        case "17":
                            TextEdit txtCustClassFrom = (TextEdit)control;
                            objPro.strComponentName = "txtCustClassFrom";
                            objPro.strComponentValue = txtFromCustClass.Text;
                            break;
                        case "18":
                            TextEdit txtCustClassTo = (TextEdit)control;
                            objPro.strComponentName = "txtCustClassTo";
                            objPro.strComponentValue = txtToCustClass.Text;
                            break;
                        case "19":
                            TextEdit txtProdGrpFrom = (TextEdit)control;
                            objPro.strComponentName = "txtProdGrpFrom";
                            objPro.strComponentValue = txtFromProdGroup.Text;
                            break;
                        case "20":
                            TextEdit txtProdGrpTo = (TextEdit)control;
                            objPro.strComponentName = "txtProdGrpTo";
                            objPro.strComponentValue = txtToProdGroup.Text;
                            break;
                        case "21":
                            TextEdit txtLocalCodeFrom = (TextEdit)control;
                            objPro.strComponentName = "txtLocalCodeFrom";
                            objPro.strComponentValue = txtFromSalesman.Text;
                            break;
                        case "22":
                            TextEdit txtLocalCodeTo = (TextEdit)control;
                            objPro.strComponentName = "txtLocalCodeTo";
                            objPro.strComponentValue = txtToSalesman.Text;
                            break;
                        case "23":
                            TextEdit txtProdCategFrom = (TextEdit)control;
                            objPro.strComponentName = "txtProdCategFrom";
                            objPro.strComponentValue = txtStockCatFrom.Text;
                            break;
                        case "24":
                            TextEdit txtProdCategTo = (TextEdit)control;
                            objPro.strComponentName = "txtProdCategTo";
                            objPro.strComponentValue = txtStockCatTo.Text;
                            break;
                        case "25":
                            TextEdit txtSuppAccFrom = (TextEdit)control;
                            objPro.strComponentName = "txtSuppAccFrom";
                            objPro.strComponentValue = txtFromSuppRef.Text;
                            break;
                        case "26":
                            TextEdit txtSuppAccTo = (TextEdit)control;
                            objPro.strComponentName = "txtSuppAccTo";
                            objPro.strComponentValue = txtToSuppRef.Text;
                            break;

                    }
                    objPro.intComponentSeq = Convert.ToInt32(control.Tag);
                    if (objPro.strComponentName != null && objPro.strComponentName.ToString() != "")
                    {
                        objPro.updateRptDesign(isEdit, tran);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while closing form.", GlobalVeriables.CompanyName);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (isRptDesign)
                {
                    if (btnOk.Text == "Cancel")
                    {
                        if (XtraMessageBox.Show("Ignore changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            isEdit = false;
                            isAddNew = false;
                            btnAdd.Enabled = true;
                            btnEdit.Text = "Edit";
                            btnOk.Text = "Delete";
                            clearFields();
                            TraverseControls(this, false);
                            updatecurrMngr();
                            btnFirst.Enabled = true;
                            btnPrev.Enabled = true;
                            btnNext.Enabled = true;
                            btnLast.Enabled = true;
                            btnSearch.Enabled = true;
                            btnReportCode.Enabled = true;
                        }
                    }
                    else if (btnOk.Text == "Delete")
                    {
                        if (XtraMessageBox.Show("Delete report design '" + txtReportCode.Text + "'?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            SOPProperties objsop = new SOPProperties();
                            objSop.deleteRptDesign("SAL", txtReportCode.Text);
                            updatecurrMngr();
                        }
                    }
                }
                else
                {
                    GlobalVeriables.ChildReportName = "";
                    GlobalVeriables.ReportPart = "";

                    AddJournalEntry objLdgr = new AddJournalEntry();

                    dsNlSettings = objLdgr.getNLSettings();

                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        dsSLPLOptions = pop.getPLSettings();
                    }
                    else
                    {
                        dsSLPLOptions = objDorrevik.getSLSettings();
                    }
                   
                    dsStockOptions = objDorrevik.getStockOptions();
                    string sqlCommand = string.Empty;

                    if (Validation())
                    {
                        if (cboSortOn1.SelectedIndex == 0 && cboSortOn2.SelectedIndex == 0 && cboSortOn3.SelectedIndex == 0)
                        {
                            XtraMessageBox.Show("Primary sort level should be selected.", GlobalVeriables.CompanyName);
                            return;
                        }
                        if (cboSortOn1.SelectedIndex == 0)
                        {
                            if (cboSortOn2.SelectedIndex > 0 || cboSortOn3.SelectedIndex > 0)
                            {
                                XtraMessageBox.Show("Primary sort level should be selected.", GlobalVeriables.CompanyName);
                                return;
                            }
                        }
                        if (cboSortOn1.SelectedItem.ToString() == cboSortOn2.SelectedItem.ToString() || cboSortOn1.SelectedItem.ToString() == cboSortOn3.SelectedItem.ToString() || (cboSortOn2.SelectedItem.ToString() != "" && cboSortOn3.SelectedItem.ToString() != "" && cboSortOn2.SelectedItem.ToString() == cboSortOn3.SelectedItem.ToString()))
                        {
                            XtraMessageBox.Show("Repetition in sort level will not allow.", GlobalVeriables.CompanyName);
                            return;
                        }

                        bool boolMultiCurr = false;
                        string baseCurrCode = string.Empty;

                        if (dsNlSettings != null && dsNlSettings.Tables[0].Rows.Count > 0)
                        {
                            baseCurrCode = dsNlSettings.Tables[0].Rows[0]["strHostCurCode"].ToString();
                            if (dsNlSettings.Tables[0].Rows[0]["fIsReqMultiCur"].ToString() != "" && Convert.ToBoolean(dsNlSettings.Tables[0].Rows[0]["fIsReqMultiCur"]))
                            {
                                boolMultiCurr = Convert.ToBoolean(dsNlSettings.Tables[0].Rows[0]["fIsReqMultiCur"]);
                            }
                        }

                        sqlCommand = setFilters();

                        DataTable dtExchRates = new DataTable();
                        DataSet dsSalesAnalysisData = new DataSet();
                        DataSet dsSalesAnalysisData1 = new DataSet();
                        string orientation = string.Empty;
                        string strSortOn1 = string.Empty;
                        string strSortOn2 = string.Empty;
                        string strSortOn3 = string.Empty;
                        string showFields1 = string.Empty;
                        string showFields2 = string.Empty;
                        string showFields3 = string.Empty;
                        string showFields4 = string.Empty;

                        strSortOn1 = getSortOnName(cboSortOn1.SelectedItem.ToString());
                        strSortOn2 = getSortOnName(cboSortOn2.SelectedItem.ToString());
                        strSortOn3 = getSortOnName(cboSortOn3.SelectedItem.ToString());
                        showFields1 = cboShowValue1.SelectedItem.ToString();
                        showFields2 = cboShowValue2.SelectedItem.ToString();
                        showFields3 = cboShowValue3.SelectedItem.ToString();
                        showFields4 = cboShowValue4.SelectedItem.ToString();
                        if (GlobalVeriables.ModuleType == "PO")
                        {
                            showFields1 = showFields1.Replace("Purchase", "Sales");
                            showFields2 = showFields2.Replace("Purchase", "Sales");
                            showFields3 = showFields3.Replace("Purchase", "Sales");
                            showFields4 = showFields4.Replace("Purchase", "Sales");
                        }

                        dsSalesAnalysisData = objSop.getSalesAnalysisData("SAL",strSortOn1, sqlCommand, strSortOn1, strSortOn2, strSortOn3, showFields1.ToString(), showFields2.ToString(), showFields3.ToString(), showFields4.ToString(), txtFromPeriod.Text, txtToPeriod.Text, baseCurrCode, baseCurrCode, boolMultiCurr, "Sales Analyis", out dtExchRates);

                        DataSet dsDataS = null;
                        if (dsSalesAnalysisData != null && dsSalesAnalysisData.Tables[0].Rows.Count > 0)
                        {
                            dsSalesAnalysisData1 = dsSalesAnalysisData.Clone();

                            if (dsNlSettings != null && dsNlSettings.Tables[0].Rows.Count > 0)
                            {
                                if (dsNlSettings.Tables[0].Rows[0]["fIsReqMultiCur"].ToString() != "" && Convert.ToBoolean(dsNlSettings.Tables[0].Rows[0]["fIsReqMultiCur"]))
                                {
                                    //get other currency codes without base currency....
                                    if (boolMultiCurr)
                                    {
                                        dsDataS = getMultiCurrData(baseCurrCode);
                                        if (dsDataS != null && dsDataS.Tables[0].Rows.Count > 0)
                                        {
                                            foreach (DataRow dr in dsDataS.Tables[0].Rows)
                                            {
                                                if (dr["strCurCode"].ToString() != "")
                                                {
                                                    DataSet dsSalesAnalysisDataTemp = objSop.getSalesAnalysisData("SAL",strSortOn1, sqlCommand, strSortOn1, strSortOn2, strSortOn3, showFields1.ToString(), showFields2.ToString(), showFields3.ToString(), showFields4.ToString(), txtFromPeriod.Text, txtToPeriod.Text, dr["strCurCode"].ToString(), baseCurrCode, boolMultiCurr, "Sales Analyis", out dtExchRates);

                                                    foreach (DataRow r in dsSalesAnalysisDataTemp.Tables[0].Rows)
                                                    {
                                                        dsSalesAnalysisData1.Tables[0].ImportRow(r);
                                                    }
                                                    dsSalesAnalysisData1.AcceptChanges();
                                                }
                                            }
                                        }
                                    }                                   
                                }
                            }

                            if (dsSalesAnalysisData1 != null && dsSalesAnalysisData1.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow drrr in dsSalesAnalysisData1.Tables[0].Rows)
                                {
                                    dsSalesAnalysisData.Tables[0].ImportRow(drrr);
                                }
                                dsSalesAnalysisData.AcceptChanges();
                            }

                            if (dsSalesAnalysisData != null && dsSalesAnalysisData.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow rr in dsSalesAnalysisData.Tables[0].Rows)
                                {
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("Value1") && rr["Value1"].ToString() != "")
                                    {
                                        rr["Value1"] = Math.Round(Convert.ToDecimal(rr["Value1"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("Value2") && rr["Value2"].ToString() != "")
                                    {
                                        rr["Value2"] = Math.Round(Convert.ToDecimal(rr["Value2"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("Value3") && rr["Value3"].ToString() != "")
                                    {
                                        rr["Value3"] = Math.Round(Convert.ToDecimal(rr["Value3"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("Value4") && rr["Value4"].ToString() != "")
                                    {
                                        rr["Value4"] = Math.Round(Convert.ToDecimal(rr["Value4"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                dsSalesAnalysisData.AcceptChanges();

                                if (dsSalesAnalysisData.Tables[0].Columns.Contains("Value1"))
                                {
                                    dsSalesAnalysisData.Tables[0].Columns["Value1"].Caption = cboShowValue1.SelectedItem.ToString();
                                }
                                if (dsSalesAnalysisData.Tables[0].Columns.Contains("Value2"))
                                {
                                    dsSalesAnalysisData.Tables[0].Columns["Value2"].Caption = cboShowValue2.SelectedItem.ToString();
                                }
                                if (dsSalesAnalysisData.Tables[0].Columns.Contains("Value3"))
                                {
                                    dsSalesAnalysisData.Tables[0].Columns["Value3"].Caption = cboShowValue3.SelectedItem.ToString();
                                }
                                if (dsSalesAnalysisData.Tables[0].Columns.Contains("Value4"))
                                {
                                    dsSalesAnalysisData.Tables[0].Columns["Value4"].Caption = cboShowValue4.SelectedItem.ToString();
                                }
                                dsSalesAnalysisData.AcceptChanges();

                                string strCustomerAccCaption = "Account";
                                string strSalesmanCaption = "";

                                {
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("CA"))
                                    {
                                        dsSalesAnalysisData.Tables[0].Columns.Add(strCustomerAccCaption, typeof(string));
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("WH"))
                                    {
                                        dsSalesAnalysisData.Tables[0].Columns.Add("Warehouse", typeof(string));
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("PC"))
                                    {
                                        dsSalesAnalysisData.Tables[0].Columns.Add("Product Code", typeof(string));
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("CL"))
                                    {
                                        dsSalesAnalysisData.Tables[0].Columns.Add("Classification", typeof(string));
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("PG"))
                                    {
                                        dsSalesAnalysisData.Tables[0].Columns.Add("Product Group", typeof(string));
                                    }

                                    strSalesmanCaption = dsSLPLOptions.Tables[0].Rows[0]["strLocalAnalName"].ToString();

                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("LA"))
                                    {
                                        dsSalesAnalysisData.Tables[0].Columns.Add(strSalesmanCaption, typeof(string));
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("MA"))
                                    {
                                        dsSalesAnalysisData.Tables[0].Columns.Add("Movement Code", typeof(string));
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("BR"))
                                    {
                                        dsSalesAnalysisData.Tables[0].Columns.Add("Batch Reference", typeof(string));
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("SC"))
                                    {
                                        dsSalesAnalysisData.Tables[0].Columns.Add("Product Category", typeof(string));
                                    }
                                    foreach (DataRow r1 in dsSalesAnalysisData.Tables[0].Rows)
                                    {
                                        if (dsSalesAnalysisData.Tables[0].Columns.Contains("WH"))
                                        {
                                            r1["Warehouse"] = r1["WH"].ToString() + " - " + r1["WHN"].ToString();
                                        }
                                        if (dsSalesAnalysisData.Tables[0].Columns.Contains("CA"))
                                        {
                                            r1[strCustomerAccCaption] = r1["CA"].ToString() + " - " + r1["CAN"].ToString();
                                        }
                                        if (dsSalesAnalysisData.Tables[0].Columns.Contains("PC"))
                                        {
                                            r1["Product Code"] = r1["PC"].ToString() + " - " + r1["PCN"].ToString();
                                        }
                                        if (dsSalesAnalysisData.Tables[0].Columns.Contains("CL"))
                                        {
                                            r1["Classification"] = r1["CL"].ToString() + " - " + r1["CLN"].ToString();
                                        }
                                        if (dsSalesAnalysisData.Tables[0].Columns.Contains("PG"))
                                        {
                                            r1["Product Group"] = r1["PG"].ToString() + " - " + r1["PGN"].ToString();
                                        }
                                        if (dsSalesAnalysisData.Tables[0].Columns.Contains("LA"))
                                        {
                                            r1[strSalesmanCaption] = r1["LA"].ToString() + " - " + r1["LAN"].ToString();
                                        }
                                        if (dsSalesAnalysisData.Tables[0].Columns.Contains("MA"))
                                        {
                                            r1["Movement Code"] = r1["MA"].ToString();
                                        }
                                        if (dsSalesAnalysisData.Tables[0].Columns.Contains("BR"))
                                        {
                                            r1["Batch Reference"] = r1["BR"].ToString();
                                        }
                                        if (dsSalesAnalysisData.Tables[0].Columns.Contains("SC"))
                                        {
                                            r1["Product Category"] = r1["SC"].ToString() + " - " + r1["SCN"].ToString();
                                        }
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("WH"))
                                    {
                                        dsSalesAnalysisData.Tables[0].Columns.Remove("WH");
                                        dsSalesAnalysisData.Tables[0].Columns.Remove("WHN");
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("CA"))
                                    {
                                        dsSalesAnalysisData.Tables[0].Columns.Remove("CA");
                                        dsSalesAnalysisData.Tables[0].Columns.Remove("CAN");
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("PC"))
                                    {
                                        dsSalesAnalysisData.Tables[0].Columns.Remove("PC");
                                        dsSalesAnalysisData.Tables[0].Columns.Remove("PCN");
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("CL"))
                                    {
                                        dsSalesAnalysisData.Tables[0].Columns.Remove("CL");
                                        dsSalesAnalysisData.Tables[0].Columns.Remove("CLN");
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("PG"))
                                    {
                                        dsSalesAnalysisData.Tables[0].Columns.Remove("PG");
                                        dsSalesAnalysisData.Tables[0].Columns.Remove("PGN");
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("LA"))
                                    {
                                        dsSalesAnalysisData.Tables[0].Columns.Remove("LA");
                                        dsSalesAnalysisData.Tables[0].Columns.Remove("LAN");
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("MA"))
                                    {
                                        dsSalesAnalysisData.Tables[0].Columns.Remove("MA");
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("BR"))
                                    {
                                        dsSalesAnalysisData.Tables[0].Columns.Remove("BR");
                                    }
                                    if (dsSalesAnalysisData.Tables[0].Columns.Contains("SC"))
                                    {
                                        dsSalesAnalysisData.Tables[0].Columns.Remove("SC");
                                        dsSalesAnalysisData.Tables[0].Columns.Remove("SCN");
                                    }
                                    dsSalesAnalysisData.AcceptChanges();
                                }                              

                                if (cboShowValue3.SelectedItem.ToString() == "Variance")
                                {
                                    dsSalesAnalysisData.Tables[0].Columns.Add("Variance", typeof(decimal));
                                    foreach (DataRow r2 in dsSalesAnalysisData.Tables[0].Rows)
                                    {
                                        r2["Variance"] = Math.Round((Convert.ToDecimal(r2["Value1"]) - Convert.ToDecimal(r2["Value2"])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    dsSalesAnalysisData.AcceptChanges();
                                }

                                if (cboShowValue4.SelectedItem.ToString() == "Variance")
                                {
                                    dsSalesAnalysisData.Tables[0].Columns.Add("Variance", typeof(decimal));
                                    decimal Tt1 = Convert.ToDecimal("0.00");
                                    decimal Tt2 = Convert.ToDecimal("0.00");
                                    decimal Tt3 = Convert.ToDecimal("0.00");
                                    foreach (DataRow r2 in dsSalesAnalysisData.Tables[0].Rows)
                                    {
                                        Tt1 = Convert.ToDecimal("0.00");
                                        Tt2 = Convert.ToDecimal("0.00");
                                        Tt3 = Convert.ToDecimal("0.00");

                                        if (dsSalesAnalysisData.Tables[0].Columns.Contains("Value1"))
                                        {
                                            Tt1 = Convert.ToDecimal(r2["Value1"]);
                                        }
                                        if (dsSalesAnalysisData.Tables[0].Columns.Contains("Value2"))
                                        {
                                            Tt2 = Convert.ToDecimal(r2["Value2"]);
                                        }
                                        if (dsSalesAnalysisData.Tables[0].Columns.Contains("Value3"))
                                        {
                                            Tt3 = Convert.ToDecimal(r2["Value3"]);
                                        }
                                        r2["Variance"] = Math.Round(((Tt1) - (Tt2) - (Tt3)), 2, MidpointRounding.AwayFromZero);
                                    }
                                    dsSalesAnalysisData.AcceptChanges();
                                }

                                if (dsNlSettings != null && dsNlSettings.Tables[0].Rows.Count > 0)
                                {
                                    if (dsNlSettings.Tables[0].Rows[0]["fIsReqMultiCur"].ToString() != "" && Convert.ToBoolean(dsNlSettings.Tables[0].Rows[0]["fIsReqMultiCur"]))
                                    {
                                        if (boolMultiCurr && dsSalesAnalysisData.Tables[0].Columns.Contains("Currency"))
                                        {
                                            dsSalesAnalysisData.Tables[0].Columns["Currency"].SetOrdinal(0);
                                        }
                                    }
                                }

                                if (cboSortOn1.SelectedItem.ToString() != "" && dsSalesAnalysisData.Tables[0].Columns.Contains(cboSortOn1.SelectedItem.ToString()))
                                {
                                    dsSalesAnalysisData.Tables[0].Columns[cboSortOn1.SelectedItem.ToString()].SetOrdinal(1);
                                }

                                
                                if (cboSortOn2.SelectedItem.ToString() != "" && dsSalesAnalysisData.Tables[0].Columns.Contains(cboSortOn2.SelectedItem.ToString()))
                                {
                                    dsSalesAnalysisData.Tables[0].Columns[cboSortOn2.SelectedItem.ToString()].SetOrdinal(2);
                                }

                                if (cboSortOn3.SelectedItem.ToString() != "" && dsSalesAnalysisData.Tables[0].Columns.Contains(cboSortOn3.SelectedItem.ToString()))
                                {
                                    dsSalesAnalysisData.Tables[0].Columns[cboSortOn3.SelectedItem.ToString()].SetOrdinal(3);
                                }

                                dsSalesAnalysisData.AcceptChanges();
                            }
                                                       

                            StatusBind = StatusInfo();                                                       

                            
                            {
                                SalesPurchaseAnalysisCustReport objNLC = new SalesPurchaseAnalysisCustReport();
                                if (GlobalVeriables.ModuleType == "PO")
                                {
                                    objNLC.ReportName = "Purchase Analyis Report";
                                }
                                else
                                {
                                    objNLC.ReportName = "Sales Analyis Report";
                                }

                                objNLC.dtReport = dsSalesAnalysisData.Tables[0];
                                objNLC.Status = StatusBind;
                                objNLC.isMultiCurr = boolMultiCurr;
                                objNLC.groupByField1 = cboSortOn1.SelectedItem.ToString();
                                objNLC.groupByField2 = cboSortOn2.SelectedItem.ToString();
                                objNLC.groupByField3 = cboSortOn3.SelectedItem.ToString();
                                objNLC.showValue1 = cboShowValue1.SelectedItem.ToString();
                                objNLC.showValue2 = cboShowValue2.SelectedItem.ToString();
                                objNLC.showValue3 = cboShowValue3.SelectedItem.ToString();
                                objNLC.showValue4 = cboShowValue4.SelectedItem.ToString();
                                objNLC.ShowDialog();
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        }
                    } 
                }
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while loading report.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
       
}
}
