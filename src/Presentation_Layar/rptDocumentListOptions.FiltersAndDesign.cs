/*
 * Turns the document-list options form into SQL filter fragments and saved report designs, and
 * checks the user's ranges first. setFilters and setIncudeFilters each pick the header and detail
 * table names from GlobalVeriables.ModuleType, then append conditions for every filled range or
 * unticked box; textValidation is meant to pass before those strings are used.
 * updateShowValueColumns rebuilds the four column pickers from the report and document types.
 * TraverseControls and CheckOther recurse together to enable or disable every editor.
 * updatecurrMngr binds the saved designs to txtReportCode, and updateDesign writes each tagged
 * editor back as one design row.
 */
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using System.Drawing.Printing;
using ZalmeNia.BussinessLogic;
using FastReport;
using DevExpress.XtraEditors.Repository;
using ZalmeNia.DataAccess;



namespace ZalmeNia.Presentation_Layar
{
	public partial class rptDocumentListOptions : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Builds the WHERE fragment for ranges and dates by appending one piece per filter to
		/// strSelect, so the pieces are ANDed in the order written; an empty string means no
		/// filter. PO reads the POP tables, SO and IN read the shared tables, and any other module
		/// leaves the table prefixes empty.
		/// </summary>
		private string setFilters()
		{
			string functionReturnValue = null;
			try {
				NLReportQueries nlDocQueries = new NLReportQueries();
				string headTable = "";
				string detTable = "";
				if (GlobalVeriables.ModuleType == "PO") {
					headTable = "tblPOPHeaderTran";
					detTable = "tblPOPDetailTran";
				} else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN") {
					headTable = "tblHeaderTran";
					detTable = "tblDetailTran";
				}
				string strSelect = string.Empty;
				// When both salesman bounds are filled, the secondary analysis range is blanked
				// before the filters are built, because both ranges are applied to the same header
				// column.
				if (!string.IsNullOrEmpty(txtSalesmanFrom.Text) & !string.IsNullOrEmpty(txtSalesmanTo.Text)) {
					txtFromSecAnalCode.Text = "";
					txtToSecAnalCode.Text = "";
				}
				//Warehouse
				strSelect = strSelect + nlDocQueries.setFilterCondition(txtWHFrom.Text, txtWHTo.Text, detTable + ".strWhCode");
				//Products
				strSelect = strSelect + nlDocQueries.setFilterCondition(txtProductFrom.Text, txtProductTo.Text, detTable + ".strDorrevikCode");
				//Document No
				strSelect = strSelect + nlDocQueries.setFilterCondition(txtFromDocNo.Text, txtToDocNo.Text, headTable + ".strSopDocNo");
				//Customer
				strSelect = strSelect + nlDocQueries.setFilterCondition(txtFromCustAcc.Text, txtToCustAcc.Text, headTable + ".strInvAccCode");
				//Salesman
				strSelect = strSelect + nlDocQueries.setFilterCondition(txtSalesmanFrom.Text, txtSalesmanTo.Text, headTable + ".strUdSLAnalCode");
				//Com Code
				strSelect = strSelect + nlDocQueries.setFilterCondition(txtFromSecAnalCode.Text, txtToSecAnalCode.Text, headTable + ".strUdSLAnalCode");
				//Move Anal
				strSelect = strSelect + nlDocQueries.setFilterCondition(txtFromMoveRef.Text, txtToMoveRef.Text, headTable + ".strMoveAnalCode");
				//Financial Period
				int fromPeriod = 0;
				int fromYear = 0;
				int toPeriod = 0;
				int toYear = 0;
				// Periods are typed as "period/year", so "3/2024" gives period 3 and year 2024;
				// text with no '/' makes Substring throw, and the catch rethrows it.
				if (!string.IsNullOrEmpty(txtFromPeriod.Text) & txtFromPeriod.Text != null) {
					fromPeriod = Convert.ToInt32(txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/')));
					fromYear = Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1));
				}
				if (!string.IsNullOrEmpty(txtToPeriod.Text) & txtToPeriod.Text != null) {
					toPeriod = Convert.ToInt32(txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/')));
					toYear = Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1));
				}
				// The period filter is applied only when both ends parsed to a nonzero year; with
				// one end blank, no period condition is added.
				if (fromYear != 0 & toYear != 0) {
					if (fromYear != toYear) {
						// A range crossing years becomes three alternatives: from 10/2022 to
						// 2/2024 with intNoOfPeriods 12 keeps periods 10–12 of 2022, every period
						// of 2023, and periods up to 2 of 2024. For adjacent years the middle
						// clause matches nothing.
						strSelect = strSelect + " and ((" + headTable + ".intPeriod >=" + fromPeriod + " AND " + headTable + ".intPeriod <= " + Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]) + " AND " + headTable + ".intYearNo = " + fromYear + ") OR (" + headTable + ".intYearNo < " + toYear + " AND " + headTable + ".intYearNo > " + fromYear + ") OR  (" + headTable + ".intPeriod <= " + toPeriod + " AND " + headTable + ".intYearNo = " + toYear + "))";
					} else {
						strSelect = strSelect + " and (" + headTable + ".intPeriod >=" + fromPeriod + " and " + headTable + ".intPeriod<=" + toPeriod + " and " + headTable + ".intYearNo=" + toYear + ")";
					}
				}
				//Document Date				
				if (!string.IsNullOrEmpty(datFromDate.Text) & datFromDate.Text != "01/01/0001") {
					// Dates are written as quoted MM/dd/yyyy literals, and the text 01/01/0001
					// counts as no date, so either bound may be left open.
					strSelect = strSelect + " and " + headTable + ".datDocDate >='" + Convert.ToDateTime(datFromDate.Text).ToString("MM/dd/yyyy") + "'";
				}
				if (!string.IsNullOrEmpty(datToDate.Text) & datToDate.Text != "01/01/0001") {
					strSelect = strSelect + " and " + headTable + ".datDocDate <='" + Convert.ToDateTime(datToDate.Text).ToString("MM/dd/yyyy") + "'";
				}
				//Delivery Date
				if (!string.IsNullOrEmpty(datFromDelDueDate.Text) & datFromDelDueDate.Text != "01/01/0001") {
					strSelect = strSelect + " and " + detTable + ".datDelDueDate >='" + Convert.ToDateTime(datFromDelDueDate.Text).ToString("MM/dd/yyyy") + "'";
				}
				if (!string.IsNullOrEmpty(datToDelDueDate.Text) & datToDelDueDate.Text != "01/01/0001") {
					strSelect = strSelect + " and " + detTable + ".datDelDueDate <='" + Convert.ToDateTime(datToDelDueDate.Text).ToString("MM/dd/yyyy") + "'";
				}
				// A blank priority range, like the other blank ranges, takes every order.
				if (cboDocType.SelectedIndex == 2 && cboFromOrderPriority.SelectedIndex >= 0 && cboToOrderPriority.SelectedIndex >= 0) {
					string str = "";
					str = str + headTable + ".intOrderPriority>=" + Convert.ToInt32(cboFromOrderPriority.SelectedItem) + " and " + headTable + ".intOrderPriority<=" + Convert.ToInt32(cboToOrderPriority.SelectedItem) + "";
					// When the lower bound is 0 or 1, orders whose priority is NULL are kept as
					// well, so the lowest starting point takes unprioritised orders too.
					strSelect = Convert.ToInt32(cboFromOrderPriority.SelectedItem) == 0 | Convert.ToInt32(cboFromOrderPriority.SelectedItem) == 1 ? strSelect + " AND (" + str + " OR intOrderPriority IS NULL)" : strSelect + " AND " + str + "";
				}
				functionReturnValue = strSelect;
			} catch (Exception ex) {
				throw;
			}
			return functionReturnValue;
		}
		/// <summary>
		/// Builds the status part of the WHERE clause from the include boxes: each visible box left
		/// unticked adds an exclusion, and hidden boxes add nothing.
		/// </summary>
		private string setIncudeFilters()
		{
			string functionReturnValue = null;
			try {
				string strSelect = "";
				string headTable = "";
				string detTable = "";


				if (GlobalVeriables.ModuleType == "PO") {
					headTable = "tblPOPHeaderTran";
					detTable = "tblPOPDetailTran";
				} else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN") {
					headTable = "tblHeaderTran";
					detTable = "tblDetailTran";
				}

				//Outstanding
				if (chkOutStanding.Visible & !chkOutStanding.Checked) {
					strSelect = strSelect + " And " + detTable + ".curPendingQty = 0 ";
				}
				//Taken Up
				if (chkTakenUp.Visible & !chkTakenUp.Checked) {
					strSelect = strSelect + " And " + detTable + ".curPendingQty > 0 ";
				}
				//Held
				if (chkHeld.Visible & !chkHeld.Checked) {
					strSelect = strSelect + " And " + headTable + ".strDocStatus<>'H' ";
				}
				//Cancelled
				if (chkCancelled.Visible & !chkCancelled.Checked) {
					strSelect = strSelect + " And " + headTable + ".strDocStatus<>'C' ";
				}


				functionReturnValue = strSelect;
			} catch (Exception ex) {
				throw;
			}
			return functionReturnValue;
		}
		/// <summary>
		/// Checks the ranges in a fixed order and stops at the first bad one. It shows a message,
		/// moves focus where a field is named and returns false, so true means every check passed.
		/// </summary>
		private bool textValidation()
		{
			bool functionReturnValue = false;
			try {
				DateTime dtTemp;
				// Date pairs are checked only when both ends are filled; a single open end is
				// accepted.
				if (!string.IsNullOrEmpty(datFromDate.Text) & !string.IsNullOrEmpty(datToDate.Text)) {
					if (DateTime.TryParse(datFromDate.Text, out dtTemp) == false) {
						XtraMessageBox.Show("Invalid date format.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
						functionReturnValue = false;
						datFromDate.Focus();
						return functionReturnValue;
					}
					if (DateTime.TryParse(datToDate.Text, out dtTemp) == false) {
						XtraMessageBox.Show("Invalid date format.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
						functionReturnValue = false;
						datToDate.Focus();
						return functionReturnValue;
					}
					if (datToDate.DateTime < datFromDate.DateTime) {
						XtraMessageBox.Show("Invalid date range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
						functionReturnValue = false;
						return functionReturnValue;
					}
				}
				if (!string.IsNullOrEmpty(datFromDelDueDate.Text) & !string.IsNullOrEmpty(datToDelDueDate.Text)) {
					if (DateTime.TryParse(datFromDelDueDate.Text, out dtTemp) == false) {
						XtraMessageBox.Show("Invalid date format.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
						functionReturnValue = false;
						datFromDelDueDate.Focus();
						return functionReturnValue;
					}
					if (DateTime.TryParse(datToDelDueDate.Text, out dtTemp) == false) {
						XtraMessageBox.Show("Invalid date format.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
						functionReturnValue = false;
						datToDelDueDate.Focus();
						return functionReturnValue;
					}
					if (datToDelDueDate.DateTime < datFromDelDueDate.DateTime) {
						XtraMessageBox.Show("Invalid delivery due date range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
						functionReturnValue = false;
						return functionReturnValue;
					}
				}
				// Priorities are compared by list position, so the range is only valid while the
				// combo items stay in ascending order.
				if (cboFromOrderPriority.SelectedIndex > cboToOrderPriority.SelectedIndex) {
					XtraMessageBox.Show("Invalid priority range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
					functionReturnValue = false;
					return functionReturnValue;
				}
				if (!string.IsNullOrEmpty(txtFromPeriod.Text) & !string.IsNullOrEmpty(txtToPeriod.Text)) {
					int iFromPeriod = Convert.ToInt32(txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/')));
					int iToPeriod = Convert.ToInt32(txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/')));
					int iFromYear = Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1));
					int iToYear = Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1));
					// & binds tighter than |, so this reads (from period > to period and same
					// year) or from year > to year. 5/2024 to 3/2024 fails, while 5/2023 to 3/2024
					// passes.
					if (iFromPeriod > iToPeriod & iFromYear == iToYear | iFromYear > iToYear) {
						XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
						functionReturnValue = false;
						return functionReturnValue;
					}
				}

				if (!string.IsNullOrEmpty(txtProductFrom.Text) & !string.IsNullOrEmpty(txtProductTo.Text)) {
					// A range is accepted only if getData finds at least one row for that column
					// between the two codes; zero rows means the range matches nothing.
					if (objDorrevik.getData("strDorrevikCode", txtProductFrom.Text, txtProductTo.Text).Tables[0].Rows.Count <= 0) {
						XtraMessageBox.Show("Invalid product range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
						txtProductTo.SelectAll();
						txtProductTo.Focus();
						functionReturnValue = false;
						return functionReturnValue;
					}
				}
				if (txtWHFrom.Visible) {
					if (!string.IsNullOrEmpty(txtWHFrom.Text) & !string.IsNullOrEmpty(txtWHTo.Text)) {
						if (objDorrevik.getData("strWhCode", txtWHFrom.Text, txtWHTo.Text).Tables[0].Rows.Count <= 0) {
							XtraMessageBox.Show("Invalid warehouse range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
							txtWHTo.SelectAll();
							txtWHTo.Focus();
							functionReturnValue = false;
							return functionReturnValue;
						}
					}
				}
				if (!string.IsNullOrEmpty(txtFromCustAcc.Text) & !string.IsNullOrEmpty(txtToCustAcc.Text)) {
					if (objDorrevik.getData("strCustCode", txtFromCustAcc.Text, txtToCustAcc.Text).Tables[0].Rows.Count <= 0) {
						XtraMessageBox.Show("Invalid account range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
						txtToCustAcc.SelectAll();
						txtToCustAcc.Focus();
						functionReturnValue = false;
						return functionReturnValue;
					}
				}
				if (txtSalesmanFrom.Visible) {
					if (!string.IsNullOrEmpty(txtSalesmanFrom.Text) & !string.IsNullOrEmpty(txtSalesmanTo.Text)) {
						string strFilterCol = "";
						// Hiding the secondary analysis box here also makes the later secondary
						// analysis check below skip, so only one analysis range is checked.
						txtFromSecAnalCode.Visible = false;
						// Which analysis column is looked up depends on the module: SO and IN
						// check strSLAnalCode, PO checks strAnalCode.
						if (GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO") {
							strFilterCol = "strSLAnalCode";
						} else if (GlobalVeriables.ModuleType == "PO") {
							strFilterCol = "strAnalCode";
						}
						if (objDorrevik.getData(strFilterCol, txtSalesmanFrom.Text, txtSalesmanTo.Text).Tables[0].Rows.Count <= 0) {
							XtraMessageBox.Show("Invalid analysis range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
							txtSalesmanTo.SelectAll();
							txtSalesmanTo.Focus();
							functionReturnValue = false;
							return functionReturnValue;
						}
					}
				}
				if (txtFromSecAnalCode.Visible) {
					if (!string.IsNullOrEmpty(txtFromSecAnalCode.Text) & !string.IsNullOrEmpty(txtToSecAnalCode.Text)) {
						if (objDorrevik.getData("strAnalCode", txtFromSecAnalCode.Text, txtToSecAnalCode.Text).Tables[0].Rows.Count <= 0) {
							XtraMessageBox.Show("Invalid analysis range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
							txtToSecAnalCode.SelectAll();
							txtToSecAnalCode.Focus();
							functionReturnValue = false;
							return functionReturnValue;
						}
					}
				}
				functionReturnValue = true;
			} catch (Exception ex) {
				throw;
			}
			return functionReturnValue;
		}
		/// <summary>
		/// Refills each of the four "show figure" combos. Quantity items appear only for report
		/// type 0, and outstanding items are dropped for document type 4.
		/// </summary>
		private void updateShowValueColumns()
		{
			try {
				int columnCount = 0;
				int selectedItemIndex = 0;
				for (int i = 1; i <= 4; i++) {
					DevExpress.XtraEditors.ComboBoxEdit ccShowColumn = new DevExpress.XtraEditors.ComboBoxEdit();
					switch (i) {
						case 1:
							ccShowColumn = cboShowFig1;
							break;
						case 2:
							ccShowColumn = cboShowFig2;
							break;
						case 3:
							ccShowColumn = cboShowFig3;
							break;
						case 4:
							ccShowColumn = cboShowFig4;
							break;
					}
					selectedItemIndex = ccShowColumn.SelectedIndex;
					ccShowColumn.Properties.Items.Clear();
					ccShowColumn.Properties.Items.Add("Blank Column");
					ccShowColumn.Properties.Items.Add("Value");
					if (cboReportType.SelectedIndex == 0)
						ccShowColumn.Properties.Items.Add("Quantity");
					ccShowColumn.Properties.Items.Add("Margin");
					if (!(cboDocType.SelectedIndex == 4)) {
						ccShowColumn.Properties.Items.Add("Value Outstanding");
						ccShowColumn.Properties.Items.Add("Margin Outstanding");
					}
					if (!(cboDocType.SelectedIndex == 4) && cboReportType.SelectedIndex == 0)
						ccShowColumn.Properties.Items.Add("Quantity Outstanding");
					// Outside design loading, the previous index is restored by position, not by
					// text. -1 becomes 0 ("Blank Column"), and an index past the shorter list is
					// cut to its last item. For example, index 6 with report type 1 and document
					// type 4 leaves three items, so it becomes 2 ("Margin").
					if (!isRptDesign) {
						if (selectedItemIndex == -1) {
							columnCount = 0;
						} else {
							columnCount = selectedItemIndex >= ccShowColumn.Properties.Items.Count ? ccShowColumn.Properties.Items.Count - 1 : selectedItemIndex;
						}
						ccShowColumn.SelectedIndex = columnCount;
					}
				}
			} catch (Exception ex) {
				throw;
			}
		}
		private bool validatePeriod()
		{
			bool functionReturnValue = false;
			try {
				bool result = true;
				if (!string.IsNullOrEmpty(txtFromPeriod.Text) & !string.IsNullOrEmpty(txtToPeriod.Text)) {
					int iFromPeriod = 0;
					int iFromYear = 0;
					int iToPeriod = 0;
					int iToYear = 0;
					iFromPeriod = Convert.ToInt32(txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/')));
					iFromYear = Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1));
					iToPeriod = Convert.ToInt32(txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/')));
					iToYear = Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1));
					if ((iFromPeriod > iToPeriod && iFromYear >= iToYear) || iFromYear > iToYear) {
						result = false;
					}
				}
				functionReturnValue = result;
			} catch (Exception ex) {
				throw;
			}
			return functionReturnValue;
		}
		/// <summary>
		/// Walks the control tree together with CheckOther: each call sets this control's enabled
		/// state, recurses into its children, and resets the navigation and lookup buttons on every
		/// visit.
		/// </summary>
		private void TraverseControls(Control c, bool isEditable)
		{
			try {
				// Navigation and search follow isEdit, not isEditable, so they can stay usable
				// while the editors are locked.
				if (isEdit == true) {
					btnFirst.Enabled = true;
					btnPrev.Enabled = true;
					btnNext.Enabled = true;
					btnLast.Enabled = true;
					btnSearch.Enabled = true;
				} else {
					btnFirst.Enabled = false;
					btnNext.Enabled = false;
					btnPrev.Enabled = false;
					btnLast.Enabled = false;
					btnSearch.Enabled = false;
				}
				CheckEditors(c, isEditable);
				CheckOther(c, isEditable);
				//Button Controls
				btnFromDocNo.Enabled = isEditable;
				btnToDocNo.Enabled = isEditable;
				btnProdFrom.Enabled = isEditable;
				btnProdTo.Enabled = isEditable;
				btnWHFrom.Enabled = isEditable;
				btnWHTo.Enabled = isEditable;
				btnCustomerFrom.Enabled = isEditable;
				btnCustomerTo.Enabled = isEditable;
				btnFromSecAnalCode.Enabled = isEditable;
				btnToSecAnalCode.Enabled = isEditable;
				btnFromMoveRef.Enabled = isEditable;
				btnToMoveRef.Enabled = isEditable;
				btnReportCode.Enabled = isEditable;
			} catch (Exception ex) {
				throw;
			}
		}
		/// <summary>
		/// Recurses back into TraverseControls for each child, which makes the walk reach editors
		/// nested at any depth inside panels and groups.
		/// </summary>
		private void CheckOther(Control c, bool isEditable)
		{
			try {
				foreach (Control con in c.Controls) {
					TraverseControls(con, isEditable);
				}
			} catch (Exception ex) {
				throw;
			}
		}
		/// <summary>
		/// Only DevExpress editors are switched; plain controls and containers keep their own
		/// state.
		/// </summary>
		private void CheckEditors(Control c, bool isEditable)
		{
			try {
				if (c is BaseEdit) {
					((BaseEdit)c).Enabled = isEditable;
				}
			} catch (Exception ex) {
				throw;
			}
		}
		/// <summary>
		/// Resets the option fields and opens the priority range from the first item to the last.
		/// The value-column lists are rebuilt from the current report and document types before
		/// those two combos are reset.
		/// </summary>
		private void clearFields()
		{
			try {
				//Clear Fields
				txtReportName.Text = "";
				datFromDate.Text = "";
				datToDate.Text = "";
				datFromDelDueDate.Text = "";
				datToDelDueDate.Text = "";
				txtFromSuppRef.Text = "";
				txtToSuppRef.Text = "";
				cboFromOrderPriority.SelectedIndex = 0;
				cboToOrderPriority.SelectedIndex = cboToOrderPriority.Properties.Items.Count - 1;
				txtProductFrom.Text = "";
				txtProductTo.Text = "";
				txtWHFrom.Text = "";
				txtWHTo.Text = "";
				txtFromCustAcc.Text = "";
				txtToCustAcc.Text = "";
				txtFromDocNo.Text = "";
				txtToDocNo.Text = "";
				txtFromSecAnalCode.Text = "";
				txtToSecAnalCode.Text = "";
				txtFromMoveRef.Text = "";
				txtToMoveRef.Text = "";
				updateShowValueColumns();
				loadDatePeriod();
				cboReportType.SelectedIndex = 1;
				cboDocType.SelectedIndex = 0;
			} catch (Exception ex) {
				throw;
			}
		}
		/// <summary>
		/// Loads the saved DOC designs, binds txtReportCode to their Code column, and takes the
		/// CurrencyManager that the navigation buttons move through.
		/// </summary>
		private void updatecurrMngr()
		{
			try {
				//Get settings
				SOPProperties objSop = new SOPProperties();
				dtDocListDesign = objSop.getDocListDesign("DOC");
				if (dtDocListDesign != null && dtDocListDesign.Rows.Count > 0) {
					txtReportCode.DataBindings.Clear();
					txtReportCode.DataBindings.Add("Text", dtDocListDesign, "Code");

					objCurMng = (CurrencyManager)txtReportCode.BindingContext[dtDocListDesign];
					// With no saved design there is nothing to move to; the form opens for Add.
					objCurMng.Position = dtDocListDesign.Rows.Count - 1;
					if (objCurMng.Position == dtDocListDesign.Rows.Count - 1) {
						btnLast.Enabled = false;
						btnNext.Enabled = false;
						btnPrev.Enabled = true;
						btnFirst.Enabled = true;
					} else {
						btnLast.Enabled = true;
						btnNext.Enabled = true;
						btnPrev.Enabled = true;
						btnFirst.Enabled = true;
					}
				}
			} catch (Exception ex) {
				throw;
			}
		}

		/// <summary>
		/// Saves the current option values as design rows by walking the control tree. Each
		/// DevExpress editor with a Tag becomes one row keyed by its name, with its Tag number as
		/// the sequence; untagged controls are searched for children instead.
		/// </summary>
		private void updateDesign(Control c)
		{
			try {
				foreach (Control con in c.Controls) {
					if (con is DevExpress.XtraEditors.BaseEdit & con.Tag != null) {
						SOPProperties objSop = new SOPProperties();
						objSop.strReportId = txtReportCode.Text;
						objSop.strReportType = "DOC";
						objSop.strReportName = txtReportName.Text;

						switch (con.Tag.ToString()) {
							case "3":
								DevExpress.XtraEditors.ComboBoxEdit comboEdit = (DevExpress.XtraEditors.ComboBoxEdit)con;
								// A tag-3 combo writes two rows: sequence 2 gets whether its index
								// is nonzero (index -1 also counts as true), then the negation is
								// saved under sequence 3 after the switch.
								objSop.strComponentValue = Convert.ToBoolean(comboEdit.SelectedIndex).ToString();
								objSop.strComponentName = con.Name;
								objSop.intComponentSeq = 2;
								objSop.updateRptDesign(isEdit);
								objSop.strComponentValue = (!Convert.ToBoolean(comboEdit.SelectedIndex)).ToString();
								break;
							case "4":
							case "5":
							case "11":
							case "12":
							case "13":
							case "14":
								DevExpress.XtraEditors.ComboBoxEdit comboEdit1 = (DevExpress.XtraEditors.ComboBoxEdit)con;
								// These combos save the selected item's text, so they need a
								// selection when the design is saved.
								objSop.strComponentValue = comboEdit1.SelectedItem.ToString();
								break;
							case "6":
							case "7":
							case "8":
							case "9":
							case "10":
								DevExpress.XtraEditors.CheckEdit chk = (DevExpress.XtraEditors.CheckEdit)con;
								// Check editors are stored as "1" or "0".
								objSop.strComponentValue = Convert.ToInt32(chk.Checked).ToString();
								break;
							case "0":
							case "1":
							case "15":
							case "16":
							case "17":
							case "18":
							case "19":
							case "20":
							case "21":
							case "22":
							case "23":
							case "24":
							case "25":
							case "26":
							case "27":
							case "28":
							case "29":
							case "30":
							case "31":
							case "32":
							case "33":
							case "34":
							case "35":
							case "36": //=======Document Listing
								// Text-style editors store their display text as shown; a tag not
								// listed here assigns no value before the row is saved.
								objSop.strComponentValue = con.Text;
								break;
						}
						objSop.strComponentName = con.Name;
						objSop.intComponentSeq = Convert.ToInt32(con.Tag);
						objSop.updateRptDesign(isEdit);

					} else {
						updateDesign(con);
					}
				}
			} catch (Exception ex) {
				throw;
			}
		}
	}
}
