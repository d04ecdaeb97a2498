/*
 * Fills the supplier ageing boxes, puts the form into add mode, switches its controls between
 * enabled and locked, and binds a FastReport report to document and VAT tables. The ageing path
 * reads the ledger settings for the current period and points the shared objAgeing at sales or
 * purchase tables. It then requests a statement for the single account in txtSupplier and copies
 * six balance buckets into text boxes. Add mode clears the fields and the form-level detail
 * tables, then calls TraverseControls with false, which walks the whole control tree and enables
 * the editors. reportPreparation needs the form's report to already hold the named bands and text
 * objects, and it rethrows any failure to its caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : XtraForm
    {

        /// <summary>
        /// Shows the ageing of the account typed in txtSupplier as six rounded balances, from
        /// current through over 150 days. The empty catch swallows any exception, including a
        /// failed settings query or an unparsable period date, so the boxes then keep whatever they
        /// showed before.
        /// </summary>
        private void bind_Ageing()
        {
            DataTable dtsettings = new DataTable();
            DataTable dtAgeingTable = new DataTable();
            string tmpDate = "";
            try
            {
                // Any module type other than "SO" reads the purchase ledger settings.
                if (GlobalVeriables.ModuleType=="SO")
                {
                    dtsettings = objstkProp.getSLSettings().Tables[0];
                }
                else
                {
                    dtsettings = objPop.getPLSettings().Tables[0];
                }

                // With no settings row nothing is set, and the ageing boxes keep their old values.
                if (dtsettings.Rows.Count > 0)
                {
                    // Empty class bounds, so no class range is passed from here.
                    objAgeing.strClassFrom = "";
                    objAgeing.strClassTo = "";
                    //table details
                    if (GlobalVeriables.ModuleType == "SO")

                    {
                        // The SO and PO branches name the header, account and ageing tables that
                        // objAgeing reads. With any other module type, the names objAgeing already
                        // holds are left unchanged.
                        objAgeing.tblTranMaster = "tblTranHeader";
                        objAgeing.tblCustomerMaster = "tblCustomerMaster";
                        objAgeing.tblAgeingMaster = "tblAgeing";
                    }
                    else if (GlobalVeriables.ModuleType == "PO")

                    {
                        objAgeing.tblTranMaster = "tblPLTranHeader";
                        objAgeing.tblCustomerMaster = "tblPLCustomerMaster";
                        objAgeing.tblAgeingMaster = "tblPLAgeing";
                        
                    }

                    // Both period and year must be present. Otherwise tmpDate stays empty, and the
                    // Convert.ToDateTime calls below throw, ending the method through the catch.
                    if (dtsettings.Rows[0]["sngCrntPeriod"].ToString() != "" && dtsettings.Rows[0]["sngNLYearNo"].ToString() != "")
                    {
                        // Builds the first day of the current period: period 3, for example, gives
                        // "01/3/" followed by the year number. Convert.ToDateTime parses it with
                        // the current culture, so that culture's day-month order decides which
                        // date results.
                        tmpDate = "01/" + dtsettings.Rows[0]["sngCrntPeriod"].ToString() + "/" + dtsettings.Rows[0]["sngNLYearNo"].ToString();
                    }

                    objAgeing.IsByDate = false;

                    if (dtsettings.Rows[0]["datAsAtDate"].ToString() != "")
                    {
                        // Reformats the as-at date as a short date string. An empty value leaves
                        // the previous gstrAsatDate in place.
                        objAgeing.gstrAsatDate = Convert.ToDateTime(dtsettings.Rows[0]["datAsAtDate"]).ToShortDateString();
                    }

                    objAgeing.indexStatementFor = 0;

                    // From and to are the same text, so the statement covers only that one
                    // account.
                    objAgeing.mstrCustFrom = txtSupplier.Text;
                    objAgeing.mstrCustTo = txtSupplier.Text;
                    // From and to period are the same date, the start of the current period.
                    objAgeing.strFromPeriod = Convert.ToDateTime(tmpDate).ToShortDateString();
                    objAgeing.strToPeriod = Convert.ToDateTime(tmpDate).ToShortDateString();
                    objAgeing.get_AgeingData();
                    // Only the first row of the returned table is read below, which matches the
                    // single-account range set above.
                    dtAgeingTable = objAgeing.gCreateStatementRptViews();

                    // A null or empty result leaves all six boxes unchanged.
                    if (dtAgeingTable != null && dtAgeingTable.Rows.Count > 0)
                    {
                        // Each bucket is rounded to two places with Math.Round's default banker's
                        // rounding, so 12.345 shows as 12.34 and 12.355 as 12.36. Values with
                        // fewer decimals are not padded, so 5 shows as 5, while an empty or DBNull
                        // cell shows as "0.00".
                        if (dtAgeingTable.Rows[0]["AgeingBalance2"].ToString() != "")
                        {
                            txtOver30Days.Text = Math.Round(Convert.ToDecimal(dtAgeingTable.Rows[0]["AgeingBalance2"]), 2).ToString();
                        }
                        else
                        {
                            txtOver30Days.Text = "0.00";
                        }
                        if (dtAgeingTable.Rows[0]["AgeingBalance3"].ToString() != "")
                        {
                            txtOver60Days.Text = Math.Round(Convert.ToDecimal(dtAgeingTable.Rows[0]["AgeingBalance3"]), 2).ToString();
                        }
                        else
                        {
                            txtOver60Days.Text = "0.00";

                        }
                        if (dtAgeingTable.Rows[0]["AgeingBalance4"].ToString() != "")
                        {
                            txtOver90Days.Text = Math.Round(Convert.ToDecimal(dtAgeingTable.Rows[0]["AgeingBalance4"]), 2).ToString();
                        }
                        else
                        {
                            txtOver90Days.Text = "0.00";

                        }
                        if (dtAgeingTable.Rows[0]["AgeingBalance5"].ToString() != "")
                        {
                            txtOver120Days.Text = Math.Round(Convert.ToDecimal(dtAgeingTable.Rows[0]["AgeingBalance5"]), 2).ToString();
                        }
                        else
                        {
                            txtOver120Days.Text = "0.00";
                        }
                        if (dtAgeingTable.Rows[0]["AgeingBalance6"].ToString() != "")
                        {
                            txtOver150days.Text = Math.Round(Convert.ToDecimal(dtAgeingTable.Rows[0]["AgeingBalance6"]), 2).ToString();
                        }
                        else
                        {
                            txtOver150days.Text = "0.00";
                        }
                        // AgeingBalance1 feeds the current box, while columns 2 to 6 above feed
                        // the 30 to 150 day boxes in steps of 30.
                        if (dtAgeingTable.Rows[0]["AgeingBalance1"].ToString() != "")
                        {
                            txtCurrent.Text = Math.Round(Convert.ToDecimal(dtAgeingTable.Rows[0]["AgeingBalance1"]), 2).ToString();
                        }
                        else
                        {
                            txtCurrent.Text = "0.00";

                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Switches the form to adding a new document. It sets the title from the document name,
        /// clears fields and detail tables, enables the editors and focuses the first field. On any
        /// exception it shows a generic message and stops, and the steps that already ran stay in
        /// effect.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                IsAdding = true;
                // Finds the display name of the default layout for the current form's document
                // name by joining the hierarchy to the document master on both document type and
                // layout code.
                string strSQL = "select tblPOPDocMaster.strDocName from tblPOPDocHierarchy inner join tblPOPDocMaster on tblPOPDocHierarchy.strDocType=tblPOPDocMaster.strDocType and tblPOPDocHierarchy.strDefaultLayout=tblPOPDocMaster.strLayoutCode where tblPOPDocHierarchy.strDocName=@DocName";
                // A null FormName is sent as an empty string rather than as a null parameter.
                DataSet dsTemp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@DocName", GlobalVeriables.FormName ?? ""));
                // When no layout row matches, the window title stays unchanged.
                if (dsTemp.Tables[0].Rows.Count > 0)
                {
                    this.Text = dsTemp.Tables[0].Rows[0]["strDocName"].ToString() + " - Adding...";
                }

                // isEdit must be false before TraverseControls runs, because that method reads it
                // to hide the print button while adding.
                isEdit = false;
                this.ClearFields();
                // The flag is inverted: false enables the editors, the lookup buttons and the grid
                // for input.
                TraverseControls(this, false);
                this.BtnAdd.Enabled = false;
                this.btnSmartEntry.Enabled = true;
                this.btnSave.Enabled = true;
                this.btnSave.Text = "Save";
                isUpdateDocument = false;
                this.btnCancel.Enabled = true;
                this.btnCancel.Text = "Cancel";

                // Empties these form-level tables so rows from the previous document do not carry
                // into the new one.
                dtExtraLineDesc.Clear();
                dsSetLineDetails.Clear();
                dsBatchTrackRef.Clear();
                dtSourceDocDetails.Clear();

                this.Cursor = Cursors.Default;

                // When fIsAutoDocNo is false, the document number box gets focus with its text
                // selected. Otherwise that box is disabled and input starts at the date.
                if (!fIsAutoDocNo)
                {
                    this.txtDocumentNo.Focus();
                    this.txtDocumentNo.SelectAll();
                }
                else
                {
                    this.txtDocumentNo.Enabled = false;
                    this.dateEditDate.Focus();
                    this.dateEditDate.SelectAll();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
                return;
            }
        }


        #region Form Control Validation
        private void EnableDisableControls(Control ctrl)
        {
        }

        /// <summary>
        /// Trvavrse all controls in the Form and enable or disable description textboxs and manage control enablement if only editable.
        /// </summary>
        /// <param name="c"></param>
        /// <param name="isEditable"></param>
        private void TraverseControls(Control c, bool isEditable)
        {
            // isEditable works inverted: true locks the editors and lookup buttons and makes the
            // grid read-only, while false opens them, and txtInvEmail alone follows the flag
            // directly. Because CheckOther recurses back into this method, the fixed assignments
            // below run once per visited control. Each run writes the same values, and the
            // top-level run finishes last, so its writes decide the final state even for controls
            // the recursion already touched.
            try
            {
                // Handles the current control itself before its children.
                CheckEditors(c, isEditable);
                CheckOther(c, isEditable);
                this.grdvwPOP.OptionsBehavior.Editable = !isEditable;
                this.txtInvEmail.Enabled = isEditable;
                // Print is offered only with the allow-all or allow-print right or to the
                // CONTROLLER and SYSTEM user IDs, and even then only while isEdit is true.
                if (isAllowAll || isAllowPrint || GlobalVeriables.UserID == "CONTROLLER" || GlobalVeriables.UserID == "SYSTEM")
                {
                    //print must be available after editing and not for add
                    this.btnPrint.Visible = isEdit;
                }
                else
                {
                    this.btnPrint.Visible = false;
                }
                // Lookup and delete-line buttons follow the same inverted rule as the editors.
                this.btnFindDeliveryAcc.Enabled = !isEditable;
                this.btnFindSourceDoc.Enabled = !isEditable;
                this.btnFindWareHouse.Enabled = !isEditable;
                this.btnSearchShipTo.Enabled = !isEditable;
                this.btnSearchVatCode.Enabled = !isEditable;
                this.btnSupplierClasfn.Enabled = !isEditable;
                this.btnSearchMovementRef.Enabled = !isEditable;
                this.btnAccList.Enabled = !isEditable;
                this.btnSearchDepartment.Enabled = !isEditable;
                this.btnDeleteLine.Enabled = !isEditable;


                // These boxes are disabled on every call, after the recursive pass, so they stay
                // read-only whether the rest of the form is locked or open.
                this.txtCreditBalence.Enabled = this.txtPrevYearTurnOver.Enabled = this.txtThisYearTurnOver.Enabled = this.txtSupplerInfoDocumentNo.Enabled = this.txtCashDocNo.Enabled = this.txtDocumentInfoDocNo.Enabled = this.txtDeliveryInfoDocNo.Enabled = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loop through all other objects with in a container, panel etc.
        /// </summary>
        /// <param name="c"></param>
        /// <param name="isEditable"></param>
        private void CheckOther(Control c, bool isEditable)
        {
            // Depth-first: each child goes back through TraverseControls, so controls inside
            // containers at any depth are reached.
            foreach (Control ctrl in c.Controls)
            {
                TraverseControls(ctrl, isEditable);
            }
        }

        /// <summary>
        /// Loop through all editor objects and enable or disable them based on edittable requirement.
        /// </summary>
        /// <param name="c"></param>
        /// <param name="isEditable"></param>
        private void CheckEditors(Control c, bool isEditable)
        {
            // Only DevExpress BaseEdit editors are switched here. Buttons and other control types
            // are left to the explicit assignments in TraverseControls.
            if (c is BaseEdit)
            {
                ((BaseEdit)c).Enabled = !isEditable;
            }
        }
        #endregion

        /// <summary>
        /// Binds the form's report to the document detail table and its VAT analysis table, and
        /// points each named text object at a column expression. The report must already contain
        /// bands Data1, Data2 and GroupHeader1 and every named text object. A missing one makes the
        /// as cast yield null and the next member access throw, which is rethrown to the caller;
        /// GroupHeader2 alone is optional.
        /// </summary>
        private void reportPreparation(DataTable dtDocDeatils, DataTable dtDocVatDetails)
        {
            try
            {
                //Data;
                report.RegisterData(dtDocDeatils, "dtDocDeatils");
                // Enables the registered source so the band below can read it.
                report.GetDataSource("dtDocDeatils").Enabled = true;
                // FindObject locates bands and text objects by name in the loaded layout. The
                // texts assigned further down are bracketed expressions that FastReport fills from
                // the current row of the registered table at print time, several of them joining
                // strCurrSymbol with an amount.
                FastReport.DataBand mybanddata = report.FindObject("Data1") as FastReport.DataBand;
                mybanddata.DataSource = report.GetDataSource("dtDocDeatils");
                // Detail rows print in ascending lngRecSlNo order.
                mybanddata.Sort.Add(new FastReport.Sort("[dtDocDeatils.lngRecSlNo]"));

                FastReport.GroupHeaderBand mybandgroup1 = report.FindObject("GroupHeader1") as FastReport.GroupHeaderBand;
                // The outer grouping key is strInvAccCode.
                mybandgroup1.Condition = "[dtDocDeatils.strInvAccCode]";
                FastReport.GroupHeaderBand mybandgroup2 = report.FindObject("GroupHeader2") as FastReport.GroupHeaderBand;
                // GroupHeader2 groups each account's lines by document.
                if (mybandgroup2 != null)
                {
                    mybandgroup2.Condition = "[dtDocDeatils.strSopDocNo]";
                }

                ///Header
                (report.FindObject("txtReportName") as FastReport.TextObject).Text = strReportName;
                (report.FindObject("txtDocNo") as FastReport.TextObject).Text = "[dtDocDeatils.DocPrefix]";
                (report.FindObject("txtDate") as FastReport.TextObject).Text = "[dtDocDeatils.datDocDate]";
                (report.FindObject("txtCompName") as FastReport.TextObject).Text = "[dtDocDeatils.strStatCompName]";
                (report.FindObject("txtCompAdd1") as FastReport.TextObject).Text = "[dtDocDeatils.strStatAddress1]";
                (report.FindObject("txtCompAdd2") as FastReport.TextObject).Text = "[dtDocDeatils.strStatAddress2]";
                (report.FindObject("txtCompAdd3") as FastReport.TextObject).Text = "[dtDocDeatils.strStatAddress3]";
                (report.FindObject("txtCompAdd4") as FastReport.TextObject).Text = "[dtDocDeatils.strStatAddress4]";
                (report.FindObject("txtCompTel") as FastReport.TextObject).Text = "[dtDocDeatils.strStatPhone1]";
                (report.FindObject("txtCompFax") as FastReport.TextObject).Text = "[dtDocDeatils.strStatFax]";
                (report.FindObject("txtCompEmail") as FastReport.TextObject).Text = "[dtDocDeatils.strStatEMail]";


                (report.FindObject("txtINVAccName") as FastReport.TextObject).Text = "[dtDocDeatils.strInvAccName]";
                (report.FindObject("txtINVAccAdd1") as FastReport.TextObject).Text = "[dtDocDeatils.strInvAdd1]";
                (report.FindObject("txtINVAccAdd2") as FastReport.TextObject).Text = "[dtDocDeatils.strInvAdd2]";
                (report.FindObject("txtINVAccAdd3") as FastReport.TextObject).Text = "[dtDocDeatils.strInvAdd3]";
                (report.FindObject("txtINVAccAdd4") as FastReport.TextObject).Text = "[dtDocDeatils.strInvAdd4]";

                (report.FindObject("txtDelAccName") as FastReport.TextObject).Text = "[dtDocDeatils.strDelAccName]";
                (report.FindObject("txtDelAccADD1") as FastReport.TextObject).Text = "[dtDocDeatils.strDelAdd1]";
                (report.FindObject("txtDelAccADD2") as FastReport.TextObject).Text = "[dtDocDeatils.strDelAdd2]";
                (report.FindObject("txtDelAccADD3") as FastReport.TextObject).Text = "[dtDocDeatils.strDelAdd3]";
                (report.FindObject("txtDelAccADD4") as FastReport.TextObject).Text = "[dtDocDeatils.strDelAdd4]";
                (report.FindObject("txtAccNo") as FastReport.TextObject).Text = "[dtDocDeatils.strInvAccCode]";
                (report.FindObject("txtACCDate") as FastReport.TextObject).Text = "[dtDocDeatils.datDocDate]";
                (report.FindObject("txtOurRef") as FastReport.TextObject).Text = "[dtDocDeatils.strSopDocNo]";
                (report.FindObject("txtYourRef") as FastReport.TextObject).Text = "[dtDocDeatils.strCustOrderRef]";
                (report.FindObject("txtSourceRef") as FastReport.TextObject).Text = "[dtDocDeatils.strSourceDocNo]";
                (report.FindObject("txtCurrency") as FastReport.TextObject).Text = "[dtDocDeatils.strCurCode]";
                (report.FindObject("txtPAyDueDate") as FastReport.TextObject).Text = "[dtDocDeatils.datPayDueDate]";

                (report.FindObject("txtGRNNetTotal") as FastReport.TextObject).Text = "[dtDocDeatils.strCurrSymbol] [dtDocDeatils.curInvoiceTotal]";
                (report.FindObject("txtGRNTotalVat") as FastReport.TextObject).Text = "[dtDocDeatils.strCurrSymbol] [dtDocDeatils.curVatTotal]";
                (report.FindObject("txtGrossTotal") as FastReport.TextObject).Text = "[dtDocDeatils.strCurrSymbol] [dtDocDeatils.curDocValue]";
                (report.FindObject("txtVatRegNo") as FastReport.TextObject).Text = "[dtDocDeatils.strVatRegNo]";
                (report.FindObject("txtCompRegNo") as FastReport.TextObject).Text = "[dtDocDeatils.strStatCompRegNo]";


                (report.FindObject("txtProduct") as FastReport.TextObject).Text = "[dtDocDeatils.strDorrevikCode]";
                (report.FindObject("txtProdDesc") as FastReport.TextObject).Text = "[dtDocDeatils.strDorrevikDesc]\n[dtDocDeatils.strExtraProdDesc]";
                (report.FindObject("txtUnit") as FastReport.TextObject).Text = "[dtDocDeatils.strDorrevikUnit]";
                (report.FindObject("txtQuantity") as FastReport.TextObject).Text = "[dtDocDeatils.QtyInUnits]";
                (report.FindObject("txtPrice") as FastReport.TextObject).Text = "[dtDocDeatils.strCurrSymbol] [dtDocDeatils.curUnitPrice]";
                (report.FindObject("txtDiscPrice") as FastReport.TextObject).Text = "[dtDocDeatils.strCurrSymbol] [dtDocDeatils.curDiscPrice]";
                (report.FindObject("txtNetTotal") as FastReport.TextObject).Text = "[dtDocDeatils.strCurrSymbol] [dtDocDeatils.curInvoiceAmt]";
                (report.FindObject("txtVAT") as FastReport.TextObject).Text = "[dtDocDeatils.strProdVatCode]";
                ///Vat
                report.RegisterData(dtDocVatDetails, "dtVatAnal");
                // The VAT analysis is a second, separate source bound to Data2 under the alias
                // dtVatAnal, so its rows print apart from the document lines.
                report.GetDataSource("dtVatAnal").Enabled = true;
                FastReport.DataBand mybandVat = report.FindObject("Data2") as FastReport.DataBand;
                mybandVat.DataSource = report.GetDataSource("dtVatAnal");
                (report.FindObject("txtCode") as FastReport.TextObject).Text = "[dtVatAnal.strProdVatCode]";
                (report.FindObject("txtGoods") as FastReport.TextObject).Text = "[dtVatAnal.strCurrSymbol] [dtVatAnal.curInvoiceAmt]";
                (report.FindObject("txtVatRate") as FastReport.TextObject).Text = "[dtVatAnal.VatRate]";
                (report.FindObject("txtVatTotal") as FastReport.TextObject).Text = "[dtVatAnal.strCurrSymbol] [dtVatAnal.curVatAmount]";
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
