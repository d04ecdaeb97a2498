/*
 * Restores, summarises and checks the saved settings of a sales or purchase analysis report on
 * this form. Saved designs are stored under the document type "SAL" and bound to txtReportCode by
 * code. Each time the code text changes, the design's name/value rows are copied back into the
 * filter boxes and the sort and show combos. StatusInfo turns the from/to boxes into a readable
 * caption, and setFilters turns them into a SQL condition whose table prefixes depend on
 * GlobalVeriables.ModuleType. The helpers share dsSLPLOptions, whose first row's strLocalAnalName
 * is the configurable caption for the analysis (salesman) field, and the isRptDesign, isEdit and
 * btnEdit.Text flags, which mark when a new design is being entered.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace ZalmeNia.Presentation_Layar
{
	public partial class SalesPurchaseAnalysisCustomize : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Each from/to pair is handled on its own. If both boxes are empty it appends an "All ..."
		/// phrase, and if both are filled it appends a "from X To Y" phrase. If only one box is
		/// filled it appends nothing for that pair, so a range with From "W1" and an empty To
		/// leaves no warehouse text at all.
		/// </summary>
		private string StatusInfo()
		{
			string status = string.Empty;
			// The period is the one pair with an else, so a period with only one end filled is
			// reported as "All Period".
			if (txtFromPeriod.Text != "" && txtToPeriod.Text != "")
			{
				status = "Period from " + txtFromPeriod.Text + " To " + txtToPeriod.Text;
			}
			else 
			{
				status = "All Period";
			}

			if (txtFromWH.Text == "" && txtToWH.Text == "")
			{
				status = status + ",All Warehouse,";
			}
			else if (txtFromWH.Text != "" && txtToWH.Text != "")
			{
				status = status + ", Warehosue from " + txtFromWH.Text + " To " + txtToWH.Text;
			}
			if (txtFromCustAcc.Text == "" && txtToCustAcc.Text == "")
			{
				// Only the "SO" module is labelled as customers; every other module value uses the
				// supplier wording for the same account boxes.
				if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SO")
				{
					status = status + ",All Customer,";
				}else
				{
					status = status + ",All Supplier,";
				}
			}
			else if (txtFromCustAcc.Text != "" && txtToCustAcc.Text != "")
			{
				if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SO")
				{
                    status = status + ", Customer from " + txtFromCustAcc.Text + " To " + txtToCustAcc.Text;
				}else
				{
                    status = status + ", Supplier from " + txtFromCustAcc.Text + " To " + txtToCustAcc.Text;	
				}				
			}
			if (txtFromProduct.Text == "" && txtToProduct.Text == "")
			{
				status = status + ",All Product,";
			}
			else if (txtFromProduct.Text != "" && txtToProduct.Text != "")
			{
				status = status + ", Product from " + txtFromProduct.Text + " To " + txtToProduct.Text;
			}
			if (txtFromCustClass.Text == "" && txtToCustClass.Text == "")
			{
				status = status + ",All Classification,";
			}
			else if (txtFromCustClass.Text != "" && txtToCustClass.Text != "")
			{
				status = status + ", Classification from " + txtFromCustClass.Text + " To " + txtToCustClass.Text;
			}
			if (txtFromProdGroup.Text == "" && txtToProdGroup.Text == "")
			{
				status = status + ",All Product Group,";
			}
			else if (txtFromProdGroup.Text != "" && txtToProdGroup.Text != "")
			{
				status = status + ", Product Group from " + txtFromProdGroup.Text + " To " + txtToProdGroup.Text;
			}
			if (txtFromSalesman.Text == "" && txtToSalesman.Text == "")
			{
				// The salesman phrase reuses lblSalesman's current caption, so the status follows
				// whatever name the analysis field is shown under.
				status = status + ",All " + lblSalesman.Text + ",";
			}
			else if (txtFromSalesman.Text != "" && txtToSalesman.Text != "")
			{
				status = status + ", " + lblSalesman.Text + " from " + txtFromSalesman.Text + " To " + txtToSalesman.Text;
			}
			if (txtStockCatFrom.Text == "" && txtStockCatTo.Text == "")
			{
				status = status + ",All Product Category,";
			}
			else if (txtStockCatFrom.Text != "" && txtStockCatTo.Text != "")
			{
                status = status + ", Product Category from " + txtStockCatFrom.Text + " To " + txtStockCatTo.Text;
			}
			return status;
		}
		/// <summary>
		/// Maps a sort caption to the column caption used for sorting. A name matching no case
		/// returns an empty string.
		/// </summary>
		private string getSortOnName(string Name)
		{
			string strName = string.Empty;
			// Reads the first row of the first options table, so this throws if the options have
			// not been loaded.
			string analCaption = dsSLPLOptions.Tables[0].Rows[0]["strLocalAnalName"].ToString();
			switch (Name)
			{
				case "Warehouse":
					strName = "Warehouse";
					break;
				case "Product Code":
					strName = "Product Code";
					break;
				case "Product Category":
					strName = "Product Category";
					break;
				case "Account":
					strName = "Customer Account";
					break;
				case "Classification":
					strName = "Customer Class";
					break;
				case "Product Group":
					strName = "S/L Product Group";
					break;
				case "Salesman":
					strName = "Salesman Code";
					break;
				case "Movement Code":
					strName = "Movement Code";
					break;
				case "Batch Reference":
					strName = "Batch Reference";
					break;
				case "":
					strName = "";
					break;
			}
			// This check runs after the switch and overrides it, so the configured local analysis
			// caption always maps to "Salesman Code", even if it also matches one of the cases.
			if (analCaption == Name)
			{
				strName = "Salesman Code";
			}
			return strName;
		}
		private void updatecurrMngr()
		{
			try
			{
				SOPProperties objSOP=new SOPProperties();
				// Loads the list of saved report designs for the "SAL" document type into the
				// shared dtDocListDesign table.
				dtDocListDesign = objSOP.getDocListDesign("SAL");
				
				if (dtDocListDesign != null && dtDocListDesign.Rows.Count > 0)
				{
					// Existing bindings are cleared first because WinForms throws when a second
					// binding targets the same Text property.
					txtReportCode.DataBindings.Clear();
					txtReportCode.DataBindings.Add("Text", dtDocListDesign, "Code");
					// The currency manager is kept in a field so the bound row can be moved later.
					// Moving it pushes that row's Code into txtReportCode, which raises
					// TextChanged and reloads that design.
					objCurMng = (CurrencyManager)txtReportCode.BindingContext[dtDocListDesign];
				}
				// With no saved designs the buttons and objCurMng are left as they were.
				if (dtDocListDesign == null || dtDocListDesign.Rows.Count == 0) return;
				// Opens on the last saved design. At that position there is nothing after it, so
				// Next/Last are disabled and Prev/First are enabled.
				objCurMng.Position = dtDocListDesign.Rows.Count - 1;
				if (objCurMng.Position == dtDocListDesign.Rows.Count - 1)
				{
					btnLast.Enabled = false;
					btnNext.Enabled = false;
					btnPrev.Enabled = true;
					btnFirst.Enabled = true;
				}
				else
				{
					btnLast.Enabled = true;
					btnNext.Enabled = true;
					btnPrev.Enabled = true;
					btnFirst.Enabled = true;
				}	
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Loads a saved design whenever the report code changes. Each detail row is a
		/// strComponentName/strComponentValue pair, and the value is written into the control that
		/// name stands for. Names that match no control are skipped. An empty code, or a code with
		/// no rows, leaves every field as it was. Any failure is shown as a message rather than
		/// thrown.
		/// </summary>
		private void txtReportCode_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Skipped while a new design is being entered (design mode with the button showing
				// "Save"), so typing a new code does not overwrite what the user has set.
				if (!(isRptDesign && btnEdit.Text == "Save" && txtReportCode.Text != ""))
				{
					if (txtReportCode.Text != "")
					{
						DataSet dstDesignrpt = objSop.getDocDesignDetails("SAL", txtReportCode.Text);
						if (dstDesignrpt.Tables[0].Rows.Count > 0)
						{
							// The report name is read from the first detail row only.
							txtReportName.Text = dstDesignrpt.Tables[0].Rows[0]["strReportName"].ToString();
							// The date period is reloaded before the stored values are applied, so
							// values stored for the design are not overwritten by it.
							loadDatePeriod();
							foreach (DataRow dr in dstDesignrpt.Tables[0].Rows)
							{
								if (dr["strComponentName"].ToString() != "")
								{
									if (dr["strComponentName"].ToString() == "cboSortType1")
									{
										// Stored sort values are captions. attachSortOn converts
										// them to a combo index, and an unrecognised caption
										// becomes index 0.
										cboSortOn1.SelectedIndex = attachSortOn(dr["strComponentValue"].ToString());
									}
									if (dr["strComponentName"].ToString() == "cboSortType2")
									{
										cboSortOn2.SelectedIndex = attachSortOn(dr["strComponentValue"].ToString());
									}
									if (dr["strComponentName"].ToString() == "cboSortType3")
									{
										cboSortOn3.SelectedIndex = attachSortOn(dr["strComponentValue"].ToString());
									}
									if (dr["strComponentName"].ToString() == "cboShowFig1")
									{
										// The stored text must match an item exactly. Changing the
										// selection raises SelectedIndexChanged, so the variance
										// checks below also apply to loaded values.
										cboShowValue1.SelectedItem = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "cboShowFig2")
									{
										cboShowValue2.SelectedItem = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "cboShowFig3")
									{
										cboShowValue3.SelectedItem = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "cboShowFig4")
									{
										cboShowValue4.SelectedItem = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "txtWhFrom")
									{
										txtFromWH.Text = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "txtWhTo")
									{
										txtToWH.Text = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "txtProdFrom")
									{
										txtFromProduct.Text = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "txtProdTo")
									{
										txtToProduct.Text = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "txtCustAccFrom")
									{
										txtFromCustAcc.Text = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "txtCustAccTo")
									{
										txtToCustAcc.Text = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "txtCustClassFrom")
									{
										txtFromCustClass.Text = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "txtCustClassTo")
									{
										txtToCustClass.Text = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "txtProdGrpFrom")
									{
										txtFromProdGroup.Text = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "txtProdGrpTo")
									{
										txtToProdGroup.Text = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "txtLocalCodeFrom")
									{
										txtFromSalesman.Text = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "txtLocalCodeTo")
									{
										txtToSalesman.Text = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "txtProdCategFrom")
									{
										txtStockCatFrom.Text = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "txtProdCategTo")
									{
										txtStockCatTo.Text = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "txtSuppAccFrom")
									{
										txtFromSuppRef.Text = dr["strComponentValue"].ToString();
									}
									if (dr["strComponentName"].ToString() == "txtSuppAccTo")
									{
										txtToSuppRef.Text = dr["strComponentValue"].ToString();
									}
								}
							}
						}
					}
				}
			}
			catch (Exception)
			{
				XtraMessageBox.Show("An error occurred while validating report code.", GlobalVeriables.CompanyName);
			}
			finally
			{
				// Resets the wait cursor whether the load succeeded or not.
				Cursor.Current = Cursors.Default;
			}
		}

        /// <summary>
        /// A second sort level of 0 means no sort, which clears and locks the third level, because
        /// a third key cannot exist without a second. Any positive index re-enables the third
        /// level. This only acts while editing a design or outside design mode.
        /// </summary>
        private void cboSortOn2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((isEdit && isRptDesign) || (!isRptDesign))
                {
                    if (cboSortOn2.SelectedIndex == 0)
                    {
                        cboSortOn3.SelectedIndex = 0;
                        cboSortOn3.Enabled = false;

                    }
                    else if (cboSortOn2.SelectedIndex > 0)
                    {
                        cboSortOn3.Enabled = true;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Turns a sort caption into its combo index by substring search, so the order of the tests
        /// decides ties. "Product Code" is tested before the other "Product" names, and "S/L
        /// Product Group" reaches index 5. "Salesman Code" and the configured local analysis
        /// caption both give 6. Anything unmatched gives 0, meaning no sort.
        /// </summary>
        private int attachSortOn(string Name)
        {
            try
            {
                int sortOnIndex = 0;
                if (Name.Contains("Warehouse"))
                {
                    sortOnIndex = 1;
                }
                else if (Name.Contains("Product Code"))
                {
                    sortOnIndex = 2;
                }
                else if (Name.Contains("Account"))
                {
                    sortOnIndex = 3;
                }
                else if (Name.Contains("Classification"))
                {
                    sortOnIndex = 4;
                }
                else if (Name.Contains("Product Group"))
                {
                    sortOnIndex = 5;
                }
                else if (Name.Contains("Salesman"))
                {
                    sortOnIndex = 6;
                }
                else if (Name.Contains(dsSLPLOptions.Tables[0].Rows[0]["strLocalAnalName"].ToString()))
                {
                    sortOnIndex = 6;
                }
                else if (Name.Contains("Product Category"))
                {
                    sortOnIndex = 7;
                }
                else if (Name.Contains("Movement"))
                {
                    sortOnIndex = 8;
                }
                else if (Name.Contains("Batch"))
                {
                    sortOnIndex = 9;
                }
                else
                {
                    sortOnIndex = 0;
                }                
                return sortOnIndex;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// An empty box is not checked, so an open-ended range stays allowed. A non-empty code is
        /// rejected when isValidSupplierRef returns an empty string. The text is then selected and
        /// focus returned so the user can retype it at once.
        /// </summary>
        private void txtFromSuppRef_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtFromSuppRef.Text != "")
                {
                    SLCustListProperties objCust = new SLCustListProperties();
                    if (objCust.isValidSupplierRef(txtFromSuppRef.Text) == "")
                    {
                        XtraMessageBox.Show("Invalid supplier reference code.", GlobalVeriables.CompanyName);
                        txtFromSuppRef.SelectAll();
                        txtFromSuppRef.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while validating supplier reference code.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Same check as the "from" box, applied to the upper end of the supplier reference range.
        /// </summary>
        private void txtToSuppRef_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtToSuppRef.Text != "")
                {
                    SLCustListProperties objCust = new SLCustListProperties();
                    if (objCust.isValidSupplierRef(txtToSuppRef.Text) == "")
                    {
                        XtraMessageBox.Show("Invalid supplier reference code.", GlobalVeriables.CompanyName);
                        txtToSuppRef.SelectAll();
                        txtToSuppRef.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while validating supplier reference code.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Builds the SQL condition for all the filter ranges. Each setFilterCondition call gets
        /// one from/to pair and a qualified column, and the fragments are joined exactly as
        /// returned. Any joining keyword must therefore come from setFilterCondition itself.
        /// </summary>
        private string setFilters()
        {
            string strGenConditions = string.Empty;
            try
            {
                NLReportQueries objReportQ = new NLReportQueries();
                string mstTbl = "";
                string detTbl = "";
                // Purchase orders use the POP header/detail tables, while sales and inventory
                // share tblHeaderTran/tblDetailTran. Only these three module codes set table
                // names.
                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PO")
                {
                    mstTbl = "tblPOPHeaderTran";
                    detTbl = "tblPOPDetailTran";
                }
                else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SO" || ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "IN")
                {
                    mstTbl = "tblHeaderTran";
                    detTbl = "tblDetailTran";
                }
                strGenConditions = string.Empty;
                strGenConditions += objReportQ.setFilterCondition(txtFromWH.Text, txtToWH.Text, detTbl + ".strWhCode");
                strGenConditions += objReportQ.setFilterCondition(txtFromProduct.Text, txtToProduct.Text, detTbl + ".strDorrevikCode");
                // Account and classification are header columns; the other ranges are on detail
                // lines.
                strGenConditions += objReportQ.setFilterCondition(txtFromCustAcc.Text, txtToCustAcc.Text, mstTbl + ".strInvAccCode");
                strGenConditions += objReportQ.setFilterCondition(txtFromCustClass.Text, txtToCustClass.Text, mstTbl + ".strCustClass");
                strGenConditions += objReportQ.setFilterCondition(txtFromProdGroup.Text, txtToProdGroup.Text, detTbl + ".strProdGroupCode");
                strGenConditions += objReportQ.setFilterCondition(txtFromSalesman.Text, txtToSalesman.Text, detTbl + ".strUdSLAnalCode");
                // Product category is always qualified with tblStockMst whatever the module, so
                // the query that uses this condition must include that table.
                strGenConditions += objReportQ.setFilterCondition(txtStockCatFrom.Text, txtStockCatTo.Text, "tblStockMst" + ".strDorrevikCategCode");
                strGenConditions += objReportQ.setFilterCondition(txtFromSuppRef.Text, txtToSuppRef.Text, detTbl + ".strOtherRef");
            }
            catch (Exception)
            {
                throw;
            }
            return strGenConditions;

        }
		/// <summary>
		/// Returns each distinct currency used in tblHeaderTran, with its description, apart from
		/// the host currency. It only looks at the sales/inventory header table, not the purchase
		/// one.
		/// </summary>
		private DataSet getMultiCurrData(string hostCurrency)
		{
			try
			{
				string query = string.Empty;
				query = "Select DISTINCT tblHeaderTran.strCurCode,strCurDesc FROM tblHeaderTran,tblCurrencyMaster WHERE tblHeaderTran.strCurCode =  tblCurrencyMaster.strCurCode AND tblCurrencyMaster.strCurCode <> @hostCurrency";
				// The host currency is passed as a parameter, not joined into the text. A null
				// value is sent as an empty string rather than DBNull.
				DataSet dsmulticurrData = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@hostCurrency", hostCurrency ?? string.Empty));
				return dsmulticurrData;
			}
			catch (Exception)
			{
				throw;
			}
		}
        /// <summary>
        /// While a new design is being entered, a code that already has saved details is rejected.
        /// The text is selected and focus kept so the user must pick another code.
        /// </summary>
        private void txtReportCode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (isRptDesign && btnEdit.Text == "Save")
                {
                    if (txtReportCode.Text != "")
                    {
                        System.Data.DataSet dsDocDetails = objSop.getDocDesignDetails("SAL", txtReportCode.Text);                            
                        if (dsDocDetails.Tables[0].Rows.Count > 0)
                        {
                            XtraMessageBox.Show("Report code already available.", GlobalVeriables.CompanyName);
                            txtReportCode.SelectAll();
                            txtReportCode.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating report code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Variance needs two earlier columns to compare, so the first column can never be Variance
        /// and is reset to index 0.
        /// </summary>
        private void cboShowValue1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {                
                    if (cboShowValue1.SelectedItem.ToString() == "Variance")
                    {
                        XtraMessageBox.Show("A variance must follow two non blank columns.", GlobalVeriables.CompanyName);
                        cboShowValue1.SelectedIndex = 0;
                    }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The second column has only one column before it, so Variance is always rejected here as
        /// well.
        /// </summary>
        private void cboShowValue2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboShowValue2.SelectedItem.ToString() == "Variance")
                {
                    XtraMessageBox.Show("A variance must follow two non blank columns.", GlobalVeriables.CompanyName);
                    cboShowValue2.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cboShowValue3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The third column accepts Variance only when neither of the first two is "Blank
                // Column". For example, column 1 blank and column 3 Variance resets column 3 to
                // index 0.
                if (cboShowValue1.SelectedItem.ToString() == "Blank Column" || cboShowValue2.SelectedItem.ToString() == "Blank Column")
                {
                    if (cboShowValue3.SelectedItem.ToString() == "Variance")
                    {
                        XtraMessageBox.Show("A variance must follow two non blank columns.", GlobalVeriables.CompanyName);
                        cboShowValue3.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cboShowValue4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                    // Rejects Variance in column 4 when a blank appears among the first three
                    // columns next to a non-blank one. For example, column 2 "Blank Column" with
                    // column 3 filled resets it. When none of the first three is blank, Variance
                    // is accepted.
                    if (cboShowValue1.SelectedItem.ToString() == "Blank Column" && cboShowValue2.SelectedItem.ToString() != "Blank Column" && cboShowValue4.SelectedItem.ToString() == "Variance")
                    {
                        XtraMessageBox.Show("A variance must follow two non blank columns.", GlobalVeriables.CompanyName);
                        cboShowValue4.SelectedIndex = 0;
                    }
                    else if (cboShowValue2.SelectedItem.ToString() == "Blank Column" && cboShowValue3.SelectedItem.ToString() != "Blank Column" && cboShowValue4.SelectedItem.ToString() == "Variance")
                    {
                        XtraMessageBox.Show("A variance must follow two non blank columns.", GlobalVeriables.CompanyName);
                        cboShowValue4.SelectedIndex = 0;
                    }
                    else if (cboShowValue1.SelectedItem.ToString() == "Blank Column" && cboShowValue3.SelectedItem.ToString() != "Blank Column" && cboShowValue4.SelectedItem.ToString() == "Variance")
                    {
                        XtraMessageBox.Show("A variance must follow two non blank columns.", GlobalVeriables.CompanyName);
                        cboShowValue4.SelectedIndex = 0;
                    }                
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles the configured exit shortcut before normal key processing. GlobalVeriables.Exit
        /// is parsed as an integer and compared with the whole keyData, so modifier keys are part
        /// of the match.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int errCode = 0;
            try
            {

                // A parse failure here is caught while errCode is still 0, so it shows the loading
                // message. errCode is set just after this test so that errors during closing get
                // the closing message instead.
                if ((int)keyData == (int.Parse(GlobalVeriables.Exit)))
                {
                    errCode = 1;
                    if (XtraMessageBox.Show("Do You Want To Exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.Close();
                        this.Dispose();
                        // Returning true marks the key as handled. If the user says No, the key
                        // falls through to base processing.
                        return true;
                    }
                }

            }
            catch (Exception)
            {

                if (errCode == 1)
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
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Standard designer disposal: frees the components container when disposing, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
