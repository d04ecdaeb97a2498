/*
 * Prepares the purchase line grid, looks up a product's last purchase price, and carries out the
 * save steps for a purchase document. Those steps are the stock movement header, the purchase
 * order summary rows, the currency's last rate and the supplier's e-mail fields, all run inside a
 * SqlTransaction that the caller supplies. The save helpers rethrow every failure, so the caller
 * decides whether to commit the transaction. The save button and F2 both go through SaveDocument.
 * Other handlers validate e-mail boxes and act on grid keys, and NewsendEmail exports the prepared
 * report and mails it. Most steps read the supplier code from txtDeliveryAcc, and
 * GlobalVeriables.FormName chooses the movement type and the attachment file name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using FastReport.Export.Pdf;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// P/L analysis code of the supplier classification, given to new lines alongside
        /// strCCNLAnalCode. Set when the classification is a known "CC" code of tblPLAnalMaster.
        /// </summary>
        public string strCCPLAnalCode = string.Empty;

        /// <summary>
        /// The purchase line view under the name the cell handlers use.
        /// </summary>
        private GridView grdvPOP
        {
            // Both names refer to the same view object, so rows added through one are seen through
            // the other.
            get { return grdvwPOP; }
        }

        /// <summary>
        /// Fills the grid with blank lines up to the row count of the settings (at most 50), then
        /// lets addNewRow supply the last one and reloads the saved layout.
        /// </summary>
        private void loadGridRows()
        {
            try
            {
                // The cap applies to the stored setting itself, so a setting of 80 becomes 50 for
                // the rest of the form's life.
                if (this.length > 50)
                {
                    this.length = 50;
                }
                // When the grid already holds the wanted number of rows, the difference is zero or
                // negative and 50 is used instead.
                int rowsToAdd = this.length - this.grdvwPOP.RowCount;
                rowsToAdd = ((rowsToAdd > 0) ? rowsToAdd : 50);
                // The loop starts at 1, so it adds one row fewer than rowsToAdd. With length 20
                // and an empty grid it adds 19 rows.
                for (int i = 1; i < rowsToAdd; i++)
                {
                    this.grdvwPOP.AddNewRow();
                }
                this.addNewRow();
                // Focus moves to the first row and the first visible column. With no visible
                // column, the indexer throws and the exception is rethrown.
                this.grdvwPOP.FocusedRowHandle = 0;
                this.grdvwPOP.FocusedColumn = this.grdvwPOP.VisibleColumns[0];
                // The layout is reloaded only after the rows exist.
                this.reloadLayout();
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so the caller sees the original failure.
                throw;
            }
        }

        /// <summary>
        /// The unit price of the product on the supplier's latest purchase document, rounded to
        /// the currency places; "0.0000" when there is none.
        /// </summary>
        public string getProductLastRate(string strProdCode)
        {
            // The value is returned on every path: when no row is found, on a null or zero price,
            // and on any error. A decimal keeps its scale, so the default prints as "0.0000".
            decimal decUnitPrice = 0.0000m;
            try
            {
                // The two tables are joined on strSopDocNo and filtered by the supplier in
                // txtDeliveryAcc and the product. The newest header by datModifiedOn comes first,
                // and TOP 1 keeps only that row.
                string strUnitPriceQuery = "select TOP 1 tblPOPDetailTran.curUnitPrice from tblPOPDetailTran, tblPOPHeaderTran where tblPOPHeaderTran.strSopDocNo = tblPOPDetailTran.strSopDocNo " +
                                           "and tblPOPHeaderTran.strInvAccCode = @strInvAccCode and tblPOPDetailTran.strDorrevikCode = @strDorrevikCode order by tblPOPHeaderTran.datModifiedOn desc";
                // The query runs on Connection.conn and not inside a save transaction.
                DataSet dsUnitPrice = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strUnitPriceQuery,
                    new SqlParameter("@strInvAccCode", (object)txtDeliveryAcc.Text ?? DBNull.Value),
                    new SqlParameter("@strDorrevikCode", (object)strProdCode ?? DBNull.Value));
                if (dsUnitPrice != null && dsUnitPrice.Tables[0].Rows.Count > 0)
                {
                    // A DBNull price gives an empty string, so the first test keeps
                    // Convert.ToDecimal away from it. A stored price of zero counts as no price.
                    if (dsUnitPrice.Tables[0].Rows[0]["curUnitPrice"].ToString() != "" && Convert.ToDecimal(dsUnitPrice.Tables[0].Rows[0]["curUnitPrice"]) != 0)
                    {
                        // For example, 12.34565 with CurrencyDecimalPlaces of 4 becomes 12.3457,
                        // because midpoints round away from zero.
                        decUnitPrice = Math.Round(Convert.ToDecimal(dsUnitPrice.Tables[0].Rows[0]["curUnitPrice"]), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                    }
                }
                return decUnitPrice.ToString();
            }
            catch (Exception)
            {
                // Any error is swallowed, and the method returns whatever decUnitPrice held at
                // that point.
                return decUnitPrice.ToString();
            }
        }

        /// <summary>
        /// Writes the stock movement header of the document under curMoveNo: purchase orders
        /// "PO", receipts and invoices "PUR", returns "PUT".
        /// </summary>
        private void SaveDorrevikTranHd(SqlTransaction tran, decimal curMoveNo)
        {
            try
            {
                POPProperties ppties = new POPProperties();
                // For a periodic document, the first row of dtPeriodicDocDetl and postDocNo
                // overwrite the rate and number boxes before they are read. The header therefore
                // carries the posted number, and the screen shows it too. If the table has no
                // rows, the indexer throws.
                if (IsPeriodicDoc)
                {
                    txtExchRate.Text = dtPeriodicDocDetl.Rows[0]["Exch.Rate"].ToString();
                    txtDocumentNo.Text = postDocNo;
                }
                ppties.DocRef = txtDocumentNo.Text;
                ppties.TranFrom = GlobalVeriables.ModuleType;
                // The form name must match exactly, including the leading space of " Invoice". Any
                // other form leaves MoveType at whatever POPProperties starts with.
                if (GlobalVeriables.FormName == "Purchase Order")
                {
                    ppties.MoveType = "PO";
                }
                else if (GlobalVeriables.FormName == "Goods Receipt" || GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                {
                    ppties.MoveType = "PUR";
                }
                else if (GlobalVeriables.FormName == "Purchase Return")
                {
                    ppties.MoveType = "PUT";
                }
                ppties.MoveDate = Convert.ToDateTime(dateEditDate.EditValue);
                ppties.CustCode = string.Empty;
                ppties.SuppCode = txtDeliveryAcc.Text;
                ppties.PODueDate = Convert.ToDateTime(dateEditDeliveryDueOn.EditValue);
                ppties.MoveAnalCode = txtMovementRef.Text;
                ppties.GenRef = txtSuppOrderRef.Text;
                ppties.PriceCode = "C";
                ppties.AnalCode = txtDepartment.Text;
                // The period box is split on '/', with the first part as period and the second as
                // year. "4/12" gives Period 4 and YearNo 12. Text without '/' throws on
                // _period[1].
                string[] _period = dateEditPeriod.Text.Split('/');
                ppties.Period = Convert.ToInt32(_period[0]);
                ppties.YearNo = Convert.ToInt32(_period[1]);
                ppties.AdjCode = string.Empty;
                ppties.SupplierRefNo = txtSuppOrderRef.Text;
                ppties.RequisationNo = string.Empty;
                ppties.SpecialInstructions = string.Empty;
                ppties.RecSource = 0;
                ppties.UserID = GlobalVeriables.UserID;
                // ModifiedOn takes the document date, not the current time.
                ppties.ModifiedOn = Convert.ToDateTime(dateEditDate.EditValue);
                // When updating, the header is written only if tblDorrevikTranDetl already has
                // rows for curMoveNo, as read inside the same transaction. Otherwise nothing is
                // written.
                if (isUpdateDocument)
                {
                    string _sql = "select * from tblDorrevikTranDetl where curMoveNo = @curMoveNo";
                    DataSet _dataset = SqlHelper.ExecuteDataset(tran, CommandType.Text, _sql, new SqlParameter("@curMoveNo", curMoveNo));
                    if (_dataset != null && _dataset.Tables[0].Rows.Count > 0)
                    {
                        ppties.AddDorrevikTranHd(tran, curMoveNo);
                    }
                }
                else
                {
                    ppties.AddDorrevikTranHd(tran, curMoveNo);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds one purchase order summary row per stock line of the grid: everything ordered
        /// starts pending, with nothing received, returned or adjusted (a cancelled order has
        /// nothing on order). A line's own warehouse wins over the header warehouse.
        /// </summary>
        private void Save_POSummary(SqlTransaction tran)
        {
            try
            {
                POPProperties objPOPPrp = new POPProperties();
                // Every grid row is visited, including the blank rows added by loadGridRows.
                for (int i = 0; i < this.grdvwPOP.RowCount; i++)
                {
                    string product = Convert.ToString(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).Trim();
                    // Rows with no product and products missing from tblstockmst are skipped, so
                    // only stock items get a summary row.
                    if (product == "")
                    {
                        continue;
                    }
                    String strSql2 = "select * from tblstockmst where strstkcode=@DorrevikCode ";
                    DataSet dsRes = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSql2, new SqlParameter("@DorrevikCode", product));
                    if (dsRes.Tables[0].Rows.Count == 0)
                    {
                        continue;
                    }
                    // A DBNull in lngPartsPerUnit makes Convert.ToInt32 throw, which aborts the
                    // whole summary.
                    int lngPartsPerUnit = Convert.ToInt32(dsRes.Tables[0].Rows[0]["lngPartsPerUnit"]);
                    string quantity = Convert.ToString(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Quantity"])).Trim();
                    int iQua = 0, iQua2 = 0;
                    string separator = dsRes.Tables[0].Rows[0]["strUnitseperator"].ToString();
                    // When the item has several parts per unit and the quantity contains the
                    // item's separator, the text splits into whole units and parts. With separator
                    // "." and 12 parts, "3.5" gives 3 and 5.
                    if (lngPartsPerUnit > 1 && separator != "" && quantity.IndexOf(separator) >= 0)
                    {
                        iQua = Convert.ToInt32(quantity.Substring(0, quantity.IndexOf(separator)));
                        iQua2 = Convert.ToInt32(quantity.Substring(quantity.IndexOf(separator) + 1));
                    }
                    else if (quantity != "")
                    {
                        // Otherwise the quantity is read as a decimal and then converted to an
                        // integer, which rounds halves to even. "3.5" becomes 4 and "2.5" becomes
                        // 2.
                        iQua = Convert.ToInt32(Convert.ToDecimal(quantity));
                    }

                    objPOPPrp.PoNo = this.txtDocumentNo.Text;
                    objPOPPrp.dorrevikCode = product;
                    // The filter is built from curDocSrNo converted to an integer, so it is always
                    // a plain number. A null cell gives DocSrNo=0.
                    DataRow[] drSetLineResult = dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["curDocSrNo"])).ToString());
                    if (drSetLineResult.Length > 0 && drSetLineResult[0]["WhCode"].ToString() != "")
                    {
                        objPOPPrp.WhCode = drSetLineResult[0]["WhCode"].ToString();
                    }
                    else
                    {
                        objPOPPrp.WhCode = this.txtWareHouse.Text;
                    }
                    // Units are converted to parts. Continuing the example above, 3*12+5 gives a
                    // POQty of 41. When the item has one part, the multiplier is 1.
                    objPOPPrp.POQty = (iQua * (lngPartsPerUnit > 1 ? lngPartsPerUnit : 1)) + iQua2;
                    // One POPProperties object is reused for every line, but every field is set
                    // again on each pass, so no value carries over from the previous line.
                    objPOPPrp.ReceiptQty = 0;
                    objPOPPrp.ReturnQty = 0;
                    objPOPPrp.AdjustQty = 0;
                    objPOPPrp.PendingQty = objPOPPrp.POQty;
                    objPOPPrp.SuppCode = this.txtDeliveryAcc.Text;
                    objPOPPrp.UserID = GlobalVeriables.UserID;
                    objPOPPrp.ModifiedOn = Convert.ToDateTime(this.dateEditDate.EditValue);
                    objPOPPrp.isUpdateDoc = isUpdateDocument;
                    // Status is chosen by the displayed text of the combo. A missing selection
                    // falls through to "N".
                    if (this.cboStatus.SelectedItem != null && this.cboStatus.SelectedItem.ToString() == "On Hold")
                    {
                        objPOPPrp.DocStatus = "H";
                    }
                    else if (this.cboStatus.SelectedItem != null && this.cboStatus.SelectedItem.ToString() == "Cancelled")
                    {
                        // A cancelled order leaves nothing on order.
                        objPOPPrp.DocStatus = "C";
                        objPOPPrp.POQty = 0;
                        objPOPPrp.PendingQty = 0;
                    }
                    else
                    {
                        objPOPPrp.DocStatus = "N";
                    }
                    objPOPPrp.AddPOSummary(tran);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Stores the rate of a foreign currency document as the currency's last used rate.
        /// </summary>
        public void SaveExchangeRate(SqlTransaction tran)
        {
            try
            {
                // Nothing happens unless the account is in a foreign currency and both the rate
                // and currency boxes are filled.
                if (isForeignCurrAcc && txtExchRate.Text.Trim() != "" && txtCurrency.Text != "")
                {
                    // The rate is rounded to 10 places, so 1.23456789012345 is stored as
                    // 1.2345678901. Non-numeric text throws and is rethrown.
                    decimal curexchRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
                    // An update with no matching currency code changes nothing and raises no
                    // error.
                    string query = "update tblCurrencyMaster set curLastUprate = @Rate where strCurCode = @CurCode";
                    SqlHelper.ExecuteNonQuery(tran, CommandType.Text, query, new SqlParameter("@Rate", curexchRate), new SqlParameter("@CurCode", txtCurrency.Text));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the e-mail, CC e-mail and remark boxes back to the supplier record. A blank box
        /// never overwrites a stored value.
        /// </summary>
        private void saveEmail(SqlTransaction tran)
        {
            try
            {
                // Without a supplier code there is no row to update, so the method returns at
                // once.
                if (txtDeliveryAcc.Text == "")
                {
                    return;
                }
                // Each row pairs a column with a box value. The invoice boxes come after the
                // delivery boxes, so when both are filled the invoice value is written last and is
                // the one that stays: delivery "a" and invoice "b" leave strEmail as "b".
                string[,] updates =
                {
                    { "strEmail", txtDelEmail.Text.Trim() },
                    { "strCCEMail", txtDelCCEmail.Text.Trim() },
                    { "strEmail", txtInvEmail.Text.Trim() },
                    { "strCCEMail", txtInvCCEmail.Text.Trim() },
                    { "strCustRemark", memoDel.Text.Trim().Replace("'", "") },
                    { "strCustRemark", memoInv.Text.Trim().Replace("'", "") }
                };
                for (int i = 0; i < updates.GetLength(0); i++)
                {
                    if (updates[i, 1] != "")
                    {
                        // The column name comes only from the fixed array above, and the value and
                        // supplier code are passed as parameters.
                        string strQry = "update tblPLCustomerMaster set " + updates[i, 0] + "=@Value where strCustCode=@CustCode";
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQry, new SqlParameter("@Value", updates[i, 1]), new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure from SaveDocument is reported with one general message, without
                // details.
                SaveDocument();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving data.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Checks one or more addresses (split on commas, else semicolons) typed in an e-mail box;
        /// an invalid one keeps the focus in the box.
        /// </summary>
        private void validateEmailBox(TextEdit box, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
                string text = box.Text.Trim();
                string[] addresses = text.Contains(",") ? text.Split(',') : text.Contains(";") ? text.Split(';') : new string[] { text };
                foreach (string email in addresses)
                {
                    // Blank pieces are skipped, so an empty box always passes.
                    if (email.Trim().Length > 0 && !regex.IsMatch(email.Trim()))
                    {
                        XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        box.SelectAll();
                        // Cancelling the event keeps the focus in the box, and checking stops at
                        // the first bad address.
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (Exception)
            {
                // If the check itself throws, a message is shown but e.Cancel stays unset, so the
                // focus can leave the box.
                XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }

        private void txtInvEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            validateEmailBox(txtInvEmail, e);
        }

        private void txtInvCCEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            validateEmailBox(txtInvCCEmail, e);
        }

        /// <summary>
        /// Keys of the purchase line grid: F3 line details, F4 batch references, F8 and the
        /// delete-line key remove the line, F2 saves, F7 opens the lookup of the focused column
        /// (product, VAT code, analysis).
        /// </summary>
        private void grdPOP_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                // When the focused handle has no data row, drw is null. Then none of the F-keys
                // act, and only the configured delete-line key can still run.
                DataRow drw = grdvwPOP.GetDataRow(grdvwPOP.FocusedRowHandle);
                // A row counts as a line only when both Product and Description are filled.
                bool hasLine = drw != null && drw["Product"].ToString().Trim() != "" && drw["Description"].ToString().Trim() != "";
                // Every key action requires the save button caption to read "Save". Under any
                // other caption the keys do nothing.
                if (e.KeyCode == Keys.F3 && btnSave.Text == "Save" && hasLine)
                {
                    callLineDetails();
                }
                if (e.KeyCode == Keys.F4 && btnSave.Text == "Save" && hasLine)
                {
                    callBatchRefDetails();
                }
                if (e.KeyCode == Keys.F8 && btnSave.Text == "Save" && hasLine)
                {
                    btnDeleteLine_Click(sender, e);
                }
                // F2 and F7 need only a data row, not a filled line.
                if (e.KeyCode == Keys.F2 && btnSave.Text == "Save" && drw != null)
                {
                    SaveDocument();
                }
                if (e.KeyCode == Keys.F7 && btnSave.Text == "Save" && drw != null)
                {
                    if (grdvwPOP.FocusedColumn.FieldName == "Product")
                    {
                        // The product lookup needs a supplier first, because the supplier scopes
                        // the product and its last rate.
                        if (txtDeliveryAcc.Text == "")
                        {
                            XtraMessageBox.Show("Supplier code should be entered.", GlobalVeriables.CompanyName);
                            txtDeliveryAcc.Focus();
                            return;
                        }
                        grdvwPOP.ShowEditor();
                        // isUpdateRate is set only for the duration of the product lookup call.
                        isUpdateRate = true;
                        objMasterAcc.DoClickHeaderButton(grdvwPOP, grdvwPOP.FocusedRowHandle, grdvwPOP.Columns["Product"], InitProduct());
                        isUpdateRate = false;
                    }
                    else if (grdvwPOP.FocusedColumn.FieldName == "VAT Code" && drw["Product"].ToString().Trim() != "")
                    {
                        objMasterAcc.DoClickHeaderButton(grdvwPOP, grdvwPOP.FocusedRowHandle, grdvwPOP.Columns["VAT Code"], InitVatCode());
                    }
                    else if (fIsAnalysisRequired && fIsAnalLabel && grdvwPOP.FocusedColumn.FieldName == lblAnalName.Text && drw["Product"].ToString().Trim() != "")
                    {
                        objMasterAcc.DoClickHeaderButton(grdvwPOP, grdvwPOP.FocusedRowHandle, grdvwPOP.Columns[lblAnalName.Text], InitPLAnalCode());
                    }
                }
                // DeleteLine holds a key code as text, which is compared with the integer value of
                // the pressed key. This check does not require a filled line. Non-numeric text
                // throws and leads to the grid error message.
                if (GlobalVeriables.DeleteLine != null && GlobalVeriables.DeleteLine.Trim() != "" && (int)e.KeyCode == Convert.ToInt32(GlobalVeriables.DeleteLine) && btnSave.Text == "Save")
                {
                    btnDeleteLine_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating grid.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Exports the prepared report in the supplier's attachment format to the startup folder,
        /// sends it to ToEmailId with the document type's (or the master) e-mail settings and
        /// removes the file again. Returns true when the message was sent.
        /// </summary>
        bool NewsendEmail(string ToEmailId)
        {
            string fileName = "";
            string fileextention = "";
            try
            {
                // The wait cursor is reset in the finally block on every path.
                Cursor.Current = Cursors.WaitCursor;
                string sqlStr = "select * from tblPLCustomerMaster where strCustCode=@CustCode";
                DataSet dsSupplier = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlStr, new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                // When the supplier is not found or has no format, the format is empty and PDF is
                // used.
                string emailAttachFormat = dsSupplier.Tables[0].Rows.Count > 0 ? dsSupplier.Tables[0].Rows[0]["strEmailAttachFormat"].ToString() : "";

                globalDataSet gds = new globalDataSet();
                DataSet dsdefalutemail = gds.getEmailMasterSetting();

                // A form name that is not listed leaves fileName empty, so the file is named by
                // its extension alone, such as ".pdf".
                switch (GlobalVeriables.FormName)
                {
                    case "Purchase Request": fileName = "PURequest"; break;
                    case "Quotation": fileName = "Quatation"; break;
                    case "Purchase Order": fileName = "PuOrder"; break;
                    case "Goods Receipt": fileName = "GRN"; break;
                    case " Invoice": fileName = "Invoice"; break;
                    case "Cash Purchase": fileName = "CashINV"; break;
                    case "Purchase Return": fileName = "PUReturn"; break;
                    case "Templates": fileName = "Templates"; break;
                    case "Periodic Documents": fileName = "PeriodicDoc"; break;
                }

                // The copy-name text is hidden before Prepare so it does not appear in the
                // attachment. It is not made visible again here.
                FastReport.TextObject txtcopyname = report.FindObject("txtCopyName") as FastReport.TextObject;
                if (txtcopyname != null)
                {
                    txtcopyname.Visible = false;
                }
                report.Prepare();

                if (emailAttachFormat == "PDF" || emailAttachFormat == "")
                {
                    PDFExport pdf = new PDFExport();
                    fileextention = ".pdf";
                    POPProperties popsetting = new POPProperties();
                    // The password row is looked up by curLayoutCode, and one password serves as
                    // both owner and user password.
                    DataTable DtPassword = popsetting.getPOPPassword(curLayoutCode.ToString()).Tables[0];
                    if (DtPassword.Rows.Count > 0)
                    {
                        string docPassword = DtPassword.Rows[0]["strDocPassword"].ToString().Trim();
                        pdf.OwnerPassword = docPassword;
                        pdf.UserPassword = docPassword;
                    }
                    report.Export(pdf, Application.StartupPath + @"\" + fileName + fileextention);
                }
                else if (emailAttachFormat == "HTML" || emailAttachFormat == "TEXT")
                {
                    FastReport.Export.ExportBase export = emailAttachFormat == "HTML" ? (FastReport.Export.ExportBase)new FastReport.Export.Html.HTMLExport() : new FastReport.Export.Text.TextExport();
                    fileextention = emailAttachFormat == "HTML" ? ".html" : ".txt";
                    report.Export(export, Application.StartupPath + @"\" + fileName + fileextention);
                }
                else
                {
                    // No file has been written at this point, and fileextention is still empty, so
                    // the finally block has nothing to delete.
                    XtraMessageBox.Show("Format not available.", GlobalVeriables.CompanyName);
                    return false;
                }

                // The settings row is found through the default layout and the document type of
                // the tblPOPDocHierarchy entry for this form.
                string sql = "select * from tblPOPDocMaster where strLayoutCode=(select strDefaultLayout from tblPOPDocHierarchy WHERE strDocName=@FormName)and strDocType=(select strDocType from tblPOPDocHierarchy WHERE strDocName=@FormName)";
                DataSet dsEmailSettingTyp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, new SqlParameter("@FormName", GlobalVeriables.FormName ?? string.Empty));
                // With no settings row, Rows[0] throws and the method returns false.
                DataRow docRow = dsEmailSettingTyp.Tables[0].Rows[0];

                string senderAddress, smtpServer, password, subject, body;
                // The master settings are used only when the document's reply address is blank and
                // a master row exists. Otherwise the document row is used, even when its address
                // is blank, and new MailAddress then throws, so the method returns false.
                if (docRow["strReplyAddress"].ToString().Trim() == "" && dsdefalutemail != null && dsdefalutemail.Tables[0].Rows.Count > 0)
                {
                    DataRow masterRow = dsdefalutemail.Tables[0].Rows[0];
                    senderAddress = masterRow["strReplyAddress"].ToString().Trim();
                    smtpServer = masterRow["strSMTPServer"].ToString().Trim();
                    password = masterRow["strSMTPPWD"].ToString().Trim();
                    subject = masterRow["strSubjectLine"].ToString().Trim();
                    body = masterRow["strCoverNote"].ToString().Trim();
                }
                else
                {
                    senderAddress = docRow["strReplyAddress"].ToString().Trim();
                    smtpServer = docRow["strSMTPServer"].ToString().Trim();
                    password = docRow["strSMTPPWD"].ToString().Trim();
                    // Here the subject and body keep their spaces, while the master values are
                    // trimmed.
                    subject = docRow["strSubjectLine"].ToString();
                    body = docRow["strCoverNote"].ToString();
                }

                using (MailMessage message = new MailMessage())
                {
                    message.From = new MailAddress(senderAddress);
                    // Semicolons take priority here, the opposite of the order in
                    // validateEmailBox. Empty pieces are skipped.
                    string[] addresses = ToEmailId.Trim().Contains(";") ? ToEmailId.Trim().Split(';') : ToEmailId.Trim().Split(',');
                    foreach (string address in addresses)
                    {
                        if (address.Trim() != "")
                        {
                            message.To.Add(new MailAddress(address.Trim()));
                        }
                    }
                    message.Subject = subject;
                    message.Body = body;
                    message.IsBodyHtml = true;
                    // The attachment reads the file exported above from the startup folder.
                    message.Attachments.Add(new Attachment(Application.StartupPath + @"\" + fileName + fileextention));

                    // Both using blocks end before the finally block runs. Disposing the message
                    // releases the attachment's file, so File.Delete can then remove it.
                    using (SmtpClient smtp = new SmtpClient(smtpServer))
                    {
                        string userName = senderAddress;
                        // The user name is overridden only when the settings table has a
                        // strReplyUserName column and it is filled.
                        if (dsEmailSettingTyp.Tables[0].Columns.Contains("strReplyUserName") && docRow["strReplyUserName"].ToString().Trim() != "")
                        {
                            userName = docRow["strReplyUserName"].ToString().Trim();
                        }
                        smtp.UseDefaultCredentials = false;
                        smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                        smtp.Credentials = new NetworkCredential(userName, password);
                        // A positive intPortNo is used as the port. A missing, empty or zero value
                        // falls back to 587.
                        if (dsEmailSettingTyp.Tables[0].Columns.Contains("intPortNo") && docRow["intPortNo"].ToString().Trim() != "" && Convert.ToInt32(docRow["intPortNo"]) > 0)
                        {
                            smtp.Port = Convert.ToInt32(docRow["intPortNo"]);
                        }
                        else
                        {
                            smtp.Port = 587;
                        }
                        // SSL is forced when the server name contains any of these substrings, and
                        // "smtp" matches many host names. Otherwise fIsSSL, as 0 or 1, decides,
                        // and without it the SmtpClient default stays in place.
                        if (smtpServer.Contains("gmail") || smtpServer.Contains("smtp") || smtpServer.Contains("outlook"))
                        {
                            smtp.EnableSsl = true;
                        }
                        else if (dsEmailSettingTyp.Tables[0].Columns.Contains("fIsSSL") && docRow["fIsSSL"].ToString().Trim() != "")
                        {
                            smtp.EnableSsl = Convert.ToBoolean(Convert.ToInt32(docRow["fIsSSL"]));
                        }
                        smtp.Send(message);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // Any failure in lookup, export or sending returns false without a message.
                return false;
            }
            finally
            {
                // The exported file is removed whether or not sending succeeded, but only when an
                // export format was chosen.
                if (fileextention != "" && File.Exists(Application.StartupPath + @"\" + fileName + fileextention))
                {
                    File.Delete(Application.StartupPath + @"\" + fileName + fileextention);
                }
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
