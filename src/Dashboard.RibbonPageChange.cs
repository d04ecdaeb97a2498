/*
 * Responds to the ribbon changing pages by reading ledger settings, updating global module state
 * and loading the form for the chosen page. The handler fetches the settings DataSet on each page
 * change and calls SetGlobalVariable with the upper-cased page caption. It then switches on that
 * caption. For Sales, Purchase and Nominal it enables or disables the foreign-currency revaluation
 * and report items from the multi-currency flag before calling LoadForm. Selecting Master Settings
 * instead closes one open child form through closeForm, and any exception in the handler ends in a
 * generic message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using System.Resources;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;


namespace ZalmeNia
{
    public partial class Dashboard : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Ribbon Page Slections New Form Loads
        /// <summary>
        /// This Events is used call form based on the ribbon page selected
        /// </summary>
        private void ribbon_SelectedPageChanging(object sender, RibbonPageChangingEventArgs e)
        {
            try
            {
                DataSet dsFCSParam = null;
                NLAccountList objNLAccList = new NLAccountList();
                // The settings are read on every page change, even for pages such as Bank or Stock
                // that never look at them.
                dsFCSParam = objNLAccList.getNLSettings();

                    // This runs before the switch with the same upper-cased caption, so whatever
                    // it sets is already in place when LoadForm runs.
                    SetGlobalVariable(e.Page.Text.ToUpper());

                    // Captions are upper-cased first, so "Sales" matches "SALES". A caption not
                    // listed here has no default branch and gets only the SetGlobalVariable call.
                    switch (e.Page.Text.ToUpper())
                    {

                        case "SALES":
                            #region Sales
                        // Only the first row of the first table is read. If the DataSet is null or
                        // that table has no rows, the buttons keep whatever enabled state they
                        // already had.
                        if (dsFCSParam != null && dsFCSParam.Tables[0].Rows.Count > 0)
                        {
                            // The empty-string test guards Convert.ToBoolean. For example, a
                            // DBNull value gives "" from ToString and takes the else branch, while
                            // a stored true enables all four items.
                            if (dsFCSParam.Tables[0].Rows[0]["fIsReqMultiCur"].ToString() != null && dsFCSParam.Tables[0].Rows[0]["fIsReqMultiCur"].ToString() != "" && Convert.ToBoolean(dsFCSParam.Tables[0].Rows[0]["fIsReqMultiCur"]) == true)
                            {
                                barButRevalueAcc.Enabled = true;
                                barSubIForCurrReport.Enabled = true;
                                brbtnPlFcReval.Enabled = true;
                                brbtnSlFcReval.Enabled = true;
                            }
                            else
                            {
                                barButRevalueAcc.Enabled = false;
                                barSubIForCurrReport.Enabled = false;
                                brbtnPlFcReval.Enabled = false;
                                brbtnSlFcReval.Enabled = false;
                            }
                        }

                        LoadForm("Sales");
                        break;
                            #endregion
                        case "PURCHASE":
                            #region Purchase
                        if (dsFCSParam != null && dsFCSParam.Tables[0].Rows.Count > 0)
                        {
                            // This is the same multi-currency test as for Sales, and it governs
                            // the two purchase-side currency items.
                            if (dsFCSParam.Tables[0].Rows[0]["fIsReqMultiCur"].ToString() != null && dsFCSParam.Tables[0].Rows[0]["fIsReqMultiCur"].ToString() != "" && Convert.ToBoolean(dsFCSParam.Tables[0].Rows[0]["fIsReqMultiCur"]) == true)
                            {
                                barButRevalueFCAccPurchase.Enabled = true;
                                barSubIForCurrRptPurchase.Enabled = true;
                            }
                            else
                            {
                                barButRevalueFCAccPurchase.Enabled = false;
                                barSubIForCurrRptPurchase.Enabled = false;
                            }
                        }

                        LoadForm("Purchase");
                        break;
                            #endregion
                        case "BANK":
                            #region Bank
                        LoadForm("Bank");
                        break;
                            #endregion
                        case "STOCK":
                            #region Stock
                        LoadForm("Stock");
                        break;
                            #endregion
                        case "SOP":
                            #region Sales Order
                        // The current code is saved before "SO" replaces it, so the module that
                        // was active before this switch can still be read from PrevModuleType.
                        GlobalVeriables.PrevModuleType = GlobalVeriables.ModuleType;
                        GlobalVeriables.ModuleType = "SO";
                        LoadForm("SOP");
                        break;
                            #endregion
                        case "POP":
                            #region Purchase Order
                        GlobalVeriables.PrevModuleType = GlobalVeriables.ModuleType;
                        GlobalVeriables.ModuleType = "PO";
                        LoadForm("POP");
                        break;
                            #endregion
                        case "NOMINAL":
                            #region Nominal
                        if (dsFCSParam != null && dsFCSParam.Tables[0].Rows.Count > 0)
                        {
                            if (dsFCSParam.Tables[0].Rows[0]["fIsReqMultiCur"].ToString() != null && dsFCSParam.Tables[0].Rows[0]["fIsReqMultiCur"].ToString() != "" && Convert.ToBoolean(dsFCSParam.Tables[0].Rows[0]["fIsReqMultiCur"]) == true)
                            {
                                barButRevalueFCAccNom.Enabled = true;
                            }
                            else
                            {
                                barButRevalueFCAccNom.Enabled = false;
                            }
                        }

                        LoadForm("Nominal");
                        break;
                            #endregion
                        case "FINANCE":
                            #region Finance
                        GlobalVeriables.PrevModuleType = GlobalVeriables.ModuleType;
                        GlobalVeriables.ModuleType = "FN";
                        // The LoadForm key is passed in upper case here, unlike the mixed-case
                        // keys used for Sales, Purchase and the others.
                        LoadForm("FINANCE");
                        break;
                            #endregion
                        case "INV. SALE":
                            #region Sales
                        GlobalVeriables.PrevModuleType = GlobalVeriables.ModuleType;
                        GlobalVeriables.ModuleType = "IN";
                        // The "INV. SALE" caption maps to the LoadForm key "INVSALES" and the
                        // module code "IN".
                        LoadForm("INVSALES");
                        break;
                            #endregion
                        case "WINDOW":
                            #region Window
                        // Unlike the order and finance pages, this does not save the previous
                        // code, so PrevModuleType keeps the value from the last switch that did.
                        GlobalVeriables.ModuleType = "WI";
                        LoadForm("Window");
                        break;
                            #endregion
                        case "MASTER SETTINGS":
                            #region MasterSettings
                        // No form is loaded for this page; selecting it only closes an open child
                        // form.
                        closeForm();
                        break;
                            #endregion
                    }

            }
            catch (Exception )
            {
                // The exception is discarded, and the user sees only this text with the company
                // name as the caption.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

     

        /// <summary>
        /// Walks Application.OpenForms and closes and disposes the first form whose Name is not
        /// Dashboard, MainForm or Login. The break means at most one form goes per call, and it
        /// also stops enumerating the collection right after Close has changed it.
        /// </summary>
        private void closeForm()
        {
            try
            {
                foreach (System.Windows.Forms.Form form in Application.OpenForms)
                {
                    if (form != null && !form.IsDisposed && form.Name != "Dashboard" && form.Name != "MainForm" && form.Name != "Login")
                    {
                        form.Close();
                        form.Dispose();
                        break;
                    }
                }

            }
            catch (Exception)
            {
                // The rethrow keeps the original stack, and the exception reaches the page-change
                // handler's catch, which shows the error message.
                throw;
            }
        }
        #endregion
    }
}
