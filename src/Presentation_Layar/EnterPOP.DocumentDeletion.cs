/*
 * Removes a purchase document from the entry form, or abandons the current entry, depending on the
 * caption of btnCancel. On delete, btnCancel_Click asks for confirmation, opens a connection and a
 * transaction, reads the header's type and status, and sets isConvMethod from the currency master.
 * For invoice, cash purchase and return forms it stops if a payment allocation or bank
 * reconciliation exists. DeleteDocument then picks its deletion and summary-reversal steps by
 * GlobalVeriables.FormName, all in that one transaction, before the commit and a rebuild of the
 * navigation list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraGrid.Views.Grid;
namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Summary description for EnterPOP.
    /// </summary>
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        #region Event Handling
        /// <summary>
        /// Handles both roles of btnCancel, and the caption, "Cancel" or "Delete", decides which
        /// path runs. With any other caption it only sets and resets the cursor. Errors from either
        /// path are caught here and shown as a general message, so no exception leaves the handler.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            try
            {

                this.Cursor = Cursors.WaitCursor;
                if (this.btnCancel.Text == "Cancel")
                {
                    if (this.IsAdding)
                    {
                        // While adding, the fields and the four line-level tables are cleared only
                        // on Yes; No keeps the typed entry.
                        if (XtraMessageBox.Show("Abandon the entry?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            this.ClearFields();
                            dtExtraLineDesc.Clear();
                            dsSetLineDetails.Clear();
                            dsBatchTrackRef.Clear();
                            dtSourceDocDetails.Clear();
                        }
                        // The exit question is asked whatever the first answer was, so a user can
                        // abandon the entry and stay, or keep it and still leave.
                        if (XtraMessageBox.Show("Do you want to exit from the entry?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // IsAdding is set before BtnAdd_Click is called, so that handler runs
                            // with the form in adding mode.
                            this.IsAdding = true;
                            this.BtnAdd_Click(sender, e);

                        }
                        else
                        {
                            // Declining to exit keeps the form in adding mode.
                            this.IsAdding = true;
                        }

                    }
                    else
                    {
                        // For an existing document only the exit question is asked, and nothing is
                        // cleared first.
                        if (XtraMessageBox.Show("Do you want to exit from the entry?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            this.IsAdding = true;
                            this.BtnAdd_Click(sender, e);

                        }
                    }
                }
                else if (this.btnCancel.Text == "Delete")
                {
                    // Yes is the default button here, while the cancel prompts default to No.
                    if (XtraMessageBox.Show("Do you want to delete the document?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {

                        using (SqlConnection myConn = Connection.getDbConn())
                        {
                            myConn.Open();
                            // The reads and writes below that take tran join this one transaction;
                            // the string argument is only the transaction's name.
                            SqlTransaction tran = myConn.BeginTransaction("Rollback");
                           
                            string strDocType = "";
                            string strSql = "";

                            StockProperties objStockPrp = new StockProperties();

                            strSql = "Select * from tblPOPDetailTran where strSopDocNo=@DocNo";
                            SqlHelper.ExecuteDataset(tran, CommandType.Text, strSql, new SqlParameter("@DocNo", this.txtDocumentNo.Text));
                            strSql = "Select * from tblPOPHeaderTran where strSopDocNo=@DocNo";
                            DataSet dsres = null;
                            // The header row supplies two values: strDocStatus goes to strDocType2
                            // and strDocType goes to strDocType. A missing header or blank columns
                            // leave them empty.
                            dsres = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSql, new SqlParameter("@DocNo", this.txtDocumentNo.Text));
                            string strDocType2 = "";
                            if (dsres != null && dsres.Tables[0].Rows.Count > 0)
                            {
                                if (dsres.Tables[0].Rows[0]["strDocStatus"].ToString() != null && dsres.Tables[0].Rows[0]["strDocStatus"].ToString() != "")
                                {
                                    strDocType2 = dsres.Tables[0].Rows[0]["strDocStatus"].ToString();
                                }
                                if (dsres.Tables[0].Rows[0]["strDocType"].ToString() != null && dsres.Tables[0].Rows[0]["strDocType"].ToString() != "")
                                {
                                    strDocType = dsres.Tables[0].Rows[0]["strDocType"].ToString();
                                }
                            }
                          
                            // With no type from the header, the type comes from tblPOPDocMaster by
                            // the first three characters of the document number. A number shorter
                            // than three characters throws and ends in the delete error message.
                            // This lookup and the currency lookup below run on Connection.conn,
                            // not on tran.
                            if (strDocType == "")
                            {
                                strSql = "select strDocType from tblPOPDocMaster where strDocPrefix = @DocPrefix";
                                strDocType = (string)SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSql, new SqlParameter("@DocPrefix", this.txtDocumentNo.Text.Substring(0, 3)));
                            }

                            string strcurcodeSql = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                            DataSet dscurcode = null;
                            // isConvMethod is set to true only when the currency's strConvMethod
                            // is "D"; other values leave the field as it was.
                            // updateDeleteDocSuppSummary reads it to choose between dividing and
                            // multiplying by the exchange rate.
                            dscurcode = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strcurcodeSql, new SqlParameter("@CurCode", this.txtCurrency.Text.Trim()));
                            if (dscurcode != null && dscurcode.Tables[0].Rows.Count > 0)
                            {
                                if (dscurcode.Tables[0].Rows[0]["strConvMethod"].ToString() != null && dscurcode.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && dscurcode.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                                {
                                    isConvMethod = true;
                                }

                            }
                            // These three form names (" Invoice" is matched with its leading
                            // space) have a purchase ledger transaction header whose strVouchRef
                            // is the document number. Deletion is refused when that posting has
                            // been allocated or reconciled.
                            if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase" || GlobalVeriables.FormName == "Purchase Return")
                            {
                                decimal curVouchrecJournalNo = 0;
                                decimal curNlJrnlNo = 0;
                                string strJurnalNosql = "select * from tblPLTranHeader where strVouchRef = @DocNo";
                                DataSet dsJurnalNo = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strJurnalNosql, new SqlParameter("@DocNo", this.txtDocumentNo.Text));
                                dsJurnalNo.AcceptChanges();
                                if (dsJurnalNo.Tables[0].Rows.Count > 0)
                                {
                                    // Only the first matching row is read. With no row, both
                                    // journal numbers stay 0, and those zeros are what IsAllocated
                                    // and IsReconcile receive.
                                    curVouchrecJournalNo = Math.Round(Convert.ToDecimal(dsJurnalNo.Tables[0].Rows[0]["curSLJrnlNo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    curNlJrnlNo = Math.Round(Convert.ToDecimal(dsJurnalNo.Tables[0].Rows[0]["curNlJrnlNo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                }
                                SLCustListProperties objslclst = new SLCustListProperties();
                                // When the journal is allocated in tblPLInvPaytLink, or else
                                // reconciled in tblNlTran, the grid is reloaded, the form is put
                                // into edit mode and the handler returns before DeleteDocument.
                                // The transaction is never committed, and the using block disposes
                                // the connection.
                                if (objslclst.IsAllocated(curVouchrecJournalNo, "tblPLInvPaytLink") == true)
                                {
                                    this.loadGridRows();
                                    this.btnSave.Text = "Edit";
                                    this.isEdit = true;
                                    this.TraverseControls((Control)this, true);
                                    XtraMessageBox.Show("Payment allocation for " + GlobalVeriables.FormName + " is available." + "\n" + GlobalVeriables.FormName + " can not be edited.", GlobalVeriables.CompanyName);
                                    return;

                                }

                                else if (objslclst.IsReconcile(curNlJrnlNo, "tblNlTran") == true)
                                {
                                    this.loadGridRows();
                                    this.btnSave.Text = "Edit";
                                    this.isEdit = true;
                                    this.TraverseControls((Control)this, true);
                                    XtraMessageBox.Show("Bank Reconcilation for " + GlobalVeriables.FormName + " is available." + "\n" + GlobalVeriables.FormName + " can not be edited.", GlobalVeriables.CompanyName);
                                    return;
                                }
                            }
                            // The header status goes in as the last argument, and DeleteDocument
                            // uses it to skip stock reversal for status "C". Any exception inside
                            // skips the commit below and reaches the catch block.
                            DeleteDocument(tran, this.txtDocumentNo.Text, strDocType, strDocType2);

                            // Commit is reached only when DeleteDocument returned without an
                            // exception.
                            tran.Commit();

                            // The connection and transaction are released here, before the success
                            // message waits for the user and before the list is refreshed.
                            myConn.Close();
                            myConn.Dispose();
                            tran.Dispose();

                        

                         
                            XtraMessageBox.Show("Document deleted successfully .", GlobalVeriables.CompanyName);
                            globalDataSet objglobal = new globalDataSet();
                            objglobal.IsforNevigation = true;
                            // When the form was opened from a grid that has a query, that query
                            // becomes strCondition for the refreshed list.
                            if (this.ParentGridQuery != null && this.ParentGridQuery != "")
                            {
                                objglobal.strCondition = this.ParentGridQuery;
                            }
                            DataSet ds = objglobal.getDocuments("");
                            // The list is rebuilt from the database after the delete and then
                            // rebound.
                            if (ds != null && ds.Tables.Count > 0)
                            {
                                // The old list is cleared only when the query returned a table.
                                // With a table but no rows, the list ends up empty.
                                this.dtDocumentList.Rows.Clear();

                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    foreach (DataRow dr in ds.Tables[0].Rows)
                                    {
                                        DataRow dr2 = this.dtDocumentList.NewRow();
                                        dr2["Doc No"] = dr["Code"].ToString();
                                        this.dtDocumentList.Rows.Add(dr2);
                                    }
                                    this.dtDocumentList.AcceptChanges();
                                }
                            }

                            // With an empty list, the text box and its bindings are left as they
                            // were.
                            if (this.dtDocumentList.Rows.Count > 0)
                            {
                                this.txtDocumentNo.Text = "";
                                // The text box is rebound to the rebuilt table, and the
                                // CurrencyManager from its BindingContext is kept in objCurMng for
                                // navigation. Position 0 and originalDocCode both point to the
                                // first listed document.
                                this.txtDocumentNo.DataBindings.Clear();
                                this.txtDocumentNo.DataBindings.Add("Text", this.dtDocumentList, "Doc No");
                                this.objCurMng = (CurrencyManager)this.txtDocumentNo.BindingContext[this.dtDocumentList];
                                this.objCurMng.Position = 0;
                                this.originalDocCode = this.dtDocumentList.Rows[0]["Doc No"].ToString();
                                this.txtDocumentNo.Text = this.dtDocumentList.Rows[0]["Doc No"].ToString();
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The message depends on the caption, and the exception detail is not shown;
                // finally still resets the cursor.
                if (this.btnCancel.Text == "Cancel")
                {
                    XtraMessageBox.Show("An error occurred while cancelling document.", GlobalVeriables.CompanyName);
                }
                else if (this.btnCancel.Text == "Delete")
                {
                    XtraMessageBox.Show("An error occurred while deleting document.", GlobalVeriables.CompanyName);
                }
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs the deletion for one document inside the caller's transaction, choosing steps by
        /// GlobalVeriables.FormName. DocType is the document type and DocumentType is the header
        /// status. Form names outside the three groups delete nothing, and exceptions are rethrown
        /// to btnCancel_Click.
        /// </summary>
        private void DeleteDocument(SqlTransaction tran, string DocumentNo,string DocType,string DocumentType)
        {
            #region local
            try
            {
                StockProperties objstkProp = new StockProperties();

                // Both stock transaction sets are read before anything is deleted, so the presence
                // checks below see the rows as they stood at the start.
                DataSet dsDorrevikHD = objstkProp.getDorrevikTranDetailsPO(tran, DocumentNo, DocType);
                DataSet dsDorrevikDtl = objstkProp.getDorrevikTranHeaderPO(tran, DocumentNo, DocType);
              
                // Requests and quotations only have POP detail and header rows to remove; the
                // details go first, then the header.
                if (GlobalVeriables.FormName == "Purchase Request" || GlobalVeriables.FormName == "Quotation")
                {
                    DeleteDetailTranEntry(tran, DocumentNo, DocType);
                    DeleteHeaderTranEntry(tran, DocumentNo, DocType);
                }
                else if (GlobalVeriables.FormName == "Purchase Order" || GlobalVeriables.FormName == "Goods Receipt")
                {
                    // Stock quantities are reversed only when the status is not "C" and both stock
                    // transaction sets have rows, and the PO summary is reversed only for purchase
                    // orders. These updates run before the stock transaction rows are deleted.
                    if (DocumentType != "C" && dsDorrevikHD != null && dsDorrevikHD.Tables[0].Rows.Count > 0 && dsDorrevikDtl != null && dsDorrevikDtl.Tables[0].Rows.Count > 0)
                    {
                        if (GlobalVeriables.FormName == "Purchase Order")
                        {
                            this.updateDeleteDocPOSummary(tran, DocumentNo, DocType);
                        }
                        this.UpdateDeleteDocStockSummaryItems(tran, DocumentNo, DocType);
                    }

                    // Each stock transaction table is cleared only when it had rows at the start.
                    if (dsDorrevikDtl != null && dsDorrevikDtl.Tables[0].Rows.Count > 0)
                    {
                        DeleteDorrevikTranDetlEntry(tran, DocumentNo, DocType);
                    }
                    if (dsDorrevikHD != null && dsDorrevikHD.Tables[0].Rows.Count > 0)
                    {
                        DeleteDorrevikTranHdEntry(tran, DocumentNo, DocType);
                    }

                    DeleteDetailTranEntry(tran, DocumentNo, DocType);
                    DeleteHeaderTranEntry(tran, DocumentNo, DocType);
                   

                }
                else if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase" || GlobalVeriables.FormName == "Purchase Return")
                {
                    // Account and period summaries are reversed before DeleteNLTranEntry and
                    // DeleteJournalDescHeadEntry run. VAT/control and supplier summaries are
                    // reversed before the invoice details and transaction header are removed.
                    // Stock reversal and POP detail and header removal then follow as for orders
                    // and receipts.
                    this.updateDeleteDocAccountSummary(tran, DocumentNo, DocType);
                    this.updateDeleteDocDatePeriodSummary(tran, DocumentNo, DocType);
                    DeleteNLTranEntry(tran, DocumentNo, DocType);
                    DeleteJournalDescHeadEntry(tran, DocumentNo, DocType);

                    this.updateDeleteDocVatAndControlAccSummary(tran, DocumentNo, DocType);
                    this.updateDeleteDocSuppSummary(tran, DocumentNo, DocType);
                    DeleteInvoiceDetailEntry(tran, DocumentNo, DocType);
                    DeleteTranHeaderEntry(tran, DocumentNo, DocType);
                    if (DocumentType != "C" && dsDorrevikHD != null && dsDorrevikHD.Tables[0].Rows.Count > 0 && dsDorrevikDtl != null && dsDorrevikDtl.Tables[0].Rows.Count > 0)
                    {
                        this.UpdateDeleteDocStockSummaryItems(tran, DocumentNo, DocType);
                    }

                    if (dsDorrevikDtl != null && dsDorrevikDtl.Tables[0].Rows.Count > 0)
                    {
                        DeleteDorrevikTranDetlEntry(tran, DocumentNo, DocType);
                    }
                    if (dsDorrevikHD != null && dsDorrevikHD.Tables[0].Rows.Count > 0)
                    {
                        DeleteDorrevikTranHdEntry(tran, DocumentNo, DocType);
                    }

                    DeleteDetailTranEntry(tran, DocumentNo, DocType);
                    DeleteHeaderTranEntry(tran, DocumentNo, DocType);
                    
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            #endregion local
        }

        #endregion
        #region Additional Methods

        /// <summary>
        /// Removes the tblPOSummary row for each product line in the grid. Lines with a blank
        /// product, or a product missing from tblstockmst, are skipped. Quantities and status are
        /// gathered on objPOPPrp for each line, while the delete itself keys on the document
        /// number, product, warehouse and delivery account.
        /// </summary>
        private void updateDeleteDocPOSummary(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                int iQua;
                int iQua2;
                int lngPartsPerUnit = 1;
                POPProperties objPOPPrp = new POPProperties();
                string strsql = "select * from tblplCustomerMaster where strCustCode=@CustCode";
                SqlHelper.ExecuteDataset(tran, CommandType.Text, strsql, new SqlParameter("@CustCode", this.txtDeliveryAcc.Text));

                // Iterates the view's rows, so the lines are those currently shown in grdvwPOP.
                for (int i = 0; i < this.grdvwPOP.RowCount; i++)
                {                   
                    if (Convert.ToString(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).Trim() != null && Convert.ToString(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).Trim() != "")
                    {
                        String strSql2 = "select * from tblstockmst where strstkcode=@DorrevikCode ";

                        DataSet dsRes = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSql2, new SqlParameter("@DorrevikCode", grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"]).ToString().Trim()));
                        // lngPartsPerUnit is read again for each product found. Split quantities
                        // are parsed only when it is above 1 and the quantity text contains the
                        // product's separator.
                        if (dsRes.Tables[0].Rows.Count > 0)
                        {
                            lngPartsPerUnit = Convert.ToInt32(dsRes.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            if (lngPartsPerUnit > 1 && (grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Quantity"])).ToString().Contains(dsRes.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                            {
                                // With lngPartsPerUnit above 1, the quantity text is split at
                                // strUnitseperator into whole units and parts. With 12 parts per
                                // unit and the text 2, separator, 5, iQua is 2 and iQua2 is 5. A
                                // quantity without the separator is whole units.
                                iQua = Convert.ToInt32((grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Quantity"])).ToString().Substring(0, (grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Quantity"])).ToString().IndexOf(dsRes.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                iQua2 = Convert.ToInt32((grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Quantity"])).ToString().Substring((grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Quantity"])).ToString().IndexOf(dsRes.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                            }
                            else
                            {
                                // A whole-unit quantity must convert to Int32; a value that
                                // doesn't throws and ends the whole deletion.
                                iQua = Convert.ToInt32(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Quantity"]));
                                iQua2 = 0;
                            }

                            objPOPPrp.PoNo = this.txtDocumentNo.Text;
                            objPOPPrp.dorrevikCode = grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"]).ToString().Trim();
                            // The line's set details are found by its curDocSrNo. dsSetLineDetails
                            // must hold a matching row, since the first result is read without a
                            // check.
                            DataRow[] drSetLineResult = dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["curDocSrNo"])).ToString());
                            // A blank warehouse on the set line falls back to the header warehouse
                            // in txtWareHouse.
                            if (drSetLineResult[0]["WhCode"].ToString() != "" && drSetLineResult[0]["WhCode"].ToString() != null)
                            {
                                objPOPPrp.WhCode = drSetLineResult[0]["WhCode"].ToString();
                            }
                            else
                            {
                                objPOPPrp.WhCode = this.txtWareHouse.Text;
                            }
                            // With 12 parts per unit, 2 units and 5 parts give -(2 × 12) + 5 =
                            // -19, and a plain quantity of 3 gives -3. PendingQty takes the same
                            // value.
                            objPOPPrp.POQty = -(iQua * lngPartsPerUnit) + iQua2;
                            objPOPPrp.ReceiptQty = 0;
                            objPOPPrp.ReturnQty = 0;
                            objPOPPrp.AdjustQty = 0;
                            objPOPPrp.PendingQty = objPOPPrp.POQty;
                            objPOPPrp.SuppCode = this.txtDeliveryAcc.Text;
                            objPOPPrp.UserID = GlobalVeriables.UserID;
                            objPOPPrp.ModifiedOn = Convert.ToDateTime(this.dateEditDate.EditValue);

                            objPOPPrp.isUpdateDoc = isUpdateDocument;

                            // The status maps Normal to N, On Hold to H and Cancelled to C, and
                            // the invoice and cash purchase names always give N. Any other combo
                            // text leaves DocStatus unset.
                            if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                            {
                                objPOPPrp.DocStatus = "N";
                            }
                            else if (this.cboStatus.SelectedItem.ToString() == "Normal")
                            {
                                objPOPPrp.DocStatus = "N";
                            }
                            else if (this.cboStatus.SelectedItem.ToString() == "On Hold")
                            {
                                objPOPPrp.DocStatus = "H";
                            }
                            else if (this.cboStatus.SelectedItem.ToString() == "Cancelled")
                            {
                                objPOPPrp.DocStatus = "C";
                            }

                            String strSql = "";
                            // Grid lines with the same product and warehouse target the same row.
                            // After the first delete, later ones affect no rows, and the count is
                            // not checked.
                            strSql = "Delete from tblPOSummary where curPoNo = @PoNo and strstkcode =@DorrevikCode and strWhCode = @WhCode and strSuppCode = @SuppCode";

                            Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSql,
                                new SqlParameter("@PoNo", DocumentNo),
                                new SqlParameter("@DorrevikCode", objPOPPrp.dorrevikCode),
                                new SqlParameter("@WhCode", objPOPPrp.WhCode),
                                new SqlParameter("@SuppCode", this.txtDeliveryAcc.Text)));

                        }
                    }
                }                
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Reverses the supplier's balance and turnover for the year of the document period. For a
        /// foreign-currency account it then reverses the balance of the account mirrored to it.
        /// Amounts come from grossTatalValue and grossVat, and isConvMethod is read as
        /// btnCancel_Click left it.
        /// </summary>
        private void updateDeleteDocSuppSummary(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                SLCustListProperties objSLCuslstPrp = new SLCustListProperties();
                // A blank or zero exchange rate becomes 1, so the multiplications and
                // mirror-account divisions never use zero; a non-numeric rate throws.
                decimal exRate = (decimal)1.0000000000;
                if (this.txtExchRate.Text.Trim() != "")
                {
                    exRate = Math.Round(Convert.ToDecimal(this.txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
                }
                if (exRate == 0)
                {
                    exRate = (decimal)1.0000000000;
                }

                objSLCuslstPrp.CustCode = this.txtDeliveryAcc.Text;
                // The period text is split on '/', and the second part is taken as the year. Text
                // without a slash throws when dsYear[1] is read.
                string[] dsYear = this.dateEditPeriod.Text.Split(new char[] { '/' });
                objSLCuslstPrp.YearNo = Convert.ToInt32(dsYear[1]);
                // Turnover is the amount net of VAT, negated: a gross of 1150 with VAT of 150
                // gives -1000.
                objSLCuslstPrp.TurnOver = -Math.Round((grossTatalValue - grossVat), 2, MidpointRounding.AwayFromZero);
                objSLCuslstPrp.FCTurnOver = 0;
                // Cash purchases leave the balance unchanged with CustBal 0. For a foreign
                // account, FCTurnOver keeps -1000 and TurnOver becomes -1000 × exRate, e.g. -2000
                // at rate 2.
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    objSLCuslstPrp.CustBal = 0;
                    if (isForeignCurrAcc == true)
                    {
                        objSLCuslstPrp.FCTurnOver = objSLCuslstPrp.TurnOver;
                        objSLCuslstPrp.TurnOver = objSLCuslstPrp.TurnOver * exRate;
                    }
                }
                else if (GlobalVeriables.FormName == " Invoice")
                {
                    // An invoice reduces the balance by the rounded gross, so 1150 gives -1150.
                    objSLCuslstPrp.CustBal = -Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    if (isForeignCurrAcc == true)
                    {
                        objSLCuslstPrp.FCTurnOver = objSLCuslstPrp.TurnOver;
                        objSLCuslstPrp.TurnOver = objSLCuslstPrp.TurnOver * exRate;
                    }
                }
                else if (GlobalVeriables.FormName == "Purchase Return")
                {
                    // A return adds the gross back and flips the turnover sign, so -1000 becomes
                    // 1000. For a foreign account it becomes 1000 × exRate, with FCTurnOver 1000.
                    objSLCuslstPrp.CustBal = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    if (isForeignCurrAcc == true)
                    {
                        objSLCuslstPrp.FCTurnOver = -objSLCuslstPrp.TurnOver;
                        objSLCuslstPrp.TurnOver = -objSLCuslstPrp.TurnOver * exRate;
                    }
                    else
                    {
                        objSLCuslstPrp.TurnOver = -objSLCuslstPrp.TurnOver;
                    }
                }
                // Both customer table updates are passed tran, the same transaction as the rest of
                // the deletion.
                objSLCuslstPrp.UpdatePLCustomerTable(tran);
                if (isForeignCurrAcc == true)
                {
                    string strMirrorCusSql = string.Empty;
                    // The mirror account is the customer whose strMirrorAccCode equals the
                    // delivery account. Only the first match is used, and a blank code skips the
                    // update.
                    strMirrorCusSql = "select strCustCode from tblPLCustomerMaster where strMirrorAccCode = @MirrorAccCode";
                    DataSet dsMirrorCode = null;
                    dsMirrorCode = SqlHelper.ExecuteDataset(tran, CommandType.Text, strMirrorCusSql, new SqlParameter("@MirrorAccCode", this.txtDeliveryAcc.Text));
                    if (dsMirrorCode != null && dsMirrorCode.Tables[0].Rows.Count > 0)
                    {
                        if (dsMirrorCode.Tables[0].Rows[0]["strCustCode"].ToString() != "")
                        {
                            objSLCuslstPrp.CustCode = dsMirrorCode.Tables[0].Rows[0]["strCustCode"].ToString();
                            objSLCuslstPrp.YearNo = Convert.ToInt32(dsYear[1]);
                            objSLCuslstPrp.TurnOver = 0;
                            objSLCuslstPrp.FCTurnOver = 0;
                            if (GlobalVeriables.FormName == " Invoice")
                            {
                                // With conversion method "D" the gross is divided by the rate;
                                // otherwise it is multiplied. For an invoice, a gross of 1150 at
                                // rate 2 gives -575 or -2300, and a return gets the positive
                                // values. Cash purchase keeps CustBal 0 from above, so its mirror
                                // update passes zero balance and zero turnover.
                                if (isConvMethod == true)
                                {
                                    objSLCuslstPrp.CustBal = -grossTatalValue / exRate;
                                }
                                else
                                {
                                    objSLCuslstPrp.CustBal = -grossTatalValue * exRate;
                                }
                                objSLCuslstPrp.TurnOver = 0;
                            }
                            else if (GlobalVeriables.FormName == "Purchase Return")
                            {
                                if (isConvMethod == true)
                                {
                                    objSLCuslstPrp.CustBal = grossTatalValue / exRate;
                                }
                                else
                                {
                                    objSLCuslstPrp.CustBal = grossTatalValue * exRate;
                                }
                                objSLCuslstPrp.TurnOver = 0;
                            }
                            objSLCuslstPrp.UpdatePLCustomerTable(tran);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Rethrows so the caller's catch reports the failure and the commit in
                // btnCancel_Click is not reached.
                throw;
            }
        }

        #endregion

    }
}
