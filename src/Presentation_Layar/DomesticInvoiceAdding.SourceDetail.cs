/*
 * Loads a chosen source sales document into the invoice form: it checks the source's module and
 * status, copies its header into the form's fields, then builds one grid row per line plus
 * matching rows in the line-details, extra-description and batch tables, all keyed by the same
 * running line number. Lines with pending quantity are progressed at that quantity; otherwise, or
 * when the form and source type call for it, every line is copied at its full document quantity. A
 * second pass over the grid rows flags special prices, turns quantities into unit-and-part text
 * and recomputes weight, VAT and totals from the discounted rate. Grid sums then feed the header
 * totals, the per-line other-lines totals in the line-details table and, for Cash Invoice, the
 * receipt figures. State is shared with the rest of the form through fields such as selectedDoc,
 * isSourceCopy, isupdateSAR, DocPrefix and the line tables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Repository;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This loads the header and lines of a chosen source document into the form. It also
        /// decides whether the source is progressed or copied and recalculates VAT, totals and
        /// weight for each line.
        /// </summary>
        private void callSourceDetail(string SelectedSourceDoc)
        {
            // Everything below runs inside one try, so a failure from any SQL call, conversion or
            // grid update leaves this method through the rethrow at the end, with whatever fields
            // were already set still set.
            try
            {
                Cursor.Current = Cursors.Default;
                Cursor.Current = Cursors.WaitCursor;

                // Nothing is loaded for a null or empty document number. Only the Periodic
                // Documents reset and the cursor reset run.
                if ((SelectedSourceDoc != "") && (SelectedSourceDoc != null))
                {
                    //Checking the source document major category is same or not
                    string sqlStr1 = "select strDocName from tblDocHierarchy where strDocType=(select strDoctype from tblHeaderTran where strSopDocNo='" + SelectedSourceDoc.Replace("'", "''") + "')";
                    // This is the hierarchy name of the source's document type, compared with the
                    // current form's name to spot a same-module source.
                    string sourceDocName = (string)SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlStr1);
                    // fIsSame starts false, so a same-module source is loaded only after the user
                    // answers Yes to the prompt below.
                    bool fIsSame = false;

                    // isupdateSAR is reset on every call, so only the no-pending-quantity copy
                    // case further down can leave it true for this load.
                    isupdateSAR = false;

                    // The prompt appears only when the names match, because the && stops
                    // evaluation before the message box otherwise.
                    if ((sourceDocName == GlobalVeriables.FormName) && (XtraMessageBox.Show("Warning: You are progressing document within same module.\nDo you wish to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
                    {
                        // Setting this lets the next condition accept a source whose hierarchy
                        // name equals the form name; answering No leaves it false and nothing is
                        // loaded.
                        fIsSame = true;
                    }

                    // The source is loaded when its hierarchy name is known and differs from the
                    // form name, or when the user confirmed a same-module source. A number missing
                    // from tblHeaderTran gives a null name, so the whole block is skipped with no
                    // message and only the Periodic Documents reset below can still run.
                    if (((sourceDocName != "") && (sourceDocName != null) && (sourceDocName != GlobalVeriables.FormName)) || fIsSame)
                    {
                        // dsCount is the running line number for this load; it starts at 1 and
                        // rises by one for each line added in either branch below.
                        int dsCount = 1;

                        // The first three characters of the number are the document prefix, so the
                        // number must be at least three characters long. Quotes are doubled so the
                        // value stays inside the SQL string literal.
                        string sqlStr2 = "select strDocType from tblDocMaster where strDocPrefix = '" + SelectedSourceDoc.Substring(0, 3).Replace("'", "''") + "'";

                        // DocPrefix is a form field, so the value found here stays set after this
                        // method and drives the copy-or-progress table below. A prefix with no
                        // tblDocMaster row leaves it null, which matches none of the codes there,
                        // so the source is then progressed whenever it has pending quantity.
                        DocPrefix = (string)SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlStr2);

                        string sqlStr3 = "select strDocStatus from tblheaderTran where strSopDocNo='" + SelectedSourceDoc.Replace("'", "''") + "'";

                        // The source number must exist in tblHeaderTran, because the status value
                        // is read with ToString.
                        string docStatus = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlStr3).ToString();

                        // A null status reads as an empty string through DBNull and is treated as
                        // N.
                        if (docStatus == "")
                        {
                            // Mapping blank to N sends a document with no stored status down the
                            // same loading path as an N document.
                            docStatus = "N";
                        }

                        // An on-hold or cancelled source abandons the selection by clearing both
                        // the field and the text box.
                        if (docStatus == "H")
                        {
                            XtraMessageBox.Show("This source document put is on-Hold.\n Cannot progress the document.", GlobalVeriables.CompanyName);
                            // selectedDoc is cleared along with the text box, so later lookups
                            // keyed on selectedDoc see no document after an on-hold source.
                            selectedDoc = "";
                            txtSourceDoc.Text = "";
                            // Returning here happens before any header field is touched, and it
                            // skips the grid load, the totals and the Periodic Documents reset, so
                            // the form keeps what it showed before this call.
                            return;
                        }
                        else if (docStatus == "C")
                        {
                            XtraMessageBox.Show("Source document is cancelled.\nCannot progress the document.", GlobalVeriables.CompanyName);
                            selectedDoc = "";
                            txtSourceDoc.Text = "";
                            // As with an on-hold source, this return leaves the grid, the header
                            // fields and the totals exactly as they were.
                            return;
                        }
                        else if (docStatus == "N")
                        {
                            // Only N, including a blank status mapped to N, reaches the load
                            // below; any other status falls through to loadGridRows and the
                            // summaries after this block without binding new rows.
                            string sqlStr5 =@"select * from tblHeaderTran where strSopDocNo='" + SelectedSourceDoc.Replace("'", "''") + "'";

                            // Every column read by name from this header row must exist in the
                            // query result or the DataRow indexer throws; only the two postcode
                            // columns are guarded with Columns.Contains.
                            DataSet SourceHeaderDs = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlStr5);

                            // The header row is read directly as Rows[0].
                            txtSupplierClasfn.Text = SourceHeaderDs.Tables[0].Rows[0]["strCustClass"].ToString();
                            // txtInvoiceAcc becomes the customer code used by the special-price
                            // queries further down, so it must be filled before that loop runs.
                            txtInvoiceAcc.Text = SourceHeaderDs.Tables[0].Rows[0]["strInvAccCode"].ToString();
                            lblCustDesc.Text = SourceHeaderDs.Tables[0].Rows[0]["strInvAccName"].ToString();

                            if (GlobalVeriables.FormName == "Cash Invoice")
                            {
                                // This first write of the payment description is repeated, with a
                                // blank fallback, in the Cash Invoice block further down.
                                txtPaymentDescription.Text = SourceHeaderDs.Tables[0].Rows[0]["strPaytDescription"].ToString();
                            }

                            // Columns.Contains lets a header table without the postcode columns
                            // fall back to an empty postcode.
                            if (SourceHeaderDs.Tables[0].Columns.Contains("strInvPostCode") && SourceHeaderDs.Tables[0].Rows[0]["strInvPostCode"].ToString().Trim() != null && SourceHeaderDs.Tables[0].Rows[0]["strInvPostCode"].ToString().Trim() != "")
                            {
                                // The postcodes are stored trimmed, while the address and comment
                                // lines below are copied as stored, including any padding.
                                txtInvPostCode.Text = SourceHeaderDs.Tables[0].Rows[0]["strInvPostCode"].ToString().Trim();
                            }
                            else
                            {
                                txtInvPostCode.Text = "";
                            }

                            if (SourceHeaderDs.Tables[0].Columns.Contains("strDelPostCode") && SourceHeaderDs.Tables[0].Rows[0]["strDelPostCode"].ToString().Trim() != null && SourceHeaderDs.Tables[0].Rows[0]["strDelPostCode"].ToString().Trim() != "")
                            {
                                txtDelPostCode.Text = SourceHeaderDs.Tables[0].Rows[0]["strDelPostCode"].ToString().Trim();
                            }
                            else
                            {
                                txtDelPostCode.Text = "";
                            }

                            // txtName and lblCustDesc both take strInvAccName, so the same account
                            // name appears in two places on the form.
                            txtName.Text = SourceHeaderDs.Tables[0].Rows[0]["strInvAccName"].ToString();
                            txtSupplierInfoAddress1.Text = SourceHeaderDs.Tables[0].Rows[0]["strInvAdd1"].ToString();
                            txtSupplierInfoAddress2.Text = SourceHeaderDs.Tables[0].Rows[0]["strInvAdd2"].ToString();
                            txtSupplierInfoAddress3.Text = SourceHeaderDs.Tables[0].Rows[0]["strInvAdd3"].ToString();
                            txtSupplierInfoAddress4.Text = SourceHeaderDs.Tables[0].Rows[0]["strInvAdd4"].ToString();
                            txtSupplierInfoComment1.Text = SourceHeaderDs.Tables[0].Rows[0]["strInvComment"].ToString();
                            txtSupplierInfoComment2.Text = SourceHeaderDs.Tables[0].Rows[0]["strInvComment1"].ToString();
                            // The bank account is overwritten only when the source has one. For
                            // Cash Invoice it is set again further down and cleared when empty.
                            if (SourceHeaderDs.Tables[0].Rows[0]["strPaytBankAcc"].ToString().Trim() != "")
                            {
                                txtNLBankAccount.Text= SourceHeaderDs.Tables[0].Rows[0]["strPaytBankAcc"].ToString();
                            }
                            txtVatReg.Text = SourceHeaderDs.Tables[0].Rows[0]["strVATRegnNo"].ToString();
                            txtCountryCode.Text = SourceHeaderDs.Tables[0].Rows[0]["strCountryCode"].ToString();
                            txtVatCode.Text = SourceHeaderDs.Tables[0].Rows[0]["strVatCode"].ToString();
                            txtDeliveryAcc.Text = SourceHeaderDs.Tables[0].Rows[0]["strDelAccCode"].ToString();
                            // txtDeliveryAcc and txtShipto both take the delivery account code
                            // from the same column.
                            txtShipto.Text = SourceHeaderDs.Tables[0].Rows[0]["strDelAccCode"].ToString();
                            txtDeliveryName.Text = SourceHeaderDs.Tables[0].Rows[0]["strDelAccName"].ToString();
                            txtAddress1.Text = SourceHeaderDs.Tables[0].Rows[0]["strDelAdd1"].ToString();
                            txtAddress2.Text = SourceHeaderDs.Tables[0].Rows[0]["strDelAdd2"].ToString();
                            txtAddress3.Text = SourceHeaderDs.Tables[0].Rows[0]["strDelAdd3"].ToString();
                            txtAddress4.Text = SourceHeaderDs.Tables[0].Rows[0]["strDelAdd4"].ToString();
                            txtComment1.Text = SourceHeaderDs.Tables[0].Rows[0]["strDelComment1"].ToString();
                            txtComment2.Text = SourceHeaderDs.Tables[0].Rows[0]["strDelComment2"].ToString();
                            // A non-empty fIsPartDeliv must convert with Convert.ToBoolean.
                            if (SourceHeaderDs.Tables[0].Rows[0]["fIsPartDeliv"].ToString().Trim() != "")
                            {
                                // Convert.ToBoolean accepts a bit value or the text True or False
                                // and throws on other text. A blank value leaves the checkbox as
                                // it already was.
                                chkEditAllowPartDelivery.Checked = Convert.ToBoolean(SourceHeaderDs.Tables[0].Rows[0]["fIsPartDeliv"]);
                            }
                            txtWareHouse.Text = SourceHeaderDs.Tables[0].Rows[0]["strWhCode"].ToString();
                            if (SourceHeaderDs.Tables[0].Rows[0]["datDelDueDate"].ToString().Trim() != "")
                            {
                                // A stored due date is set as a DateTime, while the fallback below
                                // sets text, so EditValue can hold either type after this call.
                                dateEditDeliveryDueOn.EditValue = Convert.ToDateTime(SourceHeaderDs.Tables[0].Rows[0]["datDelDueDate"]);
                            }
                            else
                            {
                                // The default due date is today's short date string.
                                dateEditDeliveryDueOn.EditValue = System.DateTime.Today.ToShortDateString();
                            }
                            if (SourceHeaderDs.Tables[0].Rows[0]["strPayDays"].ToString().Trim() != "")
                            {
                                // Payment days are copied as stored text; a blank becomes 0 so the
                                // box never stays empty after a load.
                                txtPaymentDays.Text = SourceHeaderDs.Tables[0].Rows[0]["strPayDays"].ToString();
                            }
                            else
                            {
                                txtPaymentDays.Text = "0";
                            }

                            txtCustOrderRef.Text = SourceHeaderDs.Tables[0].Rows[0]["strCustOrderRef"].ToString();
                            txtSLDescription.Text = SourceHeaderDs.Tables[0].Rows[0]["strSlTranDesc"].ToString();
                            // txtSalesman takes the header analysis code, while each grid line
                            // takes its own line analysis code below when the analysis column is
                            // shown.
                            txtSalesman.Text = SourceHeaderDs.Tables[0].Rows[0]["strUdSLAnalCode"].ToString();

                            string srcDetailsStr = "Select strDorrevikCode as Product, strDorrevikDesc as [Description] , curPendingQty as [Quantity], curPriceForStock as Rate, strProdVatCode as [VAT Code], curVatAmount as VAT, curTotalTranAmt as [Total Value] from tblDetailTran where strSopDocNo='" + SelectedSourceDoc.Replace("'", "''") + "'";

                            DataSet srcDetailDs = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, srcDetailsStr);

                            // The detail lines used below are keyed on the selectedDoc field, not
                            // the SelectedSourceDoc argument. A null field is sent as an empty
                            // document number.
                            string curDocDetailsStr = "Select * from tblDetailTran where strSopDocNo='" + (selectedDoc ?? "").Replace("'", "''") + "'";

                            DataSet curDocDetailsDataSet = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, curDocDetailsStr);

                            // The status combo always restarts at its first entry for a loaded
                            // source.
                            cboStatus.SelectedIndex = 0;

                            if (SourceHeaderDs.Tables[0].Rows[0]["strPriceCode"].ToString().Trim() != "")
                            {
                                // Price code C maps to the first entry. Any other non-empty code
                                // must be a number and is used directly as the combo index, so "3"
                                // selects index 3.
                                if (SourceHeaderDs.Tables[0].Rows[0]["strPriceCode"].ToString() == "C")
                                {
                                    cboPriceCode.SelectedIndex = 0;
                                }
                                else
                                {
                                    cboPriceCode.SelectedIndex = Convert.ToInt32(SourceHeaderDs.Tables[0].Rows[0]["strPriceCode"]);
                                }
                            }
                            else
                            {
                                // A blank price code also selects the first entry, the same result
                                // as code C.
                                cboPriceCode.SelectedIndex = 0;
                            }

                            if (SourceHeaderDs.Tables[0].Rows[0]["sngDiscount"].ToString().Trim() != "")
                            {
                                // The discount is copied as the stored text, so its format follows
                                // the database value; 0.00 appears only when the value is blank.
                                txtDiscount.Text = SourceHeaderDs.Tables[0].Rows[0]["sngDiscount"].ToString();
                            }
                            else
                            {
                                txtDiscount.Text = "0.00";
                            }

                            if (SourceHeaderDs.Tables[0].Rows[0]["sngCustSetlDiscount"].ToString().Trim() != "")
                            {
                                txtSetlDisc.Text = SourceHeaderDs.Tables[0].Rows[0]["sngCustSetlDiscount"].ToString();
                            }
                            else
                            {
                                txtSetlDisc.Text = "0.00";
                            }

                            // The priority and movement reference are copied even when blank, in
                            // which case their boxes become empty.
                            txtDocumentPriority.Text = SourceHeaderDs.Tables[0].Rows[0]["intOrderPriority"].ToString();
                            txtMovementRef.Text = SourceHeaderDs.Tables[0].Rows[0]["strMoveAnalCode"].ToString();
                            // Each of the twelve user-defined fields is overwritten only when the
                            // source value is non-blank, so a blank value keeps whatever the box
                            // already held from before this call.
                            if (SourceHeaderDs.Tables[0].Rows[0]["strUdField1"].ToString().Trim() != "")
                            {
                                txtUdf1.Text = SourceHeaderDs.Tables[0].Rows[0]["strUdField1"].ToString();
                            }
                            if (SourceHeaderDs.Tables[0].Rows[0]["strUdField2"].ToString().Trim() != "")
                            {
                                txtUdf2.Text = SourceHeaderDs.Tables[0].Rows[0]["strUdField2"].ToString();
                            }
                            if (SourceHeaderDs.Tables[0].Rows[0]["strUdField3"].ToString().Trim() != "")
                            {
                                txtUdf3.Text = SourceHeaderDs.Tables[0].Rows[0]["strUdField3"].ToString();
                            }
                            if (SourceHeaderDs.Tables[0].Rows[0]["strUdField4"].ToString().Trim() != "")
                            {
                                txtUdf4.Text = SourceHeaderDs.Tables[0].Rows[0]["strUdField4"].ToString();
                            }
                            if (SourceHeaderDs.Tables[0].Rows[0]["strUdField5"].ToString().Trim() != "")
                            {
                                txtUdf5.Text = SourceHeaderDs.Tables[0].Rows[0]["strUdField5"].ToString();
                            }
                            if (SourceHeaderDs.Tables[0].Rows[0]["strUdField6"].ToString().Trim() != "")
                            {
                                txtUdf6.Text = SourceHeaderDs.Tables[0].Rows[0]["strUdField6"].ToString();
                            }
                            if (SourceHeaderDs.Tables[0].Rows[0]["strUdField7"].ToString().Trim() != "")
                            {
                                txtUdf7.Text = SourceHeaderDs.Tables[0].Rows[0]["strUdField7"].ToString();
                            }
                            if (SourceHeaderDs.Tables[0].Rows[0]["strUdField8"].ToString().Trim() != "")
                            {
                                txtUdf8.Text = SourceHeaderDs.Tables[0].Rows[0]["strUdField8"].ToString();
                            }
                            if (SourceHeaderDs.Tables[0].Rows[0]["strUdField9"].ToString().Trim() != "")
                            {
                                txtUdf9.Text = SourceHeaderDs.Tables[0].Rows[0]["strUdField9"].ToString();
                            }
                            if (SourceHeaderDs.Tables[0].Rows[0]["strUdField10"].ToString().Trim() != "")
                            {
                                txtUdf10.Text = SourceHeaderDs.Tables[0].Rows[0]["strUdField10"].ToString();
                            }
                            if (SourceHeaderDs.Tables[0].Rows[0]["strUdField11"].ToString().Trim() != "")
                            {
                                txtUdf11.Text = SourceHeaderDs.Tables[0].Rows[0]["strUdField11"].ToString();
                            }
                            if (SourceHeaderDs.Tables[0].Rows[0]["strUdField12"].ToString().Trim() != "")
                            {
                                txtUdf12.Text = SourceHeaderDs.Tables[0].Rows[0]["strUdField12"].ToString();
                            }

                            // For Cash Invoice the payment fields are always set. Blanks become
                            // empty text or 0.00, which keeps txtPaymentDisc parseable for the
                            // receipt figures at the end.
                            if (GlobalVeriables.FormName == "Cash Invoice")
                            {
                                if (SourceHeaderDs.Tables[0].Rows[0]["strPaytBankAcc"].ToString().Trim() != "")
                                {
                                    txtNLBankAccount.Text = SourceHeaderDs.Tables[0].Rows[0]["strPaytBankAcc"].ToString();
                                }
                                else
                                {
                                    txtNLBankAccount.Text = "";
                                }
                                if (SourceHeaderDs.Tables[0].Rows[0]["strFolioNumber"].ToString().Trim() != "")
                                {
                                    txtFolioNo.Text = SourceHeaderDs.Tables[0].Rows[0]["strFolioNumber"].ToString();
                                }
                                else
                                {
                                    txtFolioNo.Text = "";
                                }
                                if (SourceHeaderDs.Tables[0].Rows[0]["strPaytDescription"].ToString().Trim() != "")
                                {
                                    txtPaymentDescription.Text = SourceHeaderDs.Tables[0].Rows[0]["strPaytDescription"].ToString();
                                }
                                else
                                {
                                    txtPaymentDescription.Text = "";
                                }
                                if (SourceHeaderDs.Tables[0].Rows[0]["curpaytdiscAmt"].ToString().Trim() != "")
                                {
                                    // The stored payment discount must parse as a decimal, because
                                    // the receipt and discount-amount lines at the end convert
                                    // this text with Convert.ToDecimal.
                                    txtPaymentDisc.Text = SourceHeaderDs.Tables[0].Rows[0]["curpaytdiscAmt"].ToString();
                                }
                                else
                                {
                                    txtPaymentDisc.Text = "0.00";
                                }
                            }

                            // This repeats the header query into a second DataSet; the
                            // line-building, date fallback, settlement discount and status steps
                            // below read the header from this copy.
                            DataSet srcHeaderDs = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlStr5);
                            // srcDetailsDs holds every line of that document, including
                            // zero-pending ones, and feeds the copy branch further down.
                            DataSet srcDetailsDs = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, curDocDetailsStr);

                            // Clone copies the schema only, so sourceDs starts empty with the same
                            // columns as srcDetailsDs.
                            DataSet sourceDs = srcDetailsDs.Clone();
                            
                            // Rows are read in the order the query returned them, so progressed
                            // lines keep that order and get consecutive line numbers with no gaps
                            // for zero-pending lines.
                            foreach (DataRow row1 in srcDetailsDs.Tables[0].Rows)
                            {
                                // Only lines with pending quantity are progressed. Convert.ToInt32
                                // rounds to nearest with halves to even, so 0.4 is left out and
                                // 0.6 is kept. curPendingQty must not be null.
                                if(Convert.ToInt32(row1["curPendingQty"]) > 0)
                                {
                                    // ImportRow copies the row's values and row state into
                                    // sourceDs, leaving srcDetailsDs whole for the copy branch.
                                    sourceDs.Tables[0].ImportRow(row1);
                                }
                            }

                            // AcceptChanges marks the imported rows as unchanged.
                            sourceDs.AcceptChanges();

                            // Copy takes both schema and rows, so the dtSourceDocDetails field
                            // holds its own set of the pending lines, independent of later changes
                            // to sourceDs.
                            dtSourceDocDetails = sourceDs.Tables[0].Copy();

                            // Every line with pending quantity must have a tblStockMst record. One
                            // missing product abandons the whole selection and clears the customer
                            // fields.
                            foreach (DataRow dr in dtSourceDocDetails.Rows)
                            {
                                string prodstr = "select * from tblStockMst where strDorrevikCode='" + dr["strDorrevikCode"].ToString().Trim().Replace("'", "''") + "'";

                                DataSet prodDs = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, prodstr);

                                if (prodDs.Tables[0].Rows.Count == 0)
                                {
                                    XtraMessageBox.Show("The document Product(s) not in stock.\nThe document will not be progressed.", GlobalVeriables.CompanyName);
                                    txtSourceDoc.Text = "";
                                    selectedDoc = "";
                                    ClearCustInfoFields();
                                    // This return comes after the header fields were filled, so
                                    // apart from what ClearCustInfoFields resets they keep the
                                    // source's values, while the grid and totals are not reloaded.
                                    return;
                                }
                            }

                            // This table decides copy or progress from the current form and the
                            // source's document type. This method only ever sets isSourceCopy to
                            // true and leaves it alone otherwise.
                            if (GlobalVeriables.FormName == "Quotation")
                            {
                                // A Quotation copies from any listed type; a PRO source is not
                                // listed, so a proforma is progressed into the quotation when it
                                // has pending quantity.
                                if (DocPrefix == "QUO" || DocPrefix == "ORD" || DocPrefix == "DES" || DocPrefix == "INV" || DocPrefix == "CSN" || DocPrefix == "CRN")
                                {
                                    XtraMessageBox.Show("The document will be copied, not progressed.", GlobalVeriables.CompanyName);
                                    isSourceCopy = true;
                                }
                            }
                            else if (GlobalVeriables.FormName == "Proforma")
                            {
                                // A Proforma copies from the listed types; a QUO source is not
                                // listed, so a quotation with pending quantity is progressed into
                                // the proforma.
                                if (DocPrefix == "PRO" || DocPrefix == "ORD" || DocPrefix == "DES" || DocPrefix == "INV" || DocPrefix == "CSN" || DocPrefix == "CRN")
                                {
                                    XtraMessageBox.Show("The document will be copied, not progressed.", GlobalVeriables.CompanyName);
                                    isSourceCopy = true;
                                }
                            }
                            else if (GlobalVeriables.FormName == "Sales Order")
                            {
                                // A Sales Order copies from orders and later stages; QUO and PRO
                                // sources are progressed.
                                if (DocPrefix == "ORD" || DocPrefix == "DES" || DocPrefix == "INV" || DocPrefix == "CSN" || DocPrefix == "CRN")
                                {
                                    XtraMessageBox.Show("The document will be copied, not progressed.", GlobalVeriables.CompanyName);
                                    isSourceCopy = true;
                                }
                            }
                            else if (GlobalVeriables.FormName == "Despatch Note")
                            {
                                // A Despatch Note copies from despatches and later stages; QUO,
                                // PRO and ORD sources are progressed.
                                if (DocPrefix == "DES" || DocPrefix == "INV" || DocPrefix == "CSN" || DocPrefix == "CRN")
                                {
                                    XtraMessageBox.Show("The document will be copied, not progressed.", GlobalVeriables.CompanyName);
                                    isSourceCopy = true;
                                }
                            }
                            else if (GlobalVeriables.FormName == "Invoice")
                            {
                                // An Invoice copies from INV, CSN and CRN sources; QUO, PRO, ORD
                                // and DES sources are progressed.
                                if (DocPrefix == "INV" || DocPrefix == "CSN" || DocPrefix == "CRN")
                                {
                                    XtraMessageBox.Show("The document will be copied, not progressed.", GlobalVeriables.CompanyName);
                                    isSourceCopy = true;
                                }
                            }
                            else if (GlobalVeriables.FormName == "Cash Invoice")
                            {
                                // Cash Invoice uses the same list as Invoice, so only INV, CSN and
                                // CRN sources are copied.
                                if (DocPrefix == "INV" || DocPrefix == "CSN" || DocPrefix == "CRN")
                                {
                                    XtraMessageBox.Show("The document will be copied, not progressed.", GlobalVeriables.CompanyName);
                                    isSourceCopy = true;
                                }
                            }
                            else if (GlobalVeriables.FormName == "Credit Note")
                            {
                                // For credit notes, ORD and CRN sources are copied.
                                if (DocPrefix == "ORD" || DocPrefix == "CRN")
                                {
                                    // Any other source type, such as INV, is progressed into the
                                    // credit note when it has pending quantity. A form name not in
                                    // this table never sets isSourceCopy here.
                                    XtraMessageBox.Show("Credit notes may only be sourced from Invoices.\nThe document will be copied, not progressed.", GlobalVeriables.CompanyName);
                                    isSourceCopy = true;
                                }
                            }

                            Cursor.Current = Cursors.WaitCursor;

                            // The optional columns are added first so PopulateColumns shows them
                            // to the left of the fixed ones.
                            DataTable binding = new DataTable();

                            // Each of these flags is a form field; a set flag adds its column here
                            // and that column is then filled for every row in both branches below.
                            if (fIsDateRequired)
                            {
                                binding.Columns.Add("DeptDate", typeof(DateTime));
                            }
                            if (fIsLastRateRequired)
                            {
                                binding.Columns.Add("LastRate", typeof(string));
                            }
                            if (fIsSuppRefRequired)
                            {
                                binding.Columns.Add("SuppRef", typeof(string));
                            }
                            // The grid, the summaries and the recalculation loop read these
                            // columns by these exact names, so renaming one here breaks those
                            // lookups.
                            binding.Columns.Add("Product", typeof(string));
                            binding.Columns.Add("Description", typeof(string));
                            // Quantity is a string because it later holds "units<separator>parts"
                            // text.
                            binding.Columns.Add("Quantity", typeof(string));
                            // Rate, Discounted Rate, VAT and the totals are decimal columns, so
                            // every value written into them must convert to decimal.
                            binding.Columns.Add("Rate", typeof(decimal));
                            binding.Columns.Add("Discounted Rate", typeof(decimal));
                            binding.Columns.Add("VAT Code", typeof(string));
                            binding.Columns.Add("VAT", typeof(decimal));
                            binding.Columns.Add("Total Value Exc VAT", typeof(decimal));
                            binding.Columns.Add("Total Value", typeof(decimal));
                            binding.Columns.Add("Weight", typeof(decimal));
                            // IsSpecPrice is set for each row only by the special-price loop that
                            // runs after both branches.
                            binding.Columns.Add("IsSpecPrice", typeof(bool));
                            // sourceSlNo links a grid row to its source line, and curDocSrNo
                            // matches the LineNo and serial values of the rows added to the line
                            // tables for the same line.
                            binding.Columns.Add("sourceSlNo", typeof(int));
                            binding.Columns.Add("curDocSrNo", typeof(int));
                            // IsProgress starts false on every row in both branches.
                            binding.Columns.Add("IsProgress", typeof(bool));
                            binding.Columns.Add("DocStatus", typeof(string));
                            binding.Columns.Add("markupValue", typeof(decimal));
                            if (fIsAnalysisRequired && lblSalesman.Visible)
                            {
                                // The analysis column is named by the label text, and the row
                                // writes below must use the same text.
                                binding.Columns.Add(lblSalesman.Text, typeof(string));
                            }

                            binding.Clear();
                            // These tables are emptied so their line numbers restart at 1
                            // alongside dsCount.
                            dsSetLineDetails.Clear();
                            dtExtraLineDesc.Clear();

                            // A source is progressed only when some line has pending quantity and
                            // the copy rules above did not apply.
                            if ((sourceDs.Tables[0].Rows.Count > 0) && !isSourceCopy)
                            {
                                XtraMessageBox.Show("Source document will be progressed.", GlobalVeriables.CompanyName);

                                Cursor.Current = Cursors.WaitCursor;

                                // The progress branch walks sourceDs, so only lines with pending
                                // quantity get a grid row and line-table rows.
                                foreach (DataRow row1 in sourceDs.Tables[0].Rows)
                                {
                                    DataRow row2 = binding.NewRow();

                                    if (fIsDateRequired)
                                    {
                                        // The line date takes the line's due date first, then the
                                        // source header's document date, then today, in that
                                        // order.
                                        if (sourceDs.Tables[0].Columns.Contains("datDelDueDate") && row1["datDelDueDate"].ToString() != null && row1["datDelDueDate"].ToString() != "")
                                        {
                                            // The short date text is converted back to a DateTime
                                            // by the DateTime column when it is stored.
                                            row2["DeptDate"] = Convert.ToDateTime(row1["datDelDueDate"]).ToShortDateString();
                                        }
                                        else if (srcHeaderDs.Tables[0].Rows[0]["datDocdate"].ToString() != null && srcHeaderDs.Tables[0].Rows[0]["datDocdate"].ToString() != "")
                                        {
                                            row2["DeptDate"] = srcHeaderDs.Tables[0].Rows[0]["datDocdate"];
                                        }
                                        else
                                        {
                                            row2["DeptDate"] = System.DateTime.Today.ToShortDateString();
                                        }
                                    }
                                    if (fIsSuppRefRequired)
                                    {
                                        // A blank or missing line reference sets SuppRef to empty
                                        // text, so the column is never left null in this branch.
                                        if (sourceDs.Tables[0].Columns.Contains("strOtherRef") && row1["strOtherRef"].ToString() != null && row1["strOtherRef"].ToString() != "")
                                        {
                                            row2["SuppRef"] = Convert.ToString(row1["strOtherRef"]);
                                        }
                                        else
                                        {
                                            row2["SuppRef"] = "";
                                        }
                                    }
                                    if (fIsAnalysisRequired && lblSalesman.Visible)
                                    {
                                        // A blank line analysis code leaves the analysis cell
                                        // null.
                                        if (sourceDs.Tables[0].Columns.Contains("strUdSLAnalCode") && row1["strUdSLAnalCode"].ToString() != null && row1["strUdSLAnalCode"].ToString() != "")
                                        {
                                            row2[lblSalesman.Text] = Convert.ToString(row1["strUdSLAnalCode"]);
                                        }
                                    }
                                    // LastRate is set only for non-blank product codes; otherwise
                                    // the cell stays null.
                                    if (fIsLastRateRequired && row1["strDorrevikCode"].ToString().Trim() != "")
                                    {
                                        row2["LastRate"] = getProductLastRate(row1["strDorrevikCode"].ToString().Trim());
                                    }
                                    // The trimmed product code is the key used later for the stock
                                    // and special-price lookups.
                                    row2["Product"] = row1["strDorrevikCode"].ToString().Trim();
                                    row2["Description"] = row1["strDorrevikDesc"];
                                    // A progressed line takes its pending quantity. Math.Abs makes
                                    // negative stored quantities and prices show as positive.
                                    row2["Quantity"] = Math.Abs(Convert.ToDecimal(row1["curPendingQty"]));
                                    // A zero unit price falls back to curPriceForStock.
                                    if (Convert.ToDecimal(row1["curUnitPrice"]) == 0)
                                    {
                                        row2["Rate"] = Math.Abs(Convert.ToDecimal(row1["curPriceForStock"]));
                                    }
                                    else
                                    {
                                        row2["Rate"] = Math.Abs(Convert.ToDecimal(row1["curUnitPrice"]));
                                    }
                                    // Discounted Rate is the per-unit price that the recalculation
                                    // loop multiplies by quantity to get VAT and totals.
                                    row2["Discounted Rate"] = Math.Abs(Convert.ToDecimal(row1["curDiscPrice"]));
                                    // VAT and total cells are not written in this branch; the
                                    // recalculation loop fills them for every row using the rate
                                    // for this VAT code.
                                    row2["VAT Code"] = row1["strProdVatCode"];
                                    // sourceSlNo keeps the source line's record number for that
                                    // line.
                                    row2["sourceSlNo"] = row1["lngRecSlno"];
                                    // dsCount is the 1-based line key shared by binding,
                                    // dsSetLineDetails, dtExtraLineDesc and dsBatchTrackRef.
                                    row2["curDocSrNo"] = dsCount;
                                    row2["IsProgress"] = false;
                                    // A blank markup defaults to 1.
                                    if((row1["markupValue"].ToString().Trim() == "") || (row1["markupValue"].ToString() == null))
                                    {
                                        row2["markupValue"] = 1;
                                    }
                                    else
                                    {
                                        row2["markupValue"] = Convert.ToDecimal(row1["markupValue"]);
                                    }
                                    // DocStatus takes the header's raw status, so a blank status
                                    // stays blank here even though it was treated as N above.
                                    row2["DocStatus"] = srcHeaderDs.Tables[0].Rows[0]["strDocStatus"];

                                    binding.Rows.Add(row2);

                                    // Each line also gets one row in dsSetLineDetails, one in
                                    // dtExtraLineDesc and one in dsBatchTrackRef, all carrying
                                    // dsCount as their line number.
                                    DataRow row3 = dsSetLineDetails.NewRow();

                                    row3["LineNo"] = dsCount;
                                    row3["ProdCode"] = row1["strDorrevikCode"];
                                    row3["ProdDesc"] = row1["strDorrevikDesc"];
                                    // DocNo is the source document number, taken from the detail
                                    // line rather than the header.
                                    row3["DocNo"] = row1["strSOPDocNo"].ToString();
                                    // SuppCode is the source header's invoice account, the same
                                    // for every line.
                                    row3["SuppCode"] = srcHeaderDs.Tables[0].Rows[0]["strInvAccCode"];
                                    row3["WhCode"] = row1["strWHCode"];
                                    row3["VatCode"] = row1["strProdVatCode"];
                                    if (sourceDs.Tables[0].Columns.Contains("datDelDueDate") && row1["datDelDueDate"].ToString() != null && row1["datDelDueDate"].ToString() != "")
                                    {
                                        row3["Date"] = Convert.ToDateTime(row1["datDelDueDate"]).ToShortDateString();
                                    }
                                    else if (srcHeaderDs.Tables[0].Rows[0]["datDocdate"].ToString() != null && srcHeaderDs.Tables[0].Rows[0]["datDocdate"].ToString() != "")
                                    {
                                        row3["Date"] = srcHeaderDs.Tables[0].Rows[0]["datDocdate"];
                                    }
                                    else
                                    {
                                        row3["Date"] = System.DateTime.Today.ToShortDateString();
                                    }
                                    // The line-details table takes the full document quantity,
                                    // while the grid row above takes the pending quantity.
                                    row3["Quantity"] = Math.Abs(Convert.ToDecimal(row1["curDocQty"]));
                                    // DiscUnitPrice takes curPriceForStock, not the discounted
                                    // price used for the grid's Discounted Rate.
                                    row3["DiscUnitPrice"] = row1["curPriceForStock"];
                                    // The line discount percent is copied as stored, and a blank
                                    // becomes 0.00.
                                    if (row1["sngDiscPercent"].ToString().Trim() != "")
                                    {
                                        row3["Discount"] = row1["sngDiscPercent"];
                                    }
                                    else
                                    {
                                        row3["Discount"] = 0.00M;
                                    }
                                    row3["MovementRef"] = row1["strMoveAnalCode"];
                                    row3["AnalCode"] = row1["strUdslanalCode"];
                                    // GridUnitPrice keeps the raw unit price, with no fallback or
                                    // Math.Abs, so a line with unit price 0 and stock price 5
                                    // shows Rate 5 in the grid but GridUnitPrice 0 here.
                                    row3["GridUnitPrice"] = row1["curUnitPrice"];
                                    row3["SuppRef"] = row1["strOtherRef"];
                                    if (srcHeaderDs.Tables[0].Rows[0]["curSettlDiscAmt"].ToString().Trim() != "")
                                    {
                                        // The header settlement discount amount is stored as text,
                                        // or as 0.00 when blank.
                                        row3["SetlDisc"] = srcHeaderDs.Tables[0].Rows[0]["curSettlDiscAmt"].ToString();
                                    }
                                    else
                                    {
                                        row3["SetlDisc"] = 0.00M;
                                    }
                                    row3["ProdGroup"] = row1["strProdGroupCode"];
                                    row3["NLAccCode"] = row1["strNLAccountCode"];
                                    row3["NLAnalysis"] = row1["strNLAnalCode"];
                                    // curSrDocNo repeats dsCount so this row matches the grid
                                    // row's curDocSrNo.
                                    row3["curSrDocNo"] = dsCount;

                                    dsSetLineDetails.Rows.Add(row3);

                                    DataRow row4 = dtExtraLineDesc.NewRow();
                                    row4["LineNo"] = dsCount;
                                    row4["Product"] = row1["strDorrevikCode"];
                                    row4["Description"] = row1["strDorrevikDesc"];
                                    row4["ExtraDesc"] = row1["strExtraProdDesc"];
                                    row4["DocSrNo"] = dsCount;

                                    dtExtraLineDesc.Rows.Add(row4);

                                    DataRow row5 = dsBatchTrackRef.NewRow();
                                    row5["LineNo"] = dsCount;
                                    row5["ProdCode"] = row1["strDorrevikCode"];
                                    // ToString turns a null batch reference into empty text.
                                    row5["BatchRef"] = row1["strBatchRef"].ToString();
                                    // The expiry date is stored as text in the current culture's
                                    // default date and time format, or empty when null.
                                    row5["ExpiryDate"] = row1["datExpDate"].ToString();
                                    row5["DocSrNo"] = dsCount;

                                    dsBatchTrackRef.Rows.Add(row5);

                                    // Incrementing only after all four rows are added keeps every
                                    // table's line number equal for the same source line.
                                    dsCount++;
                                }
                            }
                            else
                            {
                                // When no line has pending quantity and the source was not already
                                // marked for copying, the user is told it will be copied and
                                // isupdateSAR is set.
                                if(!isSourceCopy)
                                {
                                    XtraMessageBox.Show("There is no pending quantity in source document.\nThe source document will be copied, not progressed.", GlobalVeriables.CompanyName);
                                    isupdateSAR = true;
                                }
                                
                                // The copy branch takes every source line, including those with
                                // zero pending quantity, at their full document quantity.
                                foreach (DataRow row1 in srcDetailsDs.Tables[0].Rows)
                                {
                                    // The copy branch fills the same columns as the progress
                                    // branch, with the differences noted on the lines below.
                                    DataRow row2 = binding.NewRow();

                                    if (fIsDateRequired)
                                    {
                                        if (srcDetailsDs.Tables[0].Columns.Contains("datDelDueDate") && row1["datDelDueDate"].ToString() != null && row1["datDelDueDate"].ToString() != "")
                                        {
                                            row2["DeptDate"] = Convert.ToDateTime(row1["datDelDueDate"]).ToShortDateString();
                                        }
                                        else if (srcHeaderDs.Tables[0].Rows[0]["datDocdate"].ToString() != null && srcHeaderDs.Tables[0].Rows[0]["datDocdate"].ToString() != "")
                                        {
                                            row2["DeptDate"] = srcHeaderDs.Tables[0].Rows[0]["datDocdate"];
                                        }
                                        else
                                        {
                                            row2["DeptDate"] = System.DateTime.Today.ToShortDateString();
                                        }
                                    }
                                    if (fIsSuppRefRequired)
                                    {
                                        // There is no else here, so a blank reference leaves
                                        // SuppRef null in the copy branch rather than empty text.
                                        if (srcDetailsDs.Tables[0].Columns.Contains("strOtherRef") && row1["strOtherRef"].ToString() != null && row1["strOtherRef"].ToString() != "")
                                        {
                                            row2["SuppRef"] = Convert.ToString(row1["strOtherRef"]);
                                        }
                                    }
                                    if (fIsAnalysisRequired && lblSalesman.Visible)
                                    {
                                        // sourceDs was cloned from srcDetailsDs, so it has the
                                        // same columns as the row being read.
                                        if (sourceDs.Tables[0].Columns.Contains("strUdSLAnalCode") && row1["strUdSLAnalCode"].ToString() != null && row1["strUdSLAnalCode"].ToString() != "")
                                        {
                                            row2[lblSalesman.Text] = Convert.ToString(row1["strUdSLAnalCode"]);
                                        }
                                    }
                                    if (fIsLastRateRequired && row1["strDorrevikCode"].ToString().Trim() != "")
                                    {
                                        row2["LastRate"] = getProductLastRate(row1["strDorrevikCode"].ToString().Trim());
                                    }
                                    row2["Product"] = row1["strDorrevikCode"].ToString().Trim();
                                    row2["Description"] = row1["strDorrevikDesc"];
                                    // Copied lines take the full document quantity, so a line with
                                    // 10 ordered and 4 pending shows 10 here, where a progressed
                                    // load would show 4.
                                    row2["Quantity"] = Math.Abs(Convert.ToDecimal(row1["curDocQty"]));
                                    // No fallback here: a zero unit price stays 0 in the Rate
                                    // column of a copied line.
                                    row2["Rate"] = Math.Abs(Convert.ToDecimal(row1["curUnitPrice"]));
                                    row2["Discounted Rate"] = Math.Abs(Convert.ToDecimal(row1["curDiscPrice"]));
                                    row2["VAT Code"] = row1["strProdVatCode"];
                                    // The stored VAT and total are overwritten by the
                                    // recalculation in the loop below.
                                    row2["VAT"] = Math.Abs(Convert.ToDecimal(row1["curVatAmount"]));
                                    row2["Total Value"] = Math.Abs(Convert.ToDecimal(row1["curTotalTranAmt"]));
                                    row2["sourceSlNo"] = row1["lngRecSlno"];
                                    row2["curDocSrNo"] = dsCount;
                                    row2["IsProgress"] = false;
                                    if ((row1["markupValue"].ToString().Trim() == "") || (row1["markupValue"].ToString() == null))
                                    {
                                        row2["markupValue"] = 1;
                                    }
                                    else
                                    {
                                        row2["markupValue"] = Convert.ToDecimal(row1["markupValue"]);
                                    }
                                    row2["DocStatus"] = srcHeaderDs.Tables[0].Rows[0]["strDocStatus"];
                                    
                                    binding.Rows.Add(row2);

                                    // The line-details row in this branch is built the same way as
                                    // in the progress branch, except that its date check reads
                                    // srcDetailsDs columns.
                                    DataRow row3 = dsSetLineDetails.NewRow();

                                    row3["LineNo"] = dsCount;
                                    row3["ProdCode"] = row1["strDorrevikCode"];
                                    row3["ProdDesc"] = row1["strDorrevikDesc"];
                                    row3["DocNo"] = row1["strSOPDocNo"].ToString();
                                    row3["SuppCode"] = srcHeaderDs.Tables[0].Rows[0]["strInvAccCode"];
                                    row3["WhCode"] = row1["strWHCode"];
                                    row3["VatCode"] = row1["strProdVatCode"];
                                    if (srcDetailsDs.Tables[0].Columns.Contains("datDelDueDate") && row1["datDelDueDate"].ToString() != null && row1["datDelDueDate"].ToString() != "")
                                    {
                                        row3["Date"] = Convert.ToDateTime(row1["datDelDueDate"]).ToShortDateString();
                                    }
                                    else if (srcHeaderDs.Tables[0].Rows[0]["datDocdate"].ToString() != null && srcHeaderDs.Tables[0].Rows[0]["datDocdate"].ToString() != "")
                                    {
                                        row3["Date"] = srcHeaderDs.Tables[0].Rows[0]["datDocdate"];
                                    }
                                    else
                                    {
                                        row3["Date"] = System.DateTime.Today.ToShortDateString();
                                    }
                                    row3["Quantity"] = Math.Abs(Convert.ToDecimal(row1["curDocQty"]));
                                    row3["DiscUnitPrice"] = row1["curPriceForStock"];
                                    if (row1["sngDiscPercent"].ToString().Trim() != "")
                                    {
                                        row3["Discount"] = row1["sngDiscPercent"];
                                    }
                                    else
                                    {
                                        row3["Discount"] = 0.00M;
                                    }
                                    row3["MovementRef"] = row1["strMoveAnalCode"];
                                    row3["AnalCode"] = row1["strUdslanalCode"];
                                    row3["GridUnitPrice"] = row1["curUnitPrice"];
                                    row3["SuppRef"] = row1["strOtherRef"];
                                    if (srcHeaderDs.Tables[0].Rows[0]["curSettlDiscAmt"].ToString().Trim() != "")
                                    {
                                        row3["SetlDisc"] = srcHeaderDs.Tables[0].Rows[0]["curSettlDiscAmt"].ToString();
                                    }
                                    else
                                    {
                                        row3["SetlDisc"] = 0.00M;
                                    }
                                    row3["ProdGroup"] = row1["strProdGroupCode"];
                                    row3["NLAccCode"] = row1["strNLAccountCode"];
                                    row3["NLAnalysis"] = row1["strNLAnalCode"];
                                    row3["curSrDocNo"] = dsCount;

                                    dsSetLineDetails.Rows.Add(row3);

                                    DataRow row4 = dtExtraLineDesc.NewRow();
                                    row4["LineNo"] = dsCount;
                                    row4["Product"] = row1["strDorrevikCode"];
                                    row4["Description"] = row1["strDorrevikDesc"];
                                    row4["ExtraDesc"] = row1["strExtraProdDesc"];
                                    row4["DocSrNo"] = dsCount;

                                    dtExtraLineDesc.Rows.Add(row4);

                                    DataRow row5 = dsBatchTrackRef.NewRow();
                                    row5["LineNo"] = dsCount;
                                    row5["ProdCode"] = row1["strDorrevikCode"];
                                    row5["BatchRef"] = row1["strBatchRef"].ToString();
                                    row5["ExpiryDate"] = row1["datExpDate"].ToString();
                                    row5["DocSrNo"] = dsCount;

                                    dsBatchTrackRef.Rows.Add(row5);

                                    dsCount++;
                                }
                            }

                            // AcceptChanges marks the new rows unchanged before the recalculation
                            // loop writes into them.
                            binding.AcceptChanges();

                            dsSetLineDetails.AcceptChanges();

                            dsBatchTrackRef.AcceptChanges();

                            // The special-price check must run before Quantity is reformatted
                            // below, because its plain numeric value is placed straight into the
                            // SQL comparison with curMinQty.
                            foreach (DataRow row in binding.Rows)
                            {
                                //Checking for product counter in special price list
                                DataSet counter;

                                // txtInvoiceAcc was filled from the source header above, so the
                                // special prices looked up belong to the source's customer.
                                string counterStr1 = "select datExpiryDate from tblSplCustPriceMaster where strstkcode='" + row["Product"].ToString().Trim().Replace("'", "''") + "' and strcustcode='" + txtInvoiceAcc.Text.Replace("'", "''") +"'";

                                // Only the first matching row's expiry is looked at. If it has any
                                // expiry date, only unexpired prices count; otherwise expiry is
                                // ignored and any row with curMinQty at or below the quantity
                                // marks the line as special-priced.
                                if (Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, counterStr1)) != "")
                                {
                                    // The date is written as yyyy-MM-dd so the SQL comparison does
                                    // not depend on the machine's culture.
                                    string counterStr = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode='" + row["Product"].ToString().Trim().Replace("'", "''") + "' and strcustcode='" + txtInvoiceAcc.Text.Replace("'", "''") + "' and curMinQty <= " + Convert.ToDecimal(row["Quantity"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " and datExpiryDate >= '" + System.DateTime.Today.ToString("yyyy-MM-dd") + "'";
                                    counter = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, counterStr);
                                }
                                else
                                {
                                    string counterStr = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode='" + row["Product"].ToString().Trim().Replace("'", "''") + "' and strcustcode='" + txtInvoiceAcc.Text.Replace("'", "''") + "' and curMinQty <= " + Convert.ToDecimal(row["Quantity"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
                                    counter = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, counterStr);
                                }

                                // Any matching price row marks the line as special-priced; the
                                // price itself is not applied here.
                                if (counter.Tables[0].Rows.Count > 0)
                                {
                                    row["IsSpecPrice"] = true;
                                }
                                else
                                {
                                    row["IsSpecPrice"] = false;
                                }

                                // The stock row is fetched again for every grid row, including
                                // copied lines that the earlier stock check did not cover.
                                string prodstr = "select * from tblStockMst where strDorrevikCode='" + row["Product"].ToString().Trim().Replace("'", "''") + "'";

                                DataSet prodDs = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, prodstr);

                                // These defaults of 1 part per unit and no separator apply only
                                // when the product row is missing.
                                int PartsPerUnit = 1;
                                string unitSeperator = "";
                                int partPerUnit = 1;
                                if (prodDs.Tables[0].Rows.Count > 0)
                                {
                                    // lngPartsPerUnit and curWeight must be non-null on the stock
                                    // row, because both are converted without a blank check.
                                    PartsPerUnit = Convert.ToInt32(prodDs.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                    unitSeperator = prodDs.Tables[0].Rows[0]["strUnitSeperator"].ToString();
                                    // partPerUnit holds the same value as PartsPerUnit; the
                                    // quantity formatting reads this one, and the weight and VAT
                                    // arithmetic read the other.
                                    partPerUnit = Convert.ToInt32(prodDs.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                }

                                string remainderFormat = "0";
                                // Quantity is held as a count of parts and is rounded to a whole
                                // number here. Convert.ToInt32 rounds halves to even, so 2.5
                                // becomes 2.
                                Int32 dispBalPart = Convert.ToInt32(Convert.ToDecimal(row["Quantity"]));

                                // The weight is 0 when the product row is missing. The stock check
                                // earlier covered only lines with pending quantity.
                                decimal weight = prodDs.Tables[0].Rows.Count > 0 ? Convert.ToDecimal(prodDs.Tables[0].Rows[0]["curWeight"]) : 0M;

                                // Only products with more than one part per unit get
                                // units-and-parts text; with one part per unit Quantity stays a
                                // plain whole number.
                                if (partPerUnit > 1)
                                {
                                    // The padding width follows the part count: up to 10 gives one
                                    // digit, up to 100 two, up to 1000 three and up to 10000 four.
                                    // Above 10000 it stays at one digit.
                                    if (partPerUnit >= 1 && partPerUnit <= 10)
                                    {
                                        remainderFormat = "0";
                                    }
                                    else if (partPerUnit >= 11 && partPerUnit <= 100)
                                    {
                                        remainderFormat = "00";
                                    }
                                    else if (partPerUnit >= 101 && partPerUnit <= 1000)
                                    {
                                        remainderFormat = "000";
                                    }
                                    else if (partPerUnit >= 1001 && partPerUnit <= 10000)
                                    {
                                        remainderFormat = "0000";
                                    }

                                    // The remainder is zero-padded to the width of the largest
                                    // part count, so 30 parts at 12 per unit with separator "."
                                    // show as "2.06". Quantity becomes text from here on, which is
                                    // why the column is a string.
                                    string dispBalPart2 = ((Convert.ToInt32(dispBalPart) % partPerUnit)).ToString(remainderFormat);
                                    row["Quantity"] = ((Convert.ToInt32(dispBalPart) / partPerUnit)).ToString() + unitSeperator + dispBalPart2;
                                }
                                else
                                {
                                    // The whole number is stored in the string column as its text,
                                    // such as 30.
                                    row["Quantity"] = dispBalPart;
                                }

                                // The weight is the per-unit weight × whole units plus the
                                // per-unit weight × leftover parts ÷ parts per unit. For example,
                                // weight 6, 12 parts per unit and quantity 30 give 6 × 2 + 36 ÷ 12
                                // = 15. lngPartsPerUnit must be at least 1 or this divides by
                                // zero.
                                decimal totweight =
                                    ((weight * (Convert.ToInt32(dispBalPart) / PartsPerUnit))
                                    + ((weight * (Convert.ToInt32(dispBalPart) % PartsPerUnit)) / PartsPerUnit));
                                row["Weight"] = totweight;

                                POPProperties popProps = new POPProperties();

                                // taxPercent is a percentage, such as 20 for 20%.
                                decimal taxPercent = popProps.getVatRate(row["VAT Code"].ToString());

                                // The settlement discount percentage comes from the source header,
                                // with 0 when blank.
                                Decimal fltSettlDiscPercent = 0.0M;
                                if (srcHeaderDs.Tables[0].Rows[0]["sngCustSetlDiscount"].ToString().Trim() != "")
                                {
                                    fltSettlDiscPercent = Convert.ToDecimal(srcHeaderDs.Tables[0].Rows[0]["sngCustSetlDiscount"].ToString());
                                }
                                else
                                {
                                    fltSettlDiscPercent = 0.00M;
                                }

                                if (srcHeaderDs.Tables[0].Rows[0]["sngDiscount"].ToString().Trim() != "")
                                {
                                    Convert.ToDecimal(srcHeaderDs.Tables[0].Rows[0]["sngDiscount"].ToString());
                                }

                                // fltQty holds whole units and fltQty2 leftover parts, both read
                                // back from the formatted Quantity text below.
                                int fltQty = 0;
                                int fltQty2 = 0;
                                // VAT and totals are built from the discounted rate, not from the
                                // Rate column.
                                decimal doubleDiscRate = Convert.ToDecimal(row["Discounted Rate"]);

                                // This reads the formatted quantity back into whole units and
                                // leftover parts. The part count starts one character after the
                                // separator, so the separator is taken as a single character.
                                if (unitSeperator.Trim() != ""
                                   && row["Quantity"].ToString().Contains(unitSeperator.Trim()))
                                {
                                    // The unit count is the text before the first separator, so
                                    // "2.06" with separator "." gives 2.
                                    fltQty = Convert.ToInt32(row["Quantity"].ToString().Substring(0,
                                                           row["Quantity"].ToString().IndexOf(unitSeperator)));
                                    // The part count is the rest after that one character, so
                                    // "2.06" gives "06", which converts to 6.
                                    fltQty2 = Convert.ToInt32(row["Quantity"].ToString().Substring(row["Quantity"].ToString().IndexOf(unitSeperator) + 1));
                                }
                                else
                                {
                                    // With no separator in the text, Quantity is a plain whole
                                    // number and there are no leftover parts.
                                    fltQty = Convert.ToInt32(row["Quantity"].ToString());
                                    fltQty2 = 0;
                                }

                                // VAT is charged on the net after settlement discount: net × rate
                                // − net × rate × settlement %, rounded to 2 places away from zero.
                                // Net is the discounted rate × (whole units + parts ÷ parts per
                                // unit). For example, rate 10, quantity 2 units and 6 parts of 12,
                                // VAT 20% and settlement 5% give a net of 25 and VAT of 5 − 0.25 =
                                // 4.75.
                                decimal fltVatRate = Math.Round((doubleDiscRate * fltQty + doubleDiscRate * fltQty2 / Convert.ToDecimal(PartsPerUnit)) * (taxPercent / 100)
                                                        - (doubleDiscRate * fltQty + doubleDiscRate * fltQty2 / Convert.ToDecimal(PartsPerUnit)) * (taxPercent / 100) * (fltSettlDiscPercent / 100), 2, MidpointRounding.AwayFromZero);

                                // The gross total is the undiscounted net plus the VAT above. With
                                // the same numbers it is 25 + 4.75 = 29.75.
                                decimal fltCellAmount = Math.Round(fltVatRate + (doubleDiscRate * fltQty + doubleDiscRate * fltQty2 / Convert.ToDecimal(PartsPerUnit)), 2, MidpointRounding.AwayFromZero);

                                // Taking the VAT back off the rounded gross gives the net before
                                // settlement discount, so the settlement discount never appears in
                                // this column. With the same numbers it is 29.75 − 4.75 = 25.00.
                                decimal cellAmount = Math.Round(fltCellAmount - fltVatRate, 2, MidpointRounding.AwayFromZero);

                                // Math.Abs keeps the grid values positive.
                                row["VAT"] = Math.Abs(Convert.ToDecimal(fltVatRate));
                                row["Total Value"] = Math.Abs(Convert.ToDecimal(fltCellAmount));
                                row["Total Value Exc VAT"] = Math.Abs(Convert.ToDecimal(cellAmount));
                            }

                            // AcceptChanges again marks the recalculated rows unchanged before the
                            // grid binds to them.
                            binding.AcceptChanges();

                            // PopulateColumns rebuilds the grid columns from binding, so the
                            // column order follows the order the columns were added.
                            grdDomesticInvoice.BeginUpdate();
                            grdDomesticInvoice.DataSource = binding.DefaultView;
                            grdDomesticInvoice.MainView.PopulateColumns();
                            // EndUpdate pairs with BeginUpdate so the grid repaints once after the
                            // new source and columns are set.
                            grdDomesticInvoice.EndUpdate();
                        }

                        // loadGridRows runs after the grid is bound and before the summary items
                        // are rebuilt, and it also runs when no new rows were bound.
                        loadGridRows();

                        // The money totals use decimalPlaces, while weight always shows 2 places.
                        GridColumnSummaryItem GridSummary = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N" + decimalPlaces + "}");
                        GridColumnSummaryItem GridSummary1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + decimalPlaces + "}");
                        GridColumnSummaryItem GridSummary2 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Weight", "{0:0.00}");
                        GridColumnSummaryItem GridSummary3 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value Exc VAT", "{0:N" + decimalPlaces + "}");

                        // Clearing first keeps a single summary item per column when a source is
                        // loaded again into the same grid.
                        grdViewDomesticInvoice.Columns["VAT"].Summary.Clear();
                        grdViewDomesticInvoice.Columns["Total Value"].Summary.Clear();
                        grdViewDomesticInvoice.Columns["Total Value Exc VAT"].Summary.Clear();
                        grdViewDomesticInvoice.Columns["Weight"].Summary.Clear();

                        grdViewDomesticInvoice.Columns["VAT"].Summary.Add(GridSummary);
                        grdViewDomesticInvoice.Columns["Total Value"].Summary.Add(GridSummary1);
                        grdViewDomesticInvoice.Columns["Total Value Exc VAT"].Summary.Add(GridSummary3);
                        grdViewDomesticInvoice.Columns["Weight"].Summary.Add(GridSummary2);

                        // The header figures are the grid sums rounded to 2 places.
                        grossTatalValue = Math.Round(Convert.ToDecimal(GridSummary1.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        grossVat = Math.Round(Convert.ToDecimal(GridSummary.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        grossTotalValueExcVAT = Math.Round(Convert.ToDecimal(GridSummary3.SummaryValue), 2, MidpointRounding.AwayFromZero);


                        // The rounded weight is written with decimal's default ToString, which
                        // follows the current culture's decimal separator.
                        txtTotalWeight.Text = Math.Round(Convert.ToDecimal(GridSummary2.SummaryValue), 2, MidpointRounding.AwayFromZero).ToString();


                        // i is the grid row handle matched to each line-details row in turn,
                        // starting at the first row.
                        int i = 0;

                        // Row handle i is taken as the i-th dsSetLineDetails row. Both were filled
                        // in the same dsCount order, which holds only while the grid view is not
                        // sorted, grouped or filtered.
                        foreach (DataRow row in dsSetLineDetails.Rows)
                        {
                            // GridTotal is the gross of every other line less their VAT. For
                            // example, grossTatalValue 100, this line's total 30, grossVat 20 and
                            // this line's VAT 6 give 100 − 30 − (20 − 6) = 56.
                            decimal dsTotalvalue = grossTatalValue - Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Total Value"])) - (grossVat - Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["VAT"])));
                            row["GridTotal"] = Math.Round(dsTotalvalue, decimalPlaces, MidpointRounding.AwayFromZero);
                            // GridVatTotal is the VAT of every other line. With the same numbers
                            // it is 20 − 6 = 14, rounded to 2 places, while GridTotal uses
                            // decimalPlaces.
                            row["GridVatTotal"] = Math.Round(grossVat - Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["VAT"])), 2, MidpointRounding.AwayFromZero);
                            i = i + 1;
                        }

                        dsSetLineDetails.AcceptChanges();

                        tableEntry = 1;

                        // For Cash Invoice the receipt is the invoice total less the payment
                        // discount. For example, 29.75 with a 1.00 discount gives 28.75.
                        if (GlobalVeriables.FormName == "Cash Invoice")
                        {
                            txtInvoiceRecpt.Text = Math.Round((grossTatalValue - Convert.ToDecimal(txtPaymentDisc.Text)), decimalPlaces, MidpointRounding.AwayFromZero).ToString();
                            txtInvoiceTotal.Text = Math.Round(grossTatalValue, decimalPlaces, MidpointRounding.AwayFromZero).ToString();
                            // txtPaymentDisc is converted twice in this block, so its text must
                            // parse as a decimal in the current culture or the load ends with an
                            // exception after the grid is already filled.
                            txtDiscountAmt.Text = Math.Round(Convert.ToDecimal(txtPaymentDisc.Text), decimalPlaces, MidpointRounding.AwayFromZero).ToString();
                            
                            // These six controls are made visible only for Cash Invoice; this
                            // method does not hide them for other forms.
                            lblDiscountAmt.Visible = true;
                            txtDiscountAmt.Visible = true;
                            lblInvoiceReceipts.Visible = true;
                            txtInvoiceRecpt.Visible = true;
                            lblInvoiceTotal.Visible = true;
                            txtInvoiceTotal.Visible = true;
                        }


                    }

                    // For Periodic Documents the source number is cleared once loading is done.
                    if (GlobalVeriables.FormName == "Periodic Documents")
                    {
                        txtSourceDoc.Text = "";
                    }
                }

                // Reached only when none of the three early returns above was taken, so those
                // paths leave the cursor as it was.
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged with its original stack trace, so the catch
                // has no effect on the caller.
                throw;
            }
        }
    }
}
