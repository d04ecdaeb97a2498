/*
 * Leave handlers that check each From/To range box on the report options form: period, product,
 * warehouse, customer or supplier account, document number, analysis code and movement reference.
 * Each handler first returns without checking when focus is moving to Cancel, to the field's
 * lookup buttons, or into its paired From/To editor, so the user can open a lookup or switch boxes
 * without a prompt. GlobalVeriables.ModuleType ("PO", "SO", "IN") picks which table or
 * SLCustListProperties check is used. Any exception is turned into a general message, and the
 * cursor is reset in finally. loadDatePeriod fills default periods from dsNlSettings, which must
 * already hold the settings row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;



namespace ZalmeNia.Presentation_Layar
{
    public partial class rptDocumentListOptions : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Rewrites the From period into two-digit period, slash, four-digit year, checks the
        /// period part against getNoOfPeriods, then calls validatePeriod for the From/To pair.
        /// Blank text skips every check.
        /// </summary>
        private void txtFromPeriod_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
               
                // Leaving toward Cancel skips validation, so the form can be closed without a
                // message about an unfinished period.
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                // Set before any lookups; the finally block restores it on every exit, including
                // the early returns below.
                this.Cursor = Cursors.WaitCursor;
               
                if (txtFromPeriod.Text.Trim() != "")
                {
                    int intMonth = 0;
                    int intPeriodNo = 0;

                    // Only text that is not already seven characters is rebuilt; an entry such as
                    // "03/2030" goes straight on to the later checks.
                    if (txtFromPeriod.Text.Length != (7))
                    {
                        if (!txtFromPeriod.Text.Contains("/"))
                        {
                            // Appending the slash makes Split return two elements, so
                            // datePeriods[1] always exists: "3" becomes "3/" and splits into "3"
                            // and "".
                            txtFromPeriod.Text = txtFromPeriod.Text + "/";
                        }

                        string[] datePeriods = txtFromPeriod.Text.Split('/');
                        intMonth = Convert.ToInt32(datePeriods[0]);
                        // A zero period part is raised to 1, so "0/30" is rebuilt as "01/30".
                        if (intMonth == 0)
                        {
                            intMonth = 1;
                        }

                        // An empty year part counts as 0, and one-digit values are padded: "3/5"
                        // gives "03/05", "3" gives "03/00", "12/024" gives "12/24" because the int
                        // conversion drops the leading zero, and "3/2030" gives "03/2030".
                        intPeriodNo = datePeriods[1].Length == 0 ? 0 : Convert.ToInt32(datePeriods[1]);
                        txtFromPeriod.Text = intMonth.ToString().PadLeft(2, '0') + '/' +
                            (intPeriodNo.ToString().Length == 1 ? intPeriodNo.ToString().PadLeft(2, '0') : intPeriodNo.ToString());
                    }
                   
                    // A two-digit year part is widened to four digits here; longer year parts skip
                    // this block.
                    if (txtFromPeriod.Text != null && txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1).Length == 2)
                    {                     
                        int year = DateTime.Now.Year;
                        // Substring(2) of the current four-digit year keeps its last two digits,
                        // e.g. 24.
                        int cent = Convert.ToInt32(year.ToString().Trim().Substring(2));
                        // Values up to cent + 12 get "20", larger ones "19". With cent = 24,
                        // "03/30" becomes "03/2030" (30 ≤ 36) and "03/50" becomes "03/1950". When
                        // cent is 88 or more, cent + 12 is at least 100, so every two-digit year
                        // gets "20".
                        if (txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1).Length != 2 || Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1)) <= cent + 12)
                        {
                            txtFromPeriod.Text = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf("/") + 1) + "20" + txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1);
                        }
                        else
                        {
                            txtFromPeriod.Text = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf("/") + 1) + "19" + txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1);
                        }
                    }
                    else if (txtFromPeriod.Text.Length != (7))
                    {
                        // Reached when the year part is not two digits and the text is still not
                        // seven characters, e.g. "3/123" rebuilt as "03/123", or a five-digit
                        // year. The box keeps focus with its text selected for retyping.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                        txtFromPeriod.Focus();  txtFromPeriod.SelectAll(); return;
                    }

                    //validate the period string againt the period length in system
                    if (txtFromPeriod.Text != null && txtFromPeriod.Text.Length == 7)
                    {
                        // The part before the slash must lie from 1 to the count from
                        // getNoOfPeriods; with 12 periods, "13/2030" and "00/2030" are both
                        // rejected. getNoOfPeriods is called again to build the message.
                        int inperiod = Convert.ToInt32(txtFromPeriod.Text.Split('/')[0]);
                        AddJournalEntry objEntry = new AddJournalEntry();
                        if ((inperiod> objEntry.getNoOfPeriods()) || (inperiod <= 0))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + objEntry.getNoOfPeriods() + ".", GlobalVeriables.CompanyName);
                            txtFromPeriod.Focus();
                            return;
                        }
                    }
                    
                    // validatePeriod judges the From/To pair as a whole. On failure this handler
                    // only shows the message and lets focus go where the user moved it.
                    if (validatePeriod() == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    }
                }
            }

            catch (Exception exp)
            {
                // Any exception lands here, including a FormatException from Convert.ToInt32 when
                // a part holds non-digit text; the box keeps whatever text it had when the
                // exception was thrown.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Mirrors txtFromPeriod_Leave for txtToPeriod, with the same rebuilding, century rule and
        /// bounds check. It differs only in where focus goes after a failed range check.
        /// </summary>
        private void txtToPeriod_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {

                // Moving to Cancel skips validation, as in the From handler.
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                if (txtToPeriod.Text.Trim() != "")
                {
                    int intMonth = 0;
                    int intPeriodNo = 0;

                    // Same rebuild as the From box: "12/5" gives "12/05" and "7" gives "07/00".
                    if (txtToPeriod.Text.Length != (7))
                    {
                        if (!txtToPeriod.Text.Contains("/"))
                        {
                            txtToPeriod.Text = txtToPeriod.Text + "/";
                        }

                        string[] datePeriods = txtToPeriod.Text.Split('/');
                        intMonth = Convert.ToInt32(datePeriods[0]);
                        if (intMonth == 0)
                        {
                            intMonth = 1;
                        }

                        // An empty year part becomes 0 and is then padded to "00", which the next
                        // block widens to "2000".
                        intPeriodNo = datePeriods[1].Length == 0 ? 0 : Convert.ToInt32(datePeriods[1]);
                        txtToPeriod.Text = intMonth.ToString().PadLeft(2, '0') + '/' +
                            (intPeriodNo.ToString().Length == 1 ? intPeriodNo.ToString().PadLeft(2, '0') : intPeriodNo.ToString());
                    }

                    if (txtToPeriod.Text != null && txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1).Length == 2)
                    {
                        int year = DateTime.Now.Year;
                        // Last two digits of the current year; years up to this value plus 12 get
                        // "20", later ones "19".
                        int cent = Convert.ToInt32(year.ToString().Trim().Substring(2));
                        if (txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1).Length != 2 || Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1)) <= cent + 12)
                        {
                            txtToPeriod.Text = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf("/") + 1) + "20" + txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1);
                        }
                        else
                        {
                            txtToPeriod.Text = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf("/") + 1) + "19" + txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1);
                        }
                    }
                    else if (txtToPeriod.Text.Length != (7))
                    {
                        // The text still has a year part of other than two digits and is not seven
                        // characters long, so it is rejected and reselected.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                        txtToPeriod.Focus(); txtToPeriod.SelectAll(); return;
                    }

                    //validate the period string againt the period length in system
                    if (txtToPeriod.Text != null && txtToPeriod.Text.Length == 7)
                    {
                        // The period part is bounded by getNoOfPeriods in the same way as in the
                        // From box.
                        int inperiod = Convert.ToInt32(txtToPeriod.Text.Split('/')[0]);
                        AddJournalEntry objEntry = new AddJournalEntry();
                        if ((inperiod > objEntry.getNoOfPeriods()) || (inperiod <= 0))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + objEntry.getNoOfPeriods() + ".", GlobalVeriables.CompanyName);
                            txtToPeriod.Focus();
                            return;
                        }
                    }


                    // On a failed range check, focus returns to the To box unless focus is moving
                    // into txtFromPeriod, so the user can correct the From side instead.
                    if (validatePeriod() == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                        // The active control's parent name is compared, matching how the other
                        // handlers detect focus moving into a paired editor.
                        if (this.ActiveControl.Parent.Name != "txtFromPeriod")
                        {
                            txtToPeriod.Focus();
                        }
                    }
                }
            }

            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        //*********** Validations

        private void txtProductFrom_Leave(System.Object sender, System.EventArgs e)
        {
            // Checks the From product code against tblStockMst when the box is left. A code that
            // is not found brings up a message and then the product lookup.
            try
            {
                // Skipped when focus goes to either product lookup button, to Cancel, or into the
                // txtProductTo editor, which is detected through the active control's parent.
                if (this.ActiveControl.Name == "btnProdFrom" || this.ActiveControl.Name == "btnProdTo"
                    || this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Parent.Name == "txtProductTo")
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                if (txtProductFrom.Text != "")
                {

                    // Single quotes are doubled so the code stays inside the SQL string literal.
                    // IsProductExist is given the whole query, and a false result counts as an
                    // unknown code.
                    if (objDorrevik.IsProductExist("Select strstkCode from tblStockMst where strstkCode='" + txtProductFrom.Text.Replace("'", "''") + "'") == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid product code.", GlobalVeriables.CompanyName);
                        // The text is selected and focus returned before the lookup opens, so the
                        // user can either retype or pick from the list.
                        txtProductFrom.SelectAll();
                        txtProductFrom.Focus();
                        // Opens the same lookup the From product button does, passing this
                        // handler's sender and arguments through.
                        btnProdFrom_Click(sender, e);
                    }
                }
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Mirrors txtProductFrom_Leave for the To product code, with the roles of the two boxes
        /// swapped in the skip test.
        /// </summary>
        private void txtProductTo_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Focus moving into txtProductFrom, to either lookup button or to Cancel skips the
                // check.
                if (this.ActiveControl.Name == "btnProdFrom" || this.ActiveControl.Name == "btnProdTo"
                    || this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Parent.Name == "txtProductFrom")
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                if (txtProductTo.Text != "")
                {
                    // Same tblStockMst lookup, with quotes doubled, for the To code.
                    if (objDorrevik.IsProductExist("Select strstkCode from tblStockMst where strstkCode='" + txtProductTo.Text.Replace("'", "''") + "'") == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid product code.", GlobalVeriables.CompanyName);
                        txtProductTo.Focus();
                        txtProductTo.SelectAll();
                        // An unknown code opens the To product lookup after the message.
                        btnProdTo_Click(sender, e);
                    }
                }
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Checks the From warehouse code against tblWhMst. IsProductExist takes a full query,
        /// which is how it serves warehouse codes as well as products.
        /// </summary>
        private void txtWHFrom_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {

                // Skipped when focus goes to either warehouse lookup button, to Cancel, or into
                // the txtWHTo editor.
                if (this.ActiveControl.Name == "btnWHFrom" || this.ActiveControl.Name == "btnWHTo"
                   || this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Parent.Name == "txtWHTo")
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                if (txtWHFrom.Text != "")
                {
                    // A false result means no matching strWhCode row, so the code is treated as
                    // unknown.
                    if (objDorrevik.IsProductExist("Select strWhCode from tblWhMst where strWhCode='" + txtWHFrom.Text.Replace("'", "''") + "'") == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid warehouse code.", GlobalVeriables.CompanyName);
                        txtWHFrom.Focus();
                        txtWHFrom.SelectAll();
                        // The warehouse lookup opens after the text is reselected.
                        btnWHFrom_Click(sender, e);
                    }
                }
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Mirrors txtWHFrom_Leave for the To warehouse box.
        /// </summary>
        private void txtWHTo_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Focus moving into txtWHFrom, to either lookup button or to Cancel skips the
                // check.
                if (this.ActiveControl.Name == "btnWHFrom" || this.ActiveControl.Name == "btnWHTo"
                    || this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Parent.Name == "txtWHFrom")
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                if (txtWHTo.Text != "")
                {
                    // Same tblWhMst check for the To code.
                    if (objDorrevik.IsProductExist("Select strWhCode from tblWhMst where strWhCode='" + txtWHTo.Text.Replace("'", "''") + "'") == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid warehouse code.", GlobalVeriables.CompanyName);
                        txtWHTo.Focus();
                        txtWHTo.SelectAll();
                        btnWHTo_Click(sender, e);
                    }
                }
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Checks the From account code. In the PO module it is treated as a supplier; in SO and IN
        /// it is treated as a delivery account; other module types make no check. No wait cursor is
        /// set here, though finally still resets it.
        /// </summary>
        private void txtFromCustAcc_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Skipped when focus goes to either account lookup button, to Cancel, or into the
                // txtToCustAcc editor.
                if (this.ActiveControl.Name == "btnCustomerFrom" || this.ActiveControl.Name == "btnCustomerTo"
                    || this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Parent.Name == "txtToCustAcc")
                {
                    return;
                }

                if (txtFromCustAcc.Text != "")
                {
                    SLCustListProperties objCustList = new SLCustListProperties();
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        // An empty string from isValidSupplier means the supplier code is unknown.
                        if (objCustList.isValidSupplier(txtFromCustAcc.Text) == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid supplier code.", GlobalVeriables.CompanyName);
                            // Unlike the product and warehouse boxes, an unknown account is
                            // cleared rather than reselected, and then the account lookup opens.
                            txtFromCustAcc.Text = "";
                            btnCustomerFrom_Click(sender, e);
                        }
                    }//SO and Invoice (Item wise invoice, Grand total invoice)
                    else if ((GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN"))
                    {
                        // An empty string from isValidDeliveryAcc means the customer code is
                        // unknown.
                        if (objCustList.isValidDeliveryAcc(txtFromCustAcc.Text) == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid customer code.", GlobalVeriables.CompanyName);
                            txtFromCustAcc.Text = "";
                            btnCustomerFrom_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Mirrors txtFromCustAcc_Leave for the To account box.
        /// </summary>
        private void txtToCustAcc_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Focus moving into txtFromCustAcc, to either lookup button or to Cancel skips the
                // check.
                if (this.ActiveControl.Name == "btnCustomerFrom" || this.ActiveControl.Name == "btnCustomerTo"
                   || this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Parent.Name == "txtFromCustAcc")
                {
                    return;
                }

                if (txtToCustAcc.Text != "")
                {
                    SLCustListProperties objCustList = new SLCustListProperties();
                    //PO
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        // Supplier check for the PO module; an empty result clears the box and
                        // opens the To lookup.
                        if (objCustList.isValidSupplier(txtToCustAcc.Text) == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid supplier code.", GlobalVeriables.CompanyName);
                            txtToCustAcc.Text = "";
                            btnCustomerTo_Click(sender, e);
                        }
                    }//SO and Invoice (Item wise invoice, Grand total invoice)
                    else if ((GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN"))
                    {
                        // Delivery account check for SO and IN; other module types leave the text
                        // unchecked.
                        if (objCustList.isValidDeliveryAcc(txtToCustAcc.Text) == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid customer code.", GlobalVeriables.CompanyName);
                            txtToCustAcc.Text = "";
                            btnCustomerTo_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Checks that the From document number exists in the header table for the current module.
        /// </summary>
        private void txtFromDocNo_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Skipped when focus goes to either document lookup button, to Cancel, or into the
                // txtToDocNo editor.
                if (this.ActiveControl.Name == "btnFromDocNo" || this.ActiveControl.Name == "btnToDocNo"
                   || this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Parent.Name == "txtToDocNo")
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                // Created before the empty-text test, so it is built even when there is nothing to
                // check.
                globalDataSet objGData = new globalDataSet();
                if (txtFromDocNo.Text != "")
                {
                    string str = "";

                    // PO documents are looked up in tblPOPHeaderTran, and SO and IN documents in
                    // tblHeaderTran, both by strSopDocNo with quotes doubled.
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        str = "select * from tblPOPHeaderTran where strSopDocNo='" + txtFromDocNo.Text.Replace("'", "''") + "'";
                    }
                    else if ((GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN"))
                    {
                        str = "select * from tblHeaderTran where strSopDocNo='" + txtFromDocNo.Text.Replace("'", "''") + "'";
                    }

                    // No rows means the number is unknown. No lookup is opened here; the text is
                    // only reselected and focus returned.
                    if (objGData.getDataset(str).Tables[0].Rows.Count <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid document number.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtFromDocNo.SelectAll();
                        txtFromDocNo.Focus();
                    }
                }
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating document number.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Mirrors txtFromDocNo_Leave for the To document number.
        /// </summary>
        private void txtToDocNo_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Focus moving into txtFromDocNo, to either lookup button or to Cancel skips the
                // check.
                if (this.ActiveControl.Name == "btnFromDocNo" || this.ActiveControl.Name == "btnToDocNo"
                   || this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Parent.Name == "txtFromDocNo")
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                globalDataSet objGData = new globalDataSet();
                if (txtToDocNo.Text != "")
                {
                    string str = "";

                    // Same choice of table by module type as the From box.
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        str = "select * from tblPOPHeaderTran where strSopDocNo='" + txtToDocNo.Text.Replace("'", "''") + "'";
                    }
                    else if ((GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN"))
                    {
                        str = "select * from tblHeaderTran where strSopDocNo='" + txtToDocNo.Text.Replace("'", "''") + "'";
                    }

                    // An empty result set marks the To number as unknown and returns focus to the
                    // box.
                    if (objGData.getDataset(str).Tables[0].Rows.Count <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid document number.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtToDocNo.SelectAll();
                        txtToDocNo.Focus();
                    }
                }
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating document number.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Checks the From analysis code, using the PO check in the PO module and the other check
        /// in every other module type.
        /// </summary>
        private void txtFromSecAnalCode_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Skipped when focus goes to either analysis lookup button, to Cancel, or into the
                // txtToSecAnalCode editor.
                if (this.ActiveControl.Name == "btnFromSecAnalCode" || this.ActiveControl.Name == "btnToSecAnalCode"
                   || this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Parent.Name == "txtToSecAnalCode")
                {
                    return;
                }

                // This handler sets Cursor.Current rather than the form's Cursor, and the finally
                // block resets the same property.
                Cursor.Current = Cursors.WaitCursor;
                if (txtFromSecAnalCode.Text != "" && txtFromSecAnalCode.Text != null)
                {
                    SLCustListProperties objCustList = new SLCustListProperties();
                    //PO
                    if (GlobalVeriables.ModuleType == "PO" )
                    {
                        // In the PO module, isValidLocalAnal returning an empty string marks the
                        // code as unknown.
                        if (objCustList.isValidLocalAnal(txtFromSecAnalCode.Text) == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid analysis code.", GlobalVeriables.CompanyName);
                            // The unknown code is cleared before the analysis lookup opens.
                            txtFromSecAnalCode.Text = "";
                            btnFromSecAnalCode_Click(sender, e);
                        }
                    }
                    else
                    {
                        // Every module type other than PO, not only SO and IN, is checked with
                        // isValidSLLocalAnal.
                        if (objCustList.isValidSLLocalAnal(txtFromSecAnalCode.Text) == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid analysis code.", GlobalVeriables.CompanyName);
                            txtFromSecAnalCode.Text = "";
                            btnFromSecAnalCode_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Mirrors txtFromSecAnalCode_Leave for the To analysis code.
        /// </summary>
        private void txtToSecAnalCode_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Focus moving into txtFromSecAnalCode, to either lookup button or to Cancel skips
                // the check.
                if (this.ActiveControl.Name == "btnFromSecAnalCode" || this.ActiveControl.Name == "btnToSecAnalCode"
                    || this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Parent.Name == "txtFromSecAnalCode")
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                if (txtToSecAnalCode.Text != "" && txtToSecAnalCode.Text != null)
                {
                    SLCustListProperties objCustList = new SLCustListProperties();
                    //PO
                    if (GlobalVeriables.ModuleType == "PO" )
                    {
                        // PO check; an empty result clears the box and opens the To analysis
                        // lookup.
                        if (objCustList.isValidLocalAnal(txtToSecAnalCode.Text) == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid analysis code.", GlobalVeriables.CompanyName);
                            txtToSecAnalCode.Text = "";
                            btnToSecAnalCode_Click(sender, e);
                        }
                    }
                    else
                    {
                        // Check for all other module types, handled in the same way.
                        if (objCustList.isValidSLLocalAnal(txtToSecAnalCode.Text) == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid analysis code.", GlobalVeriables.CompanyName);
                            txtToSecAnalCode.Text = "";
                            btnToSecAnalCode_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Checks the From movement reference with isValidMoveRef, whatever the module type.
        /// </summary>
        private void txtFromMoveRef_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Skipped when focus goes to either movement reference lookup button, to Cancel,
                // or into the txtToMoveRef editor.
                if (this.ActiveControl.Name == "btnFromMoveRef" || this.ActiveControl.Name == "btnToMoveRef"
                    || this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Parent.Name == "txtToMoveRef")
                {
                    return;
                }

                // A second gate also skips validation when focus goes to Finish; Cancel has
                // already returned above.
                if (this.ActiveControl.Name != "btnFinish" && this.ActiveControl.Name != "btnCancel")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (txtFromMoveRef.Text != "" && txtFromMoveRef.Text != null)
                    {
                        SLCustListProperties objCustList = new SLCustListProperties();
                        // An empty string from isValidMoveRef marks the reference as unknown.
                        if (objCustList.isValidMoveRef(txtFromMoveRef.Text) == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid movement reference code.", GlobalVeriables.CompanyName);
                            // The From box keeps the entered text while its lookup opens.
                            btnFromMoveRef_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating movement reference", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Mirrors txtFromMoveRef_Leave for the To movement reference.
        /// </summary>
        private void txtToMoveRef_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Focus moving into txtFromMoveRef, to either lookup button or to Cancel skips the
                // check.
                if (this.ActiveControl.Name == "btnFromMoveRef" || this.ActiveControl.Name == "btnToMoveRef"
                    || this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Parent.Name == "txtFromMoveRef")
                {
                    return;
                }

                // Moving to Finish also skips the check.
                if (this.ActiveControl.Name != "btnFinish" && this.ActiveControl.Name != "btnCancel")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (txtToMoveRef.Text != "" && txtToMoveRef.Text != null)
                    {
                        SLCustListProperties objCustList = new SLCustListProperties();
                        if (objCustList.isValidMoveRef(txtToMoveRef.Text) == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid movement reference code.", GlobalVeriables.CompanyName);
                            // Unlike the From box, an unknown To reference is cleared before the
                            // lookup opens.
                            txtToMoveRef.Text = "";
                            btnToMoveRef_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating movement reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Sets the default period range from the first row of dsNlSettings: period 01 to the last
        /// period, both in the current year.
        /// </summary>
        private void loadDatePeriod()
        {
            try
            {
                // With no settings row, both period boxes keep their existing text.
                if (dsNlSettings.Tables[0].Rows.Count > 0)
                {
                    // The From box always starts at period 01 of intCrntYear.
                    txtFromPeriod.Text = "01/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                    // The To box uses intNoOfPeriods padded to two digits, so 9 periods gives
                    // "09/" followed by the year.
                    txtToPeriod.Text = dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                }
            }
            catch (Exception exc)
            {
                // Exceptions are passed on to the caller rather than shown here.
                throw exc;
            }
        }
    }
}
