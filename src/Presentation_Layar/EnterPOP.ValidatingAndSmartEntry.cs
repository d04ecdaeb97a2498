/*
 * Checks the codes typed into this purchase form's lookup fields and fills its stock grid from the
 * smart entry dialog. Each code field runs the same sequence on leaving. It looks the code up, and
 * on a miss it puts the typed text in GlobalVeriables.searchItem and runs that field's search
 * button handler. It then looks the code up again and clears the field if the code is still not
 * found. The handlers also look up the document code, work out the invoice totals from the gross
 * values, move Enter and Tab through the optional user-defined fields, and check comma- or
 * semicolon-separated email lists. Most handlers show a message when an exception occurs and do
 * not pass it on.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs when the warehouse box loses focus. e.Cancel is never set, so the user can always
        /// leave the box, and a bad code is either corrected through the search dialog or wiped.
        /// </summary>
        private void txtWareHouse_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string txtValidate = "";
                TextEdit myTextBox = (TextEdit)sender;
                // An empty box is not looked up at all, so leaving a code field blank is always
                // accepted.
                if (myTextBox.Text != "")
                {
                    txtValidate = myTextBox.Text.Trim();
                    // The name test keeps the lookup tied to the warehouse box even if this
                    // handler is wired to another TextEdit.
                    if (myTextBox.Name == "txtWareHouse")
                    {
                        //For Warehouse
                        string strErrWH = string.Empty;
                        SOPProperties objSop = new SOPProperties();
                        // An empty string from the validator counts as "not found". The lookup
                        // uses the untrimmed text, while the search gets the trimmed copy.
                        if (objSop.isValidWareHouse(txtWareHouse.Text) == "")
                        {
                            // The typed text is placed in the shared search field only while the
                            // search handler runs, and it is reset to empty afterwards so later
                            // searches start unfiltered.
                            GlobalVeriables.searchItem = txtValidate;
                            btnFindWareHouse_Click(sender, e);
                            // The code is checked again because the search may have put a
                            // different code in the box. If the box still holds an unknown code,
                            // it is cleared rather than kept.
                            if (objSop.isValidWareHouse(txtWareHouse.Text) == "")
                            {
                                txtWareHouse.Text = "";
                            }
                            // Focus goes back to the box, so after a search or a wipe the user
                            // keeps editing this field.
                            txtWareHouse.Focus();
                            GlobalVeriables.searchItem = "";
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The exception is not passed on. After the message the Validating event completes
                // normally.
                XtraMessageBox.Show("An error occurred while validating warehouse.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Follows the same lookup, search, lookup again and clear sequence as the warehouse
        /// handler. Here the code is checked with a direct existence query against the customer
        /// master by strCustCode.
        /// </summary>
        private void txtShipto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string txtValidate = "";
                TextEdit myTextBox = (TextEdit)sender;
                if (myTextBox.Text != "")
                {
                    txtValidate = myTextBox.Text.Trim();
                    // In both existence queries every single quote in the code is doubled before
                    // it is placed in the literal, so a code typed as AB'C is compared as 'AB''C'.
                    if (myTextBox.Name == "txtShipto")
                    {
                        //For Account
                        if (!objSLPLProp.IsExist("select * from tblPLCustomerMaster where strCustCode='" + txtShipto.Text.Replace("'", "''") + "'"))
                        {
                            GlobalVeriables.searchItem = txtValidate;
                            btnSearchShipTo_Click(sender, e);
                            // The second query runs on the box text as the search left it. If no
                            // customer row matches, the box is emptied.
                            if (!objSLPLProp.IsExist("select * from tblPLCustomerMaster where strCustCode='" + txtShipto.Text.Replace("'", "''") + "'"))
                            {
                                txtShipto.Text = "";
                            }
                            txtShipto.Focus();
                            GlobalVeriables.searchItem = "";
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same sequence as the warehouse handler, using the VAT summary validator, where an empty
        /// result means the code is unknown.
        /// </summary>
        private void txtVatCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string strErr = string.Empty;
                string txtValidate = "";
                TextEdit myTextBox = (TextEdit)sender;
                if (myTextBox.Text != "")
                {
                    txtValidate = myTextBox.Text.Trim();
                    if (myTextBox.Name == "txtVatCode")
                    {
                        //For Vat Code
                        VatSummaryProperty objVatSummaryProperty = new VatSummaryProperty();
                        if (objVatSummaryProperty.isValidVatCode(txtVatCode.Text) == "")
                        {
                            GlobalVeriables.searchItem = txtValidate;
                            // Runs the VAT code search with searchItem holding the trimmed text,
                            // then checks the box content again below.
                            btnSearchVatCode_Click(sender, e);
                            if (objVatSummaryProperty.isValidVatCode(txtVatCode.Text) == "")
                            {
                                txtVatCode.Text = "";
                            }
                            txtVatCode.Focus();
                            GlobalVeriables.searchItem = "";
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating VAT code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same sequence, checking the supplier classification code through the customer list
        /// validator.
        /// </summary>
        private void txtSupplierClasfn_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string txtValidate = "";
                TextEdit myTextBox = (TextEdit)sender;
                if (myTextBox.Text != "")
                {
                    txtValidate = myTextBox.Text.Trim();
                    if (myTextBox.Name == "txtSupplierClasfn")
                    {
                        //For Analysis2
                        string strErrSpl = string.Empty;
                        SLCustListProperties objSLCustPropertry = new SLCustListProperties();
                        if (objSLCustPropertry.isValidSupplierClass(txtSupplierClasfn.Text) == "")
                        {
                            GlobalVeriables.searchItem = txtValidate;
                            btnSupplierClasfn_Click(sender, e);
                            if (objSLCustPropertry.isValidSupplierClass(txtSupplierClasfn.Text) == "")
                            {
                                txtSupplierClasfn.Text = "";
                            }
                            txtSupplierClasfn.Focus();
                            GlobalVeriables.searchItem = "";
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating supplier classification.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same sequence, checking the movement reference through the customer list validator and
        /// its search button.
        /// </summary>
        private void txtMovementRef_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string txtValidate = "";
                TextEdit myTextBox = (TextEdit)sender;
                if (myTextBox.Text != "")
                {
                    txtValidate = myTextBox.Text.Trim();
                    if (myTextBox.Name == "txtMovementRef")
                    {
                        // For Movement Ref
                        string strErrSpl = string.Empty;
                        SLCustListProperties objSLCustPropertry = new SLCustListProperties();
                        if (objSLCustPropertry.isValidMoveRef(txtMovementRef.Text) == "")
                        {
                            GlobalVeriables.searchItem = txtValidate;
                            btnSearchMovementRef_Click(sender, e);
                            if (objSLCustPropertry.isValidMoveRef(txtMovementRef.Text) == "")
                            {
                                txtMovementRef.Text = "";
                            }
                            txtMovementRef.Focus();
                            GlobalVeriables.searchItem = "";
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating movement reference.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Same sequence, checking the department code with the local analysis validator.
        /// </summary>
        private void txtDepartment_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string txtValidate = "";
                TextEdit myTextBox = (TextEdit)sender;
                if (myTextBox.Text != "")
                {
                    txtValidate = myTextBox.Text.Trim();
                    if (myTextBox.Name == "txtDepartment")
                    {
                        //For Analysis1
                        string strErr1 = string.Empty;
                        SLCustListProperties objSLCustPropertry = new SLCustListProperties();
                        if (objSLCustPropertry.isValidLocalAnal(txtDepartment.Text) == "")
                        {
                            GlobalVeriables.searchItem = txtValidate;
                            btnSearchDepartment_Click(sender, e);
                            if (objSLCustPropertry.isValidLocalAnal(txtDepartment.Text) == "")
                            {
                                txtDepartment.Text = "";
                            }
                            txtDepartment.Focus();
                            GlobalVeriables.searchItem = "";
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The error message takes its wording from lblAnalName, so it names whatever
                // analysis the label currently shows.
                XtraMessageBox.Show("An error occurred while validating " + lblAnalName.Text + " analysis.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same sequence, checking the code against the nominal ledger bank accounts and opening
        /// the account list on a miss.
        /// </summary>
        private void txtBankAcc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string txtValidate = "";
                TextEdit myTextBox = (TextEdit)sender;
                if (myTextBox.Text != "")
                {
                    txtValidate = myTextBox.Text.Trim();
                    if (myTextBox.Name == "txtBankAcc")
                    {
                        //For BankAccount
                        string strErrBank = string.Empty;
                        NLAccountList objNLAccList = new NLAccountList();
                        if (objNLAccList.isValidBankAcc(txtBankAcc.Text) == "")
                        {
                            GlobalVeriables.searchItem = txtValidate;
                            btnAccList_Click(sender, e);
                            if (objNLAccList.isValidBankAcc(txtBankAcc.Text) == "")
                            {
                                txtBankAcc.Text = "";
                            }
                            txtBankAcc.Focus();
                            GlobalVeriables.searchItem = "";
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating bank account.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the smart entry dialog for the delivery account and copies the stock lines it
        /// returns into grdvwPOP. Only lines whose quantity is positive are written, and each one
        /// goes into the next grid row in turn.
        /// </summary>
        private void btnSmartEntry_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing opens without a delivery account, because the dialog receives that code
                // as its customer.
                if (txtDeliveryAcc.Text != "")
                {
                    frmSmartEntry SE = new frmSmartEntry();
                    // The discount text and the foreign currency flag are passed over before the
                    // modal dialog opens.
                    SE.custCode = txtDeliveryAcc.Text;
                    SE.DiscountAmount = txtDiscount.Text;
                    SE.isForeignCurrAcc = isForeignCurrAcc;
                    SE.ShowDialog();
                    // The grid is only changed when the dialog reports that a stock list should be
                    // loaded. Closing it any other way leaves the grid as it was.
                    if (SE.isLoadStockList)
                    {
                        bool isReuseRow = false;//Indicates whether to reuse (replace) the rows on the grid.
                        int rowNewItemList = 0;//Holds focused row handle to load the stocklist

                        // The replace question is asked only when the first grid row already has a
                        // product. With a blank first row, loading starts at the first blank row
                        // found by the scan below, which is row 0.
                        if (grdvwPOP.GetRowCellValue(0, "Product").ToString().Trim() != "")
                        {
                            if (XtraMessageBox.Show("Do you want to replace previous stock list on the grid?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                isReuseRow = true;
                            }
                        }
                        // When replacing, loading starts at row 0 and overwrites rows in order.
                        // Rows past the last loaded item keep their previous values, because this
                        // code does not clear them.
                        if (isReuseRow == true)
                        {
                            rowNewItemList = 0;//Focusing the first row of the grid.
                        }
                        else
                        {
                            // Without replacement, loading starts at the first row whose Product
                            // is blank. If no row is blank, the index moves past the last data row.
                            // If there are no data rows, it stays at 0.
                            for (int i = 0; i < grdvwPOP.DataRowCount; i++) //checking for blank row
                            {
                                rowNewItemList = i + 1;
                                if (grdvwPOP.GetRowCellValue(i, "Product").ToString().Trim() == "")
                                {
                                    rowNewItemList = i;
                                    break;
                                }
                            }
                        }

                        DataTable dt = SE.dsStoclList;
                        // An empty stock list loads nothing, and focus then moves to the start row
                        // chosen above.
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                // Lines with a blank quantity are skipped and do not use up a grid
                                // row.
                                if (dr["Quantity"].ToString() != "")
                                {
                                    int qty = 0;
                                    // Only items with more than one part per unit use the split
                                    // format. All other quantities, and a multipack quantity
                                    // without the separator, must be plain integers, or
                                    // Convert.ToInt32 throws and loading stops.
                                    if (Convert.ToInt32(dr["lngPartsPerUnit"]) > 1 && dr["Quantity"].ToString().Contains(dr["strUnitseperator"].ToString())) //Checking if the item is multipack
                                    {
                                        #region "Multipack calculation"

                                        // A multipack quantity is text of the form units,
                                        // separator, parts, with the separator taken from
                                        // strUnitseperator on the same row. For "2/3" with "/"
                                        // this gives 2 + 3 = 5. The sum is only used for the
                                        // greater-than-zero test below. The grid always receives
                                        // the original Quantity text.
                                        int eachUnitQty = Convert.ToInt32(dr["Quantity"].ToString().Substring(0, dr["Quantity"].ToString().IndexOf(dr["strUnitseperator"].ToString())));//string length extraction.
                                        // The parts figure starts one character after the first
                                        // place the separator occurs. For "2/3" IndexOf gives 1,
                                        // Substring(0, 1) is "2" and Substring(2) is "3".
                                        int eachPartsQty = Convert.ToInt32(dr["Quantity"].ToString().Substring(dr["Quantity"].ToString().IndexOf(dr["strUnitseperator"].ToString()) + 1));//string length extraction.
                                        qty = eachUnitQty + eachPartsQty;

                                        #endregion
                                    }
                                    else
                                    {
                                        qty = Convert.ToInt32(dr["Quantity"]);
                                    }

                                    // Because the row index only moves forward here, lines with
                                    // zero or negative totals leave no gap. For example,
                                    // quantities 4, 0, 2 loaded from row 0 fill rows 0 and 1.
                                    if (qty > 0)//Only accepts quantity greater than zero. 
                                    {
                                        //Setting the grid focused row, prducts, quantity, rate.
                                        grdvwPOP.FocusedRowHandle = rowNewItemList;
                                        // Focus moves to each target row before its cells are set,
                                        // so the grid is positioned on the row being filled.
                                        grdvwPOP.SetRowCellValue(rowNewItemList, "Product", dr["Product"].ToString());
                                        grdvwPOP.SetRowCellValue(rowNewItemList, "Quantity", dr["Quantity"].ToString());
                                        // A blank Rate or IsSpecPrice is not written. When rows
                                        // are being replaced, that cell keeps the value already in
                                        // the grid.
                                        if (dr["Rate"].ToString() != "")
                                        {
                                            grdvwPOP.SetRowCellValue(rowNewItemList, "Rate", dr["Rate"].ToString());
                                        }
                                        if (dr["IsSpecPrice"].ToString() != "")
                                        {
                                            grdvwPOP.SetRowCellValue(rowNewItemList, "IsSpecialPrice", dr["IsSpecPrice"].ToString());
                                        }
                                        rowNewItemList++;
                                    }
                                }
                            }
                        }
                        // Afterwards focus moves to the row just after the last loaded item, on
                        // the first visible column, and its editor opens so typing can continue
                        // there.
                        grdvwPOP.FocusedRowHandle = rowNewItemList;
                        grdvwPOP.FocusedColumn = grdvwPOP.VisibleColumns[0];
                        grdvwPOP.ShowEditor();
                    }
                }
                else
                {
                    XtraMessageBox.Show("Supplier should be entered.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading smart entry stock items.", GlobalVeriables.CompanyName);
            }
        }

        private void txtEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        private void txtDocTypeToGenerate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // While the focus is in the field a code is still being typed: it is looked up
                // when the field is left, where ActiveControl is already the control taking focus.
                if (txtDocTypeToGenerate.Text != "" && !txtDocTypeToGenerate.Contains(this.ActiveControl))
                {
                    // The document type and prefix stay empty unless the query returns a first row
                    // with a non-empty strDocType.
                    DataSet ds = null;
                    string DocType = "";
                    string DocPrefix = "";
                    // The lookup leaves out template and periodic document types and service
                    // invoices. It filters by prefix as well as name when a prefix is known.
                    string sqlToDocType = "SELECT * From tblPOPDocMaster  WHERE NOT (strDocType = 'TEM' OR strDocType = 'PER')  AND fIsServiceInvoice = 0 and strDocPrefix=@DocPrefix and strDocName=@DocName ";
                    // When the prefix label still shows its own control name or is empty, no
                    // prefix is known yet and the document is matched by name only.
                    if (lblPeriodicDocPrefix.Text == "lblPeriodicDocPrefix" || lblPeriodicDocPrefix.Text == "")
                    {
                        sqlToDocType = "SELECT * From tblPOPDocMaster  WHERE NOT (strDocType = 'TEM' OR strDocType = 'PER')  AND fIsServiceInvoice = 0 and strDocName=@DocName ";
                    }
                    // Both parameters are always supplied. In the name-only query @DocPrefix is
                    // simply unused.
                    ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlToDocType, new SqlParameter("@DocPrefix", lblPeriodicDocPrefix.Text), new SqlParameter("@DocName", txtDocTypeToGenerate.Text));
                    // Only the first matching row is used, so when several rows share a name the
                    // type and prefix come from whichever the query returns first.
                    if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["strDocType"].ToString() != "")
                    {
                        DocType = ds.Tables[0].Rows[0]["strDocType"].ToString();
                        DocPrefix = ds.Tables[0].Rows[0]["strDocPrefix"].ToString();
                    }
                    // An unknown code clears the box and both labels and then opens the document
                    // type picker. Setting Text to empty raises TextChanged again, but the
                    // empty-text test above stops it at once.
                    if (DocType == "")
                    {
                        XtraMessageBox.Show("Invalid document code.", GlobalVeriables.CompanyName);
                        txtDocTypeToGenerate.Text = "";
                        lblPeriodicDocPrefix.Text = "";
                        lblPeriodicDocType.Text = "";
                        // The picker runs before the cash tab test below, so that test reads the
                        // type label as the picker left it.
                        btnPeriodicDocType_Click(sender, e);
                    }
                    else
                    {
                        lblPeriodicDocType.Text = DocType;
                        lblPeriodicDocPrefix.Text = DocPrefix;
                    }
                    // The cash details tab is shown only on the Periodic Documents form when the
                    // document type is CSN. For every other type or form it is hidden.
                    if (GlobalVeriables.FormName == "Periodic Documents" && lblPeriodicDocType.Text == "CSN")
                    {
                        tabCashDetl.PageVisible = true;
                    }
                    else
                    {
                        tabCashDetl.PageVisible = false;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating document code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Recomputes the invoice totals from grossTatalValue and grossVat each time the discount
        /// box is left, then returns to the main tab.
        /// </summary>
        private void txtPaymentDisc_Leave(object sender, EventArgs e)
        {
            try
            {
                // A blank discount becomes "0.00" so that Convert.ToDecimal below gets a number.
                // Non-numeric text still throws, and the catch passes the exception on.
                if (txtPaymentDisc.Text == "") txtPaymentDisc.Text = "0.00";
                // Figures are rounded to the currency's decimal places with halves away from zero,
                // so 10.125 at two places gives 10.13. With gross 120.00 and VAT 20.00 the net
                // invoice amount is 100.00.
                txtInvoiceAmt.Text = Math.Round(grossTatalValue - grossVat, CurrencyDecimalPlaces, MidpointRounding.AwayFromZero).ToString();
                txtVATAmt.Text = Math.Round(grossVat, CurrencyDecimalPlaces, MidpointRounding.AwayFromZero).ToString();
                // The receipt amount is the gross total less the payment discount. With gross
                // 120.00 and a discount of 5 it is 115.00, while the invoice total stays 120.00.
                txtInvoiceRecpt.Text = Math.Round(grossTatalValue - Convert.ToDecimal(txtPaymentDisc.Text), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero).ToString();
                txtInvoiceTotal.Text = Math.Round(grossTatalValue, CurrencyDecimalPlaces, MidpointRounding.AwayFromZero).ToString();
                tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Enter in the discount box returns to the main tab. Tab does the same through the preview
        /// handler below.
        /// </summary>
        private void txtPaymentDisc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
            }
        }

        /// <summary>
        /// Tab has to be caught in PreviewKeyDown because KeyDown does not normally receive it.
        /// This handler switches to the main tab when Tab is pressed.
        /// </summary>
        private void txtPaymentDisc_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Tab)
                {
                    tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void txtUdf7_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);   
        }

        /// <summary>
        /// Enter moves to the next control through EnterTab only while at least one later
        /// user-defined field (8 to 12) is visible. Otherwise selectTabPage is called to leave the
        /// group.
        /// </summary>
        private void txtUdf7_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtUdf8.Visible == true || txtUdf9.Visible == true || txtUdf10.Visible == true || txtUdf11.Visible == true || txtUdf12.Visible == true)
                {
                    EnterTab(sender, e);
                }
                else
                {
                    selectTabPage();
                }
            }
        }

        /// <summary>
        /// Tab is only handled here when this is the last visible user-defined field. Otherwise the
        /// normal tab order carries focus to the next field.
        /// </summary>
        private void txtUdf7_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && txtUdf8.Visible == false && txtUdf9.Visible == false && txtUdf10.Visible == false && txtUdf11.Visible == false && txtUdf12.Visible == false)
            {
                // isTabAccess is true only while selectTabPage runs for this Tab press and is
                // reset straight afterwards.
                isTabAccess = true;
                selectTabPage();
                isTabAccess = false;
            }
        }

        private void txtUdf8_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);  
        }

        /// <summary>
        /// Same rule as field 7, checking only fields 9 to 12 for a visible successor.
        /// </summary>
        private void txtUdf8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtUdf9.Visible == true || txtUdf10.Visible == true || txtUdf11.Visible == true || txtUdf12.Visible == true)
                {
                    EnterTab(sender, e);
                }
                else
                {
                    selectTabPage();
                }
            }
        }

        /// <summary>
        /// Same as field 7's Tab handling, with fields 9 to 12 as the possible successors.
        /// </summary>
        private void txtUdf8_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && txtUdf9.Visible == false && txtUdf10.Visible == false && txtUdf11.Visible == false && txtUdf12.Visible == false)
            {
                isTabAccess = true;
                selectTabPage();
                isTabAccess = false;
            }
        }

        private void txtUdf9_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);  
        }

        /// <summary>
        /// Enter goes to the next field if field 10, 11 or 12 is visible, otherwise it calls
        /// selectTabPage.
        /// </summary>
        private void txtUdf9_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtUdf10.Visible == true || txtUdf11.Visible == true || txtUdf12.Visible == true)
                {
                    EnterTab(sender, e);
                }
                else
                {
                    selectTabPage();
                }
            }
        }

        private void txtUdf9_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && txtUdf10.Visible == false && txtUdf11.Visible == false && txtUdf12.Visible == false)
            {
                isTabAccess = true;
                selectTabPage();
                isTabAccess = false;
            }
        }

        private void txtUdf10_Click(object sender, EventArgs e)
        {

            GlobalVeriables.selectDeselect(e, (TextEdit)sender);  
        }

        /// <summary>
        /// Enter goes to the next field if field 11 or 12 is visible, otherwise it calls
        /// selectTabPage.
        /// </summary>
        private void txtUdf10_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtUdf11.Visible == true || txtUdf12.Visible == true)
                {
                    EnterTab(sender, e);
                }
                else
                {
                    selectTabPage();
                }
            }
        }

        private void txtUdf10_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && txtUdf11.Visible == false && txtUdf12.Visible == false)
            {
                isTabAccess = true;
                selectTabPage();
                isTabAccess = false;
            }
        }

        private void txtUdf11_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);  
        }

        /// <summary>
        /// Only field 12 can follow this one, so its visibility alone decides between EnterTab and
        /// selectTabPage.
        /// </summary>
        private void txtUdf11_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtUdf12.Visible == true)
                {
                    EnterTab(sender, e);
                }
                else
                {
                    selectTabPage();
                }
            }
        }

        private void txtUdf11_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && txtUdf12.Visible == false)
            {
                isTabAccess = true;
                selectTabPage();
                isTabAccess = false;
            }
        }

        private void txtUdf12_Click(object sender, EventArgs e)
        {
            GlobalVeriables.selectDeselect(e, (TextEdit)sender);  
        }

        /// <summary>
        /// Field 12 is the last user-defined field, so Enter always calls selectTabPage.
        /// </summary>
        private void txtUdf12_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                selectTabPage();
            }
        }

        private void txtUdf12_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                selectTabPage();
            }
        }

        /// <summary>
        /// Checks the delivery email box on leaving. Any address that fails the pattern shows a
        /// message, selects the whole text and sets e.Cancel, which keeps focus in the box.
        /// </summary>
        private void txtDelEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The list is split on commas if any are present, otherwise on semicolons. Mixed
                // separators are not split further, and a semicolon left inside a piece makes that
                // piece fail the pattern.
                string[] emailAddressMultiple = null;
                if (txtDelEmail.Text.Trim().Contains(","))
                {
                    emailAddressMultiple = txtDelEmail.Text.Trim().Split(',');
                }
                else if (txtDelEmail.Text.Trim().Contains(";"))
                {
                    emailAddressMultiple = txtDelEmail.Text.Trim().Split(';');
                }

                // A null array means neither separator was found, and the whole text is checked as
                // one address.
                if (emailAddressMultiple != null)  //Extracting emails by split method.
                {
                    foreach (string email in emailAddressMultiple)
                    {
                        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
                        // A piece is checked only if it is non-empty before trimming. So the empty
                        // piece after a trailing comma is skipped, but a piece of only spaces is
                        // trimmed to empty and fails. Each failing piece shows its own message.
                        if (email.Length > 0 && regex.IsMatch(email.ToString().Trim()) == false)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtDelEmail.SelectAll();
                            e.Cancel = true;
                        }
                    }
                }
                else  //Case single email.
                {
                    System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
                    // The single address is matched without trimming, so leading or trailing
                    // spaces make it fail. An empty box passes.
                    if (txtDelEmail.Text.Length > 0 && regex.IsMatch(txtDelEmail.Text) == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtDelEmail.SelectAll();
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Checks the CC email box with the same splitting and pattern rules as the delivery email
        /// handler.
        /// </summary>
        private void txtDelCCEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string[] emailAddressMultiple = null;
                if (txtDelCCEmail.Text.Trim().Contains(","))
                {
                    emailAddressMultiple = txtDelCCEmail.Text.Trim().Split(',');
                }
                else if (txtDelCCEmail.Text.Trim().Contains(";"))
                {
                    emailAddressMultiple = txtDelCCEmail.Text.Trim().Split(';');
                }
                
                if (emailAddressMultiple != null)  //Extracting emails by split method.
                {
                    foreach (string email in emailAddressMultiple)
                    {
                        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
                        if (email.Length > 0 && regex.IsMatch(email.ToString().Trim()) == false)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtDelCCEmail.SelectAll();
                            e.Cancel = true;
                        }
                    }
                }
                else //Case single email.
                {
                    System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
                    if (txtDelCCEmail.Text.Length > 0 && regex.IsMatch(txtDelCCEmail.Text) == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtDelCCEmail.SelectAll();
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }
    }
}
