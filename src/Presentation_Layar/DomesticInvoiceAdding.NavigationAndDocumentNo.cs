/*
 * Moves the invoice form between saved documents and checks a document number typed for a new one.
 * The document numbers sit in the "Doc No" column of dtDocumentList, which txtDocumentNo is
 * data-bound to through the CurrencyManager objCurMng. The navigation and Find handlers move that
 * manager's Position, and the binding pushes the new number into txtDocumentNo.
 * txtDocumentNo_TextChanged then loads that document's header and detail rows and puts the form
 * into view mode. The flags isCurrencyManager and isFromSearch tell TextChanged that a change came
 * from navigation and not from typing. updateCurMngr fills dtDocumentList, and either it or
 * buttonFind creates objCurMng, which the Prev, Next and Last handlers use.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using System.Linq;
using ZalmeNia.BussinessLogic;


namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding: DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True while a new document is being entered. When false, TextChanged puts typed text back
        /// to originalDocCode and the Leave handler skips number checks. TextChanged sets it false
        /// once an existing document loads.
        /// </summary>
        bool IsAdding = false;
        /// <summary>
        /// Set only while buttonFind changes position, so TextChanged loads the chosen document
        /// even while IsAdding is true.
        /// </summary>
        bool isFromSearch = false;

        /// <summary>
        /// Re-entry guard for txtDocumentNo_Leave. It is set around each message box, refocus and
        /// text assignment in that handler, and any Leave raised while it is set returns without
        /// checking.
        /// </summary>
        bool fIsFirstValidate = false;

        #region Nevigation

        /// <summary>
        /// Steps one row back from the row that holds originalDocCode, not from objCurMng.Position.
        /// For example, if originalDocCode is at index 5, Position becomes 4.
        /// </summary>
        private void buttonPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A "Save" caption marks an unsaved new document. The user is asked only when the
                // account box or the first grid row's Product has text, and the default answer is
                // No.
                if (btnSave.Text == "Save")
                {
                    if (((txtInvoiceAcc.Text != "") || (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(0, grdViewDomesticInvoice.Columns["Product"])).Trim() != null && Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(0, grdViewDomesticInvoice.Columns["Product"])).Trim() != "")))
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Abandon the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                this.Cursor = Cursors.WaitCursor;
                // While this is true, TextChanged stores the value that the binding pushes in as
                // originalDocCode and loads that document. It is cleared below so that later
                // typing is not treated as navigation.
                isCurrencyManager = true;

                DataRow[] foundRow = null;

                foundRow = dtDocumentList.Select("[Doc No]='" + originalDocCode + "'");
                if (foundRow == null || foundRow.Length == 0)
                {
                    // If originalDocCode is not in the list, the second-to-last row is used. For
                    // example, 10 rows give Position 8.
                    objCurMng.Position = dtDocumentList.Rows.Count - 2;
                }
                else
                {
                    int i = dtDocumentList.Rows.IndexOf(foundRow[0]);
                    objCurMng.Position = i - 1;
                }

                // At the first row, First and Prev are disabled. Any other row enables all four
                // buttons.
                if (objCurMng.Position == 0)
                {
                    buttonPrev.Enabled = false;
                    buttonFirst.Enabled = false;

                    buttonNext.Enabled = true;
                    buttonLast.Enabled = true;

                }
                else
                {
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;

                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
                // At row 0, the first row's number is also written straight into the box, not only
                // through the binding.
                if (objCurMng.Position == 0)
                {
                    txtDocumentNo.Text = dtDocumentList.Rows[0]["Doc No"].ToString();
                }
                isCurrencyManager = false;
            }

            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirrors buttonPrev but steps one row forward from originalDocCode. For example, index 5
        /// gives Position 6. If the code is missing, it also falls back to the second-to-last row.
        /// </summary>
        private void buttonNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (btnSave.Text == "Save")
                {
                    if (((txtInvoiceAcc.Text != "") || (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(0, grdViewDomesticInvoice.Columns["Product"])).Trim() != null && Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(0, grdViewDomesticInvoice.Columns["Product"])).Trim() != "")))
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Abandon the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                this.Cursor = Cursors.WaitCursor;
                isCurrencyManager = true;

                DataRow[] foundRow = null;

                foundRow = dtDocumentList.Select("[Doc No]='" + originalDocCode + "'");
                if (foundRow == null || foundRow.Length == 0)
                {
                    objCurMng.Position = dtDocumentList.Rows.Count - 2;
                }
                else
                {
                    int i = dtDocumentList.Rows.IndexOf(foundRow[0]);
                    objCurMng.Position = i + 1;
                }


                // Reaching the last index (Count - 1) disables Next and Last. Any other position
                // enables all four.
                if (objCurMng.Position == (dtDocumentList.Rows.Count - 1))
                {
                    buttonLast.Enabled = false;
                    buttonNext.Enabled = false;

                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;

                }
                else
                {
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;

                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
                isCurrencyManager = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Jumps to the last row, Count - 1, after the same unsaved-changes prompt. The binding
        /// then triggers the document load through TextChanged.
        /// </summary>
        private void buttonLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (btnSave.Text == "Save")
                {
                    if (((txtInvoiceAcc.Text != "") || (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(0, grdViewDomesticInvoice.Columns["Product"])).Trim() != null && Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(0, grdViewDomesticInvoice.Columns["Product"])).Trim() != "")))
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Abandon the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                this.Cursor = Cursors.WaitCursor;
                isCurrencyManager = true;
                objCurMng.Position = dtDocumentList.Rows.Count - 1;

                if (objCurMng.Position == (dtDocumentList.Rows.Count - 1))
                {
                    buttonLast.Enabled = false;
                    buttonNext.Enabled = false;

                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;

                }
                else
                {
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;

                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
                isCurrencyManager = false;
            }

            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the search dialog filtered to this form's document list and moves the binding to
        /// the picked document number.
        /// </summary>
        private void buttonFind_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (btnSave.Text == "Save")
                {
                    if (((txtInvoiceAcc.Text != "") || (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(0, grdViewDomesticInvoice.Columns["Product"])).Trim() != null && Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(0, grdViewDomesticInvoice.Columns["Product"])).Trim() != "")))
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Abandon the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                // The filter and list mode reach SearchProduct through static fields. The filter
                // is cleared straight after the modal dialog closes, so later uses of the dialog
                // are not filtered.
                SearchProduct.SOPOFilterQUery = ParentGridQuery;
                SearchProduct.IsSOPOList = true;
                SearchProduct bill = new SearchProduct();
                bill.ShowDialog();
                SearchProduct.SOPOFilterQUery = string.Empty;


                // The chosen code comes back in GlobalVeriables.dorrevikAttachmentCode. An empty value
                // means nothing was picked, and the form stays where it was.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    if (dtDocumentList.Rows.Count > 0)
                    {
                        // Rebinding here creates objCurMng even if updateCurMngr never bound the
                        // box. An empty list ends with a message and no move.
                        txtDocumentNo.DataBindings.Clear();
                        txtDocumentNo.DataBindings.Add("Text", dtDocumentList, "Doc No");
                        objCurMng = (CurrencyManager)txtDocumentNo.BindingContext[dtDocumentList];
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        return;
                    }
                    DataRow[] foundRow = null;
                    // Set before the position changes, so the TextChanged that follows loads the
                    // document even in adding mode.
                    isFromSearch = true;
                    foundRow = dtDocumentList.Select("[Doc No]='" + GlobalVeriables.dorrevikAttachmentCode + "'");
                    // If the picked code is not in dtDocumentList, foundRow[0] throws, and the
                    // catch shows the load-error message.
                    int i = dtDocumentList.Rows.IndexOf(foundRow[0]);
                    originalDocCode = GlobalVeriables.dorrevikAttachmentCode.ToString();
                    objCurMng.Position = i;

                    // The three range checks set the buttons for the first row, the last row and a
                    // middle row. For example, with 10 rows, Position 4 enables all four buttons.
                    if (objCurMng.Position == 0)
                    {
                        buttonPrev.Enabled = false;
                        buttonFirst.Enabled = false;
                        buttonLast.Enabled = true;
                        buttonNext.Enabled = true;
                    }
                    if (objCurMng.Position == (dtDocumentList.Rows.Count - 1))
                    {
                        buttonLast.Enabled = false;
                        buttonNext.Enabled = false;
                        buttonPrev.Enabled = true;
                        buttonFirst.Enabled = true;
                    }
                    if ((objCurMng.Position < (dtDocumentList.Rows.Count - 1)) && objCurMng.Position > 0)
                    {
                        buttonLast.Enabled = true;
                        buttonNext.Enabled = true;
                        buttonPrev.Enabled = true;
                        buttonFirst.Enabled = true;
                    }
                    // Applied last, so a list of one row ends with all four buttons disabled,
                    // whatever the earlier checks set.
                    if (dtDocumentList.Rows.Count <= 1)
                    {
                        buttonPrev.Enabled = false;
                        buttonFirst.Enabled = false;
                        buttonLast.Enabled = false;
                        buttonNext.Enabled = false;
                    }
                }
                // The flags and the picked code are also reset in finally, so the early return and
                // any exception leave them cleared too.
                isFromSearch = false;
                SearchProduct.IsSOPOList = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }

            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                isFromSearch = false;
                Cursor.Current = Cursors.Default;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
        }

        /// <summary>
        /// Loads the document codes into dtDocumentList and sets up or refreshes the binding and
        /// the navigation buttons. With isUpdateList false, it binds the box and goes to the newest
        /// row. With true, it reloads the rows and keeps the existing manager.
        /// </summary>
        private void updateCurMngr(bool isUpdateList)
        {
            try
            {
                globalDataSet obj = new globalDataSet();
                // The list query is narrowed by ParentGridQuery when there is one, so navigation
                // covers the same documents as the parent grid.
                obj.IsforNevigation = true;

                if (ParentGridQuery != null && ParentGridQuery != "")
                {
                    obj.strCondition = ParentGridQuery;
                }

                DataSet dsList = obj.getDocuments("");
                // The list is rebuilt on the first call (no manager and an empty table) or
                // whenever isUpdateList asks for it. The non-short-circuit | evaluates both
                // operands, and neither has side effects.
                if ((objCurMng == null && !(dtDocumentList.Rows.Count > 0)) | isUpdateList)
                {
                    if (isUpdateList)
                    {
                        dtDocumentList.Rows.Clear();
                    }

                    // The "Doc No" column is added here only for periodic documents that lack it.
                    if (IsPeriodicDoc && !(dtDocumentList.Columns.Contains("Doc No")))
                    {
                        dtDocumentList.Columns.Add("Doc No");
                    }

                    if (dsList != null && dsList.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow drw in dsList.Tables[0].Rows)
                        {
                            DataRow dr = dtDocumentList.NewRow();
                            // Each fetched "Code" becomes one "Doc No" row. AcceptChanges then
                            // marks the rows unchanged.
                            dr["Doc No"] = drw["Code"].ToString();
                            dtDocumentList.Rows.Add(dr);
                        }
                        dtDocumentList.AcceptChanges();
                    }

                }
                if (dtDocumentList.Rows.Count > 0)
                {
                    if (isUpdateList)
                    {
                        if (objCurMng != null)
                        {
                            // On a reload, the existing manager is refreshed so that bound
                            // controls read the new rows.
                            objCurMng.Refresh();
                        }
                    }
                    else
                    {
                        txtDocumentNo.Text = "";
                        txtDocumentNo.DataBindings.Clear();
                        txtDocumentNo.DataBindings.Add("Text", dtDocumentList, "Doc No");
                        objCurMng = (CurrencyManager)txtDocumentNo.BindingContext[dtDocumentList];
                        // Starts at the last row. originalDocCode is set to that row's number so
                        // the next Prev or Next steps from it.
                        objCurMng.Position = dtDocumentList.Rows.Count - 1;
                        originalDocCode = dtDocumentList.Rows[dtDocumentList.Rows.Count - 1]["Doc No"].ToString();
                        txtDocumentNo.Text = dtDocumentList.Rows[dtDocumentList.Rows.Count - 1]["Doc No"].ToString();
                    }
                }

                if (objCurMng != null)
                {
                    // The checks run in order, and a later match overrides the button states an
                    // earlier one set.
                    if (objCurMng.Position == 0)
                    {
                        buttonPrev.Enabled = false;
                        buttonFirst.Enabled = false;
                        buttonLast.Enabled = true;
                        buttonNext.Enabled = true;
                    }
                    if (dtDocumentList.Rows.Count > 0 && objCurMng.Position == (dtDocumentList.Rows.Count - 1))
                    {
                        buttonLast.Enabled = false;
                        buttonNext.Enabled = false;
                        buttonPrev.Enabled = true;
                        buttonFirst.Enabled = true;
                    }
                    if (dtDocumentList.Rows.Count > 0 && ((objCurMng.Position < (dtDocumentList.Rows.Count - 1)) && objCurMng.Position > 0))
                    {
                        buttonLast.Enabled = true;
                        buttonNext.Enabled = true;
                        buttonPrev.Enabled = true;
                        buttonFirst.Enabled = true;
                    }
                }
            }
            catch (Exception)
            {
                // Errors go up to the caller unchanged.
                throw;
            }
        }
        #endregion

        #region Validations

        /// <summary>
        /// Keeps the document-number box on a real document and loads it. In view mode, typed text
        /// is put back to originalDocCode. When the number comes from navigation or search, the
        /// header and detail rows are read and the form switches to edit-ready mode.
        /// </summary>
        private void txtDocumentNo_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The first value seen becomes originalDocCode, and navigation replaces it with
                // each newly bound number.
                if (originalDocCode == "")
                {
                    originalDocCode = txtDocumentNo.Text;
                }
                if (isCurrencyManager)
                {
                    originalDocCode = txtDocumentNo.Text;
                }
                // Outside adding mode, this reverts any manual edit, so only navigation or search
                // can change which document is shown.
                if ((!IsAdding))
                {
                    txtDocumentNo.Text = originalDocCode;
                }

                // Documents are loaded outside adding mode, or in adding mode only when the change
                // came from navigation or search.
                if ((IsAdding == false) || (IsAdding && (isCurrencyManager || isFromSearch)))
                {
                    using (SqlConnection myConnection = Connection.getDbConn())
                    {

                        myConnection.Open();
                        // The header and detail queries run in one transaction on one connection.
                        // Quotes in the number are doubled inside the SQL string.
                        SqlTransaction trns = myConnection.BeginTransaction("Rollback");
                        string strGetHeaderDetails = "select * from tblHeaderTran where strSOPDocNo='" + txtDocumentNo.Text.Replace("'", "''") + "'";
                        dsFillDocHeader = SqlHelper.ExecuteDataset(trns, CommandType.Text, strGetHeaderDetails);
                        string strGetDetailsDetails = "select * from tblDetailTran where strSOPDocNo='" + txtDocumentNo.Text.Replace("'", "''") + "' order by lngRecSlNo";
                        dsFillDocDetails = SqlHelper.ExecuteDataset(trns, CommandType.Text, strGetDetailsDetails);
                        trns.Commit();
                        myConnection.Close();
                        myConnection.Dispose();
                        trns.Dispose();
                    }
                    // A document counts as found only if it has a header row and at least one
                    // detail row. Otherwise the form is left as it was.
                    if (dsFillDocHeader.Tables[0].Rows.Count > 0 && dsFillDocDetails.Tables[0].Rows.Count > 0)
                    {
                        // DocumentNo holds the last number filled in, so the same document is not
                        // filled twice.
                        if (DocumentNo != txtDocumentNo.Text)
                        {
                            DocumentNo = txtDocumentNo.Text;
                            FillSOPDocDetails(dsFillDocHeader, dsFillDocDetails);
                        }
                        // Switches to view mode: Save becomes Edit, Finish becomes Exit, adding is
                        // off, and TraverseControls is called with true.
                        txtDocumentNo.Enabled = false;
                        btnSave.Text = "Edit";
                        btnCancel.Enabled = false;
                        btnFinish.Text = "Exit";
                        BtnAdd.Enabled = true;
                        btnSmartEntry.Enabled = false;
                        TraverseControls(this, true);
                        isEdit = true;
                        IsAdding = false;
                        btnCancel.Enabled = true;
                        // btnCancel is captioned "Delete" when the option query on tblNlOptions
                        // does not return "True".
                        if (objutils.ExecuteScalar("select  Case When fisShowDeleteOption=1 Then 'True' Else 'False' End As fisShowDeleteOption from tblNlOptions ").ToString() != "True")
                        {
                            btnCancel.Text = "Delete";
                        }
                    }
                }
                if ((isEdit))
                {
                    // For a loaded document, the periodic-document row, if there is one, names the
                    // document type to generate.
                    string periodicDocQuery = "select * from tblPeriodicDocument where strSOPDocNo='" + txtDocumentNo.Text.Replace("'", "''") + "'";
                    DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, periodicDocQuery);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        txtDocTypeToGenerate.Text = ds.Tables[0].Rows[0]["strSOPDocName"].ToString();
                    }
                    // Looks up that name in tblDocMaster, leaving out the TEM and PER types and
                    // service invoices, to fill the type and prefix labels.
                    string docTypeQuery = "SELECT * From tblDocMaster  WHERE NOT (strDocType = 'TEM' OR strDocType = 'PER')  AND fIsServiceInvoice = 0 and strDocName='" + txtDocTypeToGenerate.Text.Replace("'", "''") + "' ";

                    DataSet dsDocType = null;
                    dsDocType = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, docTypeQuery);

                    if (dsDocType != null && dsDocType.Tables[0].Rows.Count > 0 && dsDocType.Tables[0].Rows[0]["strDocType"].ToString() != "")
                    {
                        lblDoctype.Text = dsDocType.Tables[0].Rows[0]["strDocType"].ToString();
                        lblDocPrefix.Text = dsDocType.Tables[0].Rows[0]["strDocPrefix"].ToString();
                    }
                    // On the Periodic Documents form, the cash-details tab is shown only for type
                    // "CSN".
                    if (GlobalVeriables.FormName == "Periodic Documents")
                    {
                        if (lblDoctype.Text == "CSN")
                        {
                            this.tabCashDetails.PageVisible = true;
                        }
                        else
                        {
                            this.tabCashDetails.PageVisible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text is shown here, unlike the short messages in the other
                // handlers.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// When adding, checks the typed number against the current layout's prefix and digit
        /// count, normalises it, rejects duplicates, and copies it to the other tabs. Each failure
        /// shows a message, refocuses the box and stops.
        /// </summary>
        private void txtDocumentNo_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Skipped during navigation, during search, and while a check in this handler is
                // already in progress.
                if ((IsAdding && !isCurrencyManager && !isFromSearch && !fIsFirstValidate))
                {
                    if (txtDocumentNo.Text != "")
                    {
                        string strBillNo = "";
                        string strPreDocNo = "";
                        // The layout's numbering settings supply the prefix and the number of
                        // digits. The first matching row is used.
                        string docNumberQuery = "select intNextDocNo,intNoofDigits,strDocPrefix,fNoAuto from tblDocMaster  inner join tblDocHierarchy on tblDocMaster.strDocType=tblDocHierarchy.strDocType where tblDocMaster.strLayoutCode=" + curLayoutCode.ToString() + "";

                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, docNumberQuery);
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            string strDocPrefix = ds.Tables[0].Rows[0]["strDocPrefix"].ToString();
                            int intNoOfDigits = Convert.ToInt32(ds.Tables[0].Rows[0]["intNoofDigits"]);

                            // A three-character entry with letters must equal the prefix.
                            if (txtDocumentNo.Text.Length == 3 && txtDocumentNo.Text.Where(char.IsLetter).Count() <= 3 && txtDocumentNo.Text.Where(char.IsLetter).Count() != 0)
                            {
                                if (txtDocumentNo.Text.Substring(0, 3) != strDocPrefix)
                                {
                                    fIsFirstValidate = true;
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Please enter valid document prefix.", GlobalVeriables.CompanyName);
                                    txtDocumentNo.Focus();
                                    txtDocumentNo.SelectAll();
                                    fIsFirstValidate = false;
                                    return;
                                }
                            }
                            // Rejects a letter count other than 0 or 3, and also the bare prefix
                            // with no number after it.
                            if ((txtDocumentNo.Text.Where(char.IsLetter).Count() != 3 && txtDocumentNo.Text.Where(char.IsLetter).Count() != 0) || (txtDocumentNo.Text.Length == 3 && txtDocumentNo.Text.Substring(0, 3) == strDocPrefix))
                            {
                                fIsFirstValidate = true;
                                DevExpress.XtraEditors.XtraMessageBox.Show("Not a valid document number.\nEnter a number optionally prefix by document prefix.");
                                txtDocumentNo.Focus();
                                txtDocumentNo.SelectAll();
                                fIsFirstValidate = false;
                                return;
                            }
                            if (txtDocumentNo.Text.Where(c => Char.IsNumber(c)).Count() == txtDocumentNo.Text.Length)
                            {
                                // A digits-only entry is parsed and padded to the digit count. For
                                // example, with 6 digits, "42" becomes "000042", and "1234567" is
                                // cut to "123456". A value too large for Int32 fails and reaches
                                // the catch.
                                tempNo = Convert.ToInt32(txtDocumentNo.Text);
                                strBillNo = tempNo.ToString().PadLeft(intNoOfDigits, '0').Substring(0, intNoOfDigits);
                            }
                            else if (txtDocumentNo.Text.Substring(0, 3) == strDocPrefix && txtDocumentNo.Text.Length > 3)
                            {
                                // A prefixed entry keeps its text after the prefix, padded the
                                // same way. For example, "ABC42" with prefix ABC and 6 digits
                                // becomes "ABC000042".
                                strBillNo = txtDocumentNo.Text.Substring(3).ToString().PadLeft(intNoOfDigits, '0').Substring(0, intNoOfDigits);
                            }
                            else
                            {
                                fIsFirstValidate = true;
                                DevExpress.XtraEditors.XtraMessageBox.Show("Please enter valid document prefix.", GlobalVeriables.CompanyName);
                                txtDocumentNo.Focus();
                                txtDocumentNo.SelectAll();
                                fIsFirstValidate = false;
                                return;
                            }
                            // The flag stays set while the normalised text is assigned, so a Leave
                            // raised by the change is ignored.
                            fIsFirstValidate = true;
                            txtDocumentNo.Text = strDocPrefix + strBillNo;
                            if (txtDocumentNo.Text.Substring(0, 3) != strDocPrefix)
                            {
                                fIsFirstValidate = true;
                                DevExpress.XtraEditors.XtraMessageBox.Show("Please enter valid document prefix.", GlobalVeriables.CompanyName);
                                txtDocumentNo.Focus();
                                txtDocumentNo.SelectAll();
                                fIsFirstValidate = false;
                                return;
                            }
                        // Both branches read the layout's tblDocMaster row. Its strDocType is used
                        // for the duplicate check below.
                        DataSet dsLayoutDocType = null;
                        if (GlobalVeriables.FormName == "Periodic Documents" || GlobalVeriables.FormName == "Tamplates")
                        {
                            string layoutDocTypeQuery = "select tblDocMaster.* from tblDocMaster  inner join tblDocHierarchy on tblDocMaster.strDocType=tblDocHierarchy.strDocType where strLayoutCode=" + curLayoutCode.ToString() + "";

                            dsLayoutDocType = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, layoutDocTypeQuery);
                        }
                        else
                        {

                            string layoutDocTypeQuery = "select tblDocMaster.* from tblDocMaster  inner join tblDocHierarchy on tblDocMaster.strDocType=tblDocHierarchy.strDocType where strLayoutCode=" + curLayoutCode.ToString() + "";

                           dsLayoutDocType = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, layoutDocTypeQuery);
                        }

                        if (dsLayoutDocType != null && dsLayoutDocType.Tables[0].Rows.Count > 0)
                        {
                            // A header row with the same number and type means the number is
                            // taken. It is rejected only while the caption is still Save.
                            string strgetvalue = "SELECT * FROM tblHeaderTran WHERE strSopDocNo = '" + txtDocumentNo.Text.Replace("'", "''") + "' AND strDocType = '" + dsLayoutDocType.Tables[0].Rows[0]["strDocType"].ToString().Replace("'", "''") + "' ";
                            DataSet dschk = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strgetvalue);
                            if (dschk.Tables[0].Rows.Count > 0 && btnSave.Text == "Save")
                            {
                                fIsFirstValidate = true;
                                DevExpress.XtraEditors.XtraMessageBox.Show("This document no. already exists.\nTry with another number.", GlobalVeriables.CompanyName);
                                txtDocumentNo.Focus();
                                txtDocumentNo.SelectAll();
                                fIsFirstValidate = false;
                                return;
                            }
                        }
                            // Copies the final number into the document-number boxes on the other
                            // tabs, then moves focus to the date.
                            txtDeliveryInfoDocNo.Text = txtDocumentNo.Text;
                            txtSupplerInfoDocumentNo.Text = txtDocumentNo.Text;
                            txtDeliveryInfoDocNo.Text = txtDocumentNo.Text;
                            txtDocumentInfoDocNo.Text = txtDocumentNo.Text;
                            txtPeriodicDocumentNo.Text = txtDocumentNo.Text;
                            dateEditDate.Focus();
                            fIsFirstValidate = false;

                        }
                        else
                        {
                            // With no numbering settings for the layout, the number is copied as
                            // typed, without any checks.
                            txtDocumentNo.Text = txtDocumentNo.Text;
                            txtDeliveryInfoDocNo.Text = txtDocumentNo.Text;
                            txtSupplerInfoDocumentNo.Text = txtDocumentNo.Text;
                            txtDeliveryInfoDocNo.Text = txtDocumentNo.Text;
                            txtDocumentInfoDocNo.Text = txtDocumentNo.Text;
                            txtPeriodicDocumentNo.Text = txtDocumentNo.Text;
                        }
                    }
                    else
                    {
                        // An empty number only shows a message and does not refocus the box.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Document number should not be blank.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, such as a database error or a bad conversion, shows one generic
                // message.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating document number.", GlobalVeriables.CompanyName);
            }
        }

        private void txtFolioNo_Leave(object sender, System.EventArgs e)
        {

        }
        #endregion


    }
}
