/*
 * Sets up the purchase-order entry form when it loads. It reads the layout size, currency decimal
 * places, ledger settings and POP settings from the database into form flags, sets editor masks,
 * and defines the in-memory tables for extra line descriptions, line details and batch references.
 * It then binds the sorted document list to the document number box through a CurrencyManager.
 * Control splits by mode: adding starts fresh grid rows, while editing locks the number and turns
 * Save into Edit. Grid sums seed the running totals, permissions adjust buttons, and a
 * bank-reconciliation call either fills and saves a document or only pre-fills fields.
 */
#region "Imports"

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using Microsoft.VisualBasic;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

#endregion

// End of Imports

namespace ZalmeNia.Presentation_Layar
{
	public partial class EnterPOP : XtraForm
	{
		#region "Events"

		/// <summary>
		/// The steps run in a fixed order because later ones read what earlier ones set, such as
		/// the decimal places used by the mask and the Save caption checked by SetUserPerms. Any
		/// exception from a helper reaches the single catch, which closes and disposes the form,
		/// and the finally resets the cursor on every path.
		/// </summary>
		private void EnterPOP_Load(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				repositoryItemTextEdit4 = new RepositoryItemTextEdit();
				SetFormSize();
				StockProperties objStockProp = new StockProperties();
				POPProperties objPOPProps = new POPProperties();
				CurrencyDecimalPlaces = objStockProp.getCurrencyDecPlaces();
				repositoryItemTextEdit2 = new RepositoryItemTextEdit();
				repositoryItemTextEdit2.Mask.Culture = CurrCulture;
				repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				// The numeric mask follows the currency setting. With 2 decimal places it becomes
				// "N2", so a typed 12.5 displays as 12.50 in CurrCulture.
				repositoryItemTextEdit2.Mask.EditMask = "N" + CurrencyDecimalPlaces;
				repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;

				// Only the first row of the ledger settings is read. If there is no row, length,
				// the analysis label text and fIsAnalLabel keep whatever values they already held.
				DataSet rsPLSettings = objPOPProps.getPLSettings();
				if (rsPLSettings.Tables[0].Rows.Count > 0)
				{
					length = Convert.ToInt32(rsPLSettings.Tables[0].Rows[0]["intTranRowCount"]);
					lblAnalName.Text = rsPLSettings.Tables[0].Rows[0]["strLocalAnalName"].ToString();
					// The label, department box and its search button are shown or hidden
					// together, and the choice is kept in fIsAnalLabel.
					if (Convert.ToBoolean(rsPLSettings.Tables[0].Rows[0]["fIsReqSecAnal"]))
					{
						lblAnalName.Visible = true;
						txtDepartment.Visible = true;
						btnSearchDepartment.Visible = true;
						fIsAnalLabel = true;
					}
					else
					{
						lblAnalName.Visible = false;
						txtDepartment.Visible = false;
						btnSearchDepartment.Visible = false;
						fIsAnalLabel = false;
					}
				}

				DataSet rsPOPSettingDetl = objPOPProps.getPOPSettingDetl();
				// Each POP flag is stored as a number, so it passes through Convert.ToInt32 before
				// Convert.ToBoolean: 0 gives false and any other number gives true. A DBNull value
				// turns into "" and gives false. With no settings row, all four flags are false.
				if (rsPOPSettingDetl != null && rsPOPSettingDetl.Tables[0].Rows.Count > 0)
				{
					if (rsPOPSettingDetl.Tables[0].Rows[0]["fIsDateRequired"].ToString() != null && rsPOPSettingDetl.Tables[0].Rows[0]["fIsDateRequired"].ToString() != "")
					{
						fIsDateRequired = Convert.ToBoolean(Convert.ToInt32(rsPOPSettingDetl.Tables[0].Rows[0]["fIsDateRequired"]));
					}
					else
					{
						fIsDateRequired = false;
					}

					if (rsPOPSettingDetl.Tables[0].Rows[0]["fIsSuppRefRequired"].ToString() != null && rsPOPSettingDetl.Tables[0].Rows[0]["fIsSuppRefRequired"].ToString() != "")
					{
						fIsSuppRefRequired = Convert.ToBoolean(Convert.ToInt32(rsPOPSettingDetl.Tables[0].Rows[0]["fIsSuppRefRequired"]));
					}
					else
					{
						fIsSuppRefRequired = false;
					}

					if (rsPOPSettingDetl.Tables[0].Rows[0]["fIsAnalysisRequired"].ToString() != null && rsPOPSettingDetl.Tables[0].Rows[0]["fIsAnalysisRequired"].ToString() != "")
					{
						fIsAnalysisRequired = Convert.ToBoolean(Convert.ToInt32(rsPOPSettingDetl.Tables[0].Rows[0]["fIsAnalysisRequired"]));
					}
					else
					{
						fIsAnalysisRequired = false;
					}

					if (rsPOPSettingDetl.Tables[0].Rows[0]["fIsLastRateRequired"].ToString() != null && rsPOPSettingDetl.Tables[0].Rows[0]["fIsLastRateRequired"].ToString() != "")
					{
						fIsLastRateRequired = Convert.ToBoolean(Convert.ToInt32(rsPOPSettingDetl.Tables[0].Rows[0]["fIsLastRateRequired"]));
					}
					else
					{
						fIsLastRateRequired = false;
					}
				}
				else
				{
					fIsDateRequired = false;
					fIsAnalysisRequired = false;
					fIsSuppRefRequired = false;
					fIsLastRateRequired = false;
				}

				bindPurchaseOrderAdding();
				// The pattern accepts one or more characters other than a single or double quote,
				// and input is forced to upper case. Product codes are capped at 15 characters,
				// VAT codes at 1 and analysis codes at 6.
				Product.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
				Product.Mask.EditMask = "[^'\"]+";
				Product.CharacterCasing = CharacterCasing.Upper;
				Product.MaxLength = 15;
				VAtCode.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
				VAtCode.Mask.EditMask = "[^'\"]+";
				VAtCode.CharacterCasing = CharacterCasing.Upper;
				VAtCode.MaxLength = 1;
				PLAnalysis.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
				PLAnalysis.Mask.EditMask = "[^'\"]+";
				PLAnalysis.CharacterCasing = CharacterCasing.Upper;
				PLAnalysis.MaxLength = 6;

				// Clear removes rows only, so these Columns.Add calls expect a table with no
				// columns yet. Running them again on the same table would throw
				// DuplicateNameException.
				dtExtraLineDesc.Clear();
				dtExtraLineDesc.AcceptChanges();
				dtExtraLineDesc.Columns.Add("LineNo", typeof(int));
				dtExtraLineDesc.Columns.Add("Product", typeof(string));
				dtExtraLineDesc.Columns.Add("Description", typeof(string));
				dtExtraLineDesc.Columns.Add("ExtraDesc", typeof(string));
				dtExtraLineDesc.Columns.Add("DocSrNo", typeof(int));
				dtExtraLineDesc.AcceptChanges();

				// LoadEntries defines the columns of dsSetLineDetails and dsBatchTrackRef, so it
				// has to run before rows are put into either table.
				LoadEntries();
				Initialize();
				tableEntry = 0;

				ProductProperties objProducts = new ProductProperties();
				checkDataEntry = objProducts.TableEntryModePOP(curLayoutCode);

				isDescriptionRestrict = objProducts.POPDescriptionRestrict(curLayoutCode);

				setUdfs();
				LoadProductList();

				// Sorting the view by "Doc No" and copying it with ToTable replaces dtDocumentList
				// with an ascending copy. The binding and objCurMng are taken from that new table,
				// so record navigation steps through documents in number order. Clearing the
				// bindings first stops a second Text binding from being added.
				if (dtDocumentList.Rows.Count > 0)
				{
					DataView dataview = dtDocumentList.DefaultView;
					dataview.Sort = "[Doc No] ASC";
					dtDocumentList = dataview.ToTable();
					dtDocumentList.AcceptChanges();

					txtDocumentNo.DataBindings.Clear();
					txtDocumentNo.DataBindings.Add("Text", dtDocumentList, "Doc No");
					objCurMng = (CurrencyManager)txtDocumentNo.BindingContext[dtDocumentList];
				}

				// A new document starts in adding state, with Add disabled and fresh grid rows.
				if (!isEdit)
				{
					IsAdding = true;
					BtnAdd.Enabled = false;
					loadGridRows();
				}

				// Editing locks the document number, shows Save as Edit and Finish as Exit, and
				// disables smart entry.
				if (isEdit)
				{
					if (originalDocCode != "")
					{
						firstAccount = originalDocCode;
					}

					txtDocumentNo.Enabled = false;
					btnSave.Text = "Edit";
					btnCancel.Enabled = true;
					btnFinish.Text = "Exit";
					BtnAdd.Enabled = true;

					btnSmartEntry.Enabled = false;

					TraverseControls(this, true);

					// SaveDocument runs only when the edit was not started from the grid.
					// isEditFromGrid is then set, so a later pass through this branch skips it.
					if (!isEditFromGrid)
					{
						SaveDocument();
					}
					isEditFromGrid = true;
				}

				var summaryVAT = new GridColumnSummaryItem();
				summaryVAT.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				summaryVAT.FieldName = "VAT";
				summaryVAT.DisplayFormat = "{0:N" + 2 + "}";

				var summaryVTotal = new GridColumnSummaryItem();
				summaryVTotal.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				summaryVTotal.FieldName = "Total Value";
				summaryVTotal.DisplayFormat = "{0:N" + 2 + "}";

				var summaryWeight = new GridColumnSummaryItem();
				summaryWeight.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				summaryWeight.FieldName = "Weight";
				summaryWeight.DisplayFormat = "{0:0.00}";

				// Each column's summaries are cleared before one is added, so the sums do not pile
				// up. VAT and Total Value are summed with two decimals in CurrCulture, and Weight
				// uses summaryWeight with a fixed 0.00 pattern.
				grdvwPOP.Columns["VAT"].Summary.Clear();
				grdvwPOP.Columns["Total Value"].Summary.Clear();
				grdvwPOP.Columns["VAT"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N" + 2 + "}", CurrCulture);
				grdvwPOP.Columns["Total Value"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + 2 + "}", CurrCulture);
				grdvwPOP.Columns["Weight"].Summary.Clear();
				grdvwPOP.Columns["Weight"].Summary.Add(summaryWeight);

				// Total value is rounded away from zero to CurrencyDecimalPlaces, and VAT is
				// rounded away from zero to 2 places, so 10.125 becomes 10.13. The weight text
				// uses Math.Round's default to-even rounding, so 1.125 shows as 1.12.
				grossTatalValue = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["Total Value"].SummaryItem.SummaryValue), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
				grossVat = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["VAT"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
				txtTotalWeight.Text = Math.Round(Convert.ToDecimal(summaryWeight.SummaryValue), 2).ToString();

				// This must come after the mode is chosen, because SetUserPerms checks whether the
				// Save caption reads Edit.
				SetUserPerms();

				Cursor = Cursors.Default;

				// With manual numbering the cursor starts in the document number box. With
				// automatic numbering, where that box is locked, it starts in the date.
				if (fIsAutoDocNo == false)
				{
					txtDocumentNo.Focus();
					txtDocumentNo.SelectAll();
				}
				else
				{
					dateEditDate.Focus();
					dateEditDate.SelectAll();
				}

				// With zero or one document there is nothing to move to, so all four navigation
				// buttons are disabled.
				if (dtDocumentList.Rows.Count <= 1)
				{
					buttonPrev.Enabled = false;
					buttonFirst.Enabled = false;
					buttonLast.Enabled = false;
					buttonNext.Enabled = false;
				}

				// When both bank-reconciliation flags are set, the header and detail rows for
				// DocumentNoFromBank are read inside one transaction and loaded into the form. The
				// form is then saved with the bank date and period and closes itself. A null
				// document number is sent as DBNull, and details come back ordered by lngRecSlNo
				// so line order is kept.
				if (isFromBankReconcile == true && saveFromBankReconclie == true)
				{
					using (SqlConnection conn = Connection.getDbConn())
					{
						conn.Open();
						using (SqlTransaction trans = conn.BeginTransaction("Rollback"))
						{
							String strSQL;
							strSQL = "select * from tblPOPHeaderTran where strSOPDocNo=@DocNo";
                            dsFillOldDocHeader = SqlHelper.ExecuteDataset(trans, CommandType.Text, strSQL, new SqlParameter("@DocNo", (object)DocumentNoFromBank ?? DBNull.Value));

							strSQL = "select * from tblPOPDetailTran where strSOPDocNo=@DocNo order by lngRecSlNo";
                            dsFillOldDocDetails = SqlHelper.ExecuteDataset(trans, CommandType.Text, strSQL, new SqlParameter("@DocNo", (object)DocumentNoFromBank ?? DBNull.Value));

							FillPOPDocDetails(dsFillOldDocHeader, dsFillOldDocDetails);
							trans.Commit();
							conn.Close();
							conn.Dispose();
							trans.Dispose();
						}
					}

					dateEditDate.Text = DateFromBank;
					dateEditPeriod.Text = PeriodFromBank;
					// The caption is set back to Save before the click handler runs, since the
					// edit branch above sets it to Edit.
					btnSave.Text = "Save";
					btnSave_Click(sender, e);
					this.Close();
					this.Dispose();

				}
				else if (isFromBankReconcile == true)
				{
					// Without the auto-save flag, the bank values only pre-fill the form: the
					// account when one was given, and the date whenever it is not empty, even if
					// the account is empty.
					if (AccountCodeFromBank != "")
					{
						txtDeliveryAcc.Text = AccountCodeFromBank;
						if ((DateFromBank != ""))
						{
							dateEditDate.Text = DateFromBank;
						}
					}
					else
					{
						if ((DateFromBank != ""))
						{
							dateEditDate.Text = DateFromBank;
						}
					}
				}
			}
			catch (Exception)
			{
				// A load failure shows a generic message and disposes the form rather than leaving
				// it half set up.
				Cursor = Cursors.Default;
				XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
				this.Close();
				this.Dispose();
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		// End of EnterPOP_Load

		private void SetFormSize()
		{
			// Reads the saved "DocumentDetail" layout and uses only its first row. Width, height
			// and the maximised state are each applied only when they are not DBNull. A false
			// IsMaximized leaves WindowState as it was. Errors are rethrown, so EnterPOP_Load's
			// catch closes the form.
			try
			{
				// Update Layout Settings
				ReportLayoutsQueries objLayouts = new ReportLayoutsQueries();
				DataSet rsLayout = objLayouts.getLayout("DocumentDetail", true);
				if (rsLayout.Tables[0].Rows.Count > 0)
				{
					// Assign the properties from the Database to Current Layout
					if (! Information.IsDBNull(rsLayout.Tables[0].Rows[0]["FormWidth"]))
					{
						Width = Convert.ToInt32(rsLayout.Tables[0].Rows[0]["FormWidth"]);
					}

					if (! Information.IsDBNull(rsLayout.Tables[0].Rows[0]["FormHeight"]))
					{
						Height = Convert.ToInt32(rsLayout.Tables[0].Rows[0]["FormHeight"]);
					}

					if (! Information.IsDBNull(rsLayout.Tables[0].Rows[0]["IsMaximized"]))
					{
						if (Convert.ToBoolean(rsLayout.Tables[0].Rows[0]["IsMaximized"]) == true)
						{
							WindowState = FormWindowState.Maximized;
						}
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Add is disabled only when none of isAllowAll, isAllowPost or the global add right is set
		/// and the user is neither CONTROLLER nor SYSTEM. Save is disabled only when a user lacks
		/// every edit right while the caption reads Edit. In every other case Save is enabled. For
		/// example, an ordinary user who has only isAllowPost keeps Add, but while editing cannot
		/// use Save.
		/// </summary>
		private void SetUserPerms()
		{
			if (isAllowAll == false && isAllowPost == false && GlobalVeriables.isTransAdd == false && GlobalVeriables.UserID != "CONTROLLER" && GlobalVeriables.UserID != "SYSTEM")
			{
				BtnAdd.Enabled = false;
			}

			if (isAllowAll == false && isAllowEdit == false && GlobalVeriables.isTransEdit == false && GlobalVeriables.UserID != "CONTROLLER" && GlobalVeriables.UserID != "SYSTEM")
			{
				// If editmode, disable update button if also annot edit
				if (btnSave.Text == "Edit")
				{
					btnSave.Enabled = false;
				}
				else
				{
					btnSave.Enabled = true;
				}
			}
			else if (isAllowAll == true || isAllowEdit == true || GlobalVeriables.isTransEdit == true || GlobalVeriables.UserID == "CONTROLLER" || GlobalVeriables.UserID == "SYSTEM")
			{
				btnSave.Enabled = true;
			}
		}

		/// <summary>
		/// Sets each shortcut hint label from the configured key value. A value other than those
		/// listed leaves that label's text unchanged.
		/// </summary>
		private void GetKeyCode()
		{
			//If the user uses SYSTEM Key binding then Save key will be set as F2(113)
			if (Convert.ToInt32(GlobalVeriables.Save) == 113)
			{
				lblSave.Text = "[F2] Save/Post";
			}
			else if (Convert.ToInt32(GlobalVeriables.Save) == 115)
			{
				lblSave.Text = "[F4] Save/Post";
			}

			if (Convert.ToInt32(GlobalVeriables.Search) == 118)
			{
				lblSearch.Text = "[F7] Search";
			}
			else if (Convert.ToInt32(GlobalVeriables.Search) == 115)
			{
				lblSearch.Text = "[F4] Search";
			}

			if (Convert.ToInt32(GlobalVeriables.DeleteLine) == 119)
			{
				lblDeleteGridLine.Text = "[F8] Delete Line";
			}
			else if (Convert.ToInt32(GlobalVeriables.DeleteLine) == 122)
			{
				lblDeleteGridLine.Text = "[F11] Delete Line";
			}
		}

		/// <summary>
		/// Reads the first settings row, so it throws if there is none, and that exception reaches
		/// the load handler. For each of the twelve user-defined fields, a non-empty name in
		/// strUdFieldN shows the label and box, sets the caption and caps input at intUdFieldSizeN.
		/// </summary>
		private void setUdfs()
		{
			try
			{
				POPProperties objPOP = new POPProperties();
				DataSet rsPOPSettings = objPOP.getPOPSettingDetl();

				// Fields 1 to 6 test the raw name and add " :" to the caption.
				if (rsPOPSettings.Tables[0].Rows[0]["strUdField1"].ToString() != "" && rsPOPSettings.Tables[0].Rows[0]["strUdField1"].ToString() != null)
				{
					lblUdf1.Visible = true;
					txtUdf1.Visible = true;
					txtUdf1.Properties.MaxLength = Convert.ToInt32(rsPOPSettings.Tables[0].Rows[0]["intUdFieldSize1"]);
					lblUdf1.Text = rsPOPSettings.Tables[0].Rows[0]["strUdField1"] + " :";
				}

				if (rsPOPSettings.Tables[0].Rows[0]["strUdField2"].ToString() != "" && rsPOPSettings.Tables[0].Rows[0]["strUdField2"].ToString() != null)
				{
					lblUdf2.Visible = true;
					txtUdf2.Visible = true;
					txtUdf2.Properties.MaxLength = Convert.ToInt32(rsPOPSettings.Tables[0].Rows[0]["intUdFieldSize2"]);
					lblUdf2.Text = rsPOPSettings.Tables[0].Rows[0]["strUdField2"] + " :";
				}

				if (rsPOPSettings.Tables[0].Rows[0]["strUdField3"].ToString() != "" && rsPOPSettings.Tables[0].Rows[0]["strUdField3"].ToString() != null)
				{
					lblUdf3.Visible = true;
					txtUdf3.Visible = true;
					txtUdf3.Properties.MaxLength = Convert.ToInt32(rsPOPSettings.Tables[0].Rows[0]["intUdFieldSize3"]);
					lblUdf3.Text = rsPOPSettings.Tables[0].Rows[0]["strUdField3"] + " :";
				}

				if (rsPOPSettings.Tables[0].Rows[0]["strUdField4"].ToString() != "" && rsPOPSettings.Tables[0].Rows[0]["strUdField4"].ToString() != null)
				{
					lblUdf4.Visible = true;
					txtUdf4.Visible = true;
					txtUdf4.Properties.MaxLength = Convert.ToInt32(rsPOPSettings.Tables[0].Rows[0]["intUdFieldSize4"]);
					lblUdf4.Text = rsPOPSettings.Tables[0].Rows[0]["strUdField4"] + " :";
				}

				if (rsPOPSettings.Tables[0].Rows[0]["strUdField5"].ToString() != "" && rsPOPSettings.Tables[0].Rows[0]["strUdField5"].ToString() != null)
				{
					lblUdf5.Visible = true;
					txtUdf5.Visible = true;
					txtUdf5.Properties.MaxLength = Convert.ToInt32(rsPOPSettings.Tables[0].Rows[0]["intUdFieldSize5"]);
					lblUdf5.Text = rsPOPSettings.Tables[0].Rows[0]["strUdField5"] + " :";
				}

				if (rsPOPSettings.Tables[0].Rows[0]["strUdField6"].ToString() != "" && rsPOPSettings.Tables[0].Rows[0]["strUdField6"].ToString() != null)
				{
					lblUdf6.Visible = true;
					txtUdf6.Visible = true;
					txtUdf6.Properties.MaxLength = Convert.ToInt32(rsPOPSettings.Tables[0].Rows[0]["intUdFieldSize6"]);
					lblUdf6.Text = rsPOPSettings.Tables[0].Rows[0]["strUdField6"] + " :";
				}

				// Fields 7 to 12 trim the name first, so a name made only of spaces leaves them
				// unchanged. Their captions are shown without a colon.
				if (rsPOPSettings.Tables[0].Rows[0]["strUdField7"].ToString().Trim() != "")
				{
					lblUdf7.Visible = true;
					txtUdf7.Visible = true;
					lblUdf7.Text = rsPOPSettings.Tables[0].Rows[0]["strUdField7"].ToString();
					txtUdf7.Properties.MaxLength = Convert.ToInt32(rsPOPSettings.Tables[0].Rows[0]["intUdFieldSize7"].ToString());
				}

				if (rsPOPSettings.Tables[0].Rows[0]["strUdField8"].ToString().Trim() != "")
				{
					lblUdf8.Visible = true;
					txtUdf8.Visible = true;
					lblUdf8.Text = rsPOPSettings.Tables[0].Rows[0]["strUdField8"].ToString();
					txtUdf8.Properties.MaxLength = Convert.ToInt32(rsPOPSettings.Tables[0].Rows[0]["intUdFieldSize8"].ToString());
				}

				if (rsPOPSettings.Tables[0].Rows[0]["strUdField9"].ToString().Trim() != "")
				{
					lblUdf9.Visible = true;
					txtUdf9.Visible = true;
					lblUdf9.Text = rsPOPSettings.Tables[0].Rows[0]["strUdField9"].ToString();
					txtUdf9.Properties.MaxLength = Convert.ToInt32(rsPOPSettings.Tables[0].Rows[0]["intUdFieldSize9"].ToString());
				}

				if (rsPOPSettings.Tables[0].Rows[0]["strUdField10"].ToString().Trim() != "")
				{
					lblUdf10.Visible = true;
					txtUdf10.Visible = true;
					lblUdf10.Text = rsPOPSettings.Tables[0].Rows[0]["strUdField10"].ToString();
					txtUdf10.Properties.MaxLength = Convert.ToInt32(rsPOPSettings.Tables[0].Rows[0]["intUdFieldSize10"].ToString());
				}

				if (rsPOPSettings.Tables[0].Rows[0]["strUdField11"].ToString().Trim() != "")
				{
					lblUdf11.Visible = true;
					txtUdf11.Visible = true;
					lblUdf11.Text = rsPOPSettings.Tables[0].Rows[0]["strUdField11"].ToString();
					txtUdf11.Properties.MaxLength = Convert.ToInt32(rsPOPSettings.Tables[0].Rows[0]["intUdFieldSize11"].ToString());
				}

				if (rsPOPSettings.Tables[0].Rows[0]["strUdField12"].ToString().Trim() != "")
				{
					lblUdf12.Visible = true;
					txtUdf12.Visible = true;
					lblUdf12.Text = rsPOPSettings.Tables[0].Rows[0]["strUdField12"].ToString();
					txtUdf12.Properties.MaxLength = Convert.ToInt32(rsPOPSettings.Tables[0].Rows[0]["intUdFieldSize12"].ToString());
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Defines the schemas of the line-detail and batch-reference tables. Both share the
		/// LineNo, ProdCode, DocNo, SuppCode and DocSrNo columns. Date and Quantity are held as
		/// strings, while prices, discounts and totals are decimals.
		/// </summary>
		private void LoadEntries()
		{
			dsSetLineDetails.Columns.Clear();
			dsSetLineDetails.AcceptChanges();
			dsSetLineDetails.Columns.Add("LineNo", typeof(int));
			dsSetLineDetails.Columns.Add("ProdCode", typeof(string));
			dsSetLineDetails.Columns.Add("DocNo", typeof(string));
			dsSetLineDetails.Columns.Add("SuppCode", typeof(string));
			dsSetLineDetails.Columns.Add("WhCode", typeof(string));
			dsSetLineDetails.Columns.Add("VatCode", typeof(string));
			dsSetLineDetails.Columns.Add("Date", typeof(string));
			dsSetLineDetails.Columns.Add("Quantity", typeof(string));
			dsSetLineDetails.Columns.Add("DiscUnitPrice", typeof(decimal));
			dsSetLineDetails.Columns.Add("Discount", typeof(decimal));
			dsSetLineDetails.Columns.Add("MovementRef", typeof(string));
			dsSetLineDetails.Columns.Add("AnalCode", typeof(string));
			dsSetLineDetails.Columns.Add("GridUnitPrice", typeof(decimal));
			dsSetLineDetails.Columns.Add("SuppRef", typeof(string));
			dsSetLineDetails.Columns.Add("SetlDisc", typeof(decimal));
			dsSetLineDetails.Columns.Add("GridTotal", typeof(decimal));
			dsSetLineDetails.Columns.Add("GridVatTotal", typeof(decimal));
			dsSetLineDetails.Columns.Add("ProdGroup", typeof(string));
			dsSetLineDetails.Columns.Add("NLAccCode", typeof(string));
			dsSetLineDetails.Columns.Add("NLAnalysis", typeof(string));
			dsSetLineDetails.Columns.Add("DocSrNo", typeof(int));
			dsSetLineDetails.Columns.Add("ProdDesc", typeof(string));
			dsSetLineDetails.AcceptChanges();

			dsBatchTrackRef.Columns.Clear();
			dsBatchTrackRef.Columns.Add("LineNo", typeof(int));
			dsBatchTrackRef.Columns.Add("ProdCode", typeof(string));
			dsBatchTrackRef.Columns.Add("DocNo", typeof(string));
			dsBatchTrackRef.Columns.Add("SuppCode", typeof(string));
			dsBatchTrackRef.Columns.Add("BatchRef", typeof(string));
			dsBatchTrackRef.Columns.Add("ExpiryDate", typeof(string));
			dsBatchTrackRef.Columns.Add("DocSrNo", typeof(int));
			dsBatchTrackRef.AcceptChanges();
		}
		// End of LoadEntries

		private void AutoIncreament()
		{
			// Looks up the numbering row for the current form name and layout code. Only the first
			// match is read, and no match throws from Rows[0]. The exception is rethrown to the
			// caller.
			try
			{
				string strQuery = "select intNextDocNo,intNoofDigits,strDocPrefix,fNoAuto from tblPOPDocMaster  inner join tblPOPDocHierarchy on tblPOPDocMaster.strDocType=tblPOPDocHierarchy.strDocType where tblPOPDocHierarchy.strDocName=@FormName and tblPOPDocMaster.strLayoutCode=@LayoutCode";
				DataSet rsAutoDocNumbers;
				rsAutoDocNumbers = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery,
					new SqlParameter("@FormName", (object)GlobalVeriables.FormName ?? DBNull.Value),
					new SqlParameter("@LayoutCode", curLayoutCode.ToString()));

				string cPrefix;
				int nDigits;
				String cNumber;

				cPrefix = rsAutoDocNumbers.Tables[0].Rows[0]["strDocPrefix"].ToString();
				fIsAutoDocNo = Convert.ToBoolean(rsAutoDocNumbers.Tables[0].Rows[0]["fNoAuto"]);
				tempNo = Convert.ToInt32(rsAutoDocNumbers.Tables[0].Rows[0]["intNextDocNo"]);

				// When fNoAuto is true, the next number is zero-padded to intNoofDigits and put
				// after the prefix, and the box is locked. For example, prefix "PO", number 42 and
				// 6 digits give "PO000042". PadLeft never cuts, so a number longer than the digit
				// count stays whole. Otherwise only the prefix is shown, for the user to complete.
				if (fIsAutoDocNo == true)
				{
					nDigits = Convert.ToInt32(rsAutoDocNumbers.Tables[0].Rows[0]["intNoofDigits"]);
					cNumber = tempNo.ToString().PadLeft(nDigits, '0');
					originalDocCode = cPrefix + cNumber;
					txtDocumentNo.Text = originalDocCode;
					txtDocumentNo.Enabled = false;
				}
				else
				{
					txtDocumentNo.Enabled = true;
					txtDocumentNo.Text = cPrefix;
				}

				// For periodic documents, postDocNo takes originalDocCode. In manual mode that
				// variable is not set here, so it keeps any earlier value.
				if (IsPeriodicDoc == true)
				{
					postDocNo = originalDocCode;
				}

				// The other tabs' document number boxes copy whatever the main box now shows.
				txtDeliveryInfoDocNo.Text = txtDocumentNo.Text;
				txtSupplerInfoDocumentNo.Text = txtDocumentNo.Text;
				txtDeliveryInfoDocNo.Text = txtDocumentNo.Text;
				txtDocumentInfoDocNo.Text = txtDocumentNo.Text;
				txtCashDocNo.Text = txtDocumentNo.Text;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		// End of AutoIncreament
		#endregion
	}
}
