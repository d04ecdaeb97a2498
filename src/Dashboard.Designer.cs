using System;
using System.Data;

namespace ZalmeNia
{
    partial class Dashboard
    {
        private DevExpress.XtraBars.BarButtonItem barButAnalysisCode;
        private DevExpress.XtraBars.BarButtonItem barButUpdateNomLedgerDorrevik;
        private DevExpress.XtraBars.BarButtonItem brbtnPaymentMade;
        private DevExpress.XtraBars.BarButtonItem brbtnReallocatePay;
        private DevExpress.XtraBars.BarButtonItem barBtnDiscMatrix;
        private DevExpress.XtraBars.BarButtonItem btnSOPDiscountMatrix;
        private DevExpress.XtraBars.BarButtonItem barBtnINDiscountMatrix;
        #region For loading form based on Soft name

        private void LoadForm(string FormName)
        {
            try
            {
                System.Windows.Forms.Form objDocList = null, objPOP = null, objProductList = null, objCustList = null, objNominal = null, objBank = null, objFinFCS = null;
                foreach (System.Windows.Forms.Form obj in System.Windows.Forms.Application.OpenForms)
                {
                    if (obj.Name == "DocumentList")
                    {
                        objDocList = (System.Windows.Forms.Form)obj;
                    }
                    if (obj.Name == "EnterPOP")
                    {
                        objPOP = (System.Windows.Forms.Form)obj;
                    }
                    if (obj.Name == "ProductList")
                    {
                        objProductList = (System.Windows.Forms.Form)obj;
                    }
                    if (obj.Name == "CustList")
                    {
                        objCustList = (System.Windows.Forms.Form)obj;
                    }
                    if (obj.Name == "NominalAccountList")
                    {
                        objNominal = (System.Windows.Forms.Form)obj;
                    }
                    if (obj.Name == "BankAccountList")
                    {
                        objBank = (System.Windows.Forms.Form)obj;
                    }
                    if (obj.Name == "Finance")
                    {
                        objFinFCS = (System.Windows.Forms.Form)obj;
                    }
                }
                switch (FormName.ToUpper())
                {
                    #region Sales

                    case "SALES":
                        if (objDocList != null)
                            objDocList.Hide();

                        if (objPOP != null)
                            objPOP.Hide();

                        if (objProductList != null)
                            objProductList.Hide();

                        if (objNominal != null)
                            objNominal.Hide();

                        if (objCustList != null)
                            objCustList.Hide();

                        if (objBank != null)
                            objBank.Hide();

                        if (objFinFCS != null)
                            objFinFCS.Hide();

                        if (objCustList != null && DataAccess.GlobalVeriables.ModuleType != "PL")
                        {
                            DataAccess.GlobalVeriables.ModuleType = "SL";
                            objCustList.Visible = true;
                            this.brbtnPaymentMade.Caption = "Payments Received";
                            System.Data.DataSet dsSL = null;
                            BussinessLogic.SLCustList objSLCustList = new BussinessLogic.SLCustList();
                            dsSL = objSLCustList.get_SLoption();
                            if (dsSL != null && dsSL.Tables[0].Rows.Count > 0 && dsSL.Tables[0].Rows[0]["fIsUsePaymentTrack"].ToString().Trim() != "" && Convert.ToInt32(dsSL.Tables[0].Rows[0]["fIsUsePaymentTrack"]) == 0)
                            {
                                this.brbtnReallocatePay.Caption = "Allocation Adjustments";
                            }
                            if (DataAccess.GlobalVeriables.ShowDateLogin == "M")
                            {
                                Presentation_Layar.DateLoginForm objDateLoginForm = new Presentation_Layar.DateLoginForm();
                                objDateLoginForm.ModuleName = DataAccess.GlobalVeriables.ModuleType;
                                objDateLoginForm.ShowDialog();
                            }
                            DataAccess.GlobalVeriables.objOpenCustList = (Presentation_Layar.CustList)objCustList;
                            objCustList.Show();        
                        }
                        else
                        {
                            DataAccess.GlobalVeriables.ModuleType = "SL";
                            if (DataAccess.GlobalVeriables.ShowDateLogin == "M")
                            {
                                Presentation_Layar.DateLoginForm objDateLoginForm = new Presentation_Layar.DateLoginForm();
                                objDateLoginForm.ModuleName = DataAccess.GlobalVeriables.ModuleType;
                                objDateLoginForm.ShowDialog();
                            }

                            this.brbtnPaymentMade.Caption = "Payments Received";
                            System.Data.DataSet dsSL = null;
                            BussinessLogic.SLCustList objSLCustList = new BussinessLogic.SLCustList();
                            dsSL = objSLCustList.get_SLoption();
                            if (dsSL != null && dsSL.Tables[0].Rows.Count > 0 && dsSL.Tables[0].Rows[0]["fIsUsePaymentTrack"].ToString().Trim() != "" && Convert.ToInt32(dsSL.Tables[0].Rows[0]["fIsUsePaymentTrack"]) == 0)
                            {
                                this.brbtnReallocatePay.Caption = "Allocation Adjustments";
                            }
                            if (!setUserAccessPerms())
                                return;
                            Presentation_Layar.CustList objCust = new Presentation_Layar.CustList();
                            DataAccess.GlobalVeriables.objOpenCustList = objCust;
                            objCust.MdiParent = this;
                            objCust.Show();
                        }
                        break;
                    #endregion
                    #region Purchase
                    case "PURCHASE":
                        if (objDocList != null)
                            objDocList.Hide();

                        if (objPOP != null)
                            objPOP.Hide();

                        if (objProductList != null)
                            objProductList.Hide();

                        if (objNominal != null)
                            objNominal.Hide();

                        if (objCustList != null)
                            objCustList.Hide();
                        if (objBank != null)
                            objBank.Hide();

                        if (objFinFCS != null)
                            objFinFCS.Hide();

                        if (objCustList != null && DataAccess.GlobalVeriables.ModuleType != "SL")
                        {
                            DataAccess.GlobalVeriables.ModuleType = "PL";
                            if (DataAccess.GlobalVeriables.ShowDateLogin == "M")
                            {
                                Presentation_Layar.DateLoginForm objDateLoginForm = new Presentation_Layar.DateLoginForm();
                                objDateLoginForm.ModuleName = DataAccess.GlobalVeriables.ModuleType;
                                objDateLoginForm.ShowDialog();
                            }
                            this.brbtnPaymentMade.Caption = "Payments Made";
                            System.Data.DataSet dsPL = null;
                            BussinessLogic.PLProperties objPlOptions = new BussinessLogic.PLProperties();
                            dsPL = objPlOptions.get_PLoption();
                            if (dsPL != null && dsPL.Tables[0].Rows.Count > 0 && dsPL.Tables[0].Rows[0]["fIsUsePaymentTrack"].ToString().Trim() != "" && Convert.ToInt32(dsPL.Tables[0].Rows[0]["fIsUsePaymentTrack"]) == 0)
                            {
                                this.brbtnReallocatePay.Caption = "Allocation Adjustments";
                            }
                            DataAccess.GlobalVeriables.objOpenCustList = (Presentation_Layar.CustList)objCustList;
                            objCustList.Visible = true;
                            objCustList.Show();
                        }
                        else
                        {
                            DataAccess.GlobalVeriables.ModuleType = "PL";
                            if (DataAccess.GlobalVeriables.ShowDateLogin == "M")
                            {
                                Presentation_Layar.DateLoginForm objDateLoginForm = new Presentation_Layar.DateLoginForm();
                                objDateLoginForm.ModuleName = DataAccess.GlobalVeriables.ModuleType;
                                objDateLoginForm.ShowDialog();
                            }
                            this.brbtnPaymentMade.Caption = "Payments Made";
                            System.Data.DataSet dsPL = null;
                            BussinessLogic.PLProperties objPlOptions = new BussinessLogic.PLProperties();
                            dsPL = objPlOptions.get_PLoption();
                            if (dsPL != null && dsPL.Tables[0].Rows.Count > 0 && dsPL.Tables[0].Rows[0]["fIsUsePaymentTrack"].ToString().Trim() != "" && Convert.ToInt32(dsPL.Tables[0].Rows[0]["fIsUsePaymentTrack"]) == 0)
                            {
                                this.brbtnReallocatePay.Caption = "Allocation Adjustments";
                            }

                            if (!setUserAccessPerms())
                                return;
                            Presentation_Layar.CustList objCust = new Presentation_Layar.CustList();
                            objCust.MdiParent = this;
                            DataAccess.GlobalVeriables.objOpenCustList = objCust;
                            objCust.Show();
                        }
                        break;
                    #endregion
                    #region Stock
                    case "STOCK":
                        if (objDocList != null)
                            objDocList.Hide();

                        if (objPOP != null)
                            objPOP.Hide();

                        if (objCustList != null)
                            objCustList.Hide();

                        if (objNominal != null)
                            objNominal.Hide();

                        if (objBank != null)
                            objBank.Hide();

                        if (objFinFCS != null)
                            objFinFCS.Hide();

                        DataAccess.GlobalVeriables.ModuleType = "ST";
                        if (DataAccess.GlobalVeriables.ShowDateLogin == "M")
                        {
                            Presentation_Layar.DateLoginForm objDateLoginForm = new Presentation_Layar.DateLoginForm();
                            objDateLoginForm.ModuleName = DataAccess.GlobalVeriables.ModuleType;
                            objDateLoginForm.ShowDialog();
                        }
                        BussinessLogic.SLCustList objLocal = new BussinessLogic.SLCustList();
                        DataSet dsDt = objLocal.get_SLoption();
                        if (dsDt != null && dsDt.Tables[0].Rows.Count > 0)
                            if (dsDt.Tables[0].Rows[0]["strDiscType"].ToString().Trim() != "")
                                if (Convert.ToString(dsDt.Tables[0].Rows[0]["strDiscType"]) == "M")
                                {
                                    this.barBtnDiscMatrix.Enabled = true;
                                }
                                else
                                {
                                    this.barBtnDiscMatrix.Enabled = false;
                                }
                        BussinessLogic.StockProperties objStockProperties = new BussinessLogic.StockProperties();
                        System.Data.DataSet objDataSet = objStockProperties.getStockOptions();
                        if (objDataSet != null && objDataSet.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToBoolean(objDataSet.Tables[0].Rows[0]["fIsLinkedWithNL"]) != true) // if false
                            {
                                this.barButUpdateNomLedgerDorrevik.Enabled = false;
                            }
                            else
                            {
                                this.barButUpdateNomLedgerDorrevik.Enabled = true;
                            }
                        }
                        if (objProductList != null)
                        {
                            DataAccess.GlobalVeriables.ModuleType = "ST";
                            objProductList.Visible = true;
                            DataAccess.GlobalVeriables.objOpenProductList = (ProductList)objProductList;
                            objProductList.Show();
                        }
                        else
                        {
                            DataAccess.GlobalVeriables.ModuleType = "ST";
                            if (!setUserAccessPerms())
                                return;
                            ProductList objProduct = new ProductList();
                            DataAccess.GlobalVeriables.objOpenProductList = objProduct;
                            objProduct.MdiParent = this;
                            objProduct.Show();
                        }
                        break;
                    #endregion
                    #region Sales Ordering
                    case "SOP":
                        if (objProductList != null)
                            objProductList.Hide();

                        if (objCustList != null)
                            objCustList.Hide();

                        if (objNominal != null)
                            objNominal.Hide();

                        if (objBank != null)
                            objBank.Hide();

                        if (objFinFCS != null)
                            objFinFCS.Hide();
                     
                        BussinessLogic.SLCustList objLocalSOP = new BussinessLogic.SLCustList();
                        System.Data.DataSet dsDtSOP = objLocalSOP.get_SLoption();
                        if (dsDtSOP != null && dsDtSOP.Tables[0].Rows.Count > 0)
                            if (dsDtSOP.Tables[0].Rows[0]["strDiscType"].ToString().Trim() != "")
                                if (Convert.ToString(dsDtSOP.Tables[0].Rows[0]["strDiscType"]) == "M")
                                {
                                    this.btnSOPDiscountMatrix.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                }
                                else
                                {
                                    this.btnSOPDiscountMatrix.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                }
                            else
                            {
                                this.btnSOPDiscountMatrix.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            }
                        // A list another page hid is shown again when it lists this module's documents,
                        // and replaced (as on a change of module) when it lists another module's.
                        if (objDocList != null)
                        {
                            if (((Presentation_Layar.DocumentList)objDocList).ListModuleType == "SO")
                            {
                                objDocList.Show();
                                ((Presentation_Layar.DocumentList)objDocList).getFormNameAndType();
                            }
                            else
                                DataAccess.GlobalVeriables.PrevModuleType = ((Presentation_Layar.DocumentList)objDocList).ListModuleType;
                        }
                        if (objDocList == null && DataAccess.GlobalVeriables.PrevModuleType != "PO" && DataAccess.GlobalVeriables.PrevModuleType != "IN")
                        {
                            DataAccess.GlobalVeriables.ModuleType = "SO";
                            if (DataAccess.GlobalVeriables.ShowDateLogin == "M")
                            {
                                Presentation_Layar.DateLoginForm objDateLoginForm = new Presentation_Layar.DateLoginForm();
                                objDateLoginForm.ModuleName = DataAccess.GlobalVeriables.ModuleType;
                                objDateLoginForm.ShowDialog();
                            }
                            Presentation_Layar.DocumentList objDocListForm = new Presentation_Layar.DocumentList();
                            DataAccess.GlobalVeriables.objOpenDocumentList = objDocListForm;
                            objDocListForm.MdiParent = this;
                            objDocListForm.Show();
                        }
                        else
                        {
                            if (objDocList != null)
                            {
                                if (DataAccess.GlobalVeriables.PrevModuleType == "PO" || DataAccess.GlobalVeriables.PrevModuleType == "IN")
                                {
                                    DataAccess.GlobalVeriables.ModuleType = DataAccess.GlobalVeriables.PrevModuleType;
                                    objDocList.Close();

                                    DataAccess.GlobalVeriables.ModuleType = "SO";
                                    if (DataAccess.GlobalVeriables.ShowDateLogin == "M")
                                    {
                                        Presentation_Layar.DateLoginForm objDateLoginForm = new Presentation_Layar.DateLoginForm();
                                        objDateLoginForm.ModuleName = DataAccess.GlobalVeriables.ModuleType;
                                        objDateLoginForm.ShowDialog();
                                    }
                                    Presentation_Layar.DocumentList objDocListForm = new Presentation_Layar.DocumentList();
                                    DataAccess.GlobalVeriables.objOpenDocumentList = objDocListForm;
                                    objDocListForm.MdiParent = this;
                                    objDocListForm.Show();
                                }
                            }
                            else if (DataAccess.GlobalVeriables.PrevModuleType == "PO" || DataAccess.GlobalVeriables.PrevModuleType == "IN")
                            {
                                DataAccess.GlobalVeriables.ModuleType = "SO";
                                if (DataAccess.GlobalVeriables.ShowDateLogin == "M")
                                {
                                    Presentation_Layar.DateLoginForm objDateLoginForm = new Presentation_Layar.DateLoginForm();
                                    objDateLoginForm.ModuleName = DataAccess.GlobalVeriables.ModuleType;
                                    objDateLoginForm.ShowDialog();
                                }
                                Presentation_Layar.DocumentList objDocListForm = new Presentation_Layar.DocumentList();
                                DataAccess.GlobalVeriables.objOpenDocumentList = objDocListForm;
                                objDocListForm.MdiParent = this;
                                objDocListForm.Show();
                            }
                        }
                        break;
                    #endregion
                    #region End User Pricing
                    case "POP":
                        if (objProductList != null)
                            objProductList.Hide();

                        if (objCustList != null)
                            objCustList.Hide();

                        if (objNominal != null)
                            objNominal.Hide();

                        if (objBank != null)
                            objBank.Hide();

                        if (objFinFCS != null)
                            objFinFCS.Hide();

                        // A list another page hid is shown again when it lists this module's documents,
                        // and replaced (as on a change of module) when it lists another module's.
                        if (objDocList != null)
                        {
                            if (((Presentation_Layar.DocumentList)objDocList).ListModuleType == "PO")
                            {
                                objDocList.Show();
                                ((Presentation_Layar.DocumentList)objDocList).getFormNameAndType();
                            }
                            else
                                DataAccess.GlobalVeriables.PrevModuleType = ((Presentation_Layar.DocumentList)objDocList).ListModuleType;
                        }
                        if (objDocList == null && DataAccess.GlobalVeriables.PrevModuleType != "SO" && DataAccess.GlobalVeriables.PrevModuleType != "IN")
                        {
                            DataAccess.GlobalVeriables.ModuleType = "PO";
                            if (DataAccess.GlobalVeriables.ShowDateLogin == "M")
                            {
                                Presentation_Layar.DateLoginForm objDateLoginForm = new Presentation_Layar.DateLoginForm();
                                objDateLoginForm.ModuleName = DataAccess.GlobalVeriables.ModuleType;
                                objDateLoginForm.ShowDialog();
                            }
                            Presentation_Layar.DocumentList objDocListForm = new Presentation_Layar.DocumentList();
                            DataAccess.GlobalVeriables.objOpenDocumentList = objDocListForm;
                            objDocListForm.MdiParent = this;
                            objDocListForm.Show();
                        }
                        else
                        {
                            if (objDocList != null)
                            {
                                if (DataAccess.GlobalVeriables.PrevModuleType == "SO" || DataAccess.GlobalVeriables.PrevModuleType == "IN")
                                {
                                    DataAccess.GlobalVeriables.ModuleType = DataAccess.GlobalVeriables.PrevModuleType;
                                    objDocList.Close();
                                    DataAccess.GlobalVeriables.ModuleType = "PO";
                                    if (DataAccess.GlobalVeriables.ShowDateLogin == "M")
                                    {
                                        Presentation_Layar.DateLoginForm objDateLoginForm = new Presentation_Layar.DateLoginForm();
                                        objDateLoginForm.ModuleName = DataAccess.GlobalVeriables.ModuleType;
                                        objDateLoginForm.ShowDialog();
                                    }
                                    Presentation_Layar.DocumentList objDocListForm = new Presentation_Layar.DocumentList();
                                    objDocListForm.MdiParent = this;
                                    DataAccess.GlobalVeriables.objOpenDocumentList = objDocListForm;
                                    objDocListForm.Show();
                                }
                            }
                            else if (DataAccess.GlobalVeriables.PrevModuleType == "SO" || DataAccess.GlobalVeriables.PrevModuleType == "IN")
                            {
                                DataAccess.GlobalVeriables.ModuleType = "PO";
                                if (DataAccess.GlobalVeriables.ShowDateLogin == "M")
                                {
                                    Presentation_Layar.DateLoginForm objDateLoginForm = new Presentation_Layar.DateLoginForm();
                                    objDateLoginForm.ModuleName = DataAccess.GlobalVeriables.ModuleType;
                                    objDateLoginForm.ShowDialog();
                                }
                                Presentation_Layar.DocumentList objDocListForm = new Presentation_Layar.DocumentList();
                                DataAccess.GlobalVeriables.objOpenDocumentList = objDocListForm;
                                objDocListForm.MdiParent = this;
                                objDocListForm.Show();
                            }
                        }
                        break;
                    #endregion
                    #region bank
                    case "BANK":
                        if (objDocList != null)
                            objDocList.Hide();

                        if (objPOP != null)
                            objPOP.Hide();

                        if (objCustList != null)
                            objCustList.Hide();

                        if (objNominal != null)
                            objNominal.Hide();

                        if (objProductList != null)
                            objProductList.Hide();

                        if (objFinFCS != null)
                            objFinFCS.Hide();


                        DataAccess.GlobalVeriables.ModuleType = "Bank";
                        if (DataAccess.GlobalVeriables.ShowDateLogin == "M")
                        {
                            Presentation_Layar.DateLoginForm objDateLoginForm = new Presentation_Layar.DateLoginForm();
                            objDateLoginForm.ModuleName = "NL"; //because default date also come
                            objDateLoginForm.ShowDialog();
                        }

                        if (objBank != null)
                        {
                            DataAccess.GlobalVeriables.objOpenBankList = (Presentation_Layar.BankAccountList)objBank;
                            objBank.Visible = true;
                            objBank.Show();
                            
                        }
                        else
                        {
                            if (!setUserAccessPerms())
                                return;
                            Presentation_Layar.BankAccountList objBankList = new Presentation_Layar.BankAccountList();
                            DataAccess.GlobalVeriables.objOpenBankList = objBankList;
                            objBankList.MdiParent = this;
                            objBankList.Show();
                        }
                        break;
                    #endregion
                    #region NominalLedger
                    case "NOMINAL":
                        if (objDocList != null)
                            objDocList.Hide();

                        if (objPOP != null)
                            objPOP.Hide();

                        if (objCustList != null)
                            objCustList.Hide();

                        if (objBank != null)
                            objBank.Hide();

                        if (objProductList != null)
                            objProductList.Hide();

                        if (objFinFCS != null)
                            objFinFCS.Hide();


                        DataAccess.GlobalVeriables.ModuleType = "NL";
                        if (DataAccess.GlobalVeriables.ShowDateLogin == "M")
                        {
                            Presentation_Layar.DateLoginForm objDateLoginForm = new Presentation_Layar.DateLoginForm();
                            objDateLoginForm.ModuleName = DataAccess.GlobalVeriables.ModuleType;
                            objDateLoginForm.ShowDialog();
                        }

                        if (objNominal != null)
                        {
                            DataAccess.GlobalVeriables.objOpenNominalList = (Presentation_Layar.NominalAccountList)objNominal;
                            objNominal.Visible = true;
                            objNominal.Show();
                        }
                        else
                        {
                            if (!setUserAccessPerms())
                                return;
                            Presentation_Layar.NominalAccountList objNominalListForm = new Presentation_Layar.NominalAccountList();
                            DataAccess.GlobalVeriables.objOpenNominalList = objNominalListForm;
                            objNominalListForm.MdiParent = this;
                            objNominalListForm.Show();
                        }
                        break;
                    #endregion
                    #region Invoice

                    case "INVSALES":
                        if (objProductList != null)
                            objProductList.Hide();

                        if (objCustList != null)
                            objCustList.Hide();

                        if (objNominal != null)
                            objNominal.Hide();

                        if (objBank != null)
                            objBank.Hide();

                        if (objFinFCS != null)
                            objFinFCS.Hide();

                        BussinessLogic.SLCustList objLocalSOI = new BussinessLogic.SLCustList();
                        System.Data.DataSet dsDtSOI = objLocalSOI.get_SLoption();
                        if (dsDtSOI != null && dsDtSOI.Tables[0].Rows.Count > 0)
                            if (dsDtSOI.Tables[0].Rows[0]["strDiscType"].ToString().Trim() != "")
                                if (Convert.ToString(dsDtSOI.Tables[0].Rows[0]["strDiscType"]) == "M")
                                {
                                    this.barBtnINDiscountMatrix.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                }
                                else
                                {
                                    this.barBtnINDiscountMatrix.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                }
                            else
                            {
                                this.barBtnINDiscountMatrix.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            }
                        // A list another page hid is shown again when it lists this module's documents,
                        // and replaced (as on a change of module) when it lists another module's.
                        if (objDocList != null)
                        {
                            if (((Presentation_Layar.DocumentList)objDocList).ListModuleType == "IN")
                            {
                                objDocList.Show();
                                ((Presentation_Layar.DocumentList)objDocList).getFormNameAndType();
                            }
                            else
                                DataAccess.GlobalVeriables.PrevModuleType = ((Presentation_Layar.DocumentList)objDocList).ListModuleType;
                        }
                        if (objDocList == null && DataAccess.GlobalVeriables.PrevModuleType != "PO" && DataAccess.GlobalVeriables.PrevModuleType != "SO")
                        {
                            DataAccess.GlobalVeriables.ModuleType = "IN";
                            if (DataAccess.GlobalVeriables.ShowDateLogin == "M")
                            {
                                Presentation_Layar.DateLoginForm objDateLoginForm = new Presentation_Layar.DateLoginForm();
                                objDateLoginForm.ModuleName = DataAccess.GlobalVeriables.ModuleType;
                                objDateLoginForm.ShowDialog();
                            }
                            Presentation_Layar.DocumentList objDocListForm = new Presentation_Layar.DocumentList();
                            DataAccess.GlobalVeriables.objOpenDocumentList = objDocListForm;
                            objDocListForm.MdiParent = this;
                            objDocListForm.Show();
                        }
                        else
                        {
                            if (objDocList != null)
                            {
                                if (DataAccess.GlobalVeriables.PrevModuleType == "PO" || DataAccess.GlobalVeriables.PrevModuleType == "SO")
                                {
                                    DataAccess.GlobalVeriables.ModuleType = DataAccess.GlobalVeriables.PrevModuleType;
                                    objDocList.Close();
                                    DataAccess.GlobalVeriables.ModuleType = "IN";
                                    if (DataAccess.GlobalVeriables.ShowDateLogin == "M")
                                    {
                                        Presentation_Layar.DateLoginForm objDateLoginForm = new Presentation_Layar.DateLoginForm();
                                        objDateLoginForm.ModuleName = DataAccess.GlobalVeriables.ModuleType;
                                        objDateLoginForm.ShowDialog();
                                    }
                                    Presentation_Layar.DocumentList objDocListForm = new Presentation_Layar.DocumentList();
                                    DataAccess.GlobalVeriables.objOpenDocumentList = objDocListForm;
                                    objDocListForm.MdiParent = this;
                                    objDocListForm.Show();
                                }
                            }
                            else if (DataAccess.GlobalVeriables.PrevModuleType == "PO" || DataAccess.GlobalVeriables.PrevModuleType == "SO")
                            {
                                DataAccess.GlobalVeriables.ModuleType = "IN";
                                if (DataAccess.GlobalVeriables.ShowDateLogin == "M")
                                {
                                    Presentation_Layar.DateLoginForm objDateLoginForm = new Presentation_Layar.DateLoginForm();
                                    objDateLoginForm.ModuleName = DataAccess.GlobalVeriables.ModuleType;
                                    objDateLoginForm.ShowDialog();
                                }
                                Presentation_Layar.DocumentList objDocListForm = new Presentation_Layar.DocumentList();
                                DataAccess.GlobalVeriables.objOpenDocumentList = objDocListForm;
                                objDocListForm.MdiParent = this;
                                objDocListForm.Show();
                            }
                        }
                        break;

                    #endregion
                    #region Window
                    case "WINDOW":
                        if (objProductList != null)
                            objProductList.Hide();

                        if (objCustList != null)
                            objCustList.Hide();

                        if (objNominal != null)
                            objNominal.Hide();

                        if (objBank != null)
                            objBank.Hide();

                        if (objDocList != null)
                            objDocList.Hide();

                        if (objFinFCS != null)
                            objFinFCS.Hide();

                        DataAccess.GlobalVeriables.ModuleType = "WI";
                        break;
                    #endregion
                    #region Finance

                    case "FINANCE":
                        if (objDocList != null)
                            objDocList.Hide();

                        if (objPOP != null)
                            objPOP.Hide();

                        if (objCustList != null)
                            objCustList.Hide();

                        if (objBank != null)
                            objBank.Hide();

                        if (objProductList != null)
                            objProductList.Hide();

                        if (objNominal != null)
                            objNominal.Hide();

                        DataAccess.GlobalVeriables.ModuleType = "FN";
                        if (DataAccess.GlobalVeriables.ShowDateLogin == "M")
                        {
                            Presentation_Layar.DateLoginForm objDateLoginForm = new Presentation_Layar.DateLoginForm();
                            objDateLoginForm.ModuleName = DataAccess.GlobalVeriables.ModuleType;
                            objDateLoginForm.ShowDialog();
                        }

                        if (objFinFCS != null)
                        {
                            DataAccess.GlobalVeriables.objOpenFinance = (Presentation_Layar.Finance)objFinFCS;
                            objFinFCS.Visible = true;
                            objFinFCS.Show();
                        }
                        else
                        {
                            if (!setUserAccessPerms())
                                return;
                            Presentation_Layar.Finance objFinanceForm = new Presentation_Layar.Finance();
                            DataAccess.GlobalVeriables.objOpenFinance = objFinanceForm;
                            objFinanceForm.MdiParent = this;
                            objFinanceForm.Show();

                        }
                        break;
                    #endregion
                }
            }
            catch (Exception exc)
            {

                throw;
            }
        }

