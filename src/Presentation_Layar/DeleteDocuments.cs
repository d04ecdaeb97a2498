/*
 * Deletes transaction documents of one chosen type, optionally limited to a document-number range,
 * from either the SO/IN or the PO/PL table set, first reversing their effect on ledger, period,
 * VAT, customer or supplier, and stock summaries. btnOk_Click drives it: textValidate builds the
 * filter, the headers are read, and each one goes to DeleteDocument or DeleteDocumentPO inside a
 * single SQL transaction. The helpers share state through fields, chiefly dsDocHeader,
 * dsDocDetails, isForeignCurrAcc and isConvMethod. They choose their branch from the static
 * GlobalVeriables.FormName, which must hold the resolved document name while they run and is
 * restored to PrevFormName afterwards.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DeleteDocuments : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Per-document data shared with the helpers. They read row 0 of dsDocHeader as the header
        /// and every row of dsDocDetails as its lines, so both must be loaded for the current
        /// document before any summary or delete helper runs. btnOk_Click first puts the whole
        /// selection in dsDocHeader. The PO branch then reloads both fields for each document, and
        /// DeleteDocument reloads them itself for SO/IN.
        /// </summary>
        DataSet dsDocDetails,dsDocHeader;
        /// <summary>
        /// Number chosen in FindSourceDocument, read once its dialog closes. The lookup handlers
        /// set it to empty before opening the dialog and again afterwards, so a later lookup that
        /// picks nothing cannot copy an earlier choice into a box.
        /// </summary>
        public static string selectedDoc = string.Empty;
        /// <summary>
        /// True only while this form's lookup dialog is open: it is set just before ShowDialog and
        /// goes back to false as soon as ShowDialog returns. Being public and static,
        /// FindSourceDocument or any other class can read it during that time.
        /// </summary>
        public static bool isDelete = false;
        /// <summary>
        /// Set for each document in btnOk_Click before DeleteDocument or DeleteDocumentPO runs, and
        /// read by every summary method. With isForeignCurrAcc true, amounts are divided by the
        /// document's exchange rate when isConvMethod is true and multiplied by it when
        /// isConvMethod is false. For example, -100 at rate 1.25 becomes -80 or -125. isConvMethod
        /// keeps the previous document's value when the currency has no tblCurrencyMaster row.
        /// </summary>
        bool isForeignCurrAcc, isConvMethod;
        public String CustQuery = "";
        public String DocQuery = "";
        public String docType = "";
        public String DocumentFileName = "";
        public static String strDeleteFormSubName = "";
        /// <summary>
        /// The caller's GlobalVeriables.FormName, captured in DeleteDocuments_Load. Every handler
        /// here overwrites FormName while it works, so btnOk_Click's finally block, btnExit_Click
        /// and DeleteDocuments_FormClosing write this value back.
        /// </summary>
        public String PrevFormName = "";

        /// <summary>
        /// Closes and disposes the form when the pressed keys equal the Keys value stored as text
        /// in GlobalVeriables.Exit; for example, the text '27' parses to Keys.Escape. Returning
        /// true marks the key as handled, so it is not passed on to the focused control; every
        /// other key goes to the base class. If the setting is not a number, int.Parse throws while
        /// intFormLoad is still 0. The 'loading form' message is then shown and the key is passed
        /// on normally.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            int intFormLoad = 0;
            try
            {
                if (keyData == ((Keys)(int.Parse(ZalmeNia.DataAccess.GlobalVeriables.Exit))))
                {
                    // Marks that closing has started, so a failure in Close or Dispose is reported
                    // as a closing error rather than a loading error.
                    intFormLoad = 1;
                    this.Close();
                    this.Dispose();
                    return true;

                }
            }
            catch (Exception ex)
            {
                if (intFormLoad == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                // Restore the form cusor
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);

        }
        public DeleteDocuments()
        {
            InitializeComponent();
        }

        private static SqlParameter SqlParam(string name, object value)
        {
            return new SqlParameter(name, value ?? "");
        }

        /// <summary>
        /// Captures the caller's FormName, sets the shared name to 'Delete Documents', and fills
        /// the document-type combo from the module's document master: tblDocMaster for SO and IN,
        /// tblPOPDocMaster for PO. Any failure is reported with one generic message, and finally
        /// resets the cursor. The combo keeps whatever items were added before the failure.
        /// </summary>
        private void DeleteDocuments_Load(object sender, EventArgs e)
        {
            
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrevFormName = GlobalVeriables.FormName;
                string sqlProdCategory = string.Empty;
                DataSet dsLogReport = null;
                GlobalVeriables.FormName = "Delete Documents";
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    sqlProdCategory = "Select * from tblDocMaster";
                }
                else if (GlobalVeriables.ModuleType == "PO")
                {
                    sqlProdCategory = "Select * from tblPOPDocMaster";
                }
                dsLogReport = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlProdCategory);

                // Only the first table of the result is read. Each row adds its trimmed strDocName
                // as one item. getDocName later looks the selected item up by this same name, so
                // the master's names are what tie the combo to the hierarchy. Duplicate names
                // appear as duplicate items.
                if (dsLogReport != null && dsLogReport.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in dsLogReport.Tables[0].Rows)
                    {
                        cmbDocType.Properties.Items.Add(row["strDocName"].ToString().Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Restore the form cusor
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Checking 'Select All' clears and disables both number boxes. textValidate then sees them
        /// empty and adds no range condition, so every document of the chosen type is selected.
        /// Unchecking only re-enables the boxes, which stay empty, so the user must type or look up
        /// a range again.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkSelectAll.Checked)
                {
                    chkSelectAll.Text = "Yes";
                    txtFromDocNo.Text = "";
                    txtToDocNo.Text = "";
                    txtFromDocNo.Enabled = false;
                    txtToDocNo.Enabled = false;
                }
                else
                {
                    chkSelectAll.Text = "No";
                    txtFromDocNo.Enabled = true;
                    txtToDocNo.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Only switches the Yes/No text. The checked state is what matters: btnOk_Click reads it
        /// to decide whether documents of any status may be deleted, or only those whose
        /// strDocStatus is C.
        /// </summary>
        private void chkStatusAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkStatusAll.Checked)
                {
                    chkStatusAll.Text = "Yes";
                }
                else
                {
                    chkStatusAll.Text = "No";
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Checks a typed From number when focus leaves the box. FormName is set to the resolved
        /// document name because isValidDocument receives it as the document name. An empty string
        /// back means the number is unknown; the box is then cleared and the lookup opened.
        /// FormName goes back to 'Delete Documents' afterwards. An empty box is not checked at all.
        /// </summary>
        private void txtFromDocNo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtFromDocNo.Text != "")
                {
                    string strDocNo = txtFromDocNo.Text;
                    // Both module branches resolve the name the same way. For any other
                    // ModuleType, FormName keeps its current value, and that value is what the
                    // number is validated against.
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        GlobalVeriables.FormName = getDocName(cmbDocType.Text);
                    }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        GlobalVeriables.FormName = getDocName(cmbDocType.Text);
                    }
                    string strDocName = GlobalVeriables.FormName;
                    SLCustListProperties bclSLCustList = new SLCustListProperties();
                    if (bclSLCustList.isValidDocument(strDocNo, strDocName) == "")
                    {
                        XtraMessageBox.Show("Invalid document number.", GlobalVeriables.CompanyName);
                        txtFromDocNo.Text = "";
                        // Calls the button handler directly so the user can pick a valid number at
                        // once; that handler resets FormName and sets focus itself.
                        btnFromDocNo_Click(sender, e);
                    }
                    GlobalVeriables.FormName = "Delete Documents";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading document", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens FindSourceDocument modally with isDelete true and FormName holding the resolved
        /// document name, then copies a non-empty selectedDoc into the From box. If nothing is
        /// chosen, the box keeps its current text. Afterwards FormName returns to 'Delete
        /// Documents' and both statics are cleared, so the next lookup or validation starts clean.
        /// This handler is also reached through F7 and from txtFromDocNo_Leave.
        /// </summary>
        private void btnFromDocNo_Click(object sender, EventArgs e)
        {
            try
            {
                isDelete = true;
                selectedDoc = "";
                if (GlobalVeriables.ModuleType == "PO")
                {
                    GlobalVeriables.FormName = getDocName(cmbDocType.Text);
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    GlobalVeriables.FormName = getDocName(cmbDocType.Text);
                }
                FindSourceDocument frmFindSourceDocument = new FindSourceDocument();
                frmFindSourceDocument.ShowDialog();
                isDelete = false;
                if (selectedDoc != "")
                {
                    txtFromDocNo.Text = selectedDoc;
                }
                GlobalVeriables.FormName = "Delete Documents";
                selectedDoc = "";
                // Focus returns to the From box, so a Leave event follows when the user moves on,
                // and the chosen number is then validated the same way as a typed one.
                txtFromDocNo.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Translates the master name shown in the combo into the strDocName of the matching
        /// hierarchy row, joined on strDocType. That hierarchy name is what gets stored in FormName
        /// and compared with names such as 'Invoice' or 'Purchase Order' throughout this form. SO
        /// and IN use the tblDoc tables; every other module type uses the tblPOP tables. Query
        /// errors are rethrown to the calling handler.
        /// </summary>
        private string getDocName(string DocSubName)
        {
            try
            {
                string strDocName = string.Empty;
                string sql = string.Empty;
                DataSet dsDocTypes = null;
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    sql = "Select tblDocHierarchy.strDocName as DocumentName from tblDocHierarchy,tblDocMaster where tblDocHierarchy.strDocType = tblDocMaster.strDocType and tblDocMaster.strDocName = @DocName";
                }
                else
                {
                    sql = "Select tblPOPDocHierarchy.strDocName as DocumentName from tblPOPDocHierarchy,tblPOPDocMaster where tblPOPDocHierarchy.strDocType = tblPOPDocMaster.strDocType and tblPOPDocMaster.strDocName = @DocName";
                }
                dsDocTypes = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, SqlParam("@DocName", DocSubName));
                // Returns an empty string when no row matches or when the first row's name is
                // empty; with several matches, only the first row is used. An empty result matches
                // none of the names the helpers test, so no delete branch runs for it.
                if (dsDocTypes != null && dsDocTypes.Tables[0].Rows.Count > 0 && dsDocTypes.Tables[0].Rows[0]["DocumentName"].ToString() != null && dsDocTypes.Tables[0].Rows[0]["DocumentName"].ToString() != "")
                {
                    strDocName = dsDocTypes.Tables[0].Rows[0]["DocumentName"].ToString();
                }
                return strDocName;
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        /// <summary>
        /// Same check as txtFromDocNo_Leave, applied to the To box; an unknown number clears the
        /// box and opens the To lookup.
        /// </summary>
        private void txtToDocNo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtToDocNo.Text != "")
                {
                    string strDocNo = txtToDocNo.Text;
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        GlobalVeriables.FormName = getDocName(cmbDocType.Text);
                    }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        GlobalVeriables.FormName = getDocName(cmbDocType.Text);
                    }
                    string strDocName = GlobalVeriables.FormName;
                    SLCustListProperties bclSLCustList = new SLCustListProperties();
                    if (bclSLCustList.isValidDocument(strDocNo, strDocName) == "")
                    {
                        XtraMessageBox.Show("Invalid document number.", GlobalVeriables.CompanyName);
                        txtToDocNo.Text = "";
                        btnToDocNo_Click(sender, e);
                    }
                    GlobalVeriables.FormName = "Delete Documents";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading document", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Twin of btnFromDocNo_Click that writes the chosen number into the To box and returns
        /// focus there.
        /// </summary>
        private void btnToDocNo_Click(object sender, EventArgs e)
        {
            try
            {
                isDelete = true;
                selectedDoc = "";
                if (GlobalVeriables.ModuleType == "PO")
                {
                    GlobalVeriables.FormName = getDocName(cmbDocType.Text);
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    GlobalVeriables.FormName = getDocName(cmbDocType.Text);
                }
                FindSourceDocument frmFindSourceDocument = new FindSourceDocument();
                frmFindSourceDocument.ShowDialog();
                isDelete = false;
                if (selectedDoc != "")
                {
                    txtToDocNo.Text = selectedDoc;
                }
                GlobalVeriables.FormName = "Delete Documents";
                selectedDoc = "";
                txtToDocNo.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 in the From box opens the same lookup as its button; other keys are ignored here.
        /// </summary>
        private void txtFromDocNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnFromDocNo_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 in the To box opens the To lookup, as btnToDocNo does.
        /// </summary>
        private void txtToDocNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnToDocNo_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching document.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Runs the delete. It resolves FormName, has textValidate build the filter, asks for
        /// confirmation and reads the matching headers. Unless Status All is ticked, it stops when
        /// none of them has status C. It then opens one transaction and handles each header that
        /// has a number: it works out the currency flags, checks allocation and reconciliation for
        /// invoice-like types, and passes the document to DeleteDocument or DeleteDocumentPO.
        /// Blocked documents are skipped and listed. Commit happens only after the user accepts
        /// that list, and the form then closes.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                POPProperties bcl = new POPProperties();
                // The document type is the only required input; leaving both number boxes empty
                // means every document of that type.
                if (cmbDocType.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Documemt Name can not be blank.", GlobalVeriables.CompanyName);
                    return;
                }
                // textValidate chooses docType from FormName, so the hierarchy name must be in
                // place before it is called.
                GlobalVeriables.FormName = getDocName(cmbDocType.Text);
                if (!textValidate())
                {
                    // This value does not last: the finally block sets FormName to PrevFormName on
                    // this return as well.
                    GlobalVeriables.FormName = "Delete Document";
                    return;
                }
                // Nothing is read or changed until the user answers Yes. No skips to restoring
                // FormName and leaves the form open.
                if (XtraMessageBox.Show("After deleting, you can not recover these record again.\nPlease check for the latest Backup.\nDo you want to delete?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Set again so that FormName still holds the document name when the
                    // per-document helpers branch on it.
                    GlobalVeriables.FormName = getDocName(cmbDocType.Text);
                    string sqlSearch = "";
                    // For example, with From 'INV00010' and an empty To box, sqlSearch is '
                    // Det.strDocType=@DocType and Det.strSopDocNo >=@FromDocNo'.
                    sqlSearch = CustQuery + DocQuery;// query to get the specified records(Customer and document no)
                    SqlParameter[] searchParams = { SqlParam("@DocType", docType), SqlParam("@FromDocNo", txtFromDocNo.Text), SqlParam("@ToDocNo", txtToDocNo.Text) };
                    Boolean isCancelled = false;
                    string strDocStatus = "";
                    // PL is grouped with PO here: both read tblPOPHeaderTran now and end in
                    // DeleteDocumentPO below.
                    if (GlobalVeriables.ModuleType == "PO" || GlobalVeriables.ModuleType == "PL")
                    {
                        string sqlDocHeader = "";

                        // The alias Det is required by the CustQuery and DocQuery fragments.
                        sqlDocHeader = "Select * from tblPOPHeaderTran as Det where " + sqlSearch;
                        dsDocHeader = null;
                        dsDocHeader = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlDocHeader, searchParams);
                    }
                    else
                    {
                        string sqlDocHeader = "";

                        // CustQuery starts with a space, and that space is what separates 'where'
                        // from the condition in this string.
                        sqlDocHeader = "Select * from tblHeaderTran as Det where" + sqlSearch;
                        dsDocHeader = null;
                        dsDocHeader = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlDocHeader, searchParams);
                    }

                    // An empty result ends with a message before any connection or transaction is
                    // opened.
                    if (dsDocHeader != null && dsDocHeader.Tables[0].Rows.Count > 0)
                    {
                        // Without Status All, the headers are scanned for one whose status is C,
                        // and the scan stops at the first one found; both module branches apply
                        // the same test. With Status All ticked, the scan is skipped and
                        // isCancelled is simply set.
                        if (!chkStatusAll.Checked)
                        {
                            foreach (DataRow hdr in dsDocHeader.Tables[0].Rows)
                            {
                                if (GlobalVeriables.ModuleType == "PO" || GlobalVeriables.ModuleType == "PL")
                                {
                                    if (hdr["strDocStatus"].ToString() != null && hdr["strDocStatus"].ToString() != "")
                                    {
                                        strDocStatus = hdr["strDocStatus"].ToString();
                                    }
                                    if (strDocStatus != "" && strDocStatus == "C")
                                    {
                                        isCancelled = true;
                                        break;
                                    }
                                    else
                                    {
                                        isCancelled = false;
                                    }
                                }
                                else
                                {
                                    if (hdr["strDocStatus"].ToString() != null && hdr["strDocStatus"].ToString() != "")
                                    {
                                        strDocStatus = hdr["strDocStatus"].ToString();
                                    }
                                    if (strDocStatus != "" && strDocStatus == "C")
                                    {
                                        isCancelled = true;
                                        break;
                                    }
                                    else
                                    {
                                        isCancelled = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            isCancelled = true;
                        }

                        // One cancelled document is enough to go on; documents of other statuses
                        // are filtered out one by one in the loop below.
                        if (chkStatusAll.Checked == false && isCancelled == false)
                        {
                            XtraMessageBox.Show("There is no cancel document to delete.", GlobalVeriables.CompanyName);
                            return;
                        }
                        DataTable dtHeader = null;
                        string strPONo = "";
                        // dtHeader keeps the table read above. The PO branch reassigns dsDocHeader
                        // for each document, and DeleteDocument does the same, but the loop still
                        // walks this table.
                        dtHeader = dsDocHeader.Tables[0];
                        // Get connection
                        using (SqlConnection con = Connection.getDbConn())
                        {
                            // All documents in the batch share this connection and transaction,
                            // and every SqlHelper call below and in the helpers is given tran. An
                            // exception from any document leaves the method before Commit, so none
                            // of the batch is committed.
                            con.Open();
                            // Start a transaction
                            SqlTransaction tran = con.BeginTransaction("Rollback");
                            strPONo = "";
                            foreach (DataRow drHeader in dtHeader.Rows)
                            {
                                // Headers whose strSopDocNo is empty or blank are passed over
                                // without any message.
                                if (drHeader["strSopDocNo"].ToString() != null && drHeader["strSopDocNo"].ToString().Trim() != "")
                                {
                                    if (GlobalVeriables.ModuleType == "PO" || GlobalVeriables.ModuleType == "PL")
                                    {
                                        string strDocType = "";
                                        string sqlDetTran = "";
                                        string docStatus = "";
                                        string sqlCheckNL = "";
                                        string strAccCurCode = "";
                                        string strCurCode = "";
                                        DataSet dsCheckNL = null;
                                        // The PO path reloads this document's detail and header
                                        // rows through the transaction into the shared fields,
                                        // because the summary and delete helpers read dsDocHeader
                                        // row 0 and all of dsDocDetails.
                                        sqlDetTran = "Select * from tblPOPDetailTran where strSopDocNo=@DocNo";
                                        dsDocDetails = null;
                                        dsDocDetails = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlDetTran, SqlParam("@DocNo", drHeader["strSopDocNo"].ToString().Trim()));

                                        sqlDetTran = "Select * from tblPOPHeaderTran where strSopDocNo=@DocNo";
                                        dsDocHeader = null;
                                        dsDocHeader = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlDetTran, SqlParam("@DocNo", drHeader["strSopDocNo"].ToString().Trim()));

                                        // strHostCurCode comes from the first tblNloptions row;
                                        // when there is no row or the value is empty,
                                        // strAccCurCode stays empty.
                                        sqlCheckNL = "Select * from tblNloptions";
                                        dsCheckNL = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlCheckNL);
                                        if (dsCheckNL != null && dsCheckNL.Tables[0].Rows.Count > 0)
                                        {
                                            if (dsCheckNL.Tables[0].Rows[0]["strHostCurCode"].ToString() != "")
                                            {
                                                strAccCurCode = dsCheckNL.Tables[0].Rows[0]["strHostCurCode"].ToString();
                                            }
                                        }

                                        // Status, type and currency are taken from the selected
                                        // header row; an empty column leaves the matching local
                                        // empty.
                                        if (drHeader["strDocStatus"].ToString() != null && drHeader["strDocStatus"].ToString() != "")
                                        {
                                            docStatus = drHeader["strDocStatus"].ToString();
                                        }

                                        if (drHeader["strDocType"].ToString() != null && drHeader["strDocType"].ToString() != "")
                                        {
                                            strDocType = drHeader["strDocType"].ToString();
                                        }

                                        if (drHeader["strCurCode"].ToString() != null && drHeader["strCurCode"].ToString() != "")
                                        {
                                            strCurCode = drHeader["strCurCode"].ToString();
                                        }

                                        // A header without a type gets one from the document
                                        // master by prefix, which is the first three characters of
                                        // the document number; for example, 'INV00010' looks up
                                        // prefix 'INV'. A number shorter than three characters
                                        // makes Substring throw, which aborts the batch.
                                        if (strDocType == "")
                                        {
                                            sqlDetTran = "select strDocType from tblPOPDocMaster where strDocPrefix = @DocPrefix";
                                            strDocType = (string)SqlHelper.ExecuteScalar(tran, CommandType.Text, sqlDetTran, SqlParam("@DocPrefix", drHeader["strSopDocNo"].ToString().Substring(0, 3)));
                                        }
                                        if (strCurCode != strAccCurCode)
                                        {
                                            isForeignCurrAcc = false; //Purchase invoice Delete for foriegn currency is false
                                        }
                                        else
                                        {
                                            isForeignCurrAcc = false;
                                        }

                                        // isConvMethod is true when the document currency's
                                        // strConvMethod is 'D'. Otherwise it is true when the
                                        // tblNloptions default is 'D', and false in every other
                                        // case. The test runs only when the currency row exists.
                                        sqlDetTran = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                                        DataSet dsconvmethod = null;
                                        dsconvmethod = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlDetTran, SqlParam("@CurCode", strCurCode.Trim()));
                                        if (dsconvmethod != null && dsconvmethod.Tables[0].Rows.Count > 0)
                                        {
                                            if (dsconvmethod.Tables[0].Rows[0]["strConvMethod"].ToString() != null && dsconvmethod.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && dsconvmethod.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                                            {
                                                isConvMethod = true;
                                            }
                                            else if (dsCheckNL != null && dsCheckNL.Tables[0].Rows.Count > 0 && dsCheckNL.Tables[0].Rows[0]["strConvMethod"].ToString() != null && dsCheckNL.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && dsCheckNL.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                                            {
                                                isConvMethod = true;
                                            }
                                            else
                                            {
                                                isConvMethod = false;
                                            }
                                        }

                                        // Both flags start false, so only the three names tested
                                        // next can block a delete; for every other type,
                                        // allocation and reconciliation are not checked.
                                        Boolean strAlloc = false, strRecon = false;
                                        if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase" || GlobalVeriables.FormName == "Purchase Return")
                                        {
                                            decimal curSLJrnlNo = 0, curNlJrnlNo = 0;
                                            // Finds the PL transaction header whose strVouchRef is
                                            // this document and rounds its journal numbers to 2
                                            // places before passing them to IsAllocated and
                                            // IsReconcile. When no row exists, both numbers stay 0
                                            // and are still passed on. AcceptChanges only marks
                                            // the rows just read as unchanged.
                                            string sqlCheckAlloc = "select * from tblPLTranHeader where strVouchRef = @DocNo";
                                            DataSet dsCheck = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlCheckAlloc, SqlParam("@DocNo", drHeader["strSopDocNo"].ToString()));
                                            dsCheck.AcceptChanges();
                                            if (dsCheck.Tables[0].Rows.Count > 0)
                                            {
                                                curSLJrnlNo = Math.Round(Convert.ToDecimal(dsCheck.Tables[0].Rows[0]["curSLJrnlNo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                                curNlJrnlNo = Math.Round(Convert.ToDecimal(dsCheck.Tables[0].Rows[0]["curNlJrnlNo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                            }
                                            SLCustListProperties bclalloc = new SLCustListProperties();
                                            strAlloc = bclalloc.IsAllocated(curSLJrnlNo, "tblPLInvPaytLink");
                                            strRecon = bclalloc.IsReconcile(curNlJrnlNo, "tblNlTran");
                                        }

                                        // There are four outcomes. Without Status All, a C
                                        // document that is neither allocated nor reconciled is
                                        // deleted. With Status All, any such document is deleted
                                        // whatever its status. A non-C document without Status All
                                        // is skipped with no message. An allocated or reconciled
                                        // document is never deleted and is added to strPONo.
                                        if (chkStatusAll.Checked == false && docStatus == "C" && strAlloc == false && strRecon == false)
                                        {
                                            DeleteDocumentPO(tran, drHeader["strSopDocNo"].ToString(), strDocType, docStatus);
                                        }
                                        else if (strAlloc == false && strRecon == false)
                                        {
                                            if (chkStatusAll.Checked)
                                            {
                                                DeleteDocumentPO(tran, drHeader["strSopDocNo"].ToString(), strDocType, docStatus);
                                            }
                                        }
                                        else
                                        {
                                            if (strPONo != "")
                                            {
                                                // Blocked numbers are joined with ' , ', for example
                                                // 'PIN001 , PIN004', for the prompt after the loop.
                                                strPONo = strPONo + " , " + drHeader["strSopDocNo"].ToString();
                                            }
                                            else
                                            {
                                                strPONo = drHeader["strSopDocNo"].ToString();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // SO/IN counterpart of the steps above, using tblDocMaster
                                        // and the SL tables. dsDocHeader and dsDocDetails are not
                                        // reloaded here; DeleteDocument loads them for this
                                        // document itself.
                                        string strDocType = "";
                                        string sqlDetTran = "";
                                        string docStatus = "";
                                        string sqlCheckNL = "";
                                        string strAccCurCode = "";
                                        string strCurCode = "";
                                        DataSet dsCheckNL = null;
                                        sqlCheckNL = "Select * from tblNloptions";
                                        dsCheckNL = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlCheckNL);
                                        if (dsCheckNL != null && dsCheckNL.Tables[0].Rows.Count > 0)
                                        {
                                            if (dsCheckNL.Tables[0].Rows[0]["strHostCurCode"].ToString() != "")
                                            {
                                                strAccCurCode = dsCheckNL.Tables[0].Rows[0]["strHostCurCode"].ToString();
                                            }
                                        }

                                        if (drHeader["strDocStatus"].ToString() != null && drHeader["strDocStatus"].ToString() != "")
                                        {
                                            docStatus = drHeader["strDocStatus"].ToString();
                                        }

                                        if (drHeader["strDocType"].ToString() != null && drHeader["strDocType"].ToString() != "")
                                        {
                                            strDocType = drHeader["strDocType"].ToString();
                                        }

                                        if (drHeader["strCurCode"].ToString() != null && drHeader["strCurCode"].ToString() != "")
                                        {
                                            strCurCode = drHeader["strCurCode"].ToString();
                                        }

                                        if (strDocType == "")
                                        {
                                            sqlDetTran = "select strDocType from tblDocMaster where strDocPrefix = @DocPrefix";
                                            strDocType = (string)SqlHelper.ExecuteScalar(tran, CommandType.Text, sqlDetTran, SqlParam("@DocPrefix", drHeader["strSopDocNo"].ToString().Substring(0, 3)));
                                        }
                                        if (strCurCode != strAccCurCode)
                                        {
                                            isForeignCurrAcc = false; //Purchase invoice Delete for foriegn currency is false
                                        }
                                        else
                                        {
                                            isForeignCurrAcc = false;
                                        }

                                        sqlDetTran = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                                        DataSet dsconvmethod = null;
                                        dsconvmethod = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlDetTran, SqlParam("@CurCode", strCurCode.Trim()));
                                        if (dsconvmethod != null && dsconvmethod.Tables[0].Rows.Count > 0)
                                        {
                                            if (dsconvmethod.Tables[0].Rows[0]["strConvMethod"].ToString() != null && dsconvmethod.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && dsconvmethod.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                                            {
                                                isConvMethod = true;
                                            }
                                            else if (dsCheckNL != null && dsCheckNL.Tables[0].Rows.Count > 0 && dsCheckNL.Tables[0].Rows[0]["strConvMethod"].ToString() != null && dsCheckNL.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && dsCheckNL.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                                            {
                                                isConvMethod = true;
                                            }
                                            else
                                            {
                                                isConvMethod = false;
                                            }
                                        }

                                        Boolean strAlloc = false, strRecon = false;
                                        // For invoices, cash invoices and credit notes, the SL
                                        // header in tblTranHeader is checked, with allocations
                                        // looked up in tblInvPaytLink; other SO/IN types skip the
                                        // check.
                                        if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice" || GlobalVeriables.FormName == "Credit Note")
                                        {
                                            decimal curSLJrnlNo = 0, curNlJrnlNo = 0;
                                            string sqlCheckAlloc = "select * from tblTranHeader where strVouchRef = @DocNo";
                                            DataSet dsCheck = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlCheckAlloc, SqlParam("@DocNo", drHeader["strSopDocNo"].ToString()));
                                            dsCheck.AcceptChanges();
                                            if (dsCheck.Tables[0].Rows.Count > 0)
                                            {
                                                curSLJrnlNo = Math.Round(Convert.ToDecimal(dsCheck.Tables[0].Rows[0]["curSLJrnlNo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                                curNlJrnlNo = Math.Round(Convert.ToDecimal(dsCheck.Tables[0].Rows[0]["curNlJrnlNo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                            }
                                            SLCustListProperties bclalloc = new SLCustListProperties();
                                            strAlloc = bclalloc.IsAllocated(curSLJrnlNo, "tblInvPaytLink");
                                            strRecon = bclalloc.IsReconcile(curNlJrnlNo, "tblNlTran");
                                        }

                                        // Same decision as the PO branch, but calling
                                        // DeleteDocument.
                                        if (chkStatusAll.Checked == false && docStatus == "C" && strAlloc == false && strRecon == false)
                                        {
                                            DeleteDocument(tran, drHeader["strSopDocNo"].ToString(), strDocType, docStatus);
                                        }
                                        else if (strAlloc == false && strRecon == false)
                                        {
                                            if (chkStatusAll.Checked)
                                            {
                                                DeleteDocument(tran, drHeader["strSopDocNo"].ToString(), strDocType, docStatus);
                                            }
                                        }
                                        else
                                        {
                                            if (strPONo != "")
                                            {
                                                strPONo = strPONo + " , " + drHeader["strSopDocNo"].ToString();
                                            }
                                            else
                                            {
                                                strPONo = drHeader["strSopDocNo"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            // When some documents were blocked, the user chooses. No, the default
                            // button here, returns before Commit, so none of this batch's deletes
                            // are committed. Yes commits the deletes of all the other documents.
                            if (strPONo != "")
                            {
                                if (XtraMessageBox.Show("These " + strPONo + " entries can not deleted.\nDo you wish to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    return;
                                }
                            }
                            // Commit the transaction
                            tran.Commit();
                            // Close the connection
                            con.Close();
                            con.Dispose();
                            tran.Dispose();
                        }
                        // Reached only after the commit. Close raises FormClosing, which restores
                        // FormName as well.
                        XtraMessageBox.Show("Documemt(s) deleted successfully.", GlobalVeriables.CompanyName);
                        this.Close();
                        this.Dispose();
                    }
                    else
                    {
                        XtraMessageBox.Show("There are no documents to delete.", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                // Reached after a successful delete or after No at the first prompt; the finally
                // block restores FormName on every path, including the early returns above.
                GlobalVeriables.FormName = PrevFormName;
            }
            catch (Exception ex)
            {
                // Failures from validation, reading and any helper inside the transaction all land
                // here under one generic message. Because Commit comes last, a failure caught here
                // means the batch was not committed.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                //global veriable undo.
                GlobalVeriables.FormName = PrevFormName;
                // Restore the form cusor
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes one SO/IN document inside tran, choosing its steps from FormName. Quotations and
        /// proformas lose only their detail and header rows. Sales orders and despatch notes also
        /// reverse stock and remove their tblDorrevikTranDetl and tblDorrevikTranHd rows. Invoices,
        /// cash invoices and credit notes first reverse ledger, period, VAT and customer summaries
        /// and remove journal and SL rows, then take the same stock steps. Any other FormName
        /// deletes nothing. DocumentType receives the header's strDocStatus, not a type code.
        /// </summary>
        private void DeleteDocument(SqlTransaction tran, string DocumentNo, string DocType, string DocumentType)
        {
            try
            {
                StockProperties bclStock = new StockProperties();
                // The shared fields are reloaded for this document through StockProperties, called
                // without the transaction, before any helper reads them. The two Dorrevik reads
                // take the transaction and decide which stock steps run.
                dsDocDetails = bclStock.getDocDetails(DocumentNo);
                dsDocHeader = bclStock.getDocHeader(DocumentNo);
                DataSet dsDocTranDetail = bclStock.getDorrevikTranDetails(tran, DocumentNo, DocType);
                DataSet dsDocTranHdDetail = bclStock.getDorrevikTranHeader(tran, DocumentNo, DocType);
                if (GlobalVeriables.FormName == "Quotation" || GlobalVeriables.FormName == "Proforma")
                {
                    DeleteDetailTranEntry(tran, DocumentNo, DocType);
                    DeleteHeaderTranEntry(tran, DocumentNo, DocType);
                }
                else if (GlobalVeriables.FormName == "Sales Order" || GlobalVeriables.FormName == "Despatch Note")
                {
                    // Stock summaries are reversed only when the status is not C and both Dorrevik
                    // reads returned rows; a cancelled document has its rows removed without
                    // touching the summary.
                    if (DocumentType != "C" && dsDocTranDetail != null && dsDocTranDetail.Tables[0].Rows.Count > 0 && dsDocTranHdDetail != null && dsDocTranHdDetail.Tables[0].Rows.Count > 0)
                    {
                        UpdateDeleteDocStockSummaryItems(tran, DocumentNo, DocType);
                    }
                    // tblDorrevikTranDetl rows are found through tblDorrevikTranHd, so the detail delete
                    // must run before the header delete.
                    if (dsDocTranHdDetail != null && dsDocTranHdDetail.Tables[0].Rows.Count > 0)
                    {
                        DeleteDorrevikTranDetlEntry(tran, DocumentNo, DocType); // delete from tblDorrevikTranDetl
                    }
                    if (dsDocTranDetail != null && dsDocTranDetail.Tables[0].Rows.Count > 0)
                    {
                        DeleteDorrevikTranHdEntry(tran, DocumentNo, DocType); // delete from tblDorrevikTranhd
                    }
                    // DeleteDetailTranEntry returns quantities to the source document before
                    // deleting the lines. The header goes last because the Dorrevik deletes find
                    // their rows through tblHeaderTran.
                    DeleteDetailTranEntry(tran, DocumentNo, DocType);
                    DeleteHeaderTranEntry(tran, DocumentNo, DocType);
                }
                else if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice" || GlobalVeriables.FormName == "Credit Note")
                {
                    // Order matters here. DeleteNLTranEntry, DeleteJournalDescHeadEntry and
                    // DeleteInvoiceDetailEntry locate their rows through tblTranHeader, so
                    // DeleteTranHeaderEntry follows them. All of them go through tblHeaderTran,
                    // which is deleted last.
                    updateDeleteDocAccountSummary(tran, DocumentNo, DocType);
                    updateDeleteDocDatePeriodSummary(tran, DocumentNo, DocType);
                    DeleteNLTranEntry(tran, DocumentNo, DocType);// Delete to tblNLTran.
                    DeleteJournalDescHeadEntry(tran, DocumentNo, DocType); // delete tblJournaldescHead
                    updateDeleteDocVatAndControlAccSummary(tran, DocumentNo, DocType);
                    updateDeleteDocCustSummary(tran, DocumentNo, DocType);
                    DeleteInvoiceDetailEntry(tran, DocumentNo, DocType);// delete tblInvoiceDetail
                    DeleteTranHeaderEntry(tran, DocumentNo, DocType);
                    if (DocumentType != "C" && dsDocTranDetail != null && dsDocTranDetail.Tables[0].Rows.Count > 0 && dsDocTranHdDetail != null && dsDocTranHdDetail.Tables[0].Rows.Count > 0)
                    {
                        UpdateDeleteDocStockSummaryItems(tran, DocumentNo, DocType);
                    }
                    if (dsDocTranHdDetail != null && dsDocTranHdDetail.Tables[0].Rows.Count > 0)
                    {
                        DeleteDorrevikTranDetlEntry(tran, DocumentNo, DocType); // delete from tblDorrevikTranDetl
                    }
                    if (dsDocTranDetail != null && dsDocTranDetail.Tables[0].Rows.Count > 0)
                    {
                        DeleteDorrevikTranHdEntry(tran, DocumentNo, DocType); // delete from tblDorrevikTranhd
                    }
                    DeleteDetailTranEntry(tran, DocumentNo, DocType);
                    DeleteHeaderTranEntry(tran, DocumentNo, DocType);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reverses the document on the customer's year record through UpdateCustomerTable, using
        /// values from dsDocHeader row 0 rounded to 2 places. TurnOver is minus the net (document
        /// value less VAT). CustBal is minus the gross for an invoice and zero for a cash invoice;
        /// a credit note reverses both signs. With isForeignCurrAcc true, FCTurnOver keeps the
        /// foreign figure and TurnOver is converted by the rate. The customer whose
        /// strMirrorAccCode is this account also receives a converted balance change.
        /// </summary>
        private void updateDeleteDocCustSummary(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                SLCustListProperties bclCustList = new SLCustListProperties();
                decimal decDocExRate = 1.00000m;
                if (decDocExRate == 0)
                {
                    decDocExRate = 1.00000m; //setting exchange rate to 1 when exchange rate is zero
                }
                DataTable dtheader = null;
                // Reads only row 0 of dsDocHeader, which DeleteDocument loaded for this document;
                // with no header row, nothing is updated.
                dtheader = dsDocHeader.Tables[0];
                if (dtheader != null && dtheader.Rows.Count > 0)
                {
                    string strCustCode = "";
                    int intYearNo = 0;
                    decimal decTotalTranAmt = 0, decVatTotAmt = 0;

                    if (dtheader.Rows[0]["strInvAccCode"].ToString() != "")
                    {
                        strCustCode = dtheader.Rows[0]["strInvAccCode"].ToString();
                    }
                    if (dtheader.Rows[0]["intYearNo"].ToString() != "")
                    {
                        intYearNo = Convert.ToInt32(dtheader.Rows[0]["intYearNo"].ToString());
                    }
                    if (dtheader.Rows[0]["curDocValue"].ToString() != "")
                    {
                        decTotalTranAmt = Convert.ToDecimal(dtheader.Rows[0]["curDocValue"].ToString());
                    }
                    if (dtheader.Rows[0]["curVatTotal"].ToString() != "")
                    {
                        decVatTotAmt = Convert.ToDecimal(dtheader.Rows[0]["curVatTotal"].ToString());
                    }
                    if (dtheader.Rows[0]["curExchRate"].ToString() != "")
                    {
                        decDocExRate = Convert.ToDecimal(dtheader.Rows[0]["curExchRate"].ToString());
                    }

                    // A stored rate of 0 is replaced by 1 so that the divisions below cannot
                    // divide by zero.
                    if (decDocExRate == 0)
                    {
                        decDocExRate = 1.00000m; //setting exchange rate to 1 when exchange rate is zero
                    }

                    decVatTotAmt = Math.Round(decVatTotAmt, 2, MidpointRounding.AwayFromZero);
                    decTotalTranAmt = Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                    bclCustList.CustCode = strCustCode;
                    bclCustList.YearNo = intYearNo;
                    // For example, a value of 120.00 with VAT 20.00 gives TurnOver -100.00 and,
                    // for an invoice, CustBal -120.00. A credit note with the same figures gives
                    // +100.00 and +120.00.
                    bclCustList.TurnOver = -(decTotalTranAmt - decVatTotAmt);
                    bclCustList.FCTurnOver = 0;
                    if (GlobalVeriables.FormName == "Cash Invoice")
                    {
                        bclCustList.CustBal = 0;
                        bclCustList.TurnOver = -(decTotalTranAmt - decVatTotAmt);
                        if (isForeignCurrAcc == true)
                        {
                            bclCustList.FCTurnOver = bclCustList.TurnOver;
                            if (isConvMethod)
                            {
                                bclCustList.TurnOver = bclCustList.TurnOver / decDocExRate;
                            }
                            else
                            {
                                bclCustList.TurnOver = bclCustList.TurnOver * decDocExRate;
                            }
                        }
                    }
                    else if (GlobalVeriables.FormName == "Invoice")
                    {
                        bclCustList.CustBal = -decTotalTranAmt;
                        bclCustList.TurnOver = -(decTotalTranAmt - decVatTotAmt);
                        if (isForeignCurrAcc == true)
                        {
                            bclCustList.FCTurnOver = bclCustList.TurnOver;
                            if (isConvMethod)
                            {
                                bclCustList.TurnOver = bclCustList.TurnOver / decDocExRate;
                            }
                            else
                            {
                                bclCustList.TurnOver = bclCustList.TurnOver * decDocExRate;
                            }
                        }
                    }
                    else if (GlobalVeriables.FormName == "Credit Note")
                    {
                        bclCustList.CustBal = decTotalTranAmt;
                        bclCustList.TurnOver = decTotalTranAmt - decVatTotAmt;
                        if (isForeignCurrAcc == true)
                        {
                            bclCustList.FCTurnOver = bclCustList.TurnOver; // Foreign turnover amount
                            if (isConvMethod)
                            {
                                bclCustList.TurnOver = bclCustList.TurnOver / decDocExRate;
                            }
                            else
                            {
                                bclCustList.TurnOver = bclCustList.TurnOver * decDocExRate;
                            }
                        }
                    }
                    bclCustList.UpdateCustomerTable(tran);
                    // The mirror customer gets only a balance change, the gross converted by the
                    // rate, with turnover 0; a cash invoice sends 0 for both. For example, an
                    // invoice gross of 120.00 at rate 1.2 sends CustBal -100.00 when isConvMethod
                    // is true and -144.00 when it is false.
                    if (isForeignCurrAcc)
                    {
                        String sqlquery = String.Empty;
                        sqlquery = "select strCustCode from tblCustomerMaster where strMirrorAccCode = @CustCode";
                        DataSet ds = null;
                        ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlquery, SqlParam("@CustCode", strCustCode));
                        if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["strCustCode"].ToString() != "")
                        {
                            bclCustList.CustCode = ds.Tables[0].Rows[0]["strCustCode"].ToString();
                            bclCustList.YearNo = intYearNo;
                            bclCustList.TurnOver = 0;
                            bclCustList.FCTurnOver = 0;
                            if (GlobalVeriables.FormName == "Cash Invoice")
                            {
                                bclCustList.CustBal = 0;
                                bclCustList.TurnOver = 0;
                            }
                            else if (GlobalVeriables.FormName == "Invoice")
                            {
                                if (isConvMethod)
                                {
                                    bclCustList.CustBal = -(decTotalTranAmt / decDocExRate);
                                }
                                else
                                {
                                    bclCustList.CustBal = -(decTotalTranAmt * decDocExRate);
                                }
                                bclCustList.TurnOver = 0;
                            }
                            else if (GlobalVeriables.FormName == "Credit Note")
                            {
                                if (isConvMethod)
                                {
                                    bclCustList.CustBal = decTotalTranAmt / decDocExRate;
                                }
                                else
                                {
                                    bclCustList.CustBal = decTotalTranAmt * decDocExRate;
                                }
                                bclCustList.TurnOver = 0;
                            }
                            bclCustList.UpdateCustomerTable(tran);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Posts one VAT summary entry per detail line through UpdateVAtSumm, for the header's
        /// customer, year and period. Invoices and cash invoices send the line's invoice and VAT
        /// amounts negated; credit notes send them positive. Cash invoices also send payment and
        /// settlement-discount figures. The loop stops at the first line with no stock code, so no
        /// later line is posted. The VAT rate and stock row are read inside the transaction for
        /// each line.
        /// </summary>
        private void updateDeleteDocVatAndControlAccSummary(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                decimal decDocExRate = 1.00000m;
                if (decDocExRate == 0)
                {
                    decDocExRate = 1.00000m; //setting exchange rate to 1 when exchange rate is zero
                }
                VatSummaryProperty bclVat = new VatSummaryProperty();
                DataTable dtheader = null;
                DataTable dtDetail = null;
                // Needs both shared datasets loaded for this document. With no header row the
                // amounts stay 0, and with no detail rows no VAT entry is posted.
                dtheader = dsDocHeader.Tables[0];
                dtDetail = dsDocDetails.Tables[0];
                string strCustCode = "";
                int intYearNo = 0;
                int intPeriod = 0;
                decimal decTotalTranAmt = 0, decVatTotAmt = 0, decInvoiceAmt = 0, decVatAmt = 0, decTotalAmt = 0, decDiscAmt=0;
                if (dtheader != null && dtheader.Rows.Count > 0)
                {
                    if (dtheader.Rows[0]["strInvAccCode"].ToString() != "")
                    {
                        strCustCode = dtheader.Rows[0]["strInvAccCode"].ToString();
                    }
                    if (dtheader.Rows[0]["intYearNo"].ToString() != "")
                    {
                        intYearNo = Convert.ToInt32(dtheader.Rows[0]["intYearNo"].ToString());
                    }
                    if (dtheader.Rows[0]["intPeriod"].ToString() != "")
                    {
                        intPeriod = Convert.ToInt32(dtheader.Rows[0]["intPeriod"].ToString());
                    }
                    if (dtheader.Rows[0]["curDocValue"].ToString() != "")
                    {
                        decTotalTranAmt = Convert.ToDecimal(dtheader.Rows[0]["curDocValue"].ToString());
                    }
                    if (dtheader.Rows[0]["curVatTotal"].ToString() != "")
                    {
                        decVatTotAmt = Convert.ToDecimal(dtheader.Rows[0]["curVatTotal"].ToString());
                    }
                    if (dtheader.Rows[0]["curExchRate"].ToString() != "")
                    {
                        decDocExRate = Convert.ToDecimal(dtheader.Rows[0]["curExchRate"].ToString());
                    }

                    if (decDocExRate == 0)
                    {
                        decDocExRate = 1.00m; //setting exchange rate to 1 when exchange rate is zero
                    }
                }
                decVatTotAmt = Math.Round(decVatTotAmt, 2, MidpointRounding.AwayFromZero);
                decTotalTranAmt = Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                if (dtheader != null && dtheader.Rows.Count > 0 && dtDetail != null && dtDetail.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDetail.Rows.Count; i++)
                    {
                        if (Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim() == null || Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim() == "")
                        {
                            break;
                        }
                        if (Convert.ToString(dtDetail.Rows[i]["curInvoiceAmt"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["curInvoiceAmt"]).Trim() != "")
                        {
                            decInvoiceAmt = Convert.ToDecimal(dtDetail.Rows[i]["curInvoiceAmt"]);
                        }
                        else
                        {
                            decInvoiceAmt = 0;
                        }
                        if (Convert.ToString(dtDetail.Rows[i]["curVatAmount"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["curVatAmount"]).Trim() != "")
                        {
                            decVatAmt = Convert.ToDecimal(dtDetail.Rows[i]["curVatAmount"]);
                        }
                        else
                        {
                            decVatAmt = 0;
                        }
                        if (Convert.ToString(dtDetail.Rows[i]["curTotalTranAmt"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["curTotalTranAmt"]).Trim() != "")
                        {
                            decTotalAmt = Convert.ToDecimal(dtDetail.Rows[i]["curTotalTranAmt"]);
                        }
                        else
                        {
                            decTotalAmt = 0;
                        }

                        // The header's curSettlDiscAmt is re-read for every line and used below as
                        // a percentage of the line total.
                        if (Convert.ToString(dtheader.Rows[0]["curSettlDiscAmt"]).Trim() != null && Convert.ToString(dtheader.Rows[0]["curSettlDiscAmt"]).Trim() != "")
                        {
                            decDiscAmt = Convert.ToDecimal(dtheader.Rows[0]["curSettlDiscAmt"]);
                        }
                        else
                        {
                            decDiscAmt = 0;
                        }
                        bclVat.VATCode = Convert.ToString(dtDetail.Rows[i]["strProdVatCode"]);

                        string sqlquery = "select curVatRate1 from tblVatmaster where strVatCode=@VatCode";
                        // The VAT rate for the line's code is read from tblVatmaster inside the
                        // transaction and sent along with the amounts.
                        bclVat.VATRate = Convert.ToDecimal(SqlHelper.ExecuteScalar(tran, CommandType.Text, sqlquery, SqlParam("@VatCode", bclVat.VATCode)).ToString()); //get vat rate for the selected vat code
                        bclVat.Period = intPeriod;
                        bclVat.YearNo = intYearNo;
                        bclVat.CustCode = strCustCode;
                        string sqlSearch = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        //Get Stock Details
                        DataSet dsStock = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlSearch, SqlParam("@DorrevikCode", Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim()));
                        // Rows[0] needs a tblStockMst row for the line's code; a line without one
                        // throws here and aborts the whole batch.
                        Int32 intPartPerUnit = Convert.ToInt32(dsStock.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        bclVat.UserID = GlobalVeriables.UserID;
                        bclVat.ModifiedOn = DateTime.Now.Date;
                        bclVat.VerNo = GlobalVeriables.VersionNo;
                        bclVat.SLModuleCode = string.Empty;

                        if (GlobalVeriables.FormName == "Cash Invoice")
                        {
                            bclVat.InvSummAmount = -Math.Round(decInvoiceAmt, 2, MidpointRounding.AwayFromZero);
                            bclVat.VATSummAmount = -Math.Round(decVatAmt, 2, MidpointRounding.AwayFromZero);
                            decimal decDisc = 0;
                            decDisc = decDiscAmt;
                            decimal decTotAmt = 0;
                            decTotAmt = Math.Round(decTotalAmt, 2, MidpointRounding.AwayFromZero);
                            // For example, a line total of 200.00 with discount 2.5 gives
                            // SetlDiscSummAmount 5.00 and PaytSummAmount 195.00.
                            bclVat.PaytSummAmount = Math.Round(decTotAmt - ((decTotAmt * decDisc) / 100), 2, MidpointRounding.AwayFromZero);
                            bclVat.SetlDiscSummAmount = Math.Round(((decTotAmt * decDisc) / 100), 2, MidpointRounding.AwayFromZero); //discount amount - settlement discount
                        }
                        else if (GlobalVeriables.FormName == "Invoice")
                        {
                            bclVat.InvSummAmount = -Math.Round(decInvoiceAmt, 2, MidpointRounding.AwayFromZero);
                            bclVat.VATSummAmount = -Math.Round(decVatAmt, 2, MidpointRounding.AwayFromZero);
                            bclVat.PaytSummAmount = 0;
                            bclVat.SetlDiscSummAmount = 0;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            bclVat.InvSummAmount = Math.Round(decInvoiceAmt, 2, MidpointRounding.AwayFromZero);
                            bclVat.VATSummAmount = Math.Round(decVatAmt, 2, MidpointRounding.AwayFromZero);
                            bclVat.PaytSummAmount = 0;
                            bclVat.SetlDiscSummAmount = 0;
                        }
                        if (isForeignCurrAcc == true)
                        {
                            if (isConvMethod)
                            {
                                bclVat.InvSummAmount = bclVat.InvSummAmount / decDocExRate;
                                bclVat.VATSummAmount = bclVat.VATSummAmount / decDocExRate;
                                bclVat.PaytSummAmount = bclVat.PaytSummAmount / decDocExRate;
                                bclVat.SetlDiscSummAmount = bclVat.SetlDiscSummAmount / decDocExRate;
                            }
                            else
                            {
                                bclVat.InvSummAmount = bclVat.InvSummAmount * decDocExRate;
                                bclVat.VATSummAmount = bclVat.VATSummAmount * decDocExRate;
                                bclVat.PaytSummAmount = bclVat.PaytSummAmount * decDocExRate;
                                bclVat.SetlDiscSummAmount = bclVat.SetlDiscSummAmount * decDocExRate;
                            }
                        }
                        bclVat.UpdateVAtSumm(tran);
                    }
                }
            }
            catch (Exception obe)
            {
                throw;
            }
        }

        /// <summary>
        /// Reverses year-to-date ledger balances through NLAccountList.AddAccountSummary. There is
        /// one entry per detail line on its strNLAccountCode, and one on the VAT account when VAT
        /// is non-zero. There is one on the control account, and, for a cash invoice, one each on
        /// the settlement-discount and bank accounts. Each code is mapped through
        /// CheckMirrorAccount first. Amounts come from the shared datasets, rounded to 2 places and
        /// converted by the rate when isForeignCurrAcc is set.
        /// </summary>
        private void updateDeleteDocAccountSummary(SqlTransaction tran, string DocumentNo, string DocType)
        {

            try
            {

                AddJournalEntry objaddjournal = new AddJournalEntry();
                decimal decDocExRate = 1.00000m;
                NLAccountList bcl = new NLAccountList();
                if (decDocExRate == 0)
                {
                    decDocExRate = 1.00000m; //setting exchange rate to 1 when exchange rate is zero
                }
                DataTable dtheader = null;
                DataTable dtDetail = null;
                dtheader = dsDocHeader.Tables[0];
                dtDetail = dsDocDetails.Tables[0];
                string strCustCode = "";
                int intYearNo = 0;
                decimal decTotalTranAmt = 0, decVatTotAmt = 0, decInvoiceAmt = 0;
                string strBankCode = "";
                if (dtheader != null && dtheader.Rows.Count > 0)
                {
                    if (dtheader.Rows[0]["strInvAccCode"].ToString() != "")
                    {
                        strCustCode = dtheader.Rows[0]["strInvAccCode"].ToString();
                    }

                    if (dtheader.Rows[0]["strPaytBankAcc"].ToString() != "")
                    {
                        strBankCode = dtheader.Rows[0]["strPaytBankAcc"].ToString();
                    }

                    if (dtheader.Rows[0]["intYearNo"].ToString() != "")
                    {
                        intYearNo = Convert.ToInt32(dtheader.Rows[0]["intYearNo"].ToString());
                    }
                    if (dtheader.Rows[0]["intPeriod"].ToString() != "")
                    {
                        Convert.ToInt32(dtheader.Rows[0]["intPeriod"].ToString());
                    }
                    if (dtheader.Rows[0]["curDocValue"].ToString() != "")
                    {
                        decTotalTranAmt = Convert.ToDecimal(dtheader.Rows[0]["curDocValue"].ToString());
                    }
                    if (dtheader.Rows[0]["curVatTotal"].ToString() != "")
                    {
                        decVatTotAmt = Convert.ToDecimal(dtheader.Rows[0]["curVatTotal"].ToString());
                    }
                    if (dtheader.Rows[0]["curExchRate"].ToString() != "")
                    {
                        decDocExRate = Convert.ToDecimal(dtheader.Rows[0]["curExchRate"].ToString());
                    }

                    if (decDocExRate == 0)
                    {
                        decDocExRate = 1.00m; //setting exchange rate to 1 when exchange rate is zero
                    }
                }

                if (decDocExRate == 0)
                {
                    decDocExRate = 1.00000m; //setting exchange rate to 1 when exchange rate is zero
                }

                // The customer master row must exist: the control-account and cash-invoice steps
                // below read its Rows[0] without checking.
                string sqlquery = "select * from tblcustomermaster where strcustcode=@CustCode";
                DataSet dscustsetdisc = null;
                dscustsetdisc = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlquery, SqlParam("@CustCode", strCustCode));

                DataSet dsjournleheaddet = objaddjournal.GetJournalInfoToBind(tran);

                decVatTotAmt = Math.Round(decVatTotAmt, 2, MidpointRounding.AwayFromZero);
                decTotalTranAmt = Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                bcl.YearNo = intYearNo;
                bcl.UserID = GlobalVeriables.UserID;
                bcl.VerNo = GlobalVeriables.VersionNo;
                bcl.ModifiedOn = DateTime.Now.Date;

                //Get NVat and Control code
                string sqlSearch = "select * from tblsloptions";
                // The first tblsloptions row supplies the default VAT, control and
                // settlement-discount ledger codes.
                DataSet dsnlvat = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlSearch);

                if (dtheader != null && dtheader.Rows.Count > 0 && dtDetail != null && dtDetail.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDetail.Rows.Count; i++)
                    {
                        // As in the VAT method, the first line with no stock code ends the loop.
                        if (Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim() == null || Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim() == "")
                        {
                            break;
                        }
                        sqlSearch = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        DataSet dsStock = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlSearch, SqlParam("@DorrevikCode", Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim()));
                        string precod = Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim();
                        if (Convert.ToString(dtDetail.Rows[i]["curInvoiceAmt"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["curInvoiceAmt"]).Trim() != "")
                        {
                            decInvoiceAmt = Convert.ToDecimal(dtDetail.Rows[i]["curInvoiceAmt"]);
                        }
                        else
                        {
                            decInvoiceAmt = 0;
                        }
                        if (Convert.ToString(dtDetail.Rows[i]["curVatAmount"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["curVatAmount"]).Trim() != "")
                        {
                            decimal decVatAmt = 0;
                            decVatAmt = Convert.ToDecimal(dtDetail.Rows[i]["curVatAmount"]);
                        }
                        if (Convert.ToString(dtDetail.Rows[i]["curTotalTranAmt"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["curTotalTranAmt"]).Trim() != "")
                        {
                            decimal decTotalAmt = 0;
                            decTotalAmt = Convert.ToDecimal(dtDetail.Rows[i]["curTotalTranAmt"]);
                        }

                        if (Convert.ToString(dtheader.Rows[0]["curSettlDiscAmt"]).Trim() != null && Convert.ToString(dtheader.Rows[0]["curSettlDiscAmt"]).Trim() != "")
                        {
                            decimal decDiscAmt = 0;
                            decDiscAmt = Convert.ToDecimal(dtheader.Rows[0]["curSettlDiscAmt"]);
                        }

                        Int32 intPartPerUnit = Convert.ToInt32(dsStock.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        // Invoices and cash invoices put the negated line amount in YTDCr, and
                        // credit notes put it in YTDDr. For example, a 100.00 invoice line posts
                        // YTDCr -100.00 and YTDDr 0 on the line's ledger account.
                        if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                        {
                            bcl.YTDCr = -Math.Round(decInvoiceAmt, 2, MidpointRounding.AwayFromZero);
                            bcl.YTDDr = 0;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            bcl.YTDDr = -Math.Round(decInvoiceAmt, 2, MidpointRounding.AwayFromZero);
                            bcl.YTDCr = 0;
                        }
                        bcl.NLAccCode = dtDetail.Rows[i]["strNLAccountCode"].ToString();

                        // Non-blank codes are swapped for their mirror account before posting; a
                        // blank code is posted as it is.
                        if (bcl.NLAccCode.Trim() != "")
                        {
                            bcl.NLAccCode = CheckMirrorAccount(tran, bcl.NLAccCode);
                        }

                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                bcl.YTDDr = bcl.YTDDr / decDocExRate;
                                bcl.YTDCr = bcl.YTDCr / decDocExRate;
                            }
                            else
                            {
                                bcl.YTDDr = bcl.YTDDr * decDocExRate;
                                bcl.YTDCr = bcl.YTDCr * decDocExRate;

                            }
                        }
                        bcl.AddAccountSummary(tran);
                    }
                }
                // A VAT entry needs a VAT code in tblsloptions and is written only when the
                // document's VAT total is non-zero.
                if (dsnlvat.Tables[0].Rows.Count > 0 && dsnlvat.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && dsnlvat.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != null)
                {
                    bcl.NLAccCode = dsnlvat.Tables[0].Rows[0]["strNLVATCode"].ToString();
                    if (bcl.NLAccCode.Trim() != "")
                    {
                        bcl.NLAccCode = CheckMirrorAccount(tran, bcl.NLAccCode);
                    }
                    if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                    {
                        bcl.YTDCr = -decVatTotAmt;
                        bcl.YTDDr = 0;
                    }
                    else if (GlobalVeriables.FormName == "Credit Note")
                    {
                        bcl.YTDDr = -decVatTotAmt;
                        bcl.YTDCr = 0;
                    }
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bcl.YTDDr = bcl.YTDDr / decDocExRate;
                            bcl.YTDCr = bcl.YTDCr / decDocExRate;
                        }
                        else
                        {
                            bcl.YTDDr = bcl.YTDDr * decDocExRate;
                            bcl.YTDCr = bcl.YTDCr * decDocExRate;
                        }
                    }
                    if (decVatTotAmt != 0)
                    {
                        bcl.AddAccountSummary(tran);
                    }

                }
                // The control account is the customer's own strCustControlAccCode, or the default
                // strNLControlCode from tblsloptions when that is blank; both branches post the
                // same amounts.
                if (dscustsetdisc.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                {
                    bcl.NLAccCode = dsnlvat.Tables[0].Rows[0]["strNLControlCode"].ToString();
                    if (bcl.NLAccCode.Trim() != "")
                    {
                        bcl.NLAccCode = CheckMirrorAccount(tran, bcl.NLAccCode);
                    }
                    // An invoice posts YTDDr minus the gross, a credit note posts YTDCr minus the
                    // gross, and a cash invoice posts minus the gross on both sides. For a gross
                    // of 120.00, a cash invoice posts YTDDr -120.00 and YTDCr -120.00.
                    if (GlobalVeriables.FormName == "Invoice")
                    {
                        bcl.YTDCr = 0;
                        bcl.YTDDr = -decTotalTranAmt;
                    }
                    else if (GlobalVeriables.FormName == "Cash Invoice")
                    {
                        bcl.YTDCr = -decTotalTranAmt;
                        bcl.YTDDr = -decTotalTranAmt;
                    }
                    else if (GlobalVeriables.FormName == "Credit Note")
                    {
                        bcl.YTDDr = 0;
                        bcl.YTDCr = -decTotalTranAmt;
                    }

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bcl.YTDDr = bcl.YTDDr / decDocExRate;
                            bcl.YTDCr = bcl.YTDCr / decDocExRate;
                        }
                        else
                        {
                            bcl.YTDDr = bcl.YTDDr * decDocExRate;
                            bcl.YTDCr = bcl.YTDCr * decDocExRate;
                        }
                    }
                    bcl.AddAccountSummary(tran);
                }
                else
                {
                    bcl.NLAccCode = dscustsetdisc.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                    if (bcl.NLAccCode.Trim() != "")
                    {
                        bcl.NLAccCode = CheckMirrorAccount(tran, bcl.NLAccCode);
                    }
                    if (GlobalVeriables.FormName == "Invoice")
                    {
                        bcl.YTDCr = 0;
                        bcl.YTDDr = -decTotalTranAmt;
                    }
                    else if (GlobalVeriables.FormName == "Cash Invoice")
                    {
                        bcl.YTDCr = -decTotalTranAmt;
                        bcl.YTDDr = -decTotalTranAmt;
                    }
                    else if (GlobalVeriables.FormName == "Credit Note")
                    {
                        bcl.YTDDr = 0;
                        bcl.YTDCr = -decTotalTranAmt;
                    }

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bcl.YTDDr = bcl.YTDDr / decDocExRate;
                            bcl.YTDCr = bcl.YTDCr / decDocExRate;
                        }
                        else
                        {
                            bcl.YTDDr = bcl.YTDDr * decDocExRate;
                            bcl.YTDCr = bcl.YTDCr * decDocExRate;
                        }
                    }

                    bcl.AddAccountSummary(tran);
                }


                if (GlobalVeriables.FormName == "Cash Invoice")
                {
                    // curSetlDisc is a percentage of the gross. For example, 120.00 at 5 posts
                    // YTDDr -6.00 on the settlement-discount account and YTDDr -114.00 on the bank
                    // account from strPaytBankAcc. Entries that work out to 0 are skipped.
                    decimal decDiscPer = Convert.ToDecimal(dscustsetdisc.Tables[0].Rows[0]["curSetlDisc"]);

                    // Get the Diff Account
                    bcl.NLAccCode = dsnlvat.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                    if (bcl.NLAccCode.Trim() != "")
                    {
                        bcl.NLAccCode = CheckMirrorAccount(tran, bcl.NLAccCode);
                    }
                    bcl.YTDCr = 0;
                    bcl.YTDDr = -Math.Round((((decTotalTranAmt) * decDiscPer) / 100), 2, MidpointRounding.AwayFromZero);

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bcl.YTDDr = bcl.YTDDr / decDocExRate;
                            bcl.YTDCr = bcl.YTDCr / decDocExRate;
                        }
                        else
                        {
                            bcl.YTDDr = bcl.YTDDr * decDocExRate;
                            bcl.YTDCr = bcl.YTDCr * decDocExRate;
                        }
                    }
                    if (bcl.YTDDr != 0)
                    {
                        bcl.AddAccountSummary(tran);
                    }

                    // Getting the Bank account
                    bcl.NLAccCode = strBankCode;
                    if (bcl.NLAccCode.Trim() != "")
                    {
                        bcl.NLAccCode = CheckMirrorAccount(tran, bcl.NLAccCode);
                    }
                    bcl.YTDCr = 0;
                    bcl.YTDDr = -(decTotalTranAmt - Math.Round((((decTotalTranAmt) * decDiscPer) / 100), 2, MidpointRounding.AwayFromZero));

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bcl.YTDDr = bcl.YTDDr / decDocExRate;
                            bcl.YTDCr = bcl.YTDCr / decDocExRate;
                        }
                        else
                        {
                            bcl.YTDDr = bcl.YTDDr * decDocExRate;
                            bcl.YTDCr = bcl.YTDCr * decDocExRate;
                        }
                    }
                    if (bcl.YTDDr != 0)
                    {
                        bcl.AddAccountSummary(tran);
                    }
                }
            }
            catch (Exception b)
            {
                throw;
            }
        }

        /// <summary>
        /// Period counterpart of updateDeleteDocAccountSummary: it uses the same accounts and
        /// signs, posted as CurDebit/CurCredit through SavePeriodDateSummary for the header's year,
        /// period and month-end date, with budgets and net amount 0. Detail-line entries also carry
        /// the line's analysis code and its three parts. The analysis fields are cleared after each
        /// line, so the VAT, control and cash-invoice entries are saved without analysis.
        /// </summary>
        private void updateDeleteDocDatePeriodSummary(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                AddJournalEntry objaddjournal = new AddJournalEntry();
                decimal decDocExRate = 1.00000m;
                objaddjournal.GetJournalInfoToBind(tran);
                NLAccountList bcl = new NLAccountList();
                if (decDocExRate == 0)
                {
                    decDocExRate = 1.00000m; //setting exchange rate to 1 when exchange rate is zero
                }
                DataTable dtheader = null;
                DataTable dtDetail = null;
                dtheader = dsDocHeader.Tables[0];
                dtDetail = dsDocDetails.Tables[0];
                string strCustCode = "";
                string strDocDate = "";
                int intYearNo = 0;
                int intPeriod = 0;
                decimal decTotalTranAmt = 0, decVatTotAmt = 0, decInvoiceAmt = 0;
                string strBankCode = "";
                if (dtheader != null && dtheader.Rows.Count > 0)
                {
                    if (dtheader.Rows[0]["strInvAccCode"].ToString() != "")
                    {
                        strCustCode = dtheader.Rows[0]["strInvAccCode"].ToString();
                    }
                    if (dtheader.Rows[0]["strPaytBankAcc"].ToString() != "")
                    {
                        strBankCode = dtheader.Rows[0]["strPaytBankAcc"].ToString();
                    }
                    if (dtheader.Rows[0]["datDocDate"].ToString() != "")
                    {
                        strDocDate = dtheader.Rows[0]["datDocDate"].ToString();
                    }
                    if (dtheader.Rows[0]["intYearNo"].ToString() != "")
                    {
                        intYearNo = Convert.ToInt32(dtheader.Rows[0]["intYearNo"].ToString());
                    }
                    if (dtheader.Rows[0]["intPeriod"].ToString() != "")
                    {
                        intPeriod = Convert.ToInt32(dtheader.Rows[0]["intPeriod"].ToString());
                    }
                    if (dtheader.Rows[0]["curDocValue"].ToString() != "")
                    {
                        decTotalTranAmt = Convert.ToDecimal(dtheader.Rows[0]["curDocValue"].ToString());
                    }
                    if (dtheader.Rows[0]["curVatTotal"].ToString() != "")
                    {
                        decVatTotAmt = Convert.ToDecimal(dtheader.Rows[0]["curVatTotal"].ToString());
                    }
                    if (dtheader.Rows[0]["curExchRate"].ToString() != "")
                    {
                        decDocExRate = Convert.ToDecimal(dtheader.Rows[0]["curExchRate"].ToString());
                    }

                    if (decDocExRate == 0)
                    {
                        decDocExRate = 1.00m; //setting exchange rate to 1 when exchange rate is zero
                    }
                }

                if (decDocExRate == 0)
                {
                    decDocExRate = 1.00000m; //setting exchange rate to 1 when exchange rate is zero
                }


                string sqlquery = "select * from tblcustomermaster where strcustcode=@CustCode";
                DataSet dscustsetdisc = null;
                dscustsetdisc = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlquery, SqlParam("@CustCode", strCustCode));

                DatePeriodProperties bclDatePeriod = new DatePeriodProperties();
                decVatTotAmt = Math.Round(decVatTotAmt, 2, MidpointRounding.AwayFromZero);
                decTotalTranAmt = Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);


                bclDatePeriod.TRanPeriod = intPeriod;
                bclDatePeriod.TranYear = intYearNo;
                bclDatePeriod.AnalCode = string.Empty;
                bclDatePeriod.Anal1Code = string.Empty;
                bclDatePeriod.Anal2Code = string.Empty;
                bclDatePeriod.Anal3Code = string.Empty;
                bclDatePeriod.UserId = GlobalVeriables.UserID;

                bclDatePeriod.VerNo = GlobalVeriables.VersionNo;
                bclDatePeriod.ModifiedOn = DateTime.Now.Date;
                bclDatePeriod.GroupCode = string.Empty;

                bclDatePeriod.NetAmount = 0;
                bclDatePeriod.CrBudget = 0;
                bclDatePeriod.DrBudget = 0;

                // MonthEndDate is the last day of the document's month: the first of the month,
                // plus one month, minus one day. A document dated the 14th of a 30-day month
                // therefore gives the 30th. An empty datDocDate leaves strDocDate empty, and
                // Convert.ToDateTime then throws.
                DateTime dtmonth = Convert.ToDateTime(strDocDate);
                bclDatePeriod.MonthEndDate = (new DateTime(dtmonth.Year, dtmonth.Month, 1).AddMonths(1)).AddDays(-1);

                //Get NVat and Control code
                string sqlSearch = "select * from tblsloptions";
                DataSet dsnlvat = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlSearch);

                if (dtheader != null && dtheader.Rows.Count > 0 && dtDetail != null && dtDetail.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDetail.Rows.Count; i++)
                    {
                        if (Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim() == null || Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim() == "")
                        {
                            break;
                        }
                        sqlSearch = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        DataSet dsStock = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlSearch, SqlParam("@DorrevikCode", Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim()));
                        string precod = Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim();
                        if (Convert.ToString(dtDetail.Rows[i]["curInvoiceAmt"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["curInvoiceAmt"]).Trim() != "")
                        {
                            decInvoiceAmt = Convert.ToDecimal(dtDetail.Rows[i]["curInvoiceAmt"]);
                        }
                        else
                        {
                            decInvoiceAmt = 0;
                        }
                        if (Convert.ToString(dtDetail.Rows[i]["curVatAmount"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["curVatAmount"]).Trim() != "")
                        {
                            decimal decVatAmt = 0;
                            decVatAmt = Convert.ToDecimal(dtDetail.Rows[i]["curVatAmount"]);
                        }
                        if (Convert.ToString(dtDetail.Rows[i]["curTotalTranAmt"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["curTotalTranAmt"]).Trim() != "")
                        {
                            decimal decTotalAmt = 0;
                            decTotalAmt = Convert.ToDecimal(dtDetail.Rows[i]["curTotalTranAmt"]);
                        }

                        if (Convert.ToString(dtheader.Rows[0]["curSettlDiscAmt"]).Trim() != null && Convert.ToString(dtheader.Rows[0]["curSettlDiscAmt"]).Trim() != "")
                        {
                            decimal decDiscAmt = 0;
                            decDiscAmt = Convert.ToDecimal(dtheader.Rows[0]["curSettlDiscAmt"]);
                        }

                        Int32 intPartPerUnit = Convert.ToInt32(dsStock.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        // Signs are as in the account summary: invoice-like lines go to CurCredit
                        // negated, and credit-note lines go to CurDebit.
                        if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                        {
                            bclDatePeriod.CurCredit = -Math.Round(decInvoiceAmt, 2, MidpointRounding.AwayFromZero);
                            bclDatePeriod.CurDebit = 0;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            bclDatePeriod.CurDebit = -Math.Round(decInvoiceAmt, 2, MidpointRounding.AwayFromZero);
                            bclDatePeriod.CurCredit = 0;
                        }

                        bclDatePeriod.NlAccCode = dtDetail.Rows[i]["strNLAccountCode"].ToString();
                        bclDatePeriod.NlAccCode = CheckMirrorAccount(tran, bclDatePeriod.NlAccCode);
                        bclDatePeriod.AnalCode = dtDetail.Rows[i]["strNLAnalCode"].ToString();
                        string strSearch = "select * from tblNlAnalysisMaster where strAnalCode=@AnalCode";
                        // The three analysis parts come from the tblNlAnalysisMaster row for the
                        // line's code; an unknown or empty code gives three empty parts.
                        DataSet dsAnalM = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSearch, SqlParam("@AnalCode", bclDatePeriod.AnalCode));
                        if (dsAnalM.Tables[0].Rows.Count > 0)
                        {
                            bclDatePeriod.Anal1Code = dsAnalM.Tables[0].Rows[0]["strAnal1Code"].ToString();
                            bclDatePeriod.Anal2Code = dsAnalM.Tables[0].Rows[0]["strAnal2Code"].ToString();
                            bclDatePeriod.Anal3Code = dsAnalM.Tables[0].Rows[0]["strAnal3Code"].ToString();
                        }
                        else
                        {
                            bclDatePeriod.Anal1Code = "";
                            bclDatePeriod.Anal2Code = "";
                            bclDatePeriod.Anal3Code = "";
                        }

                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                bclDatePeriod.CurCredit = bclDatePeriod.CurCredit / decDocExRate;
                                bclDatePeriod.CurDebit = bclDatePeriod.CurDebit / decDocExRate;
                            }
                            else
                            {
                                bclDatePeriod.CurCredit = bclDatePeriod.CurCredit * decDocExRate;
                                bclDatePeriod.CurDebit = bclDatePeriod.CurDebit * decDocExRate;
                            }
                        }
                        bclDatePeriod.SavePeriodDateSummary(tran);
                        // Cleared so that the next line, and the fixed entries after the loop, do
                        // not inherit this line's analysis.
                        bclDatePeriod.AnalCode = string.Empty;
                        bclDatePeriod.Anal1Code = string.Empty;
                        bclDatePeriod.Anal2Code = string.Empty;
                        bclDatePeriod.Anal3Code = string.Empty;
                    }
                }
                if (dsnlvat.Tables[0].Rows.Count > 0 && dsnlvat.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && dsnlvat.Tables[0].Rows[0]["strNLVATCode"].ToString() != null)
                {
                    bclDatePeriod.NlAccCode = dsnlvat.Tables[0].Rows[0]["strNLVATCode"].ToString();
                    if (bclDatePeriod.NlAccCode.Trim() != "")
                    {
                        bclDatePeriod.NlAccCode = CheckMirrorAccount(tran, bclDatePeriod.NlAccCode);
                    }
                    if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                    {
                        bclDatePeriod.CurCredit = -decVatTotAmt;
                        bclDatePeriod.CurDebit = 0;
                    }
                    else if (GlobalVeriables.FormName == "Credit Note")
                    {
                        bclDatePeriod.CurDebit = -decVatTotAmt;
                        bclDatePeriod.CurCredit = 0;
                    }
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit / decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit / decDocExRate;
                        }
                        else
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit * decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit * decDocExRate;
                        }
                    }
                    if (decVatTotAmt != 0)
                    {
                        bclDatePeriod.SavePeriodDateSummary(tran);
                    }
                }


                // The control account is chosen as in the account summary, and the amounts match
                // it too, as CurDebit/CurCredit.
                if (dscustsetdisc.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                {
                    bclDatePeriod.NlAccCode = dsnlvat.Tables[0].Rows[0]["strNLControlCode"].ToString();
                    if (bclDatePeriod.NlAccCode.Trim() != "")
                    {
                        bclDatePeriod.NlAccCode = CheckMirrorAccount(tran, bclDatePeriod.NlAccCode);
                    }
                    if (GlobalVeriables.FormName == "Invoice")
                    {
                        bclDatePeriod.CurCredit = 0;
                        bclDatePeriod.CurDebit = -decTotalTranAmt;
                    }
                    else if (GlobalVeriables.FormName == "Cash Invoice")
                    {
                        bclDatePeriod.CurCredit = -decTotalTranAmt;
                        bclDatePeriod.CurDebit = -decTotalTranAmt;
                    }
                    else if (GlobalVeriables.FormName == "Credit Note")
                    {
                        bclDatePeriod.CurDebit = 0;
                        bclDatePeriod.CurCredit = -decTotalTranAmt;
                    }
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit / decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit / decDocExRate;
                        }
                        else
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit * decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit * decDocExRate;
                        }
                    }
                    bclDatePeriod.SavePeriodDateSummary(tran);
                }
                else
                {
                    bclDatePeriod.NlAccCode = dscustsetdisc.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                    if (bclDatePeriod.NlAccCode.Trim() != "")
                    {
                        bclDatePeriod.NlAccCode = CheckMirrorAccount(tran, bclDatePeriod.NlAccCode);
                    }
                    if (GlobalVeriables.FormName == "Invoice")
                    {
                        bclDatePeriod.CurCredit = 0;
                        bclDatePeriod.CurDebit = -decTotalTranAmt;
                    }
                    else if (GlobalVeriables.FormName == "Cash Invoice")
                    {
                        bclDatePeriod.CurCredit = -decTotalTranAmt;
                        bclDatePeriod.CurDebit = -decTotalTranAmt;
                    }
                    else if (GlobalVeriables.FormName == "Credit Note")
                    {
                        bclDatePeriod.CurDebit = 0;
                        bclDatePeriod.CurCredit = -decTotalTranAmt;
                    }
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit / decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit / decDocExRate;
                        }
                        else
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit * decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit * decDocExRate;
                        }
                    }
                    bclDatePeriod.SavePeriodDateSummary(tran);
                }


                // Cash invoices add the discount and bank entries with the same percentage
                // arithmetic as updateDeleteDocAccountSummary; each is saved only when its debit
                // is non-zero.
                if (GlobalVeriables.FormName == "Cash Invoice")
                {
                    decimal decDiscPer = Convert.ToDecimal(dscustsetdisc.Tables[0].Rows[0]["curSetlDisc"]);

                    // Get the Diff Account
                    bclDatePeriod.NlAccCode = dsnlvat.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                    if (bclDatePeriod.NlAccCode.Trim() != "")
                    {
                        bclDatePeriod.NlAccCode = CheckMirrorAccount(tran, bclDatePeriod.NlAccCode);
                    }
                    bclDatePeriod.CurCredit = 0;
                    bclDatePeriod.CurDebit = -Math.Round((((decTotalTranAmt) * decDiscPer) / 100), 2, MidpointRounding.AwayFromZero);

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit / decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit / decDocExRate;
                        }
                        else
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit * decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit * decDocExRate;
                        }
                    }
                    if (bclDatePeriod.CurDebit != 0)
                    {
                        bclDatePeriod.SavePeriodDateSummary(tran);
                    }

                    // Getting the Bank account
                    bclDatePeriod.NlAccCode = strBankCode;
                    if (bclDatePeriod.NlAccCode.Trim() != "")
                    {
                        bclDatePeriod.NlAccCode = CheckMirrorAccount(tran, bclDatePeriod.NlAccCode);
                    }
                    bclDatePeriod.CurCredit = 0;
                    bclDatePeriod.CurDebit = -(decTotalTranAmt - Math.Round((((decTotalTranAmt) * decDiscPer) / 100), 2, MidpointRounding.AwayFromZero));

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit / decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit / decDocExRate;
                        }
                        else
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit * decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit * decDocExRate;
                        }
                    }
                    if (bclDatePeriod.CurDebit != 0)
                    {
                        bclDatePeriod.SavePeriodDateSummary(tran);
                    }
                }
            }
            catch (Exception b)
            {
                throw;
            }
        }

        /// <summary>
        /// Reverses stock summary quantities for each line whose stock code exists in tblstockmst.
        /// All quantities not set by the branches below are sent to AddDorrevikSummary as 0.
        /// </summary>
        private void UpdateDeleteDocStockSummaryItems(SqlTransaction trans, string DocumentNo, string DocType)
        {
            // Builds one summary change per stocked line. A sales order releases allocation.
            // Despatch notes, invoices and cash invoices send a negative QtyIssued, adjusted by
            // header status and source document, with PhysicalQty its opposite. Credit notes send
            // the quantity as received, physical and free stock. Each line goes to
            // AddDorrevikSummary inside the transaction.
            try
            {
                NLAccountList bcl = new NLAccountList();
                StockProperties bcl1 = new StockProperties();
                decimal decDocExRate = 1.00000m;
                if (decDocExRate == 0)
                {
                    decDocExRate = 1.00000m; //setting exchange rate to 1 when exchange rate is zero
                }
                DataTable dtheader = null;
                DataTable dtDetail = null;
                // dsDocHeader row 0 supplies status, source number and exchange rate; the status
                // and source number are what shape the quantities sent.
                dtheader = dsDocHeader.Tables[0];
                dtDetail = dsDocDetails.Tables[0];
                string strCustCode = "";
                string strDocStatus = "";
                string strPreCode = "";
                if (dtheader != null && dtheader.Rows.Count > 0)
                {
                    if (dtheader.Rows[0]["strInvAccCode"].ToString() != "")
                    {
                        strCustCode = dtheader.Rows[0]["strInvAccCode"].ToString();
                    }
                    if (dtheader.Rows[0]["strDocStatus"].ToString() != "")
                    {
                        // The header stores N, H or C; the checks below compare the status texts.
                        strDocStatus = dtheader.Rows[0]["strDocStatus"].ToString() == "N" ? "Normal" : dtheader.Rows[0]["strDocStatus"].ToString() == "H" ? "On Hold" : dtheader.Rows[0]["strDocStatus"].ToString() == "C" ? "Cancelled" : dtheader.Rows[0]["strDocStatus"].ToString();
                    }
                    // strPreCode is the source document number; it decides the source-dependent
                    // quantities below and the source fields sent with each line.
                    if (dtheader.Rows[0]["strSourceDocNo"].ToString() != "")
                    {
                        strPreCode = dtheader.Rows[0]["strSourceDocNo"].ToString();
                    }
                    if (dtheader.Rows[0]["strPaytBankAcc"].ToString() != "")
                    {
                        dtheader.Rows[0]["strPaytBankAcc"].ToString();
                    }
                    if (dtheader.Rows[0]["intYearNo"].ToString() != "")
                    {
                        Convert.ToInt32(dtheader.Rows[0]["intYearNo"].ToString());
                    }
                    if (dtheader.Rows[0]["intPeriod"].ToString() != "")
                    {
                        Convert.ToInt32(dtheader.Rows[0]["intPeriod"].ToString());
                    }
                    if (dtheader.Rows[0]["curDocValue"].ToString() != "")
                    {
                        Convert.ToDecimal(dtheader.Rows[0]["curDocValue"].ToString());
                    }
                    if (dtheader.Rows[0]["curVatTotal"].ToString() != "")
                    {
                        Convert.ToDecimal(dtheader.Rows[0]["curVatTotal"].ToString());
                    }
                    if (dtheader.Rows[0]["curExchRate"].ToString() != "")
                    {
                        decDocExRate = Convert.ToDecimal(dtheader.Rows[0]["curExchRate"].ToString());
                    }

                    if (decDocExRate == 0)
                    {
                        decDocExRate = 1.00m; //setting exchange rate to 1 when exchange rate is zero
                    }
                }

                if (decDocExRate == 0)
                {
                    decDocExRate = 1.00000m; //setting exchange rate to 1 when exchange rate is zero
                }


                string sqlquery = "select * from tblcustomermaster where strcustcode=@CustCode";
                DataSet dscustsetdisc = null;
                dscustsetdisc = SqlHelper.ExecuteDataset(trans, CommandType.Text, sqlquery, SqlParam("@CustCode", strCustCode));

                SOPProperties bclSOP = new SOPProperties();
                StockProperties bclStock = new StockProperties();
                DataSet dsPO = null;
                string strDocRef = "";
                // strDocRef is the source document's strDocType, read through StockProperties
                // without the transaction; it stays empty when there is no source or when the
                // source has no type.
                if (strPreCode.Trim() != "")
                {
                    dsPO = bclStock.getDocHeader(strPreCode.Trim());
                    if (dsPO != null && dsPO.Tables[0].Rows.Count > 0 && dsPO.Tables[0].Rows[0]["strDocType"].ToString() != null && dsPO.Tables[0].Rows[0]["strDocType"].ToString() != "")
                    {
                        strDocRef = dsPO.Tables[0].Rows[0]["strDocType"].ToString().Trim();
                    }
                }

                decimal decDocQrt = 0;
                if (dtheader != null && dtheader.Rows.Count > 0 && dtDetail != null && dtDetail.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDetail.Rows.Count; i++)
                    {
                        // Unlike in the ledger methods, a line with no stock code is skipped
                        // rather than ending the loop; a code with no tblstockmst row is skipped
                        // as well.
                        if (Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim() != "")
                        {
                            string sqlSearch = "select * from tblstockmst where strstkcode=@DorrevikCode ";
                            DataSet dsStock = SqlHelper.ExecuteDataset(trans, CommandType.Text, sqlSearch, SqlParam("@DorrevikCode", Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim()));
                            string sqlDorrevikExist = "select * from tblDorrevikSummary where strstkcode=@DorrevikCode";
                            DataSet dsSummExt = null;
                            dsSummExt = SqlHelper.ExecuteDataset(trans, CommandType.Text, sqlDorrevikExist, SqlParam("@DorrevikCode", Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim()));
                            bclSOP.QtyForAvgPrice = 0; //*For updating average price by deleting qty in stock summary
                            if (dsStock.Tables[0].Rows.Count > 0)
                            {
                                if (dtDetail.Rows[i]["curDocQty"].ToString().Trim() != "")
                                {
                                    decDocQrt = Convert.ToDecimal(dtDetail.Rows[i]["curDocQty"]);
                                }
                                else
                                {
                                    decDocQrt = 0;
                                }
                                bclSOP.DORREVIKCode = Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim();
                                bclSOP.WhCode = Convert.ToString(dtDetail.Rows[i]["strWhCode"]).Trim();
                                bclSOP.BinCode = string.Empty;
                                bclSOP.OpenDorrevik = 0;
                                Int32 intPartsPerUnit = Convert.ToInt32(dsStock.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                // A sales order only releases allocation: quantity 5 sends
                                // AllocQty -5 and FreeQty 5, with issue, receipt and physical
                                // quantities 0.
                                if (GlobalVeriables.FormName == "Sales Order")
                                {
                                    bclSOP.QtyIssued = 0;
                                    bclSOP.QtyReceived = 0;
                                    bclSOP.AllocQty = -decDocQrt;
                                    bclSOP.PhysicalQty = 0;
                                    bclSOP.FreeQty = -bclSOP.AllocQty;
                                    bclSOP.RtIssueQty = 0;
                                    bclSOP.QtyOnOrder = 0;
                                }
                                else if (GlobalVeriables.FormName == "Despatch Note" || GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                                {
                                    bclSOP.QtyIssued = -decDocQrt;
                                    bclSOP.QtyReceived = 0;
                                    bclSOP.SourceDocQty = 0;
                                    bclSOP.FreeQty = 0;
                                    // Status matters only for Normal and On Hold. On Hold sends
                                    // zero issue and free quantities; any other status keeps
                                    // QtyIssued at minus the quantity with FreeQty 0.
                                    if (strDocStatus == "Normal")
                                    {
                                        if (strPreCode.Trim() != "")
                                        {
                                            DataSet dsPreDocDetail = null;
                                            dsPreDocDetail = bcl1.getDocDetails(strPreCode);

                                            if (strDocStatus == "Normal")
                                            {
                                                // A source that is not a despatch note or invoice,
                                                // such as an order (ORD), sends SourceDocQty equal
                                                // to QtyIssued and FreeQty back by the quantity. For
                                                // example, a despatch of 3 from an order sends
                                                // QtyIssued -3, SourceDocQty -3, FreeQty 3 and
                                                // PhysicalQty 3.
                                                if (strDocRef != "DES" && strDocRef != "INV" && strDocRef != "CSN")
                                                {
                                                    if (strDocRef == "ORD")
                                                    {
                                                        bclSOP.SourceDocQty = Convert.ToInt32(bclSOP.QtyIssued);
                                                        bclSOP.FreeQty = Convert.ToInt32(-Convert.ToInt32(bclSOP.QtyIssued));
                                                    }
                                                    else if (strDocStatus != "")
                                                    {
                                                        bclSOP.SourceDocQty = Convert.ToInt32(bclSOP.QtyIssued);
                                                        bclSOP.FreeQty = Convert.ToInt32(-Convert.ToInt32(bclSOP.QtyIssued));
                                                    }
                                                    else
                                                    {
                                                        bclSOP.SourceDocQty = 0;
                                                        bclSOP.FreeQty = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    // An invoice made from a despatch note is matched to
                                                    // the despatch line with the same lngRecSlNo and
                                                    // stock code. If a match is found, a pending
                                                    // quantity greater than QtyIssued zeroes it;
                                                    // otherwise the pending quantity is subtracted. For
                                                    // example, an invoice line of 4 whose despatch line
                                                    // has pending 0 gives 0 > -4, so QtyIssued,
                                                    // PhysicalQty and FreeQty are all 0. A line with
                                                    // lngRecSlNo 0 or less keeps QtyIssued -4 with
                                                    // FreeQty 0.
                                                    if ((GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice") && strDocRef == "DES")
                                                    {
                                                        int intRecSlNo = 0;
                                                        intRecSlNo = Convert.ToInt32(Convert.ToInt32(dtDetail.Rows[i]["lngRecSlNo"]));
                                                        if (intRecSlNo > 0)
                                                        {
                                                            DataRow[] drtStockQty = null;


                                                            if (dsPreDocDetail != null && dsPreDocDetail.Tables[0].Rows.Count > 0)
                                                            {
                                                                drtStockQty = dsPreDocDetail.Tables[0].Select("lngRecSlNo= '" + Convert.ToInt32(Convert.ToInt32(dtDetail.Rows[i]["lngRecSlNo"])).ToString() + "'"
                                                                  + " AND strDorrevikCode='" + Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim() + "'");

                                                            }
                                                            decimal curPendQty = 0;
                                                            if (drtStockQty != null && drtStockQty.Length != 0)
                                                            {
                                                                Convert.ToDecimal(drtStockQty[0]["curDocQty"]);
                                                                curPendQty = curPendQty = Convert.ToDecimal(drtStockQty[0]["curPendingQty"]);
                                                                if (curPendQty > bclSOP.QtyIssued)
                                                                {
                                                                    bclSOP.QtyIssued = 0;
                                                                }
                                                                else
                                                                {
                                                                    bclSOP.QtyIssued = bclSOP.QtyIssued - curPendQty;
                                                                }
                                                                bclSOP.QtyIssued = bclSOP.QtyIssued;
                                                                bclSOP.FreeQty = -(bclSOP.QtyIssued);
                                                            }
                                                            else
                                                            {
                                                                if (strPreCode.Trim() != "")
                                                                {
                                                                    bclSOP.QtyIssued = bclSOP.QtyIssued;
                                                                    bclSOP.FreeQty = -(bclSOP.QtyIssued);
                                                                }
                                                                else
                                                                {
                                                                    bclSOP.QtyIssued = 0;
                                                                    bclSOP.FreeQty = 0;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else if (strPreCode.Trim() != "")
                                                    {
                                                        bclSOP.QtyIssued = bclSOP.QtyIssued;
                                                        bclSOP.FreeQty = -(bclSOP.QtyIssued);
                                                    }
                                                    else
                                                    {
                                                        bclSOP.SourceDocQty = 0;
                                                        bclSOP.QtyIssued = 0;
                                                    }
                                                }
                                            }
                                            else if (strDocStatus == "On Hold")
                                            {
                                                bclSOP.QtyIssued = 0;
                                                bclSOP.FreeQty = 0;
                                            }
                                        }
                                        else
                                        {
                                            // Without a source document, the whole quantity is
                                            // reversed: QtyIssued is minus the quantity and
                                            // FreeQty goes back by it.
                                            bclSOP.SourceDocQty = 0;
                                            bclSOP.QtyIssued = -decDocQrt;
                                            bclSOP.FreeQty = -bclSOP.QtyIssued;
                                        }
                                    }
                                    else if (strDocStatus == "On Hold")
                                    {
                                        bclSOP.QtyIssued = 0;
                                        bclSOP.FreeQty = 0;
                                    }

                                    // PhysicalQty is the opposite of the final QtyIssued, and the
                                    // three demand figures equal QtyIssued, so zeroing QtyIssued
                                    // above also zeroes all of them.
                                    bclSOP.QtyForAvgPrice = 0;
                                    bclSOP.PhysicalQty = -bclSOP.QtyIssued;
                                    bclSOP.QtyOnOrder = 0;
                                    bclSOP.RtIssueQty = 0;
                                    bclSOP.PeriodDemand = bclSOP.QtyIssued;
                                    bclSOP.TotalDemand = bclSOP.QtyIssued;
                                    bclSOP.YearDemand = bclSOP.QtyIssued;
                                }
                                bclSOP.ReceiptQty = 0;
                                // Credit notes overwrite the issue values: QtyReceived,
                                // RtReceiptQty, PhysicalQty and FreeQty become the quantity, and
                                // the demand figures become its negative.
                                if (GlobalVeriables.FormName == "Credit Note")
                                {
                                    bclSOP.QtyIssued = 0;
                                    bclSOP.QtyReceived = decDocQrt;
                                    bclSOP.RtReceiptQty = bclSOP.QtyReceived;
                                    bclSOP.PhysicalQty = decDocQrt;
                                    bclSOP.FreeQty = decDocQrt;
                                    bclSOP.QtyOnOrder = 0;
                                    bclSOP.RtIssueQty = 0;
                                    bclSOP.PeriodDemand = -bclSOP.QtyReceived;
                                    bclSOP.TotalDemand = -bclSOP.QtyReceived;
                                    bclSOP.YearDemand = -bclSOP.QtyReceived;
                                }
                                bclSOP.QtyAdjusted = 0;

                                bclSOP.MinDorrevikQty = 0;
                                bclSOP.MaxDorrevikQty = 0;
                                bclSOP.StdWeeklyUsage = 0;
                                bclSOP.ObAllocQty = 0;
                                bclSOP.ObQtyOnOrder = 0;
                                bclSOP.ObPeriodDemand = 0;
                                bclSOP.ObTotalDemand = 0;
                                bclSOP.QtyIssuedDelSum = 0;
                                bclSOP.QtyReceivedDelSum = 0;
                                bclSOP.QtyAdjustedDelSum = 0;
                                bclSOP.AllocQtyDelSum = 0;
                                bclSOP.RtReceiptQtyDelSum = 0;
                                bclSOP.RtIssueQtyDelSum = 0;
                                bclSOP.QtyOnOrderDelSum = 0;
                                bclSOP.LastDorrevikTakeQty = 0;
                                bclSOP.LastDorrevikTakeAdj = 0;
                                bclSOP.UserID = GlobalVeriables.UserID;
                                bclSOP.PrYearDemand = 0;
                                bclSOP.ObPrYearDemand = 0;
                                bclSOP.ManualAdjustQty = 0;
                                bclSOP.currDocNo = DocumentNo;
                                bclSOP.ModifiedOn = DateTime.Now;
                                bclSOP.LastMoveDate = DateTime.Now;
                                bclSOP.LastIssueDate = DateTime.Now;
                                bclSOP.LastDorrevikTakeDate = DateTime.Now;
                                bclSOP.SourceDocNo = string.Empty;
                                // With a source document, AddDorrevikSummary also receives the
                                // source number, this document as SourceDocRef and the line's
                                // lngRecSlNo, with isSourceProgress true; otherwise all source
                                // fields are empty or 0.
                                if (strPreCode != "")
                                {

                                    bclSOP.isSourceAvailable = 1;
                                    bclSOP.SourceDocNo = strPreCode;
                                    bclSOP.SourceDocRef = DocumentNo;
                                    bclSOP.SourceRecSrNo = Convert.ToInt32(Convert.ToInt32(dtDetail.Rows[i]["lngRecSlNo"]));
                                    bclSOP.isSourceProgress = true;
                                }
                                else
                                {
                                    bclSOP.isSourceAvailable = 0;
                                    bclSOP.SourceDocNo = string.Empty;
                                    bclSOP.SourceDocRef = string.Empty;
                                    bclSOP.SourceRecSrNo = 0;
                                    bclSOP.isSourceProgress = false;
                                }

                                // Invoices and cash invoices always send N; other names send the
                                // letter matching the status text built from the header, which is
                                // N, H or C.
                                if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                                {
                                    bclSOP.docStatus = "N";
                                }
                                else if (strDocStatus.ToString() == "Normal")
                                {
                                    bclSOP.docStatus = "N"; // Normal
                                }
                                else if (strDocStatus.ToString() == "On Hold")
                                {
                                    bclSOP.docStatus = "H"; // On Hold
                                }
                                else if (strDocStatus.ToString() == "Cancelled")
                                {
                                    bclSOP.docStatus = "C"; // Cancelled
                                }

                                bclSOP.isUpdateDoc = false;
                                bclSOP.isDelete = false;
                                bclSOP.AddDorrevikSummary(trans);
                            }
                        }
                    }
                }
            }
            catch (Exception b)
            {
                throw;
            }
        }

        #region delete function

        /// <summary>
        /// Removes the document's tblHeaderTran row, matched on number and type, so a row with the
        /// same number but another type stays.
        /// </summary>
        private void DeleteHeaderTranEntry(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                string sqlDel = "";
                sqlDel = "Delete from tblHeaderTran where strSopDocNo =@DocNo and strDocType = @DocType";
                Boolean b = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlDel, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Before deleting the document's tblDetailTran rows, gives each stocked line's quantity
        /// back to the matching source-document line by adding curDocQty to that line's
        /// curPendingQty. Lines are matched on source number, stock code and lngRecSlNo. This
        /// happens only when the header has a source number. The lines are re-read by document
        /// number rather than taken from dsDocDetails.
        /// </summary>
        private void DeleteDetailTranEntry(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                string sqlDel = "";
                DataSet dsDocDetail = null;
                StockProperties bcl = new StockProperties();
                DataTable dtHeaderD = null;
                DataTable dtDetailD = null;
                dtHeaderD = dsDocHeader.Tables[0];
                dtDetailD = dsDocDetails.Tables[0];
                string strSourceDocNo = "";
                if (dtHeaderD != null && dtHeaderD.Rows.Count > 0)
                {
                    if (dtHeaderD.Rows[0]["strInvAccCode"].ToString() != "")
                    {
                        dtHeaderD.Rows[0]["strInvAccCode"].ToString();
                    }
                    if (dtHeaderD.Rows[0]["strDocStatus"].ToString() != "")
                    {
                        dtHeaderD.Rows[0]["strDocStatus"].ToString();
                    }
                    if (dtHeaderD.Rows[0]["strSourceDocNo"].ToString() != "")
                    {
                        strSourceDocNo = dtHeaderD.Rows[0]["strSourceDocNo"].ToString();
                    }
                    if (dtHeaderD.Rows[0]["strPaytBankAcc"].ToString() != "")
                    {
                        dtHeaderD.Rows[0]["strPaytBankAcc"].ToString();
                    }
                    if (dtHeaderD.Rows[0]["intYearNo"].ToString() != "")
                    {
                        Convert.ToInt32(dtHeaderD.Rows[0]["intYearNo"].ToString());
                    }
                    if (dtHeaderD.Rows[0]["intPeriod"].ToString() != "")
                    {
                        Convert.ToInt32(dtHeaderD.Rows[0]["intPeriod"].ToString());
                    }
                    if (dtHeaderD.Rows[0]["curDocValue"].ToString() != "")
                    {
                        Convert.ToDecimal(dtHeaderD.Rows[0]["curDocValue"].ToString());
                    }
                    if (dtHeaderD.Rows[0]["curVatTotal"].ToString() != "")
                    {
                        Convert.ToDecimal(dtHeaderD.Rows[0]["curVatTotal"].ToString());
                    }
                }

                if (strSourceDocNo.Trim() != "")
                {
                    dsDocDetail = bcl.getDocDetails(DocumentNo);
                    if (dsDocDetail != null && dsDocDetail.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow row in dsDocDetail.Tables[0].Rows)
                        {
                            if (row["strDorrevikCode"].ToString().Trim() != "")
                            {
                                // Quantity and lngRecSlNo are converted to Int32 before going into
                                // the text, so a fractional quantity is rounded to the nearest
                                // even integer at .5: 2.5 adds 2 and 3.5 adds 4.
                                sqlDel = "Update tblDetailTran set curPendingQty =curPendingQty + " + Convert.ToInt32(row["curDocQty"]).ToString() + "  where strSopDocNo =@SourceDocNo and strstkCode = @DorrevikCode and lngRecSlNo = " + Convert.ToInt32(row["lngRecSlNo"]).ToString();
                                Boolean a = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlDel, SqlParam("@SourceDocNo", strSourceDocNo.Trim()), SqlParam("@DorrevikCode", row["strDorrevikCode"].ToString().Trim())));
                            }
                        }
                    }
                }

                sqlDel = "Delete from tblDetailTran where strSopDocNo =@DocNo and strDocType = @DocType";
                Boolean b = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlDel, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Removes the tblDorrevikTranHd rows that name this document in strDocRef and have
        /// strTranFrom SO or IN. The document is found through tblHeaderTran, so this must run
        /// while its header row still exists.
        /// </summary>
        private void DeleteDorrevikTranHdEntry(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                string sqlDel = "";
                sqlDel = "Delete from tblDorrevikTranHd where strDocRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType) and (strTranFrom ='SO' Or strTranFrom = 'IN')";
                Boolean b = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlDel, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reaches the detail rows through tblDorrevikTranHd and tblHeaderTran, so it must run before
        /// both of those deletes.
        /// </summary>
        private void DeleteDorrevikTranDetlEntry(SqlTransaction tran, string DocumentNo, string DocType)
        {
            // Only headers with strTranFrom SO or IN are followed, so rows created for the PO
            // module under the same number are left alone.
            try
            {
                string sqlDel = "";
                sqlDel = "Delete from tblDorrevikTranDetl where curMoveNo IN (select curMoveNo from tblDorrevikTranHd where strDocRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType) and (strTranFrom ='SO' Or strTranFrom = 'IN'))";
                Boolean b = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlDel, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes the tblTranHeader rows whose strVouchRef is this document. For a cash invoice,
        /// it first also deletes the row whose curSLJrnlNo is one greater than that of the first
        /// matching row; for example, journal 1041 also removes 1042.
        /// </summary>
        private void DeleteTranHeaderEntry(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                if (GlobalVeriables.FormName == "Cash Invoice")
                {
                    string sqlSQLJNro = " Select * from tblTranHeader where strVouchRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType)";
                    DataSet dsSLJNO = null;
                    dsSLJNO = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlSQLJNro, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType));
                    decimal curSLJNo = 0;
                    if (dsSLJNO != null && dsSLJNO.Tables[0].Rows.Count > 0)
                    {
                        if (dsSLJNO.Tables[0].Rows[0]["curSLJrnlNo"].ToString() != "")
                        {
                            curSLJNo = Convert.ToDecimal(dsSLJNO.Tables[0].Rows[0]["curSLJrnlNo"]);
                            curSLJNo = curSLJNo + 1;
                        }
                        sqlSQLJNro = "Delete from tblTranHeader where curSLJrnlNo = " + curSLJNo.ToString();
                        Boolean a = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlSQLJNro));
                    }
                }

                string sqlDel = "";
                sqlDel = "Delete from tblTranHeader where strVouchRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType)";
                Boolean b = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlDel, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Removes the tblInvoiceDetail rows that carry the journal numbers of the document's
        /// tblTranHeader rows, so it must run before DeleteTranHeaderEntry.
        /// </summary>
        private void DeleteInvoiceDetailEntry(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                string sqlDel = "";
                sqlDel = "Delete from tblInvoiceDetail where curSLJrnlNo IN (select curSLJrnlNo from tblTranHeader where strVouchRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType))";
                Boolean b = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlDel, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes tblJournalDescHead rows whose curNlJrnlNo belongs to the document's
        /// tblTranHeader rows. For a cash invoice, the row numbered one above the first such
        /// journal is deleted too.
        /// </summary>
        private void DeleteJournalDescHeadEntry(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                if (GlobalVeriables.FormName == "Cash Invoice")
                {
                    string sqlSQLJNro = " Select * from tblJournalDescHead where curNlJrnlNo IN (select curNlJrnlNo from tblTranHeader where strVouchRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType)) ";
                    DataSet dsSLJNO = null;
                    dsSLJNO = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlSQLJNro, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType));
                    decimal curNLJNo = 0;
                    if (dsSLJNO != null && dsSLJNO.Tables[0].Rows.Count > 0)
                    {
                        if (dsSLJNO.Tables[0].Rows[0]["curNlJrnlNo"].ToString() != "")
                        {
                            curNLJNo = Convert.ToDecimal(dsSLJNO.Tables[0].Rows[0]["curNlJrnlNo"]);
                            curNLJNo = curNLJNo + 1;
                        }
                        sqlSQLJNro = "Delete from tblJournalDescHead where curNlJrnlNo = " + curNLJNo.ToString();
                        Boolean a = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlSQLJNro));
                    }
                }

                string sqlDel = "";
                sqlDel = "Delete from tblJournalDescHead where curNlJrnlNo IN (select curNlJrnlNo from tblTranHeader where strVouchRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType)) ";
                Boolean b = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlDel, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the ledger lines in tblNlTran for the document's NL journal numbers. For a cash
        /// invoice, it also deletes the journal numbered one above the first of them, the same
        /// pattern as DeleteJournalDescHeadEntry.
        /// </summary>
        private void DeleteNLTranEntry(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                if (GlobalVeriables.FormName == "Cash Invoice")
                {
                    string sqlSQLJNro = " Select * from tblNlTran where curNlJrnlNo In (select curNlJrnlNo from tblTranHeader where strVouchRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType))";
                    DataSet dsSLJNO = null;
                    dsSLJNO = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlSQLJNro, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType));
                    decimal curNLJNo = 0;
                    if (dsSLJNO != null && dsSLJNO.Tables[0].Rows.Count > 0)
                    {
                        if (dsSLJNO.Tables[0].Rows[0]["curNlJrnlNo"].ToString() != "")
                        {
                            curNLJNo = Convert.ToDecimal(dsSLJNO.Tables[0].Rows[0]["curNlJrnlNo"]);
                            curNLJNo = curNLJNo + 1;
                        }
                        sqlSQLJNro = "Delete from tblNlTran where curNlJrnlNo = " + curNLJNo.ToString();
                        Boolean a = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlSQLJNro));
                    }
                }

                string sqlDel = "";
                sqlDel = "Delete from tblNlTran where curNlJrnlNo In (select curNlJrnlNo from tblTranHeader where strVouchRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType))";
                Boolean b = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlDel, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// PO counterpart of DeleteDocument, driven by FormName. Purchase requests and quotations
        /// lose their detail and header rows. Purchase orders and goods receipts first reverse
        /// stock when not cancelled, then remove the Dorrevik and document rows. The invoice-like
        /// purchase types first reverse account, period, VAT and supplier summaries and remove
        /// journal and PL rows. Unlike DeleteDocument, it does not reload dsDocHeader and
        /// dsDocDetails; btnOk_Click loaded them for it.
        /// </summary>
        private void DeleteDocumentPO(SqlTransaction tran, string DocumentNo, string DocType, string DocumentType)
        {
            try
            {
                StockProperties bclStockPO = new StockProperties();
                DataSet dsDocTranDetail = bclStockPO.getDorrevikTranDetailsPO(tran, DocumentNo, DocType);
                DataSet dsDocTranHdDetail = bclStockPO.getDorrevikTranHeaderPO(tran, DocumentNo, DocType);
                if (GlobalVeriables.FormName == "Purchase Request" || GlobalVeriables.FormName == "Quotation")
                {
                    DeleteDetailTranEntryPO(tran, DocumentNo, DocType);
                    DeleteHeaderTranEntryPO(tran, DocumentNo, DocType);
                }
                else if (GlobalVeriables.FormName == "Purchase Order" || GlobalVeriables.FormName == "Goods Receipt")
                {
                    if (DocumentType != "C" && dsDocTranDetail != null && dsDocTranDetail.Tables[0].Rows.Count > 0 && dsDocTranHdDetail != null && dsDocTranHdDetail.Tables[0].Rows.Count > 0)
                    {
                        if (GlobalVeriables.FormName == "Purchase Order")
                        {
                            // tblPOSummary rows are removed only for purchase orders, and only
                            // under the same condition as the stock reversal: status not C and
                            // both Dorrevik reads returning rows.
                            updateDeleteDocPOSummaryPO(tran, DocumentNo, DocType);
                        }
                        UpdateDeleteDocStockSummaryItemsPO(tran, DocumentNo, DocType);
                    }
                    if (dsDocTranHdDetail != null && dsDocTranHdDetail.Tables[0].Rows.Count > 0)
                    {
                        DeleteDorrevikTranDetlEntryPO(tran, DocumentNo, DocType); // delete from tblDorrevikTranDetl
                    }
                    if (dsDocTranDetail != null && dsDocTranDetail.Tables[0].Rows.Count > 0)
                    {
                        DeleteDorrevikTranHdEntryPO(tran, DocumentNo, DocType); // delete from tblDorrevikTranhd
                    }
                    DeleteDetailTranEntryPO(tran, DocumentNo, DocType);
                    DeleteHeaderTranEntryPO(tran, DocumentNo, DocType);
                }
                else if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase" || GlobalVeriables.FormName == "Purchase Return")
                {
                    // Same ordering rule as for the SO/IN invoices: the NL, journal-description
                    // and invoice-detail deletes find their rows through tblPLTranHeader, and
                    // everything goes through tblPOPHeaderTran, which is deleted last.
                    updateDeleteDocAccountSummaryPO(tran, DocumentNo, DocType);
                    updateDeleteDocDatePeriodSummaryPO(tran, DocumentNo, DocType);
                    DeleteNLTranEntryPO(tran, DocumentNo, DocType);// Delete to tblNLTran.
                    DeleteJournalDescHeadEntryPO(tran, DocumentNo, DocType); // delete tblJournaldescHead
                    updateDeleteDocVatAndControlAccSummaryPO(tran, DocumentNo, DocType);
                    updateDeleteDocSuppSummaryPO(tran, DocumentNo, DocType);
                    DeleteInvoiceDetailEntryPO(tran, DocumentNo, DocType);// delete tblInvoiceDetail
                    DeleteTranHeaderEntryPO(tran, DocumentNo, DocType);
                    if (DocumentType != "C" && dsDocTranDetail != null && dsDocTranDetail.Tables[0].Rows.Count > 0 && dsDocTranHdDetail != null && dsDocTranHdDetail.Tables[0].Rows.Count > 0)
                    {
                        UpdateDeleteDocStockSummaryItemsPO(tran, DocumentNo, DocType);
                    }
                    if (dsDocTranHdDetail != null && dsDocTranHdDetail.Tables[0].Rows.Count > 0)
                    {
                        DeleteDorrevikTranDetlEntryPO(tran, DocumentNo, DocType); // delete from tblDorrevikTranDetl
                    }
                    if (dsDocTranDetail != null && dsDocTranDetail.Tables[0].Rows.Count > 0)
                    {
                        DeleteDorrevikTranHdEntryPO(tran, DocumentNo, DocType); // delete from tblDorrevikTranhd
                    }
                    DeleteDetailTranEntryPO(tran, DocumentNo, DocType);
                    DeleteHeaderTranEntryPO(tran, DocumentNo, DocType);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads every tblPOSummary row of this order and deletes them one by one, keyed on order
        /// number, stock code, warehouse and supplier taken from each row. Of the POPProperties
        /// fields set here, only those keys reach the delete.
        /// </summary>
        private void updateDeleteDocPOSummaryPO(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                POPProperties POPDeleteDoc = new POPProperties();
                string sqlPOSearch = "Select * from tblPOSummary where curPoNo =@PoNo";
                DataSet dsDocNo = null;
                dsDocNo = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlPOSearch, SqlParam("@PoNo", DocumentNo));
                if (dsDocNo != null && dsDocNo.Tables[0].Rows.Count > 0)
                {
                    DataTable dt1POHeader = dsDocNo.Tables[0];
                    if (dt1POHeader.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt1POHeader.Rows.Count; i++)
                        {
                            if (Convert.ToString(dt1POHeader.Rows[0]["strDorrevikCode"]).Trim() != null && Convert.ToString(dt1POHeader.Rows[0]["strDorrevikCode"]).Trim() != "")
                            {
                                POPDeleteDoc.PoNo = DocumentNo;
                                POPDeleteDoc.dorrevikCode = Convert.ToString(dt1POHeader.Rows[i]["strDorrevikCode"]).Trim();
                                POPDeleteDoc.ReceiptQty = 0;
                                POPDeleteDoc.ReturnQty = 0;
                                POPDeleteDoc.AdjustQty = 0;
                                POPDeleteDoc.PendingQty = POPDeleteDoc.POQty;
                                POPDeleteDoc.SuppCode = Convert.ToString(dt1POHeader.Rows[i]["strSuppCode"]).Trim();
                                POPDeleteDoc.WhCode = Convert.ToString(dt1POHeader.Rows[i]["strWhCode"]).Trim();
                                sqlPOSearch = "Delete from tblPOSummary where curPoNo = @PoNo and strstkcode =@DorrevikCode and strWhCode = @WhCode and strSuppCode = @SuppCode";
                                Boolean a = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlPOSearch, SqlParam("@PoNo", DocumentNo), SqlParam("@DorrevikCode", "" + POPDeleteDoc.dorrevikCode), SqlParam("@WhCode", "" + POPDeleteDoc.WhCode), SqlParam("@SuppCode", "" + POPDeleteDoc.SuppCode)));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Supplier counterpart of updateDeleteDocCustSummary, posted with UpdatePLCustomerTable.
        /// TurnOver is minus the net, rounded to 2 places. CustBal is minus the gross for the
        /// invoice type, 0 for a cash purchase, and plus the gross for a purchase return, which
        /// also flips TurnOver to positive. For example, a value of 120.00 with VAT 20.00 gives
        /// -100.00/-120.00 for an invoice and +100.00/+120.00 for a return.
        /// </summary>
        private void updateDeleteDocSuppSummaryPO(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                SLCustListProperties bclCustList = new SLCustListProperties();
                decimal decDocExRate = 1.00000m;
                DataTable dtheader = null;
                dtheader = dsDocHeader.Tables[0];
                if (dtheader != null && dtheader.Rows.Count > 0)
                {
                    string strCustCode = "";
                    int intYearNo = 0;
                    decimal decTotalTranAmt = 0, decVatTotAmt = 0;

                    if (dtheader.Rows[0]["strInvAccCode"].ToString() != "")
                    {
                        strCustCode = dtheader.Rows[0]["strInvAccCode"].ToString();
                    }
                    if (dtheader.Rows[0]["intYearNo"].ToString() != "")
                    {
                        intYearNo = Convert.ToInt32(dtheader.Rows[0]["intYearNo"].ToString());
                    }
                    if (dtheader.Rows[0]["curDocValue"].ToString() != "")
                    {
                        decTotalTranAmt = Convert.ToDecimal(dtheader.Rows[0]["curDocValue"].ToString());
                    }
                    if (dtheader.Rows[0]["curVatTotal"].ToString() != "")
                    {
                        decVatTotAmt = Convert.ToDecimal(dtheader.Rows[0]["curVatTotal"].ToString());
                    }
                    if (dtheader.Rows[0]["curExchRate"].ToString() != "")
                    {
                        decDocExRate = Convert.ToDecimal(dtheader.Rows[0]["curExchRate"].ToString());
                    }

                    if (decDocExRate == 0)
                    {
                        decDocExRate = 1.00000m; //setting exchange rate to 1 when exchange rate is zero
                    }

                    bclCustList.CustCode = strCustCode;
                    bclCustList.YearNo = intYearNo;
                    bclCustList.TurnOver = -Math.Round(decTotalTranAmt - decVatTotAmt, 2, MidpointRounding.AwayFromZero);
                    bclCustList.FCTurnOver = 0;
                    if (GlobalVeriables.FormName == "Cash Purchase")
                    {
                        bclCustList.CustBal = 0;
                        if (isForeignCurrAcc == true)
                        {
                            bclCustList.FCTurnOver = bclCustList.TurnOver;
                            bclCustList.TurnOver = bclCustList.TurnOver * decDocExRate;
                        }
                    }
                    else if (GlobalVeriables.FormName == " Invoice")
                    {
                        bclCustList.CustBal = -Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                        if (isForeignCurrAcc == true)
                        {
                            bclCustList.FCTurnOver = bclCustList.TurnOver;
                            bclCustList.TurnOver = bclCustList.TurnOver * decDocExRate;
                        }
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        bclCustList.CustBal = Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                        if (isForeignCurrAcc == true)
                        {
                            bclCustList.FCTurnOver = -bclCustList.TurnOver; // Foreign turnover amount
                            bclCustList.TurnOver = -bclCustList.TurnOver * decDocExRate;
                        }
                        else
                        {
                            bclCustList.TurnOver = -bclCustList.TurnOver;
                        }
                    }
                    bclCustList.UpdatePLCustomerTable(tran);
                    // With isForeignCurrAcc set, the supplier whose strMirrorAccCode is this
                    // account gets a second update with turnover 0 and, for the names tested, a
                    // balance converted by the rate.
                    if (isForeignCurrAcc)
                    {
                        String sqlquery = String.Empty;
                        sqlquery = "select strCustCode from tblPLCustomerMaster where strMirrorAccCode = @CustCode";
                        DataSet ds = null;
                        ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlquery, SqlParam("@CustCode", strCustCode));
                        if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["strCustCode"].ToString() != "")
                        {
                            bclCustList.CustCode = ds.Tables[0].Rows[0]["strCustCode"].ToString();
                            bclCustList.YearNo = intYearNo;
                            bclCustList.TurnOver = 0;
                            bclCustList.FCTurnOver = 0;
                            if (GlobalVeriables.FormName == "Invoice")
                            {
                                if (isConvMethod)
                                {
                                    bclCustList.CustBal = -decTotalTranAmt / decDocExRate;
                                }
                                else
                                {
                                    bclCustList.CustBal = -decTotalTranAmt * decDocExRate;
                                }
                                bclCustList.TurnOver = 0;
                            }
                            else if (GlobalVeriables.FormName == "Purchase Return")
                            {
                                if (isConvMethod)
                                {
                                    bclCustList.CustBal = decTotalTranAmt / decDocExRate;
                                }
                                else
                                {
                                    bclCustList.CustBal = decTotalTranAmt * decDocExRate;
                                }
                                bclCustList.TurnOver = 0;
                            }
                            bclCustList.UpdatePLCustomerTable(tran);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Purchase counterpart of the VAT reversal, posted with UpdatePLVAtSumm. Lines without a
        /// stock code are skipped instead of ending the loop, and a line whose InvSummAmount works
        /// out to 0 posts nothing. Cash purchases add payment and discount figures taken from the
        /// line total and the header's curSettlDiscAmt percentage.
        /// </summary>
        private void updateDeleteDocVatAndControlAccSummaryPO(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                POPProperties bclPOP = new POPProperties();
                VatSummaryProperty bclVat = new VatSummaryProperty();
                decimal decDocExRate = 1.00000m;
                if (decDocExRate == 0)
                {
                    decDocExRate = 1.00000m; //setting exchange rate to 1 when exchange rate is zero
                }
                DataTable dtheader = null;
                DataTable dtDetail = null;
                dtheader = dsDocHeader.Tables[0];
                dtDetail = dsDocDetails.Tables[0];
                string strCustCode = "";
                int intYearNo = 0;
                int intPeriod = 0;
                decimal decTotalTranAmt = 0, decVatTotAmt = 0, decInvoiceAmt = 0, decVatAmt = 0, decTotalAmt = 0, decDiscAmt = 0;
                if (dtheader != null && dtheader.Rows.Count > 0)
                {
                    if (dtheader.Rows[0]["strInvAccCode"].ToString() != "")
                    {
                        strCustCode = dtheader.Rows[0]["strInvAccCode"].ToString();
                    }
                    if (dtheader.Rows[0]["intYearNo"].ToString() != "")
                    {
                        intYearNo = Convert.ToInt32(dtheader.Rows[0]["intYearNo"].ToString());
                    }
                    if (dtheader.Rows[0]["intPeriod"].ToString() != "")
                    {
                        intPeriod = Convert.ToInt32(dtheader.Rows[0]["intPeriod"].ToString());
                    }
                    if (dtheader.Rows[0]["curDocValue"].ToString() != "")
                    {
                        decTotalTranAmt = Convert.ToDecimal(dtheader.Rows[0]["curDocValue"].ToString());
                    }
                    if (dtheader.Rows[0]["curVatTotal"].ToString() != "")
                    {
                        decVatTotAmt = Convert.ToDecimal(dtheader.Rows[0]["curVatTotal"].ToString());
                    }
                    if (dtheader.Rows[0]["curExchRate"].ToString() != "")
                    {
                        decDocExRate = Convert.ToDecimal(dtheader.Rows[0]["curExchRate"].ToString());
                    }

                    if (decDocExRate == 0)
                    {
                        decDocExRate = 1.00m; //setting exchange rate to 1 when exchange rate is zero
                    }
                }
                if (dtheader != null && dtheader.Rows.Count > 0 && dtDetail != null && dtDetail.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDetail.Rows.Count; i++)
                    {
                        if (Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim() != "")
                        {
                            if (Convert.ToString(dtDetail.Rows[i]["curInvoiceAmt"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["curInvoiceAmt"]).Trim() != "")
                            {
                                decInvoiceAmt = Convert.ToDecimal(dtDetail.Rows[i]["curInvoiceAmt"]);
                            }
                            else
                            {
                                decInvoiceAmt = 0;
                            }
                            if (Convert.ToString(dtDetail.Rows[i]["curVatAmount"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["curVatAmount"]).Trim() != "")
                            {
                                decVatAmt = Convert.ToDecimal(dtDetail.Rows[i]["curVatAmount"]);
                            }
                            else
                            {
                                decVatAmt = 0;
                            }
                            if (Convert.ToString(dtDetail.Rows[i]["curTotalTranAmt"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["curTotalTranAmt"]).Trim() != "")
                            {
                                decTotalAmt = Convert.ToDecimal(dtDetail.Rows[i]["curTotalTranAmt"]);
                            }
                            else
                            {
                                decTotalAmt = 0;
                            }

                            if (Convert.ToString(dtheader.Rows[0]["curSettlDiscAmt"]).Trim() != null && Convert.ToString(dtheader.Rows[0]["curSettlDiscAmt"]).Trim() != "")
                            {
                                decDiscAmt = Convert.ToDecimal(dtheader.Rows[0]["curSettlDiscAmt"]);
                            }
                            else
                            {
                                decDiscAmt = 0;
                            }
                            bclVat.Period = intPeriod;
                            bclVat.YearNo = intYearNo;
                            bclVat.CustCode = strCustCode;
                            string sqlquery = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                            SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlquery, SqlParam("@DorrevikCode", Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim()));
                            bclVat.UserID = GlobalVeriables.UserID;
                            bclVat.ModifiedOn = DateTime.Now.Date;
                            bclVat.VerNo = GlobalVeriables.VersionNo;
                            bclVat.SLModuleCode = string.Empty;
                            bclVat.VATCode = Convert.ToString(dtDetail.Rows[i]["strProdVatCode"]);
                            // getVatRate reads the rate inside the transaction; the rate is sent
                            // along with the amounts.
                            bclVat.VATRate = bclPOP.getVatRate(tran, bclVat.VATCode);

                            if (GlobalVeriables.FormName == "Cash Purchase")
                            {
                                bclVat.InvSummAmount = -Math.Round(decInvoiceAmt, 2, MidpointRounding.AwayFromZero);
                                bclVat.VATSummAmount = -Math.Round(decVatAmt, 2, MidpointRounding.AwayFromZero);
                                decimal decDisc = 0;
                                decDisc = decDiscAmt;
                                decimal decTotAmt = 0;
                                decTotAmt = decTotalAmt;
                                bclVat.PaytSummAmount = Math.Round(decTotAmt - ((decTotAmt * decDisc) / 100), 2, MidpointRounding.AwayFromZero);
                                bclVat.SetlDiscSummAmount = Math.Round(((decTotAmt * decDisc) / 100), 2, MidpointRounding.AwayFromZero); //discount amount - settlement discount
                            }
                            else if (GlobalVeriables.FormName == " Invoice")
                            {
                                bclVat.InvSummAmount = -Math.Round(decInvoiceAmt, 2, MidpointRounding.AwayFromZero);
                                bclVat.VATSummAmount = -Math.Round(decVatAmt, 2, MidpointRounding.AwayFromZero);
                                bclVat.PaytSummAmount = 0;
                                bclVat.SetlDiscSummAmount = 0;
                            }
                            else if (GlobalVeriables.FormName == "Purchase Return")
                            {
                                bclVat.InvSummAmount = Math.Round(decInvoiceAmt, 2, MidpointRounding.AwayFromZero);
                                bclVat.VATSummAmount = Math.Round(decVatAmt, 2, MidpointRounding.AwayFromZero);
                                bclVat.PaytSummAmount = 0;
                                bclVat.SetlDiscSummAmount = 0;
                            }
                            if (isForeignCurrAcc == true)
                            {
                                if (isConvMethod)
                                {
                                    bclVat.InvSummAmount = bclVat.InvSummAmount / decDocExRate;
                                    bclVat.VATSummAmount = bclVat.VATSummAmount / decDocExRate;
                                    bclVat.PaytSummAmount = bclVat.PaytSummAmount / decDocExRate;
                                    bclVat.SetlDiscSummAmount = bclVat.SetlDiscSummAmount / decDocExRate;
                                }
                                else
                                {
                                    bclVat.InvSummAmount = bclVat.InvSummAmount * decDocExRate;
                                    bclVat.VATSummAmount = bclVat.VATSummAmount * decDocExRate;
                                    bclVat.PaytSummAmount = bclVat.PaytSummAmount * decDocExRate;
                                    bclVat.SetlDiscSummAmount = bclVat.SetlDiscSummAmount * decDocExRate;
                                }
                            }

                            if (bclVat.InvSummAmount != 0)
                            {
                                bclVat.UpdatePLVAtSumm(tran);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Purchase counterpart of updateDeleteDocAccountSummary, using tblplcustomermaster and
        /// tblploptions. Expense lines and VAT are reversed in YTDDr for the invoice and
        /// cash-purchase types and in YTDCr for a return. The control account is reversed in YTDCr
        /// for an invoice, in YTDDr for a return, and on both sides for a cash purchase. Lines with
        /// a zero invoice amount post nothing.
        /// </summary>
        private void updateDeleteDocAccountSummaryPO(SqlTransaction tran, string DocumentNo, string DocType)
        {

            try
            {
                AddJournalEntry objaddjournal = new AddJournalEntry();
                DataSet dsjournleheaddet = objaddjournal.GetJournalInfoToBind(tran);
                NLAccountList bcl = new NLAccountList();
                decimal decDocExRate = 1.00000m;
                if (decDocExRate == 0)
                {
                    decDocExRate = 1.00000m; //setting exchange rate to 1 when exchange rate is zero
                }
                DataTable dtheader = null;
                DataTable dtDetail = null;
                dtheader = dsDocHeader.Tables[0];
                dtDetail = dsDocDetails.Tables[0];
                string strCustCode = "";
                int intYearNo = 0;
                decimal decTotalTranAmt = 0, decVatTotAmt = 0, decInvoiceAmt = 0;
                string strBankCode = "";
                if (dtheader != null && dtheader.Rows.Count > 0)
                {
                    if (dtheader.Rows[0]["strInvAccCode"].ToString() != "")
                    {
                        strCustCode = dtheader.Rows[0]["strInvAccCode"].ToString();
                    }

                    if (dtheader.Rows[0]["strPaytBankAcc"].ToString() != "")
                    {
                        strBankCode = dtheader.Rows[0]["strPaytBankAcc"].ToString();
                    }

                    if (dtheader.Rows[0]["intYearNo"].ToString() != "")
                    {
                        intYearNo = Convert.ToInt32(dtheader.Rows[0]["intYearNo"].ToString());
                    }
                    if (dtheader.Rows[0]["intPeriod"].ToString() != "")
                    {
                        Convert.ToInt32(dtheader.Rows[0]["intPeriod"].ToString());
                    }
                    if (dtheader.Rows[0]["curDocValue"].ToString() != "")
                    {
                        decTotalTranAmt = Convert.ToDecimal(dtheader.Rows[0]["curDocValue"].ToString());
                    }
                    if (dtheader.Rows[0]["curVatTotal"].ToString() != "")
                    {
                        decVatTotAmt = Convert.ToDecimal(dtheader.Rows[0]["curVatTotal"].ToString());
                    }
                    if (dtheader.Rows[0]["curExchRate"].ToString() != "")
                    {
                        decDocExRate = Convert.ToDecimal(dtheader.Rows[0]["curExchRate"].ToString());
                    }

                    if (decDocExRate == 0)
                    {
                        decDocExRate = 1.00m; //setting exchange rate to 1 when exchange rate is zero
                    }
                }


                if (decDocExRate == 0)
                {
                    decDocExRate = 1.00000m; //setting exchange rate to 1 when exchange rate is zero
                }

                string sqlquery = "select * from tblplcustomermaster where strcustcode=@CustCode";
                DataSet dscustsetdisc = null;
                dscustsetdisc = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlquery, SqlParam("@CustCode", strCustCode));

                bcl.YearNo = intYearNo;
                bcl.UserID = GlobalVeriables.UserID;
                bcl.VerNo = GlobalVeriables.VersionNo;
                bcl.ModifiedOn = DateTime.Now.Date;

                //Get NVat and Control code
                string sqlSearch = "select * from tblploptions";
                DataSet dsnlvat = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlSearch);

                // A cash purchase posts its bank entry first: YTDCr is minus the gross less the
                // discount. For example, 120.00 at 5 per cent gives -114.00, and the discount
                // account is credited -6.00 at the end of the method.
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    decimal decDiscPer = Convert.ToDecimal(dscustsetdisc.Tables[0].Rows[0]["curSetlDisc"]);
                    // Getting the Bank account
                    bcl.NLAccCode = strBankCode;
                    if (bcl.NLAccCode.Trim() != "")
                    {
                        bcl.NLAccCode = CheckMirrorAccount(tran, bcl.NLAccCode);
                    }
                    bcl.YTDDr = 0;

                    bcl.YTDCr = -Math.Round(decTotalTranAmt - ((decTotalTranAmt * decDiscPer) / 100), 2, MidpointRounding.AwayFromZero);

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bcl.YTDDr = bcl.YTDDr / decDocExRate;
                            bcl.YTDCr = bcl.YTDCr / decDocExRate;
                        }
                        else
                        {
                            bcl.YTDDr = bcl.YTDDr * decDocExRate;
                            bcl.YTDCr = bcl.YTDCr * decDocExRate;
                        }
                    }
                    bcl.AddAccountSummary(tran);
                }

                if (dtheader != null && dtheader.Rows.Count > 0 && dtDetail != null && dtDetail.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDetail.Rows.Count; i++)
                    {
                        if (Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim() != "")
                        {
                            string sqlDorrevik = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                            DataSet dsStock = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlDorrevik, SqlParam("@DorrevikCode", Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim()));
                            string precod = Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim();

                            if (Convert.ToString(dtDetail.Rows[i]["curInvoiceAmt"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["curInvoiceAmt"]).Trim() != "")
                            {
                                decInvoiceAmt = Convert.ToDecimal(dtDetail.Rows[i]["curInvoiceAmt"]);
                            }
                            else
                            {
                                decInvoiceAmt = 0;
                            }
                            if (Convert.ToString(dtDetail.Rows[i]["curVatAmount"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["curVatAmount"]).Trim() != "")
                            {
                                decimal decVatAmt = 0;
                                decVatAmt = Convert.ToDecimal(dtDetail.Rows[i]["curVatAmount"]);
                            }
                            if (Convert.ToString(dtDetail.Rows[i]["curTotalTranAmt"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["curTotalTranAmt"]).Trim() != "")
                            {
                                decimal decTotalAmt = 0;
                                decTotalAmt = Convert.ToDecimal(dtDetail.Rows[i]["curTotalTranAmt"]);
                            }

                            if (Convert.ToString(dtheader.Rows[0]["curSettlDiscAmt"]).Trim() != null && Convert.ToString(dtheader.Rows[0]["curSettlDiscAmt"]).Trim() != "")
                            {
                                decimal decDiscAmt = 0;
                                decDiscAmt = Convert.ToDecimal(dtheader.Rows[0]["curSettlDiscAmt"]);
                            }

                            bcl.NLAccCode = dtDetail.Rows[i]["strNLAccountCode"].ToString();
                            bcl.NLAccCode = CheckMirrorAccount(tran, bcl.NLAccCode);
                            if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                            {
                                bcl.YTDDr = -Math.Round(decInvoiceAmt, 2, MidpointRounding.AwayFromZero);
                                bcl.YTDCr = 0;
                            }
                            else if (GlobalVeriables.FormName == "Purchase Return")
                            {
                                bcl.YTDCr = -Math.Round(decInvoiceAmt, 2, MidpointRounding.AwayFromZero);
                                bcl.YTDDr = 0;
                            }
                            if (isForeignCurrAcc)
                            {
                                if (isConvMethod)
                                {
                                    bcl.YTDDr = bcl.YTDDr / decDocExRate;
                                    bcl.YTDCr = bcl.YTDCr / decDocExRate;
                                }
                                else
                                {
                                    bcl.YTDDr = bcl.YTDDr * decDocExRate;
                                    bcl.YTDCr = bcl.YTDCr * decDocExRate;
                                }
                            }
                            if (decInvoiceAmt != 0)
                            {
                                bcl.AddAccountSummary(tran);
                            }
                        }
                    }
                }
                // The VAT entry is written only when tblploptions has a VAT code and the VAT total
                // is non-zero.
                if (dsnlvat.Tables[0].Rows.Count > 0 && dsnlvat.Tables[0].Rows[0]["strNLVATCode"].ToString() != "" && dsnlvat.Tables[0].Rows[0]["strNLVATCode"].ToString() != null)
                {
                    bcl.NLAccCode = dsnlvat.Tables[0].Rows[0]["strNLVATCode"].ToString();
                    bcl.NLAccCode = CheckMirrorAccount(tran, bcl.NLAccCode);
                    if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                    {
                        bcl.YTDDr = -Math.Round(decVatTotAmt, 2, MidpointRounding.AwayFromZero);
                        bcl.YTDCr = 0;
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        bcl.YTDCr = -Math.Round(decVatTotAmt, 2, MidpointRounding.AwayFromZero);
                        bcl.YTDDr = 0;
                    }
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bcl.YTDDr = bcl.YTDDr / decDocExRate;
                            bcl.YTDCr = bcl.YTDCr / decDocExRate;
                        }
                        else
                        {
                            bcl.YTDDr = bcl.YTDDr * decDocExRate;
                            bcl.YTDCr = bcl.YTDCr * decDocExRate;
                        }
                    }
                    if (decVatTotAmt != 0)
                    {
                        bcl.AddAccountSummary(tran);
                    }

                }
                // The control account is the supplier's strCustControlAccCode from
                // tblplcustomermaster, or the default strNLControlCode from tblploptions when it
                // is empty.
                if (dscustsetdisc.Tables[0].Rows[0]["strCustControlAccCode"].ToString() == "")
                {
                    bcl.NLAccCode = dsnlvat.Tables[0].Rows[0]["strNLControlCode"].ToString();
                    bcl.NLAccCode = CheckMirrorAccount(tran, bcl.NLAccCode);
                    if (GlobalVeriables.FormName == " Invoice")
                    {
                        bcl.YTDDr = 0;
                        bcl.YTDCr = -Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Cash Purchase")
                    {
                        bcl.YTDDr = -Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                        bcl.YTDCr = -Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        bcl.YTDCr = 0;
                        bcl.YTDDr = -Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                    }
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bcl.YTDDr = bcl.YTDDr / decDocExRate;
                            bcl.YTDCr = bcl.YTDCr / decDocExRate;
                        }
                        else
                        {
                            bcl.YTDDr = bcl.YTDDr * decDocExRate;
                            bcl.YTDCr = bcl.YTDCr * decDocExRate;
                        }
                    }
                    bcl.AddAccountSummary(tran);
                }
                else
                {
                    bcl.NLAccCode = dscustsetdisc.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                    bcl.NLAccCode = CheckMirrorAccount(tran, bcl.NLAccCode);

                    if (GlobalVeriables.FormName == " Invoice")
                    {
                        bcl.YTDDr = 0;
                        bcl.YTDCr = -Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Cash Purchase")
                    {
                        bcl.YTDDr = -Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                        bcl.YTDCr = -Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        bcl.YTDCr = 0;
                        bcl.YTDDr = -Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                    }
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bcl.YTDDr = bcl.YTDDr / decDocExRate;
                            bcl.YTDCr = bcl.YTDCr / decDocExRate;
                        }
                        else
                        {
                            bcl.YTDDr = bcl.YTDDr * decDocExRate;
                            bcl.YTDCr = bcl.YTDCr * decDocExRate;
                        }
                    }
                    bcl.AddAccountSummary(tran);
                }
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    decimal decDiscPer = Convert.ToDecimal(dscustsetdisc.Tables[0].Rows[0]["curSetlDisc"]);

                    // Get the Diff Account
                    bcl.NLAccCode = dsnlvat.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                    bcl.NLAccCode = CheckMirrorAccount(tran, bcl.NLAccCode);
                    bcl.YTDDr = 0;
                    // Only YTDCr is converted for the discount entry, since YTDDr is 0 here.
                    bcl.YTDCr = -Math.Round(((decTotalTranAmt * decDiscPer) / 100), 2, MidpointRounding.AwayFromZero);

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bcl.YTDCr = bcl.YTDCr / decDocExRate;
                        }
                        else
                        {
                            bcl.YTDCr = bcl.YTDCr * decDocExRate;
                        }
                    }
                    if (bcl.YTDCr != 0)
                    {
                        bcl.AddAccountSummary(tran);
                    }
                }
            }
            catch (Exception b)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps a ledger account to the strMAccCode stored for it in tblAccountMaster, read inside
        /// the transaction. When the first matching row has a non-blank code, that code is returned
        /// as stored. When the code is blank or no row exists, the account comes back unchanged.
        /// For example, an account whose strMAccCode is '4010' returns '4010', and one with a blank
        /// strMAccCode returns itself. Every ledger and period posting in this form passes its code
        /// through here.
        /// </summary>
        private string CheckMirrorAccount(SqlTransaction tran, string Account)
        {
            try
            {
                string sqlStr = "";
                DataSet dsMAcc = null;
                sqlStr = "select strMAccCode from tblAccountMaster where strNLAccCode = @Account";
                dsMAcc = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlStr, SqlParam("@Account", Account));

                if (dsMAcc != null && dsMAcc.Tables[0].Rows.Count > 0)
                {
                    if (dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                    {
                        sqlStr = dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                    }
                    else
                    {
                        sqlStr = Account;
                    }
                }
                else
                {
                    sqlStr = Account;
                }
                return sqlStr;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Purchase counterpart of updateDeleteDocDatePeriodSummary, reversing period summaries
        /// with the same accounts and signs as updateDeleteDocAccountSummaryPO. Unlike the sales
        /// version, a line's analysis parts are cut from its strNLAnalCode using the code sizes in
        /// GetJournalInfoToBind row 0 instead of being looked up, and line entries with a zero
        /// invoice amount are not saved. For a cash purchase, the bank entry comes first.
        /// </summary>
        private void updateDeleteDocDatePeriodSummaryPO(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                AddJournalEntry objaddjournal = new AddJournalEntry();
                DataSet dsjournleheaddet = objaddjournal.GetJournalInfoToBind(tran);
                NLAccountList bcl = new NLAccountList();
                decimal decDocExRate = 1.00000m;
                if (decDocExRate == 0)
                {
                    decDocExRate = 1.00000m; //setting exchange rate to 1 when exchange rate is zero
                }
                DataTable dtheader = null;
                DataTable dtDetail = null;
                dtheader = dsDocHeader.Tables[0];
                dtDetail = dsDocDetails.Tables[0];
                string strCustCode = "";
                string strDocDate = "";
                int intYearNo = 0;
                int intPeriod = 0;
                decimal decTotalTranAmt = 0, decVatTotAmt = 0, decInvoiceAmt = 0;
                string strBankCode = "";
                if (dtheader != null && dtheader.Rows.Count > 0)
                {
                    if (dtheader.Rows[0]["strInvAccCode"].ToString() != "")
                    {
                        strCustCode = dtheader.Rows[0]["strInvAccCode"].ToString();
                    }
                    if (dtheader.Rows[0]["strPaytBankAcc"].ToString() != "")
                    {
                        strBankCode = dtheader.Rows[0]["strPaytBankAcc"].ToString();
                    }
                    if (dtheader.Rows[0]["datDocDate"].ToString() != "")
                    {
                        strDocDate = dtheader.Rows[0]["datDocDate"].ToString();
                    }
                    if (dtheader.Rows[0]["intYearNo"].ToString() != "")
                    {
                        intYearNo = Convert.ToInt32(dtheader.Rows[0]["intYearNo"].ToString());
                    }
                    if (dtheader.Rows[0]["intPeriod"].ToString() != "")
                    {
                        intPeriod = Convert.ToInt32(dtheader.Rows[0]["intPeriod"].ToString());
                    }
                    if (dtheader.Rows[0]["curDocValue"].ToString() != "")
                    {
                        decTotalTranAmt = Convert.ToDecimal(dtheader.Rows[0]["curDocValue"].ToString());
                    }
                    if (dtheader.Rows[0]["curVatTotal"].ToString() != "")
                    {
                        decVatTotAmt = Convert.ToDecimal(dtheader.Rows[0]["curVatTotal"].ToString());
                    }
                    if (dtheader.Rows[0]["curExchRate"].ToString() != "")
                    {
                        decDocExRate = Convert.ToDecimal(dtheader.Rows[0]["curExchRate"].ToString());
                    }

                    if (decDocExRate == 0)
                    {
                        decDocExRate = 1.00m; //setting exchange rate to 1 when exchange rate is zero
                    }
                }


                if (decDocExRate == 0)
                {
                    decDocExRate = 1.00000m; //setting exchange rate to 1 when exchange rate is zero
                }

                string sqlquery = "select * from tblplcustomermaster where strcustcode=@CustCode";
                DataSet dscustsetdisc = null;
                dscustsetdisc = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlquery, SqlParam("@CustCode", strCustCode));

                DatePeriodProperties bclDatePeriod = new DatePeriodProperties();

                bclDatePeriod.TRanPeriod = intPeriod;
                bclDatePeriod.TranYear = intYearNo;
                bclDatePeriod.UserId = GlobalVeriables.UserID;
                bclDatePeriod.VerNo = GlobalVeriables.VersionNo;
                bclDatePeriod.ModifiedOn = DateTime.Now.Date;
                bclDatePeriod.GroupCode = string.Empty;

                bclDatePeriod.NetAmount = 0;
                bclDatePeriod.CrBudget = 0;
                bclDatePeriod.DrBudget = 0;

                // An empty datDocDate makes Convert.ToDateTime throw here, aborting the batch;
                // otherwise MonthEndDate is the last day of the document's month.
                DateTime dtmonth = Convert.ToDateTime(strDocDate);
                bclDatePeriod.MonthEndDate = (new DateTime(dtmonth.Year, dtmonth.Month, 1).AddMonths(1)).AddDays(-1);

                //Get NVat and Control code
                string sqlSearch = "select * from tblploptions";
                DataSet dsnlvat = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlSearch);
                bclDatePeriod.AnalCode = string.Empty;
                // Cash purchases save the bank entry first, crediting minus the gross less the
                // settlement discount, with no analysis code.
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    decimal decDiscPer = Convert.ToDecimal(dscustsetdisc.Tables[0].Rows[0]["curSetlDisc"]);
                    // Getting the Bank account
                    bclDatePeriod.NlAccCode = strBankCode;
                    bclDatePeriod.NlAccCode = CheckMirrorAccount(tran, bclDatePeriod.NlAccCode);
                    bclDatePeriod.CurDebit = 0;
                    bclDatePeriod.CurCredit = -Math.Round(decTotalTranAmt - ((decTotalTranAmt * decDiscPer) / 100), 2, MidpointRounding.AwayFromZero);

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit / decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit / decDocExRate;
                        }
                        else
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit * decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit * decDocExRate;
                        }
                    }
                    bclDatePeriod.SavePeriodDateSummary(tran);
                }

                if (dtheader != null && dtheader.Rows.Count > 0 && dtDetail != null && dtDetail.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDetail.Rows.Count; i++)
                    {
                        if (Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim() != "")
                        {
                            string sqlDorrevik = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                            SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlDorrevik, SqlParam("@DorrevikCode", Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim()));
                            string precod = Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim();

                            if (Convert.ToString(dtDetail.Rows[i]["curInvoiceAmt"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["curInvoiceAmt"]).Trim() != "")
                            {
                                decInvoiceAmt = Convert.ToDecimal(dtDetail.Rows[i]["curInvoiceAmt"]);
                            }
                            else
                            {
                                decInvoiceAmt = 0;
                            }
                            if (Convert.ToString(dtDetail.Rows[i]["curVatAmount"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["curVatAmount"]).Trim() != "")
                            {
                                decimal decVatAmt = 0;
                                decVatAmt = Convert.ToDecimal(dtDetail.Rows[i]["curVatAmount"]);
                            }
                            if (Convert.ToString(dtDetail.Rows[i]["curTotalTranAmt"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["curTotalTranAmt"]).Trim() != "")
                            {
                                decimal decTotalAmt = 0;
                                decTotalAmt = Convert.ToDecimal(dtDetail.Rows[i]["curTotalTranAmt"]);
                            }

                            if (Convert.ToString(dtheader.Rows[0]["curSettlDiscAmt"]).Trim() != null && Convert.ToString(dtheader.Rows[0]["curSettlDiscAmt"]).Trim() != "")
                            {
                                decimal decDiscAmt = 0;
                                decDiscAmt = Convert.ToDecimal(dtheader.Rows[0]["curSettlDiscAmt"]);
                            }

                            bclDatePeriod.NlAccCode = dtDetail.Rows[i]["strNLAccountCode"].ToString();
                            bclDatePeriod.NlAccCode = CheckMirrorAccount(tran, bclDatePeriod.NlAccCode);
                            bclDatePeriod.AnalCode = dtDetail.Rows[i]["strNLAnalCode"].ToString();
                            if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                            {
                                bclDatePeriod.CurDebit = -Math.Round(decInvoiceAmt, 2, MidpointRounding.AwayFromZero);
                                bclDatePeriod.CurCredit = 0;
                            }
                            else if (GlobalVeriables.FormName == "Purchase Return")
                            {
                                bclDatePeriod.CurCredit = -Math.Round(decInvoiceAmt, 2, MidpointRounding.AwayFromZero);
                                bclDatePeriod.CurDebit = 0;
                            }
                            // The parts are fixed-width slices: with sizes 2, 3 and 4, code
                            // 'AABBBCCCC' gives 'AA', 'BBB' and 'CCCC'. Part 3 is set only when
                            // the code covers all three sizes, and a code shorter than the first
                            // two sizes together makes Substring throw.
                            if (bclDatePeriod.AnalCode != "" && bclDatePeriod.AnalCode != null)
                            {
                                bclDatePeriod.Anal1Code = bclDatePeriod.AnalCode.Substring(0, Convert.ToInt32(dsjournleheaddet.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                bclDatePeriod.Anal2Code = bclDatePeriod.AnalCode.Substring(Convert.ToInt32(dsjournleheaddet.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsjournleheaddet.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                                if (bclDatePeriod.AnalCode.Length >= Convert.ToInt32(dsjournleheaddet.Tables[0].Rows[0]["intNlAnalCode1Size"]) + Convert.ToInt32(dsjournleheaddet.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsjournleheaddet.Tables[0].Rows[0]["intNlAnalCode3Size"]))
                                {
                                    bclDatePeriod.Anal3Code = bclDatePeriod.AnalCode.Substring((Convert.ToInt32(dsjournleheaddet.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsjournleheaddet.Tables[0].Rows[0]["intNlAnalCode1Size"])), Convert.ToInt32(dsjournleheaddet.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                }
                            }
                            if (isForeignCurrAcc)
                            {
                                if (isConvMethod)
                                {
                                    bclDatePeriod.CurCredit = bclDatePeriod.CurCredit / decDocExRate;
                                    bclDatePeriod.CurDebit = bclDatePeriod.CurDebit / decDocExRate;
                                }
                                else
                                {
                                    bclDatePeriod.CurCredit = bclDatePeriod.CurCredit * decDocExRate;
                                    bclDatePeriod.CurDebit = bclDatePeriod.CurDebit * decDocExRate;
                                }
                            }
                            if (decInvoiceAmt != 0)
                            {
                                bclDatePeriod.SavePeriodDateSummary(tran);
                            }
                            // Cleared after each line so that the VAT and control entries are
                            // saved without analysis.
                            bclDatePeriod.AnalCode = string.Empty;
                            bclDatePeriod.Anal1Code = string.Empty;
                            bclDatePeriod.Anal2Code = string.Empty;
                            bclDatePeriod.Anal3Code = string.Empty;
                        }
                    }
                }
                if (dsnlvat.Tables[0].Rows.Count > 0 && dsnlvat.Tables[0].Rows[0]["strNLVATCode"].ToString() != "" && dsnlvat.Tables[0].Rows[0]["strNLVATCode"].ToString() != null)
                {
                    bclDatePeriod.NlAccCode = dsnlvat.Tables[0].Rows[0]["strNLVATCode"].ToString();
                    bclDatePeriod.NlAccCode = CheckMirrorAccount(tran, bclDatePeriod.NlAccCode);
                    if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                    {
                        bclDatePeriod.CurDebit = -Math.Round(decVatTotAmt, 2, MidpointRounding.AwayFromZero);
                        bclDatePeriod.CurCredit = 0;
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        bclDatePeriod.CurCredit = -Math.Round(decVatTotAmt, 2, MidpointRounding.AwayFromZero);
                        bclDatePeriod.CurDebit = 0;
                    }
                    bclDatePeriod.AnalCode = string.Empty;
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit / decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit / decDocExRate;
                        }
                        else
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit * decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit * decDocExRate;
                        }
                    }
                    if (decVatTotAmt != 0)
                    {
                        bclDatePeriod.SavePeriodDateSummary(tran);
                    }
                }
                // Control account and amounts are as in updateDeleteDocAccountSummaryPO, saved
                // without analysis.
                if (dscustsetdisc.Tables[0].Rows[0]["strCustControlAccCode"].ToString() == "")
                {
                    bclDatePeriod.NlAccCode = dsnlvat.Tables[0].Rows[0]["strNLControlCode"].ToString();
                    bclDatePeriod.NlAccCode = CheckMirrorAccount(tran, bclDatePeriod.NlAccCode);
                    if (GlobalVeriables.FormName == " Invoice")
                    {
                        bclDatePeriod.CurDebit = 0;
                        bclDatePeriod.CurCredit = -Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Cash Purchase")
                    {
                        bclDatePeriod.CurDebit = -Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                        bclDatePeriod.CurCredit = -Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        bclDatePeriod.CurCredit = 0;
                        bclDatePeriod.CurDebit = -Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                    }
                    bclDatePeriod.AnalCode = string.Empty;
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit / decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit / decDocExRate;
                        }
                        else
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit * decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit * decDocExRate;
                        }
                    }
                    bclDatePeriod.SavePeriodDateSummary(tran);
                }
                else
                {
                    bclDatePeriod.NlAccCode = dscustsetdisc.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                    bclDatePeriod.NlAccCode = CheckMirrorAccount(tran, bclDatePeriod.NlAccCode);
                    if (GlobalVeriables.FormName == " Invoice")
                    {
                        bclDatePeriod.CurDebit = 0;
                        bclDatePeriod.CurCredit = -Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Cash Purchase")
                    {
                        bclDatePeriod.CurDebit = -Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                        bclDatePeriod.CurCredit = -Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        bclDatePeriod.CurCredit = 0;
                        bclDatePeriod.CurDebit = -Math.Round(decTotalTranAmt, 2, MidpointRounding.AwayFromZero);
                    }
                    bclDatePeriod.AnalCode = string.Empty;
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit / decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit / decDocExRate;
                        }
                        else
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit * decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit * decDocExRate;
                        }
                    }
                    bclDatePeriod.SavePeriodDateSummary(tran);
                }
                // The discount account is credited minus the discount percentage of the gross and
                // saved only when that amount is non-zero.
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    decimal decDiscPer = Convert.ToDecimal(dscustsetdisc.Tables[0].Rows[0]["curSetlDisc"]);

                    // Get the Diff Account
                    bclDatePeriod.NlAccCode = dsnlvat.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                    bclDatePeriod.NlAccCode = CheckMirrorAccount(tran, bclDatePeriod.NlAccCode);
                    bclDatePeriod.CurDebit = 0;
                    bclDatePeriod.CurCredit = -Math.Round(((decTotalTranAmt * decDiscPer) / 100), 2, MidpointRounding.AwayFromZero);

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit / decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit / decDocExRate;
                        }
                        else
                        {
                            bclDatePeriod.CurCredit = bclDatePeriod.CurCredit * decDocExRate;
                            bclDatePeriod.CurDebit = bclDatePeriod.CurDebit * decDocExRate;
                        }
                    }
                    if (bclDatePeriod.CurCredit != 0)
                    {
                        bclDatePeriod.SavePeriodDateSummary(tran);
                    }
                }
            }
            catch (Exception b)
            {
                throw;
            }
        }
        /// <summary>
        /// Reverses stock quantities for purchase documents through
        /// SOPProperties.AddDorrevikSummary. A purchase order takes its quantity off QtyOnOrder.
        /// Goods receipts, invoices and cash purchases take it off received, physical and free
        /// stock and send a negative cost for the average price. A purchase return sends QtyIssued
        /// and RtIssueQty as minus the quantity and raises physical and free stock by it.
        /// </summary>
        private void UpdateDeleteDocStockSummaryItemsPO(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                NLAccountList bcl = new NLAccountList();
                StockProperties bcl1Po = new StockProperties();
                decimal decDocExRate = 1.00000m;
                if (decDocExRate == 0)
                {
                    decDocExRate = 1.00000m; //setting exchange rate to 1 when exchange rate is zero
                }
                DataTable dtheader = null;
                DataTable dtDetail = null;
                dtheader = dsDocHeader.Tables[0];
                dtDetail = dsDocDetails.Tables[0];
                string strCustCode = "";
                string strDocStatus = "";

                string strPreCode = "";
                if (dtheader != null && dtheader.Rows.Count > 0)
                {
                    if (dtheader.Rows[0]["strInvAccCode"].ToString() != "")
                    {
                        strCustCode = dtheader.Rows[0]["strInvAccCode"].ToString();
                    }
                    if (dtheader.Rows[0]["strDocStatus"].ToString() != "")
                    {
                        strDocStatus = dtheader.Rows[0]["strDocStatus"].ToString();
                    }
                    if (dtheader.Rows[0]["strSourceDocNo"].ToString() != "")
                    {
                        strPreCode = dtheader.Rows[0]["strSourceDocNo"].ToString();
                    }
                    if (dtheader.Rows[0]["strPaytBankAcc"].ToString() != "")
                    {
                        dtheader.Rows[0]["strPaytBankAcc"].ToString();
                    }
                    if (dtheader.Rows[0]["intYearNo"].ToString() != "")
                    {
                        Convert.ToInt32(dtheader.Rows[0]["intYearNo"].ToString());
                    }
                    if (dtheader.Rows[0]["intPeriod"].ToString() != "")
                    {
                        Convert.ToInt32(dtheader.Rows[0]["intPeriod"].ToString());
                    }
                    if (dtheader.Rows[0]["curDocValue"].ToString() != "")
                    {
                        Convert.ToDecimal(dtheader.Rows[0]["curDocValue"].ToString());
                    }
                    if (dtheader.Rows[0]["curVatTotal"].ToString() != "")
                    {
                        Convert.ToDecimal(dtheader.Rows[0]["curVatTotal"].ToString());
                    }
                    if (dtheader.Rows[0]["curExchRate"].ToString() != "")
                    {
                        decDocExRate = Convert.ToDecimal(dtheader.Rows[0]["curExchRate"].ToString());
                    }

                    if (decDocExRate == 0)
                    {
                        decDocExRate = 1.00m; //setting exchange rate to 1 when exchange rate is zero
                    }
                }

                if (decDocExRate == 0)
                {
                    decDocExRate = 1.00000m; //setting exchange rate to 1 when exchange rate is zero
                }


                string sqlquery = "select * from tblplcustomermaster where strcustcode=@CustCode";
                DataSet dscustsetdisc = null;
                dscustsetdisc = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlquery, SqlParam("@CustCode", strCustCode));

                POPProperties bclPOP = new POPProperties();
                SOPProperties bclSOP = new SOPProperties();
                decimal decDocQty = 0;
                bclSOP.QtyForAvgPrice = 0; //*For updating average price
                bclSOP.curTotalCost = 0; //*For updating average price
                int intPartsPerUnit = 1;
                string sqlSearchTemp = "select strDocName from tblpopDocHierarchy where strDocType=(select strDoctype from tblPopHeaderTran where strSopDocNo=@SourceDocNo)";
                // strDocRef is the hierarchy name of the source document's type, read through
                // tblPopHeaderTran inside the transaction, so it compares with names such as
                // 'Purchase Order' and with FormName.
                string strDocRef = (string)SqlHelper.ExecuteScalar(tran, CommandType.Text, sqlSearchTemp, SqlParam("@SourceDocNo", strPreCode));
                if (dtheader != null && dtheader.Rows.Count > 0 && dtDetail != null && dtDetail.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDetail.Rows.Count; i++)
                    {
                        if (Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim() != null && Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim() != "")
                        {
                            string sqlSearch = "select * from tblstockmst where strstkcode=@DorrevikCode ";
                            DataSet dsStock = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlSearch, SqlParam("@DorrevikCode", Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim()));

                            // Lines whose code has no tblstockmst row are skipped, and so are
                            // lines with a blank code.
                            if (dsStock.Tables[0].Rows.Count > 0)
                            {

                                if (dtDetail.Rows[i]["curDocQty"].ToString().Trim() != "")
                                {
                                    decDocQty = Convert.ToDecimal(dtDetail.Rows[i]["curDocQty"]);
                                }
                                else
                                {
                                    decDocQty = 0;
                                }
                                // intPartsPerUnit from the stock row scales every price in this
                                // method to a per-part figure.
                                intPartsPerUnit = Convert.ToInt32(dsStock.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                bclSOP.DORREVIKCode = Convert.ToString(dtDetail.Rows[i]["strDorrevikCode"]).Trim();
                                bclSOP.WhCode = Convert.ToString(dtDetail.Rows[i]["strWhCode"]).Trim();
                                bclSOP.BinCode = string.Empty;
                                bclSOP.OpenDorrevik = 0;
                                // Purchase order example: quantity 8 sends QtyOnOrder -8, with all
                                // issue, receipt, physical and free quantities 0.
                                if (GlobalVeriables.FormName == "Purchase Order")
                                {
                                    bclSOP.QtyIssued = 0;
                                    bclSOP.QtyReceived = 0;
                                    bclSOP.QtyOnOrder = -decDocQty;
                                    bclSOP.PhysicalQty = 0;
                                    bclSOP.FreeQty = 0;
                                    bclSOP.RtIssueQty = 0;
                                }
                                else if (GlobalVeriables.FormName == "Goods Receipt" || GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                                {
                                    bclSOP.QtyIssued = 0;
                                    bclSOP.QtyReceived = -decDocQty;
                                    bclSOP.QtyForAvgPrice = -decDocQty; //*For updating average price
                                    decimal decAvgDocAmount = Convert.ToDecimal(dtDetail.Rows[i]["curPriceForStock"]);
                                    // decAvgDocAmount is read from curPriceForStock. The cost sent for
                                    // the average price is that value times QtyForAvgPrice,
                                    // divided by parts per unit, to 8 places. For example,
                                    // price 6, quantity 6 and 2 parts per unit give 6 × -6 / 2 = -18. A
                                    // parts-per-unit value of 0 throws DivideByZeroException.
                                    bclSOP.curTotalCost = Math.Round((decAvgDocAmount * bclSOP.QtyForAvgPrice) / intPartsPerUnit, 8, MidpointRounding.AwayFromZero); //*For updating average price
                                    // A receipt made directly from a purchase order starts
                                    // SourceDocQty at the negative quantity; from any other
                                    // source, or with no source, it starts at 0.
                                    if (strDocRef == "Purchase Order")
                                    {
                                        bclSOP.SourceDocQty = Convert.ToInt32(bclSOP.QtyReceived);
                                    }
                                    else
                                    {
                                        bclSOP.SourceDocQty = 0;
                                    }
                                    if (strPreCode != "")
                                    {
                                        DataSet dsPreDocDetail = null;
                                        dsPreDocDetail = bcl1Po.getDocDetails(strPreCode);
                                        DataTable dtPreDocDetails = null;
                                        dtPreDocDetails = dsPreDocDetail.Tables[0];
                                        if (strDocRef == "Purchase Order")
                                        {
                                            if (bclSOP.QtyReceived > bclSOP.SourceDocQty)
                                            {
                                                bclSOP.SourceDocQty = Convert.ToInt32(bclSOP.QtyReceived - (decimal)bclSOP.SourceDocQty);
                                            }
                                            else
                                            {
                                                bclSOP.SourceDocQty = 0;
                                            }
                                        }
                                        else
                                        {
                                            // When the source's type name equals this document's,
                                            // or the pair is one of those listed, the full
                                            // quantity stays as received: QtyReceived is minus the
                                            // quantity.
                                            if (strDocRef == GlobalVeriables.FormName)
                                            {
                                                bclSOP.QtyReceived = -decDocQty;
                                            }
                                            else if (GlobalVeriables.FormName == "Purchase Order" && (strDocRef == "Purchase Order" || strDocRef == "Goods Receipt" || strDocRef == " Invoice" || strDocRef == "Cash Purchase" || strDocRef == "Purchase Return"))
                                            {
                                                bclSOP.QtyReceived = -decDocQty;
                                            }
                                            else if (GlobalVeriables.FormName == "Goods Receipt" && (strDocRef == "Goods Receipt" || strDocRef == " Invoice" || strDocRef == "Cash Purchase" || strDocRef == "Purchase Return"))
                                            {
                                                bclSOP.QtyReceived = -decDocQty;
                                            }
                                            else if ((GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase") && (strDocRef == " Invoice" || strDocRef == "Cash Purchase" || strDocRef == "Purchase Return"))
                                            {
                                                bclSOP.QtyReceived = -decDocQty;
                                            }
                                            else if ((GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase") && (strDocRef == "Goods Receipt"))
                                            {
                                                int intRecSlNo = 0;
                                                intRecSlNo = Convert.ToInt32(Convert.ToInt32(dtDetail.Rows[i]["lngRecSlNo"]));
                                                if (intRecSlNo > 0)
                                                {
                                                    DataRow[] drtStockQty = dtPreDocDetails.Select("lngRecSlNo=" + intRecSlNo);

                                                    int intPendQty = Convert.ToInt32(drtStockQty[0]["curPendingQty"]);
                                                    decimal decPriceStock = Convert.ToDecimal(drtStockQty[0]["curPriceForStock"]) / (decimal)intPartsPerUnit;
                                                    // Example, with status Normal or On Hold: pending 0,
                                                    // quantity 4, price 10 and 1 part per unit.
                                                    // QtyReceived and QtyForAvgPrice end at 0, and
                                                    // curTotalCost becomes 10 × (0 + 4) − 40 = 0, then 0
                                                    // − 0 = 0.
                                                    if (strDocStatus == "Normal" || strDocStatus == "On Hold")
                                                    {
                                                        if (intPendQty < bclSOP.QtyReceived)
                                                        {
                                                            bclSOP.QtyReceived = bclSOP.QtyReceived - (decimal)intPendQty;
                                                        }
                                                        else
                                                        {
                                                            bclSOP.QtyReceived = 0;
                                                        }

                                                        if (intPendQty < bclSOP.QtyForAvgPrice)
                                                        {
                                                            bclSOP.QtyForAvgPrice = bclSOP.QtyForAvgPrice - (decimal)intPendQty;

                                                            if ((decimal)intPendQty * decPriceStock == bclSOP.curTotalCost)
                                                            {
                                                                bclSOP.curTotalCost = 0;
                                                            }
                                                            else
                                                            {
                                                                bclSOP.curTotalCost = Math.Round((decAvgDocAmount / intPartsPerUnit) * bclSOP.QtyForAvgPrice, 8, MidpointRounding.AwayFromZero);
                                                                bclSOP.curTotalCost = Math.Round(bclSOP.curTotalCost + (decimal)intPendQty * ((decAvgDocAmount / intPartsPerUnit) - decPriceStock), 8, MidpointRounding.AwayFromZero);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if ((decimal)intPendQty * decPriceStock == bclSOP.curTotalCost)
                                                            {
                                                                bclSOP.curTotalCost = 0;
                                                            }
                                                            else
                                                            {
                                                                bclSOP.curTotalCost = Math.Round(decPriceStock * ((decimal)intPendQty - bclSOP.QtyForAvgPrice) + bclSOP.curTotalCost, 8, MidpointRounding.AwayFromZero);
                                                                bclSOP.curTotalCost = Math.Round(bclSOP.curTotalCost - ((decimal)intPendQty * decPriceStock), 8, MidpointRounding.AwayFromZero);
                                                            }
                                                            bclSOP.QtyForAvgPrice = 0;
                                                        }
                                                    }
                                                }
                                            }
                                            // Any source other than a purchase order ends with
                                            // SourceDocQty 0.
                                            bclSOP.SourceDocQty = 0;
                                        }
                                    }
                                    else
                                    {
                                        // Without a source document, the full line is reversed.
                                        // For example, 10 units at price 4 with 1 part per unit
                                        // send QtyReceived -10, QtyForAvgPrice -10 and
                                        // curTotalCost -40.
                                        bclSOP.QtyReceived = -decDocQty;
                                        bclSOP.QtyForAvgPrice = -decDocQty; //*For updating average price
                                        bclSOP.SourceDocQty = 0;
                                        bclSOP.curTotalCost = Math.Round(bclSOP.QtyForAvgPrice * (decAvgDocAmount / intPartsPerUnit), 8, MidpointRounding.AwayFromZero); //*For updating average price
                                    }

                                    // Physical and free stock follow the final QtyReceived, so a
                                    // receipt reduced to 0 above leaves them at 0 too.
                                    bclSOP.PhysicalQty = bclSOP.QtyReceived;
                                    bclSOP.FreeQty = bclSOP.QtyReceived;
                                    bclSOP.QtyOnOrder = 0;
                                    bclSOP.RtIssueQty = 0;
                                }
                                // Purchase return example: quantity 3 sends QtyIssued -3,
                                // RtIssueQty -3, and PhysicalQty and FreeQty 3.
                                if (GlobalVeriables.FormName == "Purchase Return")
                                {
                                    bclSOP.QtyIssued = -decDocQty;
                                    bclSOP.QtyReceived = 0;
                                    bclSOP.PhysicalQty = decDocQty;
                                    bclSOP.FreeQty = decDocQty;
                                    bclSOP.QtyOnOrder = 0;
                                    bclSOP.RtIssueQty = -decDocQty;
                                }
                                bclSOP.ReceiptQty = 0;
                                bclSOP.QtyAdjusted = 0;

                                bclSOP.AllocQty = 0;
                                bclSOP.MinDorrevikQty = 0;
                                bclSOP.MaxDorrevikQty = 0;
                                bclSOP.StdWeeklyUsage = 0;
                                bclSOP.PeriodDemand = 0;
                                bclSOP.TotalDemand = 0;
                                bclSOP.ObAllocQty = 0;
                                bclSOP.ObQtyOnOrder = 0;
                                bclSOP.ObPeriodDemand = 0;
                                bclSOP.ObTotalDemand = 0;
                                bclSOP.QtyIssuedDelSum = 0;
                                bclSOP.QtyReceivedDelSum = 0;
                                bclSOP.QtyAdjustedDelSum = 0;
                                bclSOP.AllocQtyDelSum = 0;
                                bclSOP.RtReceiptQtyDelSum = 0;
                                bclSOP.RtIssueQtyDelSum = 0;
                                bclSOP.QtyOnOrderDelSum = 0;
                                bclSOP.LastDorrevikTakeQty = 0;
                                bclSOP.LastDorrevikTakeAdj = 0;
                                bclSOP.UserID = GlobalVeriables.UserID;
                                bclSOP.PrYearDemand = 0;
                                bclSOP.ObPrYearDemand = 0;
                                bclSOP.ManualAdjustQty = 0;
                                bclSOP.YearDemand = 0;
                                bclSOP.ModifiedOn = DateTime.Now;
                                bclSOP.LastMoveDate = DateTime.Now;
                                bclSOP.LastIssueDate = DateTime.Now;
                                bclSOP.LastDorrevikTakeDate = DateTime.Now;
                                // As in the sales version, a source number sends the source fields
                                // with the line's lngRecSlNo and isSourceProgress true;
                                // SourceDocRef is not set here.
                                if (strPreCode != "")
                                {

                                    bclSOP.isSourceAvailable = 1;
                                    bclSOP.SourceDocNo = strPreCode;
                                    bclSOP.SourceRecSrNo = Convert.ToInt32(Convert.ToInt32(dtDetail.Rows[i]["lngRecSlNo"]));
                                    bclSOP.isSourceProgress = true;
                                }
                                else
                                {
                                    bclSOP.isSourceAvailable = 0;
                                    bclSOP.SourceDocNo = string.Empty;
                                    bclSOP.SourceRecSrNo = 0;
                                    bclSOP.isSourceProgress = false;
                                }

                                // The invoice-like purchase types always send N. Other types send
                                // N, H or C only when strDocStatus equals the matching text;
                                // otherwise docStatus keeps whatever it held before.
                                if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase" || GlobalVeriables.FormName == "Purchase Return")
                                {
                                    bclSOP.docStatus = "N";
                                }
                                else if (strDocStatus.ToString() == "Normal")
                                {
                                    bclSOP.docStatus = "N"; // Normal
                                }
                                else if (strDocStatus.ToString() == "On Hold")
                                {
                                    bclSOP.docStatus = "H"; // On Hold
                                }
                                else if (strDocStatus.ToString() == "Cancelled")
                                {
                                    bclSOP.docStatus = "C"; // Cancelled
                                }

                                bclSOP.currDocNo = DocumentNo;
                                bclSOP.isUpdateDoc = false;
                                bclSOP.isDelete = false;
                                bclSOP.AddDorrevikSummary(tran);
                            }
                        }
                    }
                }
            }
            catch (Exception bbb)
            {
                throw bbb;
            }
        }
        /// <summary>
        /// Removes the tblPOPHeaderTran row, matched on number and type; DeleteDocumentPO calls it
        /// last because its other deletes select through this table.
        /// </summary>
        private void DeleteHeaderTranEntryPO(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                string sqlDel = "";
                sqlDel = "Delete from tblPOPHeaderTran where strSopDocNo =@DocNo and strDocType = @DocType";
                Boolean b = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlDel, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Purchase counterpart of DeleteDetailTranEntry. When the header has a source number, each
        /// stocked line's curDocQty, as Int32, is added back to the source line's curPendingQty in
        /// tblPOPDetailTran, matched on source number, stock code and lngRecSlNo. Then this
        /// document's tblPOPDetailTran rows are deleted. The lines are re-read through
        /// getDocDetails by document number.
        /// </summary>
        private void DeleteDetailTranEntryPO(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                string sqlDel = "";
                DataSet dsDocDetail = null;
                StockProperties bcl = new StockProperties();
                DataTable dtHeaderD = null;
                DataTable dtDetailD = null;
                dtHeaderD = dsDocHeader.Tables[0];
                dtDetailD = dsDocDetails.Tables[0];
                string strSourceDocNo = "";
                if (dtHeaderD != null && dtHeaderD.Rows.Count > 0)
                {
                    if (dtHeaderD.Rows[0]["strInvAccCode"].ToString() != "")
                    {
                        dtHeaderD.Rows[0]["strInvAccCode"].ToString();
                    }
                    if (dtHeaderD.Rows[0]["strDocStatus"].ToString() != "")
                    {
                        dtHeaderD.Rows[0]["strDocStatus"].ToString();
                    }
                    if (dtHeaderD.Rows[0]["strSourceDocNo"].ToString() != "")
                    {
                        strSourceDocNo = dtHeaderD.Rows[0]["strSourceDocNo"].ToString();
                    }
                    if (dtHeaderD.Rows[0]["strPaytBankAcc"].ToString() != "")
                    {
                        dtHeaderD.Rows[0]["strPaytBankAcc"].ToString();
                    }
                    if (dtHeaderD.Rows[0]["intYearNo"].ToString() != "")
                    {
                        Convert.ToInt32(dtHeaderD.Rows[0]["intYearNo"].ToString());
                    }
                    if (dtHeaderD.Rows[0]["intPeriod"].ToString() != "")
                    {
                        Convert.ToInt32(dtHeaderD.Rows[0]["intPeriod"].ToString());
                    }
                    if (dtHeaderD.Rows[0]["curDocValue"].ToString() != "")
                    {
                        Convert.ToDecimal(dtHeaderD.Rows[0]["curDocValue"].ToString());
                    }
                    if (dtHeaderD.Rows[0]["curVatTotal"].ToString() != "")
                    {
                        Convert.ToDecimal(dtHeaderD.Rows[0]["curVatTotal"].ToString());
                    }
                }

                if (strSourceDocNo.Trim() != "")
                {
                    dsDocDetail = bcl.getDocDetails(DocumentNo);
                    if (dsDocDetail != null && dsDocDetail.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow row in dsDocDetail.Tables[0].Rows)
                        {
                            if (row["strDorrevikCode"].ToString().Trim() != "")
                            {
                                sqlDel = "Update tblPOPDetailTran set curPendingQty =curPendingQty + " + Convert.ToInt32(row["curDocQty"]).ToString() + "  where strSopDocNo =@SourceDocNo and strstkCode = @DorrevikCode and lngRecSlNo = " + Convert.ToInt32(row["lngRecSlNo"]).ToString();
                                Boolean a = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlDel, SqlParam("@SourceDocNo", strSourceDocNo.Trim()), SqlParam("@DorrevikCode", row["strDorrevikCode"].ToString().Trim())));
                            }
                        }
                    }
                }

                sqlDel = "Delete from tblPOPDetailTran where strSopDocNo =@DocNo and strDocType = @DocType";
                Boolean b = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlDel, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Removes the tblDorrevikTranHd rows that name this document in strDocRef with strTranFrom
        /// PO, found through tblPOPHeaderTran.
        /// </summary>
        private void DeleteDorrevikTranHdEntryPO(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                string sqlDel = "";
                sqlDel = "Delete from tblDorrevikTranHd where strDocRef IN (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType) and (strTranFrom ='PO')";
                Boolean b = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlDel, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Must run before DeleteDorrevikTranHdEntryPO, which removes the rows this subquery goes
        /// through.
        /// </summary>
        private void DeleteDorrevikTranDetlEntryPO(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                string sqlDel = "";
                sqlDel = "Delete from tblDorrevikTranDetl where curMoveNo IN (select curMoveNo from tblDorrevikTranHd where strDocRef IN (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType) and (strTranFrom ='PO'))";
                Boolean b = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlDel, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes the tblPLTranHeader rows whose strVouchRef is this document. A cash purchase
        /// also loses the row whose curSLJrnlNo is one above that of the first match.
        /// </summary>
        private void DeleteTranHeaderEntryPO(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    string sqlSQLJNro = " Select * from tblPLTranHeader where strVouchRef IN (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType)";
                    DataSet dsSLJNO = null;
                    dsSLJNO = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlSQLJNro, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType));
                    decimal curSLJNo = 0;
                    if (dsSLJNO != null && dsSLJNO.Tables[0].Rows.Count > 0)
                    {
                        if (dsSLJNO.Tables[0].Rows[0]["curSLJrnlNo"].ToString() != "")
                        {
                            curSLJNo = Convert.ToDecimal(dsSLJNO.Tables[0].Rows[0]["curSLJrnlNo"]);
                            curSLJNo = curSLJNo + 1;
                        }
                        sqlSQLJNro = "Delete from tblPLTranHeader where curSLJrnlNo = " + curSLJNo.ToString();
                        Boolean a = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlSQLJNro));
                    }
                }

                string sqlDel = "";
                sqlDel = "Delete from tblPLTranHeader where strVouchRef IN (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType)";
                Boolean b = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlDel, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Removes tblPLInvoiceDetail rows by the journal numbers of the document's tblPLTranHeader
        /// rows, so it runs before DeleteTranHeaderEntryPO.
        /// </summary>
        private void DeleteInvoiceDetailEntryPO(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                string sqlDel = "";
                sqlDel = "Delete from tblPLInvoiceDetail where curSLJrnlNo IN (select curSLJrnlNo from tblPLTranHeader where strVouchRef IN (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType))";
                Boolean b = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlDel, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes tblJournalDescHead rows for the document's PL journal numbers and, for a cash
        /// purchase, the row numbered one above the first of them.
        /// </summary>
        private void DeleteJournalDescHeadEntryPO(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    string sqlSQLJNro = " Select * from tblJournalDescHead where curNlJrnlNo IN (select curNlJrnlNo from tblPLTranHeader where strVouchRef IN (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType)) ";
                    DataSet dsSLJNO = null;
                    dsSLJNO = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlSQLJNro, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType));
                    decimal curNLJNo = 0;
                    if (dsSLJNO != null && dsSLJNO.Tables[0].Rows.Count > 0)
                    {
                        if (dsSLJNO.Tables[0].Rows[0]["curNlJrnlNo"].ToString() != "")
                        {
                            curNLJNo = Convert.ToDecimal(dsSLJNO.Tables[0].Rows[0]["curNlJrnlNo"]);
                            curNLJNo = curNLJNo + 1;
                        }
                        sqlSQLJNro = "Delete from tblJournalDescHead where curNlJrnlNo = " + curNLJNo.ToString();
                        Boolean a = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlSQLJNro));
                    }
                }
                string sqlDel = "";
                sqlDel = "Delete from tblJournalDescHead where curNlJrnlNo IN (select curNlJrnlNo from tblPLTranHeader where strVouchRef IN (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType)) ";
                Boolean b = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlDel, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes tblNlTran lines for the document's PL journal numbers and, for a cash purchase,
        /// the journal numbered one above the first of them.
        /// </summary>
        private void DeleteNLTranEntryPO(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    string sqlSQLJNro = " Select * from tblNlTran where curNlJrnlNo In (select curNlJrnlNo from tblPLTranHeader where strVouchRef IN (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType))";
                    DataSet dsSLJNO = null;
                    dsSLJNO = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlSQLJNro, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType));
                    decimal curNLJNo = 0;
                    if (dsSLJNO != null && dsSLJNO.Tables[0].Rows.Count > 0)
                    {
                        if (dsSLJNO.Tables[0].Rows[0]["curNlJrnlNo"].ToString() != "")
                        {
                            curNLJNo = Convert.ToDecimal(dsSLJNO.Tables[0].Rows[0]["curNlJrnlNo"]);
                            curNLJNo = curNLJNo + 1;
                        }
                        sqlSQLJNro = "Delete from tblNlTran where curNlJrnlNo = " + curNLJNo.ToString();
                        Boolean a = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlSQLJNro));
                    }
                }

                string sqlDel = "";
                sqlDel = "Delete from tblNlTran where curNlJrnlNo In (select curNlJrnlNo from tblPLTranHeader where strVouchRef IN (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType))";
                Boolean b = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqlDel, SqlParam("@DocNo", DocumentNo), SqlParam("@DocType", DocType)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion delete function

        /// <summary>
        /// Sets docType from FormName, lets GlobalVeriables.curDocType override it for the PL and
        /// SL modules, and builds the filter. A From number alone gives '&gt;=', a To number alone
        /// gives '&lt;=', both give BETWEEN after an order check, and neither gives the type
        /// condition only. A FormName that matches no name leaves docType unchanged. Returns false,
        /// after showing a message, only for a reversed range or an exception.
        /// </summary>
        bool textValidate()
        {
            try
            {
                StockProperties dorrevik = new StockProperties();
                // Purchase and sales names share codes: 'Purchase Order' and 'Sales Order' both
                // give ORD, and 'Cash Invoice' and 'Cash Purchase' both give CSN.
                if (GlobalVeriables.FormName == "Purchase Request")
                {
                    docType = "PRO";
                    DocumentFileName = "PurchaseRequest";
                }
                else if (GlobalVeriables.FormName == "Quotation")
                {
                    docType = "QUO";
                    DocumentFileName = "Quotation";
                }
                else if (GlobalVeriables.FormName == "Purchase Order")
                {
                    docType = "ORD";
                    DocumentFileName = "PurchaseOrder";
                }
                else if (GlobalVeriables.FormName == "Goods Receipt")
                {
                    docType = "DES";
                    DocumentFileName = "GoodsReceipt";
                }
                else if (GlobalVeriables.FormName == " Invoice")
                {
                    docType = "INV";
                    DocumentFileName = "Invoice";
                }
                else if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    docType = "CSN";
                    DocumentFileName = "CashPurchase";
                }
                else if (GlobalVeriables.FormName == "Purchase Return")
                {
                    docType = "CRN";
                    DocumentFileName = "PurchaseReturn";
                }
                else if (GlobalVeriables.FormName == "Proforma")
                {
                    docType = "PRO";
                    DocumentFileName = "Proforma";
                }
                else if (GlobalVeriables.FormName == "Sales Order")
                {
                    docType = "ORD";
                    DocumentFileName = "SalesOrder";
                }
                else if (GlobalVeriables.FormName == "Despatch Note")
                {
                    docType = "DES";
                    DocumentFileName = "DespatchNote";
                }
                else if (GlobalVeriables.FormName == "Invoice")
                {
                    docType = "INV";
                    DocumentFileName = "Invoice";
                }
                else if (GlobalVeriables.FormName == "Cash Invoice")
                {
                    docType = "CSN";
                    DocumentFileName = "CashInvoice";
                }
                else if (GlobalVeriables.FormName == "Credit Note")
                {
                    docType = "CRN";
                    DocumentFileName = "CreditNote";
                }

                //SL,PL module added for doctype 

                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "SL")
                {
                    if (GlobalVeriables.curDocType != "" && GlobalVeriables.curDocType != null)
                    {
                        docType = GlobalVeriables.curDocType;
                    }
                }

                // CustQuery is rebuilt on each call and always restricts by type; DocQuery is
                // reset first, so an earlier range never carries over.
                CustQuery = " Det.strDocType=@DocType";

                DocQuery = "";
                if (!string.IsNullOrEmpty(txtFromDocNo.Text) && string.IsNullOrEmpty(txtToDocNo.Text))
                {
                    DocQuery = " and Det.strSopDocNo >=@FromDocNo";
                }
                else if (!string.IsNullOrEmpty(txtToDocNo.Text) && string.IsNullOrEmpty(txtFromDocNo.Text))
                {
                    DocQuery = " and Det.strSopDocNo <= @ToDocNo";
                }
                else if (!string.IsNullOrEmpty(txtFromDocNo.Text) && !string.IsNullOrEmpty(txtToDocNo.Text))
                {
                    // The order check drops the first three characters and reads the rest with
                    // Val, which takes the leading digits. 'INV00012' and 'INV00009' give 12 and
                    // 9, so From 12 with To 9 is rejected. A number shorter than three characters
                    // throws in Substring and is reported as a validation failure.
                    string s = txtFromDocNo.Text;
                    s = s.Substring(3, s.Length - 3);
                    string s1 = txtToDocNo.Text;
                    s1 = s1.Substring(3, s1.Length - 3);
                    if (Microsoft.VisualBasic.Conversion.Val(s) > Microsoft.VisualBasic.Conversion.Val(s1))
                    {
                        XtraMessageBox.Show("Invalid document range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtToDocNo.SelectAll();
                        txtToDocNo.Focus();
                        return false;
                    }
                    DocQuery = " and Det.strSopDocNo between @FromDocNo and @ToDocNo ";
                }
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating.", GlobalVeriables.CompanyName);
                return false;
            }
        }

        /// <summary>
        /// Restores FormName before closing; Close also raises FormClosing, which restores it
        /// again.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVeriables.FormName = PrevFormName;
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs on each Close call in this form and on the window's close box, so FormName is put
        /// back to the caller's value whichever way the form closes.
        /// </summary>
        private void DeleteDocuments_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                GlobalVeriables.FormName = PrevFormName;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
