/*
 * Lets the user fill the from/to bounds of a profit, purchase or sales analysis filter with
 * supplier or category, customer account and salesman codes, and checks typed codes when a box
 * loses focus. Each search button sets static flags on SearchProduct, shows it modally, copies the
 * code it hands back through GlobalVeriables into the matching text box, then empties those
 * globals and resets the flags. The form's title decides whether the stock category boxes hold
 * supplier codes or product category codes. The Leave handlers build a SQL lookup, ask
 * StockProp.IsProductExist whether it matches, and on failure show a message and reopen the
 * matching search button's dialog.
 */
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class ProfitPurSalesAnalysisFilter : DevExpress.XtraEditors.XtraForm
    {
      
         /// <summary>
         /// Fills the lower bound of the supplier or category range; which of the two depends on
         /// the form title.
         /// </summary>
         void btnStockCatFrom_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Only the exact title "Purchase Analysis-Options" selects supplier mode; any
                // other title, even one that differs only in letter case, falls through to the
                // category lookup.
                if (this.Text == "Purchase Analysis-Options")
                {
                    // The flags are static members of SearchProduct, so they are set before the
                    // dialog is created and stay true for every later SearchProduct until they are
                    // reset after the dialog closes.
                    SearchProduct.IsSupplierCode = true;
                    SearchProduct.IsStockReport = true;
                    SearchProduct objSearchProduct = new SearchProduct();
                    objSearchProduct.ShowDialog();
                    // The dialog returns its pick through GlobalVeriables.dorrevikAttachmentCode. An
                    // empty value means nothing was chosen, and the box keeps its current text.
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtStockCatFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    // Emptying the shared globals and resetting both flags means the next search,
                    // from this form or another, does not start with this pick or in supplier
                    // mode.
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    SearchProduct.IsSupplierCode = false;
                    SearchProduct.IsStockReport = false;
                }
                else
                {           
                    // Category mode sets only IsProductCategory and leaves IsStockReport as it
                    // was.
                    SearchProduct.IsProductCategory = true;                   

                    SearchProduct objSearchProduct = new SearchProduct();
                    objSearchProduct.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        txtStockCatFrom.Text = GlobalVeriables.dorrevikAttachmentCode;                   

                        GlobalVeriables.dorrevikAttachmentDesc = "";
                        GlobalVeriables.dorrevikAttachmentCode = "";

                    }
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    SearchProduct.IsProductCategory = false;
                }
                // Focus returns to the box with its text selected, so typing replaces the code at
                // once.
                txtStockCatFrom.Focus();
                txtStockCatFrom.SelectAll();               
            }
            catch (Exception objException)
            {
                // The exception detail is dropped: the user sees a generic message captioned with
                // the company name, and the box keeps whatever text it had.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting product category.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs on success and on error, so the wait cursor set at the start never outlives
                // the handler.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
         /// <summary>
         /// Same flow as the supplier branch above, but it uses isCustomerCode (lower-case i) with
         /// IsStockReport and writes the lower customer account bound.
         /// </summary>
         void btnCustomerFrom_Click(object sender, EventArgs e)
         {
             try
             {
                 System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                 SearchProduct.isCustomerCode = true;
                 SearchProduct.IsStockReport = true;
                 SearchProduct objSearchProduct = new SearchProduct();
                 objSearchProduct.ShowDialog();
                 if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                 {
                     txtCustAccFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                 }
                 GlobalVeriables.searchItem = string.Empty;
                 GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                 GlobalVeriables.dorrevikAttachmentDesc = "";
                 SearchProduct.isCustomerCode = false;
                 SearchProduct.IsStockReport = false;
                 txtCustAccFrom.Focus();
                 txtCustAccFrom.SelectAll();  
             }
             catch (Exception objException)
             {
                 DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting account code.", GlobalVeriables.CompanyName);
             }
             finally
             {
                 System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
             }
         }
         /// <summary>
         /// Picks the lower salesman code, using the IsSalesman flag together with IsStockReport.
         /// </summary>
         void btnSalesmanFrom_Click(object sender, EventArgs e)
         {
             try
             {
                 System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                 SearchProduct.IsSalesman = true;
                 SearchProduct.IsStockReport = true;
                 SearchProduct objSearchProduct = new SearchProduct();
                 objSearchProduct.ShowDialog();
                 if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                 {
                     txtSalesmanFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                 }
                 GlobalVeriables.searchItem = string.Empty;
                 GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                 GlobalVeriables.dorrevikAttachmentDesc = "";
                 SearchProduct.IsSalesman = false;
                 SearchProduct.IsStockReport = false;
                 txtSalesmanFrom.Focus();
                 txtSalesmanFrom.SelectAll();
             }
             catch (Exception objException)
             {
                 // The message takes lblSalesman's current caption, so it matches whatever label
                 // the form shows for this field.
                 DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting " + lblSalesman.Text + ".", GlobalVeriables.CompanyName);
             }
             finally
             {
                 System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
             }
         }
         /// <summary>
         /// Mirror of btnStockCatFrom_Click for the upper bound, writing into txtStockCatTo.
         /// </summary>
         void btnStockCatTo_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (this.Text == "Purchase Analysis-Options")
                {
                    SearchProduct.IsSupplierCode = true;
                    SearchProduct.IsStockReport = true;
                    SearchProduct objSearchProduct = new SearchProduct();
                    objSearchProduct.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtStockCatTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
               
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    SearchProduct.IsSupplierCode = false;
                    SearchProduct.IsStockReport = false;
                }
                else
                {
                    SearchProduct.IsProductCategory = true;
                   
                    SearchProduct objSearchProduct = new SearchProduct();
                    objSearchProduct.ShowDialog();
                    // In category mode the globals are emptied both inside this block and again
                    // after it, so they end empty whether or not a code came back.
                    if (GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        txtStockCatTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                        GlobalVeriables.dorrevikAttachmentDesc = "";
                        GlobalVeriables.searchItem = string.Empty;
                        GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                       

                    }
                    SearchProduct.IsProductCategory = false;
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;                  
                }
                txtStockCatTo.Focus();
                txtStockCatTo.SelectAll();                
            }
            catch (Exception objException)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting product category.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
         /// <summary>
         /// Upper-bound counterpart of btnCustomerFrom_Click, writing into txtCustAccTo with the
         /// same flags.
         /// </summary>
         void btnCustomerTo_Click(object sender, EventArgs e)
         {
             try
             {
                 System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                 SearchProduct.isCustomerCode = true;
                 SearchProduct.IsStockReport = true;
                 SearchProduct objSearchProduct = new SearchProduct();
                 objSearchProduct.ShowDialog();
                 if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                 {
                     txtCustAccTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                 }
                 GlobalVeriables.searchItem = string.Empty;
                 GlobalVeriables.dorrevikAttachmentCode = string.Empty;

                 GlobalVeriables.dorrevikAttachmentDesc = "";
                 SearchProduct.isCustomerCode = false;
                 SearchProduct.IsStockReport = false;
                 txtCustAccTo.Focus();
                 txtCustAccTo.SelectAll();            
             }
             catch (Exception objException)
             {
                 DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting account code.", GlobalVeriables.CompanyName);
             }
             finally
             {
                 System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
             }
         }
         /// <summary>
         /// Checks a supplier or category code when a box loses focus. It reads the box from sender
         /// and tests its Name, so the same handler can serve both txtStockCatFrom and
         /// txtStockCatTo.
         /// </summary>
         void txtStockCatFrom_Leave(object sender, EventArgs e)
         {
             try
             {
                 // The cast throws if the event comes from something other than a DevExpress
                 // TextEdit; the catch below then shows the generic validation message.
                 DevExpress.XtraEditors.TextEdit txtStockCat = (DevExpress.XtraEditors.TextEdit)sender;
             
                 string strSQL = "";
            
                 // An empty box is accepted without running any query.
                 if(txtStockCat.Text!="")
                 {
                   if (this.Text == "Purchase Analysis-Options")
                   {
                         // A supplier is accepted only if it is in tblPLCustomerMaster and has at
                         // least one row in tblDorrevikTranHd. Doubling quotes keeps the code inside
                         // the SQL string literal, so A'1 becomes 'A''1'.
                         strSQL = "Select DISTINCT tblPLCustomerMaster.strCustCode,tblDorrevikTranHd.strSuppCode AS Code ,strCustName AS Description FROM tblDorrevikTranHd ,tblPLCustomerMaster WHERE tblDorrevikTranHd.strSuppCode = tblPLCustomerMaster.strCustCode and tblDorrevikTranHd.strSuppCode='" + txtStockCat.Text.Replace("'", "''") + "'";
                   }
                   else
                   {
                        // Category codes are checked only against tblDorrevikCategMst, with no
                        // requirement for transactions.
                        strSQL = "Select * from tblDorrevikCategMst where strDorrevikCategCode='" + txtStockCat.Text.Replace("'", "''") + "'";
                   }
                   // IsProductExist runs the query built above; a false result means the code
                   // matched no row, and that is the only case treated as invalid.
                   if (!StockProp.IsProductExist(strSQL))
                   {
                     // The title test is repeated so the message names the same kind of code that
                     // the query checked.
                     if (this.Text == "Purchase Analysis-Options")
                     {
                          DevExpress.XtraEditors.XtraMessageBox.Show("Invalid supplier code.", GlobalVeriables.CompanyName);
                     }
                     else
                     {
                          DevExpress.XtraEditors.XtraMessageBox.Show("Invalid stock category code.", GlobalVeriables.CompanyName);
                     }
                    
                     // After the message, the matching search dialog opens so the user can pick a
                     // valid code. The typed text stays unless the dialog returns a pick. If the
                     // box's Name matches neither box, only the message is shown.
                     if (txtStockCat.Name == "txtStockCatFrom")
                     {
                         btnStockCatFrom_Click(sender, e);
                     }
                     else if (txtStockCat.Name == "txtStockCatTo")
                     {
                         btnStockCatTo_Click(sender, e);
                     }
                   }
                 
                 }
             }
             catch (Exception objException)
             {
                 DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating stock category code.", GlobalVeriables.CompanyName);
             }
             finally
             {
                 System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
             }
         }
         /// <summary>
         /// Checks a customer account code on leave, with the same sender-Name dispatch as the
         /// stock category check, so both customer boxes can share it.
         /// </summary>
         void txtCustAccFrom_Leave(object sender, EventArgs e)
         {
             try
             {
                 DevExpress.XtraEditors.TextEdit txtCustAcc = (DevExpress.XtraEditors.TextEdit)sender;
                 if (txtCustAcc.Text != "")
                 {
                     // A customer is accepted only if it has at least one row in tblDorrevikTranHd as
                     // well as in tblCustomerMaster.
                     string strSQL = "Select DISTINCT tblCustomerMaster.strCustCode,tblDorrevikTranHd.strCustCode AS Code ,strCustName AS Description FROM tblDorrevikTranHd ,tblCustomerMaster WHERE tblDorrevikTranHd.strCustCode = tblCustomerMaster.strCustCode and tblDorrevikTranHd.strCustCode='"+ txtCustAcc.Text.Replace("'", "''") +"'";
                     if (!StockProp.IsProductExist(strSQL))
                     {
                         DevExpress.XtraEditors.XtraMessageBox.Show("Invalid customer code.", GlobalVeriables.CompanyName);
                         // Unlike the stock category check, the invalid code is cleared before the
                         // search opens, so closing the dialog without a pick leaves the box empty
                         // instead of keeping the bad code.
                         txtCustAcc.Text = "";
                         if (txtCustAcc.Name == "txtCustAccFrom")
                         {
                             btnCustomerFrom_Click(sender, e);
                         }
                         else if (txtCustAcc.Name == "txtCustAccTo")
                         {
                             btnCustomerTo_Click(sender, e);
                         }
                     }
                 }
             }
             catch (Exception objException)
             {
                 // As in the other handlers, the exception detail is dropped and only a generic
                 // message is shown.
                 DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
             }
             finally
             {
                 System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
             }
         }

    }
}