        #endregion

        private void EnableDisableButton()
        {
            try
            {
                BussinessLogic.NLAccountList objNLAccountList = new BussinessLogic.NLAccountList();
                if (DataAccess.GlobalVeriables.ModuleType == "NL")
                {
                    System.Data.DataTable dt = objNLAccountList.getNLSettings().Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["fIsReqNlAnal"].ToString() != "" && Convert.ToBoolean(dt.Rows[0]["fIsReqNlAnal"]) != true)
                        {
                            this.barButAnalysisCode.Enabled = false;
                        }
                        else
                        {
                            this.barButAnalysisCode.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception exc) { throw; }
        }

        #region CloseCompany
        private void barButExitSoft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to exit ZalmeNia?", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.Close();
                    this.Dispose();
                    System.Windows.Forms.Application.Exit();
                    // Under Mono the exit ends only the innermost dialog loop: the company list
                    // would go on to show itself again (disposed) and the process stay behind.
                    Environment.Exit(0);
                }
            }
            catch (Exception exc)
            {
                throw;
            }
        }
        private void barButCloseCompany_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                bool frmName = false;
                this.Close();
                this.Dispose();
                foreach (System.Windows.Forms.Form obj in System.Windows.Forms.Application.OpenForms)
                {
                    if (obj.Name == "MainForm")
                    {
                        frmName = true;
                        ZalmeNia.Presentation_Layar.MainForm objMainForm = (Presentation_Layar.MainForm)obj;
                        obj.Show();
                    }
                }
                if (frmName == false)
                {
                    Presentation_Layar.MainForm objMainForm = new Presentation_Layar.MainForm();
                    objMainForm.Show();
                }
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        #endregion

        #region barbutton Statement 
        private void barButStatement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.StatementFilter objStatementFilter = new Presentation_Layar.StatementFilter();
                objStatementFilter.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception exc)
            {
                throw;
            }
        }

        private void barButSatementRptPurchse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.StatementFilter objStatementFilter = new Presentation_Layar.StatementFilter();
                objStatementFilter.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception exc)
            {
                throw;
            }
        }
        #endregion
    }
}
