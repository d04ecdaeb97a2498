/*
 * Shows one set of sales, invoicing or purchase processing options, chosen by
 * GlobalVeriables.ModuleType ("SO", "IN" or "PO"). On load it hides the controls that do not apply
 * to the current mode, then FillDetails reads the first row of the stock, SOP and POP option
 * tables and copies their fields into check boxes, text boxes and combo boxes. After that, the
 * ledger and stock file combos each get one description from StockOptions and are preselected. The
 * form then opens in view mode: Save reads "Edit", Cancel is disabled and
 * EnableDisableControl(false) is called. FillDetails must run before that last step, so the values
 * are already in the controls when the mode is set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class OptionFormSOPO : XtraForm
    {
        /// <summary>
        /// Designer container for the form's components; the control fields below are created by
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblLedgerFileName;
        private DevExpress.XtraEditors.LabelControl lblStockFileName;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl lblDeliveryPrinting;
        private DevExpress.XtraEditors.LabelControl lblEntryStop;
        private DevExpress.XtraEditors.LabelControl lblSlipt;
        private DevExpress.XtraEditors.CheckEdit chkOutBalance;
        private DevExpress.XtraEditors.CheckEdit chkTwoDecimalPlace;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkDeliveryPrinting;
        private DevExpress.XtraEditors.CheckEdit chkAccountOnStop;
        private DevExpress.XtraEditors.CheckEdit chksplitWarehouse;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.CheckEdit chkCombinedINVDES;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.TextEdit txtUdfSize6;
        private DevExpress.XtraEditors.TextEdit txtUdfSize5;
        private DevExpress.XtraEditors.TextEdit txtUdfSize4;
        private DevExpress.XtraEditors.TextEdit txtUdfSize3;
        private DevExpress.XtraEditors.TextEdit txtUdfSize2;
        private DevExpress.XtraEditors.TextEdit txtUdfSize1;
        private DevExpress.XtraEditors.LabelControl labelSize;
        private DevExpress.XtraEditors.TextEdit txtUdf6;
        private DevExpress.XtraEditors.TextEdit txtUdf5;
        private DevExpress.XtraEditors.TextEdit txtUdf4;
        private DevExpress.XtraEditors.TextEdit txtUdf3;
        private DevExpress.XtraEditors.TextEdit txtUdf2;
        private DevExpress.XtraEditors.TextEdit txtUdf1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit chkRefreshKeyStroke;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblKeyStocke;
        private DevExpress.XtraEditors.ComboBoxEdit cmbListSequence;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInvoiceConsMethod;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStockFileName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLedgerName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDefaultColumn;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtCurrencyDecimal;
        private DevExpress.XtraEditors.CheckEdit chkMultiInvoicing;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkAllowPosting;
        private DevExpress.XtraEditors.CheckEdit chkPartialDelivery;
        private DevExpress.XtraEditors.LabelControl lblPosting;
        private DevExpress.XtraEditors.LabelControl lblPartialDelivery;
        private DevExpress.XtraEditors.TextEdit txtLastDevLabelNo;
        private DevExpress.XtraEditors.LabelControl lblLastDelNo;
        private DevExpress.XtraEditors.LabelControl lblAllEditCancelDoc;
        private DevExpress.XtraEditors.TextEdit txtUdfSize12;
        private DevExpress.XtraEditors.TextEdit txtUdf12;
        private DevExpress.XtraEditors.TextEdit txtUdfSize11;
        private DevExpress.XtraEditors.TextEdit txtUdf11;
        private DevExpress.XtraEditors.TextEdit txtUdfSize10;
        private DevExpress.XtraEditors.TextEdit txtUdfSize9;
        private DevExpress.XtraEditors.TextEdit txtUdfSize8;
        private DevExpress.XtraEditors.TextEdit txtUdfSize7;
        private DevExpress.XtraEditors.TextEdit txtUdf10;
        private DevExpress.XtraEditors.TextEdit txtUdf9;
        private DevExpress.XtraEditors.TextEdit txtUdf8;
        private DevExpress.XtraEditors.TextEdit txtUdf7;
        private DevExpress.XtraEditors.CheckEdit chkSalesmanReq;
        private DevExpress.XtraEditors.LabelControl lblSalesmanReq;
        private DevExpress.XtraEditors.CheckEdit chkDateRequired;
        private DevExpress.XtraEditors.LabelControl lblDateRequired;
        private DevExpress.XtraEditors.CheckEdit chkSuppRef;
        private DevExpress.XtraEditors.LabelControl lblSuppRef;
        private DevExpress.XtraEditors.CheckEdit chkLastRate;
        private DevExpress.XtraEditors.LabelControl lblLastRate;

        /// <summary>
        /// Option rows for sales, purchase and stock. These starting instances are replaced by the
        /// rows that FillDetails loads from the database, so only the loaded values reach the
        /// controls.
        /// </summary>
        private BussinessLogic.tblSOPOption sop = new BussinessLogic.tblSOPOption();
        private BussinessLogic.tblPOPOption pop = new BussinessLogic.tblPOPOption();
        /// <summary>
        /// Runs raw SQL through getTable; FillDetails uses it only to test whether a document
        /// hierarchy row exists.
        /// </summary>
        private BussinessLogic.Utils objUtils = new BussinessLogic.Utils();
        private BussinessLogic.tblStockOption stock = new BussinessLogic.tblStockOption();
        private System.Data.DataTable dtSLPLOption = new System.Data.DataTable();
        private BussinessLogic.SLCustListProperties objSLPLProp = new BussinessLogic.SLCustListProperties();
        /// <summary>
        /// Supplies the display descriptions for the ledger and stock file combos through
        /// getFileDesc.
        /// </summary>
        private StockOptions objStock = new StockOptions();

        /// <summary>
        /// InitializeComponent must run first, because the Load handler and FillDetails use the
        /// designer-created controls.
        /// </summary>
        public OptionFormSOPO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler: sets up the form for the module mode, fills values, adds the file combo
        /// items and puts the form in read-only "Edit" state, in that order.
        /// </summary>
        private void OptionFormSOPO_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers the database reads in FillDetails and getFileDesc; the
                // finally block puts it back whatever happens.
                this.Cursor = Cursors.WaitCursor;
                // In PO mode the entry-stop label is swapped for lblAllEditCancelDoc, and the
                // invoice/delivery group and the delivery-label printing controls are hidden. The
                // SO mode has no branch here, so it shows every control.
                if (GlobalVeriables.ModuleType=="PO")
                {
                    this.Text = "POP Options";
                    lblEntryStop.Visible = false;
                    lblAllEditCancelDoc.Visible = true;
                    groupControl3.Visible = false;
                    lblDeliveryPrinting.Visible = false;
                    chkDeliveryPrinting.Visible = false;                    
                }// end of if
                else if (GlobalVeriables.ModuleType == "IN")
                {
                    this.Text = "Invoicing Options";
                    
                    groupControl3.Visible = false;
                    lblDeliveryPrinting.Visible = false;
                    chkDeliveryPrinting.Visible = false;
                    lblPartialDelivery.Visible = false;
                    lblPosting.Visible = false;
                    chkAllowPosting.Visible = false;                    
                    chkPartialDelivery.Visible = false;
                    labelControl1.Visible = false;
                    labelControl2.Visible = false;
                    chkMultiInvoicing.Visible = false;
                    txtCurrencyDecimal.Visible = false;
                    labelControl4.Visible = false;
                    chkOutBalance.Visible = false;
                }// end of else if
                // Fills the controls before the combos are rebuilt and before editing is turned
                // off. If it fails, it shows its own message and returns, so the load goes on with
                // whatever was filled.
                FillDetails();
                cmbLedgerName.Properties.Items.Clear();
                string title1 = "";
                // Sales and invoicing use the "SL" file description and every other mode uses
                // "PL". For example, "IN" gives "SL" and "PO" gives "PL".
                if (GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType=="SO")
                {
                    title1 = "SL";
                }// end of if
                else 
                {
                    title1 = "PL";                
                }// end of else
                // The ledger combo always ends up with exactly one item, because it is cleared
                // just above.
                cmbLedgerName.Properties.Items.Add(objStock.getFileDesc(title1));
                cmbStockFileName.Properties.Items.Clear();
                cmbStockFileName.Properties.Items.Add(objStock.getFileDesc("ST"));
                
                // Index 0 is valid because each combo was cleared and then given exactly one item.
                cmbStockFileName.SelectedIndex = 0; cmbLedgerName.SelectedIndex = 0;
                // The Save button starts as "Edit" and Cancel is disabled, so the user must first
                // switch the form into edit mode.
                btnSave.Text = "Edit";                
                btnCancel.Enabled = false;
                EnableDisableControl(false);
            }// end of try
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.",GlobalVeriables.CompanyName);
            }// end of catch
            finally
            {
                this.Cursor = Cursors.Default;
            }// end of finally
        }// end of Form_Load

        /// <summary>
        /// Loads the single stored option rows and copies the ones for the current mode into the
        /// controls. SO and IN read the SOP row, PO reads the POP row, and any other mode leaves
        /// the controls unchanged.
        /// </summary>
        private void FillDetails()
        {
            try
            {
                // The context is disposed at the end of the block. The loaded rows stay in the
                // form fields as plain objects that later code can use.
                using (AccountsEntities DataContext = new AccountsEntities())
                {
                    // First() throws when a table has no rows. In that case the catch below shows
                    // an error, and nothing after the failing call is filled.
                    stock=DataContext.tblStockOptions.First();
                    sop = DataContext.tblSOPOptions.First();
                    pop=DataContext.tblPOPOptions.First();
                    // The currency decimal places always come from the stock row, so both the
                    // stock row and the mode's option row must be present before anything is
                    // filled.
                    if(GlobalVeriables.ModuleType=="SO" || GlobalVeriables.ModuleType=="IN")
                    {
                        if (stock != null && sop!=null)
                        {
                            // Convert.ToBoolean turns a null value into false, so a missing flag
                            // shows as an unchecked box.
                            chksplitWarehouse.Checked=Convert.ToBoolean(sop.fSplitWhDoc);
                            chkPartialDelivery.Checked = Convert.ToBoolean(sop.fAllowPartDeliv);
                            chkAllowPosting.Checked = Convert.ToBoolean(sop.chkDocZero);
                            chkAccountOnStop.Checked = Convert.ToBoolean(sop.fPreventDataEntry);
                            chkDeliveryPrinting.Checked = Convert.ToBoolean(sop.fIsShowDelLbl);
                            // Multi-invoicing is not a flag on the option row. It is checked when
                            // at least one 'INX' document type row exists in the sales document
                            // hierarchy.
                            if (objUtils.getTable("select * from tblDocHierarchy where strDocType='INX'").Rows.Count > 0)
                            {
                                chkMultiInvoicing.Checked = true;
                            }
                            else
                            {
                                chkMultiInvoicing.Checked = false;

                            }// end of else
                            // The stored number of decimal places is shown as text, for example 2
                            // becomes "2". A null value shows as an empty box.
                            txtCurrencyDecimal.Text = Convert.ToString(stock.intCurrencyDecPlaces);
                            chkTwoDecimalPlace.Checked = Convert.ToBoolean(sop.FisIncl2Dectotal);
                            chkOutBalance.Checked = Convert.ToBoolean(sop.fisShowBal);
                            chkCombinedINVDES.Checked = Convert.ToBoolean(sop.fCombineInvDn);
                            // An empty stored label number is shown as "0", and any other value is
                            // shown as it is stored.
                            if (sop.strLastLableNo != "")
                            {
                                txtLastDevLabelNo.Text = sop.strLastLableNo;
                            }
                            else
                            {
                                txtLastDevLabelNo.Text = "0";
                            }
                            // Convert.ToString turns null into "", so a null method skips the
                            // switch. The code is trimmed before matching: for example " N "
                            // selects index 1. A code other than O, N or C leaves the current
                            // selection unchanged.
                            if (Convert.ToString(sop.strInvConsolMethod).Trim() != "")
                            {
                                switch (sop.strInvConsolMethod.ToString().Trim())
                                {
                                    case "O":
                                        cmbInvoiceConsMethod.SelectedIndex = 0;
                                        break;
                                    case "N":
                                        cmbInvoiceConsMethod.SelectedIndex = 1;
                                        break;
                                    case "C":
                                        cmbInvoiceConsMethod.SelectedIndex = 2;
                                        break;
                                }// end of switch
                            }
                            // The pick list sequence maps B, S, O and C to combo indexes 0 to 3.
                            // Unlike the consolidation method, the value is not trimmed, so only
                            // an exact one-letter code selects an item.
                            if (Convert.ToString(sop.strPickListSeq) != "")
                            {
                                switch (Convert.ToString(sop.strPickListSeq))
                                {
                                    case "B":
                                        cmbListSequence.SelectedIndex = 0;
                                        break;
                                    case "S":
                                        cmbListSequence.SelectedIndex = 1;
                                        break;
                                    case "O":
                                        cmbListSequence.SelectedIndex = 2;
                                        break;
                                    case "C":
                                        cmbListSequence.SelectedIndex = 3;
                                        break;
                                }// end of switch
                            }// end of if
                            // These nullable flags are tested with HasValue, so a null value gives
                            // an unchecked box and a stored value is copied as it is.
                            if (sop.fIsDateRequired.HasValue == true)
                            {
                                chkDateRequired.Checked = Convert.ToBoolean(sop.fIsDateRequired);
                            }
                            else
                            {
                                chkDateRequired.Checked = false;
                            }// end of else

                            if (sop.fIsAnalysisRequired.HasValue == true)
                            {
                                chkSalesmanReq.Checked = Convert.ToBoolean(sop.fIsAnalysisRequired);
                            }
                            else
                            {
                                chkSalesmanReq.Checked = false;
                            }// end of else

                            if (sop.fIsSuppRefRequired.HasValue == true)
                            {
                                chkSuppRef.Checked = Convert.ToBoolean(sop.fIsSuppRefRequired);
                            }
                            else
                            {
                                chkSuppRef.Checked = false;
                            }// end of else

                            if (sop.fIsLastRateRequired.HasValue == true)
                            {
                                chkLastRate.Checked = Convert.ToBoolean(sop.fIsLastRateRequired);
                            }
                            else
                            {
                                chkLastRate.Checked = false;
                            }// end of else

                            // The user-defined field captions and their sizes are filled in pairs,
                            // numbered 1 to 12. Convert.ToString turns a null caption or size into
                            // an empty box.
                            txtUdf1.Text = Convert.ToString(sop.strUdField1);
                            txtUdf2.Text = Convert.ToString(sop.strUdField2);
                            txtUdf3.Text = Convert.ToString(sop.strUdField3);
                            txtUdf4.Text = Convert.ToString(sop.strUdField4);
                            txtUdf5.Text = Convert.ToString(sop.strUdField5);
                            txtUdf6.Text = Convert.ToString(sop.strUdField6);
                            txtUdfSize1.Text = Convert.ToString(sop.intUdFieldSize1);
                            txtUdfSize2.Text = Convert.ToString(sop.intUdFieldSize2);
                            txtUdfSize3.Text = Convert.ToString(sop.intUdFieldSize3);
                            txtUdfSize4.Text = Convert.ToString(sop.intUdFieldSize4);
                            txtUdfSize5.Text = Convert.ToString(sop.intUdFieldSize5);
                            txtUdfSize6.Text = Convert.ToString(sop.intUdFieldSize6);

                            txtUdf7.Text = Convert.ToString(sop.strUdField7);
                            txtUdf8.Text = Convert.ToString(sop.strUdField8);
                            txtUdf9.Text = Convert.ToString(sop.strUdField9);
                            txtUdf10.Text = Convert.ToString(sop.strUdField10);
                            txtUdf11.Text = Convert.ToString(sop.strUdField11);
                            txtUdf12.Text = Convert.ToString(sop.strUdField12);
                            txtUdfSize7.Text = Convert.ToString(sop.intUdFieldSize7);
                            txtUdfSize8.Text = Convert.ToString(sop.intUdFieldSize8);
                            txtUdfSize9.Text = Convert.ToString(sop.intUdFieldSize9);
                            txtUdfSize10.Text = Convert.ToString(sop.intUdFieldSize10);
                            txtUdfSize11.Text = Convert.ToString(sop.intUdFieldSize11);
                            txtUdfSize12.Text = Convert.ToString(sop.intUdFieldSize12);
                            // Sets the instant search option; a null value gives an unchecked box.
                            chkRefreshKeyStroke.Checked = Convert.ToBoolean(sop.fIsAllowInstSearch);
                            // The default search column maps C, D and A to indexes 0, 1 and 2. An
                            // empty or unknown code leaves the combo as it was.
                            if (Convert.ToString(sop.strDefaultSearchCol) != "")
                            {
                                switch (Convert.ToString(sop.strDefaultSearchCol))
                                {
                                    case "C":
                                        cmbDefaultColumn.SelectedIndex = 0;
                                        break;
                                    case "D":
                                        cmbDefaultColumn.SelectedIndex = 1;
                                        break;
                                    case "A":
                                        cmbDefaultColumn.SelectedIndex = 2;
                                        break;
                                }// end of switch
                            }// end of if
                        }// end of if
                    }// end of if
                    else if (GlobalVeriables.ModuleType == "PO")
                    {
                        if (stock != null && pop != null)
                        {
                            chksplitWarehouse.Checked = Convert.ToBoolean(pop.fSplitWhDoc);
                            chkPartialDelivery.Checked = Convert.ToBoolean(pop.fAllowPartDeliv);
                            chkAllowPosting.Checked = Convert.ToBoolean(pop.chkDocZero);
                            chkAccountOnStop.Checked = Convert.ToBoolean(pop.fPreventDataEntry);
                            // The purchase multi-invoicing state comes from the separate purchase
                            // hierarchy table, again by testing for any 'INX' row.
                            if (objUtils.getTable("select * from tblPOPDocHierarchy where strDocType='INX'").Rows.Count > 0)
                            {
                                chkMultiInvoicing.Checked = true;
                            }
                            else
                            {
                                chkMultiInvoicing.Checked = false;

                            }// end of else
                            // As in the sales branch, the currency decimals come from the stock
                            // row rather than from the POP row.
                            txtCurrencyDecimal.Text = Convert.ToString(stock.intCurrencyDecPlaces);
                            chkTwoDecimalPlace.Checked = Convert.ToBoolean(pop.FisIncl2Dectotal);
                            chkOutBalance.Checked = Convert.ToBoolean(pop.fisShowBal);
                            // A null POP flag gives an unchecked box, the same as in the sales
                            // branch.
                            if (pop.fIsDateRequired.HasValue == true)
                            {
                                chkDateRequired.Checked = Convert.ToBoolean(pop.fIsDateRequired);
                            }
                            else
                            {
                                chkDateRequired.Checked = false;
                            }// end of else

                            if (pop.fIsAnalysisRequired.HasValue == true)
                            {
                                chkSalesmanReq.Checked = Convert.ToBoolean(pop.fIsAnalysisRequired);
                            }
                            else
                            {
                                chkSalesmanReq.Checked = false;
                            }// end of else

                            if (pop.fIsSuppRefRequired.HasValue == true)
                            {
                                chkSuppRef.Checked = Convert.ToBoolean(pop.fIsSuppRefRequired);
                            }
                            else
                            {
                                chkSuppRef.Checked = false;
                            }// end of else

                            if (pop.fIsLastRateRequired.HasValue == true)
                            {
                                chkLastRate.Checked = Convert.ToBoolean(pop.fIsLastRateRequired);
                            }
                            else
                            {
                                chkLastRate.Checked = false;
                            }// end of else

                            // The POP caption and size pairs, numbered 1 to 12, go into the same
                            // text boxes as the SOP ones. Only one set is shown, chosen by the
                            // mode.
                            txtUdf1.Text = Convert.ToString(pop.strUdField1);
                            txtUdf2.Text = Convert.ToString(pop.strUdField2);
                            txtUdf3.Text = Convert.ToString(pop.strUdField3);
                            txtUdf4.Text = Convert.ToString(pop.strUdField4);
                            txtUdf5.Text = Convert.ToString(pop.strUdField5);
                            txtUdf6.Text = Convert.ToString(pop.strUdField6);
                            txtUdfSize1.Text = Convert.ToString(pop.intUdFieldSize1);
                            txtUdfSize2.Text = Convert.ToString(pop.intUdFieldSize2);
                            txtUdfSize3.Text = Convert.ToString(pop.intUdFieldSize3);
                            txtUdfSize4.Text = Convert.ToString(pop.intUdFieldSize4);
                            txtUdfSize5.Text = Convert.ToString(pop.intUdFieldSize5);
                            txtUdfSize6.Text = Convert.ToString(pop.intUdFieldSize6);

                            txtUdf7.Text = Convert.ToString(pop.strUdField7);
                            txtUdf8.Text = Convert.ToString(pop.strUdField8);
                            txtUdf9.Text = Convert.ToString(pop.strUdField9);
                            txtUdf10.Text = Convert.ToString(pop.strUdField10);
                            txtUdf11.Text = Convert.ToString(pop.strUdField11);
                            txtUdf12.Text = Convert.ToString(pop.strUdField12);
                            txtUdfSize7.Text = Convert.ToString(pop.intUdFieldSize7);
                            txtUdfSize8.Text = Convert.ToString(pop.intUdFieldSize8);
                            txtUdfSize9.Text = Convert.ToString(pop.intUdFieldSize9);
                            txtUdfSize10.Text = Convert.ToString(pop.intUdFieldSize10);
                            txtUdfSize11.Text = Convert.ToString(pop.intUdFieldSize11);
                            txtUdfSize12.Text = Convert.ToString(pop.intUdFieldSize12);
                            // Sets the instant search option for purchases; a null value gives an
                            // unchecked box.
                            chkRefreshKeyStroke.Checked = Convert.ToBoolean(pop.fIsAllowInstSearch);
                            // The POP search column codes use the same C/D/A to 0/1/2 mapping as
                            // the sales branch.
                            if (Convert.ToString(pop.strDefaultSearchCol) != "")
                            {
                                switch (Convert.ToString(pop.strDefaultSearchCol))
                                {
                                    case "C":
                                        cmbDefaultColumn.SelectedIndex = 0;
                                        break;
                                    case "D":
                                        cmbDefaultColumn.SelectedIndex = 1;
                                        break;
                                    case "A":
                                        cmbDefaultColumn.SelectedIndex = 2;
                                        break;
                                }// end of switch
                            }// end of if
                        }// end of if                        
                    }// end of else
                }// end of using
            }// end of try
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading details.",GlobalVeriables.CompanyName);
            }// end of catch
        }// end of FillDetails block

    }// end of Option Form
}// end of namespace
