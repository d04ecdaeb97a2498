/*
 * Fills the stock-line detail form with stock levels, a nominal ledger (NL) account and an NL
 * analysis code, and handles keyboard and focus movement between its fields. getStockInfo reads
 * one summary row for the product and warehouse typed into txtProduct and txtWareHouse and shows
 * its four quantities. getNLAccount and getNLAnalysis choose their values through chains of
 * fallbacks. They read the line-detail values in dsLineDetails first, then product, customer and
 * analysis-master data, with GlobalVeriables.ModuleType picking the purchase (PO) or sales (SO,
 * IN) tables. Key handlers move focus along fixed field orders on Enter and open lookups on F7,
 * and txtDept_Leave checks a department code and can fill txtNLAcc. The three helpers rethrow
 * errors to their caller, while every event handler catches errors and shows a message.
 */
using System; 
using System.Data.SqlClient; 
using System.Data; 
using System.Windows.Forms; 
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraTreeList;

namespace ZalmeNia.Presentation_Layar
{
    public partial class frmStockLineDetails : DevExpress.XtraEditors.XtraForm
    {
        #region Function
        /// <summary>
        /// For get product Stock info
        /// </summary>
        private void getStockInfo()
        {
            // Reads the summary row for the product code and warehouse code currently typed on the
            // form, so txtProduct and txtWareHouse must be filled before the call. When no row
            // matches, the four stock boxes keep whatever text they held before.
            try
            {
                // Only the first matching row is used below; any further rows for the same product
                // and warehouse pair are ignored.
                string strSQLComm = "select curPhysicalQty,curFreeQty, curAllocQty,curQtyOnOrder from tblDorrevikSummary where strstkcode=@DorrevikCode and strWHCode=@WHCode";
                DataSet dsStockInfo = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQLComm, new SqlParameter("@DorrevikCode", txtProduct.Text), new SqlParameter("@WHCode", txtWareHouse.Text));
                if (dsStockInfo.Tables[0].Rows.Count > 0)
                {
                    // A database NULL reads back through ToString as an empty string, so NULL and
                    // blank values both take the else branch and show 0.00. If the column holds a
                    // decimal, Convert.ToInt32 rounds to the nearest whole number with halves
                    // going to even: 12.6 shows as 13 and 12.5 as 12.
                    if (dsStockInfo.Tables[0].Rows[0]["curPhysicalQty"].ToString().Trim() != "")
                    {
                        txtPhStock.Text = Convert.ToInt32(dsStockInfo.Tables[0].Rows[0]["curPhysicalQty"]).ToString();
                    }
                    else
                    {
                        txtPhStock.Text = "0.00";
                    }
                    // Same NULL-or-blank test and whole-number conversion as the physical
                    // quantity, applied to the free quantity.
                    if (dsStockInfo.Tables[0].Rows[0]["curFreeQty"].ToString().Trim() != "")
                    {
                        txtFreeStock.Text = Convert.ToInt32(dsStockInfo.Tables[0].Rows[0]["curFreeQty"]).ToString();
                    }
                    else
                    {
                        txtFreeStock.Text = "0.00";
                    }
                    // Same test and conversion again, for the allocated quantity.
                    if (dsStockInfo.Tables[0].Rows[0]["curAllocQty"].ToString().Trim() != "")
                    {
                        txtAllocStock.Text = Convert.ToInt32(dsStockInfo.Tables[0].Rows[0]["curAllocQty"]).ToString();
                    }
                    else
                    {
                        txtAllocStock.Text = "0.00";
                    }
                    // Same test and conversion again, for the quantity on order.
                    if (dsStockInfo.Tables[0].Rows[0]["curQtyOnOrder"].ToString().Trim() != "")
                    {
                        txtOnOrder.Text = Convert.ToInt32(dsStockInfo.Tables[0].Rows[0]["curQtyOnOrder"]).ToString();
                    }
                    else
                    {
                        txtOnOrder.Text = "0.00";
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are not shown here; whichever handler calls getStockInfo has to catch
                // them.
                throw ex;
            }
        }

        /// <summary>
        ///For get NL account 
        /// </summary>
        /// <param name="dsprodDetails"></param>
        /// <param name="dsCustDetl"></param>
        private void getNLAccount(DataSet dsprodDetails, DataSet dsCustDetl)
        {
            // Picks the account for txtNLAcc from the first source that has one. The order is the
            // line's own NLAccCode, then the product's strNLAccCode, then the customer's
            // strCustSalesAccCode, then an analysis-master lookup chosen by the ledger settings. A
            // later source is read only when every earlier one is empty. When the line value is
            // empty and dsprodDetails has no rows, txtNLAcc is left unchanged.
            try
            {
                if (dsLineDetails["NLAccCode"].ToString() == "")
                {
                    if (dsprodDetails.Tables[0].Rows.Count > 0)
                    {
                        // Once the product account is found empty, dsCustDetl must hold at least
                        // one row, because its first row is read here without a count check.
                        if (dsprodDetails.Tables[0].Rows[0]["strNLAccCode"].ToString() == "")
                        {
                            if (dsCustDetl.Tables[0].Rows[0]["strCustSalesAccCode"].ToString() == "")
                            {
                                // Last fallback: the strNLAccLookUp value in the settings row
                                // decides which code is searched for in the analysis master.
                                string analName = string.Empty;
                                string strselectSettings = string.Empty;
                                string anaType = string.Empty;
                                string tableName = string.Empty;
                                SalesInvoiceEntry objSIEntry = new SalesInvoiceEntry();

                                // Only PO, SO and IN choose a settings table and analysis master.
                                // PO uses the purchase tables, and SO or IN the sales tables.
                                if (GlobalVeriables.ModuleType == "PO")
                                {
                                    strselectSettings = "select * from tblPLOptions";
                                    tableName = "tblPLAnalMaster";
                                }
                                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                                {
                                    strselectSettings = "select * from tblSLOptions";
                                    tableName = "tblSLAnalMaster";
                                }
                                DataSet dsSettings = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strselectSettings);
                                if (dsSettings.Tables[0].Rows.Count > 0)
                                {
                                    anaType = dsSettings.Tables[0].Rows[0]["strNLAccLookUp"].ToString();
                                    // PG and LA both take the product's strSLProdGroupCode, and CC
                                    // takes the customer's strCustClassCode. Any other lookup type
                                    // leaves analName empty, so no lookup runs and txtNLAcc keeps
                                    // its text. Example: with lookup type CC and customer class
                                    // R1, the master row of type CC and code R1 supplies
                                    // strNLAccCode.
                                    if (anaType == "PG")
                                    {
                                        analName = dsprodDetails.Tables[0].Rows[0]["strSLProdGroupCode"].ToString();
                                    }
                                    else if (anaType == "CC")
                                    {
                                        analName = dsCustDetl.Tables[0].Rows[0]["strCustClassCode"].ToString();
                                    }
                                    else if (anaType == "LA")
                                    {
                                        analName = dsprodDetails.Tables[0].Rows[0]["strSLProdGroupCode"].ToString();
                                    }
                                    if (analName != "" && analName != null)
                                    {
                                        // getAnalDetails receives the table name, lookup type and
                                        // code. If it returns no rows, txtNLAcc is left as it was.
                                        DataSet getAnalData = objSIEntry.getAnalDetails(tableName, anaType, analName);
                                        if (getAnalData.Tables[0].Rows.Count > 0)
                                        {
                                            txtNLAcc.Text = getAnalData.Tables[0].Rows[0]["strNLAccCode"].ToString();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                txtNLAcc.Text = dsCustDetl.Tables[0].Rows[0]["strCustSalesAccCode"].ToString();
                            }
                        }
                        else
                        {
                            txtNLAcc.Text = dsprodDetails.Tables[0].Rows[0]["strNLAccCode"].ToString();
                        }
                    }
                }
                else
                {
                    // A value already stored for the line wins outright, so the product and
                    // customer data sets are not read at all in this case.
                    txtNLAcc.Text = dsLineDetails["NLAccCode"].ToString();
                }
            }
            catch (Exception ex)
            {
                // As with getStockInfo, the exception goes back to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// For get and validate NL analysis from item line details
        /// </summary>
        /// <param name="AnalType"></param>
        /// <param name="AnalName"></param>
        /// <returns></returns>
        private string getNLAnalysis(string AnalType, string AnalName)
        {
            // Builds the NL analysis code in txtNLAnal from up to three segments of the
            // analysis-master row matching AnalType and AnalName, but only when the line details
            // hold no NLAnalysis value. The settings fields strNLAnal1Lookup to strNLAnal3Lookup
            // say which lookup type feeds each segment, and the journal info gives each segment's
            // width. The return value is the stored line value when there is one. Otherwise it is
            // the code as built by the first two segment steps.
            try
            {
                SalesInvoiceEntry objSalesEntry = new SalesInvoiceEntry();
                StockProperties objDorrevikProp = new StockProperties();
                POPProperties objPOProps = new POPProperties();
                AddJournalEntry objJournalEntry = new AddJournalEntry();

                string tableName="";
                
                //validate NL analysis from line details
                string NlAnal = dsLineDetails["NLAnalysis"].ToString();
                // Segment widths come from the first row of this data set, and that row has to
                // exist whenever the second-segment step runs.
                DataSet dsJournalInfo = objJournalEntry.GetJournalInfoToBind();
                DataSet dsSettings = null;
                // dsSettings is only filled for PO, SO or IN, and the segment checks below read
                // its tables. This method therefore expects one of those three module types.
                if (GlobalVeriables.ModuleType == "PO")
                {
                    dsSettings = objPOProps.getPLSettings();
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    dsSettings = objDorrevikProp.getSLSettings();
                }
                // A non-empty line value is returned unchanged, and txtNLAnal is not touched.
                if (NlAnal == "")
                {
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        tableName = "tblPlAnalMaster";
                    }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        tableName = "tblSlAnalMaster";
                    }
                    
                    DataSet getAnalDetl = objSalesEntry.getAnalDetails(tableName, AnalType, AnalName);
                    // With no matching master row nothing is built and the empty line value is
                    // returned. When the settings map several segments to the same lookup type,
                    // the steps below run one after another in a single call, each working on the
                    // box text left by the one before.
                    if (getAnalDetl.Tables[0].Rows.Count > 0)
                    {
                        // Segment one puts strAnal1Code in front of the text already in txtNLAnal.
                        // Example: code D1 with an empty box gives D1, and with box text 0099
                        // gives D10099.
                        if (dsSettings.Tables[0].Rows.Count > 0 && dsSettings.Tables[0].Rows[0]["strNLAnal1Lookup"].ToString() == AnalType)
                        {
                            NlAnal = getAnalDetl.Tables[0].Rows[0]["strAnal1Code"].ToString() + txtNLAnal.Text;
                            txtNLAnal.Text = NlAnal;
                           
                        }
                        // Segment two replaces the part of the text after segment one. The box
                        // text is cut to the segment-one width, strAnal2Code is appended, and up
                        // to a segment-three width of text that followed both segments is added
                        // back. Example with widths 3, 2 and 4, box text ABCDEFGHI and
                        // strAnal2Code XY: the cut gives ABC, the kept tail is FGHI, and the
                        // result is ABCXYFGHI.
                        if (dsSettings.Tables[0].Rows.Count > 0 && dsSettings.Tables[0].Rows[0]["strNLAnal2Lookup"].ToString() == AnalType)
                        {
                            NlAnal = txtNLAnal.Text;
                            // Text no longer than the segment-one width is kept whole: box text AB
                            // with width 3 stays AB.
                            NlAnal = NlAnal.Length >= Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]) ? NlAnal.Substring(0, Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"])) : NlAnal;
                            string strAnalZeros = "";
                            
                            // This test runs on the box text before the cut above. strAnalZeros is
                            // kept only when that text is long enough to hold the first two segments.
                            if (txtNLAnal.Text.Length >= (Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"])))
                            {
                                // Starts right after the first two segment widths and takes at
                                // most the segment-three width, capped by what is left of the
                                // text. With widths 3, 2 and 4 and box text ABCDEFG, the start is
                                // 5 and the length is Math.Min(4, 2) = 2, giving FG.
                                strAnalZeros = txtNLAnal.Text.Substring((Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"])), Math.Min(Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]), txtNLAnal.Text.Length - (Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]))));
                            }
                            NlAnal = NlAnal + getAnalDetl.Tables[0].Rows[0]["strAnal2Code"].ToString() + strAnalZeros;
                            txtNLAnal.Text = NlAnal;
                        }
                        // Segment three is appended to the box text only; NlAnal is not changed
                        // here. If only the third segment matches, the box shows the new code
                        // while the returned value stays empty.
                        if (dsSettings.Tables[0].Rows.Count > 0 && dsSettings.Tables[0].Rows[0]["strNLAnal3Lookup"].ToString() == AnalType)
                        {
                            txtNLAnal.Text = txtNLAnal.Text + getAnalDetl.Tables[0].Rows[0]["strAnal3Code"].ToString();
                        }
                    }
                }
                return NlAnal;
            }
            catch (Exception ex)
            {
                // Errors go to the caller, as in the other two helpers.
                throw ex;
            }
        }

        #endregion 
        #region Events
        #region Key Down
        /// <summary>
        /// F7 opens the product lookup by calling its button handler directly, passing the key
        /// arguments as the click arguments. Enter moves focus to the warehouse code and selects
        /// its text so that typing replaces it.
        /// </summary>
        private void txtProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnshowProduct_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    txtWareHouse.Focus();
                    txtWareHouse.SelectAll();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Restores the default cursor whether the handler succeeded or failed; every key
                // handler in this region ends the same way.
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// F7 opens the warehouse lookup. Enter skips straight to the supplier reference box.
        /// </summary>
        private void txtWareHouse_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnShowWH_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    txtSuppRef.Focus();
                    txtSuppRef.SelectAll();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Enter on the product description goes to the warehouse code, the same step Enter takes
        /// from the product code.
        /// </summary>
        private void txtProdDesc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
               if (e.KeyCode == Keys.Enter)
                {
                    txtWareHouse.Focus();
                    txtWareHouse.SelectAll();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Enter on the warehouse description goes to the units box. Within this file's Enter
        /// handling, units is reached only from the description, because Enter on the warehouse
        /// code jumps to the supplier reference.
        /// </summary>
        private void txtWareHouseDesc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
               if (e.KeyCode == Keys.Enter)
                {
                    txtUnits.Focus();
                    txtUnits.SelectAll();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Enter from units goes to the same supplier reference box that the warehouse code leads
        /// to.
        /// </summary>
        private void txtUnits_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    txtSuppRef.Focus();
                    txtSuppRef.SelectAll();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting supplier reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// F7 opens the VAT lookup; Enter continues to the product group.
        /// </summary>
        private void txtVatCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnVAT_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    txtProdGroup.Focus();
                    txtProdGroup.SelectAll();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting VAT code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// F7 opens the product group lookup; Enter continues to the department box.
        /// </summary>
        private void txtProdGroup_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnProdGroup_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    txtDept.Focus();
                    txtDept.SelectAll();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting product group.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// F7 opens the analysis lookup used for the department, and Enter continues to the
        /// movement reference. The error message takes its wording from lblDepartment, so changing
        /// that label's text changes the message.
        /// </summary>
        private void txtDept_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnAnal_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    txtMoveRef.Focus();
                    txtMoveRef.SelectAll();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting " + lblDepartment.Text + ".", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// F7 opens the movement reference lookup; Enter continues to the NL account box.
        /// </summary>
        private void txtMoveRef_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnMovmentRef_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    txtNLAcc.Focus();
                    txtNLAcc.SelectAll();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting movement reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Only F7 is handled here; Enter does not move focus out of the NL analysis box.
        /// </summary>
        private void txtNLAnal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnNLAnal_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting NL analysis.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// As with NL analysis, only F7 is handled, so the Enter chain through the code fields
        /// stops at the NL account.
        /// </summary>
        private void txtNLAcc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnNLAcc_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting NL account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Enter from the supplier reference goes to the VAT code. This joins the warehouse and
        /// units steps to the VAT, product group, department, movement reference and NL account
        /// steps.
        /// </summary>
        private void txtSuppRef_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
               if (e.KeyCode == Keys.Enter)
                {
                    txtVatCode.Focus();
                    txtVatCode.SelectAll();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting supplier reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// A separate Enter chain covers the pricing fields: date, quantity, unit price,
        /// VAT-inclusive unit price, discount, discounted unit price, VAT and finally the stock
        /// value box.
        /// </summary>
        private void dateEditDate_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
               if (e.KeyCode == Keys.Enter)
                {
                    txtQty.Focus();
                    txtQty.SelectAll();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing date.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Enter moves from the unit price to the VAT-inclusive unit price.
        /// </summary>
        private void txtUnitPrice_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
               if (e.KeyCode == Keys.Enter)
                {
                    txtVatIncUPrice.Focus();
                    txtVatIncUPrice.SelectAll();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing unit price.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Enter moves on to the discount box.
        /// </summary>
        private void txtVatIncUPrice_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
               if (e.KeyCode == Keys.Enter)
                {
                    txtDiscount.Focus();
                    txtDiscount.SelectAll();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing discount.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Enter moves from the quantity to the unit price.
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
               if (e.KeyCode == Keys.Enter)
                {
                    txtUnitPrice.Focus();
                    txtUnitPrice.SelectAll();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing quantity.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Enter moves from the discount to the discounted unit price.
        /// </summary>
        private void txtDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    txtDiscUPrice.Focus();
                    txtDiscUPrice.SelectAll();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing discount.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void txtDiscUPrice_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
               if (e.KeyCode == Keys.Enter)
                {
                    txtVat.Focus();
                    txtVat.SelectAll();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing discounted unit price.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Last step of the pricing chain: focus goes to the stock value box, which has no Enter
        /// handler in this file.
        /// </summary>
        private void txtVat_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
               if (e.KeyCode == Keys.Enter)
                {
                    txtValForStock.Focus();
                    txtValForStock.SelectAll();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing VAT amount.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion 
        #region Leave === [Leave to not visibal buttons and fields]
        /// <summary>
        /// Returns at once when the form's active control is btnFinish or btnCancel. The test
        /// compares control names as strings, so renaming either button changes what it matches.
        /// </summary>
        private void txtProduct_Leave(object sender, EventArgs e)
        {
            try
            {
               if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating product code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Unlike the other Leave handlers, this one has no finally block and leaves the cursor as
        /// it is.
        /// </summary>
        private void txtWareHouse_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating warehouse code.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Same early return for btnFinish and btnCancel as the product code handler.
        /// </summary>
        private void txtProdGroup_Leave(object sender, EventArgs e)
        {
            try
            {
               if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating product group.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Checks a typed department code against the analysis master when focus leaves the box,
        /// unless focus went to btnFinish or btnCancel. PO checks tblPLAnalMaster, and SO or IN
        /// check tblSLAnalMaster, each for a row of type LA with that code. A valid code can
        /// overwrite txtNLAcc with the row's account, replacing anything getNLAccount put there. An
        /// invalid code is cleared and the lookup opened, and an empty box sends focus to btnAnal.
        /// </summary>
        private void txtDept_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                else
                {

                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        if (txtDept.Text != "" && txtDept.Text != null)
                        {
                            #region check dept valid
                            string strSql = " SELECT strAnalCode From tblPLAnalMaster WHERE strAnalType = 'LA' and strAnalCode = @AnalCode ";
                            // Convert.ToString turns a null scalar, meaning no matching row, into
                            // an empty string. So both no matching row and a blank stored code
                            // count as invalid.
                            if (Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSql, new SqlParameter("@AnalCode", txtDept.Text))) == "")
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Invalid " + lblDepartment.Text + " code.");
                                txtDept.Text = "";
                                // The lookup is opened right after the box is cleared. When it
                                // returns, the steps below still move focus to the movement
                                // reference.
                                btnAnal_Click(sender, e);
                            }
                            else
                            {
                                // A second query reads the whole row for the same code to get its
                                // account.
                                strSql = " SELECT * From tblPLAnalMaster WHERE strAnalType = 'LA' and strAnalCode = @AnalCode ";
                                DataSet dsAnal = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@AnalCode", txtDept.Text));
                                // txtNLAcc is overwritten only when the row's account is
                                // non-empty; a blank account leaves the current value in place.
                                if (dsAnal != null && dsAnal.Tables[0].Rows.Count > 0 && dsAnal.Tables[0].Rows[0]["strNLAccCode"].ToString() != null && dsAnal.Tables[0].Rows[0]["strNLAccCode"].ToString() != "")
                                {
                                    txtNLAcc.Text = dsAnal.Tables[0].Rows[0]["strNLAccCode"].ToString();
                                }
                            }

                            // Focus goes to the movement reference on both the valid and the
                            // invalid path.
                            txtMoveRef.Focus();
                            txtMoveRef.SelectAll();
                            #endregion
                        }
                        else
                        {
                            // An empty code moves focus to the lookup button but does not open the
                            // lookup.
                            btnAnal.Focus();
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        if (txtDept.Text != "" && txtDept.Text != null)
                        {
                            #region check dept valid
                            // Same checks and account fill as the PO branch, run against the sales
                            // analysis master.
                            string strSql = " SELECT strAnalCode From tblSLAnalMaster WHERE strAnalType = 'LA' and strAnalCode = @AnalCode ";
                            if (Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSql, new SqlParameter("@AnalCode", txtDept.Text))) == "")
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Invalid " + lblDepartment.Text + " code.");
                                txtDept.Text = "";
                                btnAnal_Click(sender, e);
                            }
                            else
                            {
                                strSql = " SELECT * From tblSLAnalMaster WHERE strAnalType = 'LA' and strAnalCode = @AnalCode ";
                                DataSet dsAnal = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@AnalCode", txtDept.Text));
                                if (dsAnal != null && dsAnal.Tables[0].Rows.Count > 0 && dsAnal.Tables[0].Rows[0]["strNLAccCode"].ToString() != null && dsAnal.Tables[0].Rows[0]["strNLAccCode"].ToString() != "")
                                {
                                    txtNLAcc.Text = dsAnal.Tables[0].Rows[0]["strNLAccCode"].ToString();
                                }
                            }

                            txtMoveRef.Focus();
                            txtMoveRef.SelectAll();
                            #endregion
                        }
                        else
                        {
                            btnAnal.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any database or lookup error in the check is shown as a message, worded with the
                // department label, rather than passed on.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating " + lblDepartment.Text + " code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Same early return for btnFinish and btnCancel as the other Leave handlers.
        /// </summary>
        private void txtMoveRef_Leave(object sender, EventArgs e)
        {
            try
            {
               if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating movement reference code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Same early return for btnFinish and btnCancel, here for the NL account box.
        /// </summary>
        private void txtNLAcc_Leave(object sender, EventArgs e)
        {
            try
            {
               if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating NL account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Same early return for btnFinish and btnCancel, here for the NL analysis box.
        /// </summary>
        private void txtNLAnal_Leave(object sender, EventArgs e)
        {
            try
            {
               if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating NL analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Runs on every edit of the quantity box. The test needs both a VAT code and a quantity,
        /// and any exception is shown as a message instead of being passed on.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtVatCode.Text != "" && txtVatCode.Text != null && txtQty.Text != "")
                {
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing quantity.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
 
        #endregion 
    }
}
