/*
 * Validates the inputs of a form that customizes a sales and purchase analysis report, steps
 * through stored report definitions, and switches the form into add mode. The stock category and
 * period boxes are checked when they lose focus: categories are looked up through objDorrevik, and
 * periods are normalized to MM/YYYY and then checked against the number of periods that
 * AddJournalEntry reports. The navigation handlers move objCurMng over the rows of dtDocListDesign
 * and enable the First, Prev, Next and Last buttons from the new position. Adding a record clears
 * the fields and calls TraverseControls and CheckOther on each other, so that every nested editor
 * is enabled. The isEdit and isAddNew flags, the static SearchProduct.IsProductCategory flag and
 * the GlobalVeriables search results are shared with the rest of the form.
 */
namespace ZalmeNia.Presentation_Layar {
	using DevExpress.XtraGrid.Views.Grid;
	using ZalmeNia.BussinessLogic;
	using ZalmeNia.DataAccess;
	using System;
	using System.Data;
	using System.Linq;
	using System.Windows.Forms;

	/// <summary>
	/// Description     : This form used to customize sales purchase analysis report.
	/// </summary>
	public partial class SalesPurchaseAnalysisCustomize : DevExpress.XtraEditors.XtraForm {
		#region Methods
		/// <summary>
		/// Rejects a non-blank category code that objDorrevik does not count as existing, then
		/// opens the category search so the user can pick a valid one.
		/// </summary>
		private void txtStockCatTo_Leave(object sender, EventArgs e) {
			try {
				// A count of zero from getRowProductCatNumber means no category matches the typed
				// text; a blank box is accepted as "no upper bound".
				if (txtStockCatTo.Text.Trim() != "" && objDorrevik.getRowProductCatNumber(txtStockCatTo.Text) == 0) {
					DevExpress.XtraEditors.XtraMessageBox.Show("Product category  is invalid.", GlobalVeriables.CompanyName);
					txtStockCatTo.Text = "";
					// The box is cleared before the search opens, so cancelling the search leaves
					// the field blank rather than holding the invalid code.
					btnStockCatTo_Click(sender, e);
				}
			} catch (Exception) {
				DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating product category.", GlobalVeriables.CompanyName);
			}
		}
		/// <summary>
		/// F7 is the keyboard shortcut for the same search as the browse button.
		/// </summary>
		private void txtStockCatTo_KeyDown(object sender, KeyEventArgs e) {
			try {
				if (e.KeyCode == Keys.F7) {
					btnStockCatTo_Click(sender, e);
				}
			} catch (Exception) {
				throw;
			}
		}
		/// <summary>
		/// Shows SearchProduct modally in category mode and copies the selected code into the box;
		/// the dialog result is read from shared globals, so they are emptied afterwards to keep
		/// them from leaking into the next search.
		/// </summary>
		private void btnStockCatTo_Click(object sender, EventArgs e) {
			try {
				Cursor.Current = Cursors.WaitCursor;
				// SearchProduct reads this static flag to list product categories. The chosen code
				// comes back through GlobalVeriables.dorrevikAttachmentCode.
				SearchProduct.IsProductCategory = true;
				SearchProduct frm = new SearchProduct();
				frm.ShowDialog();
				// An empty code means the dialog closed without a selection, so the current text
				// is kept.
				if (GlobalVeriables.dorrevikAttachmentCode != "") {
					txtStockCatTo.Text = GlobalVeriables.dorrevikAttachmentCode;
					GlobalVeriables.dorrevikAttachmentDesc = "";
					GlobalVeriables.dorrevikAttachmentCode = "";
				}
				// The static flag is reset so that later SearchProduct dialogs opened elsewhere do
				// not list categories.
				SearchProduct.IsProductCategory = false;
				GlobalVeriables.searchItem = string.Empty;
				GlobalVeriables.dorrevikAttachmentCode = string.Empty;
			} catch (Exception) {
				DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching product category.", GlobalVeriables.CompanyName);
			} finally { Cursor.Current = Cursors.Default; }
		}

		/// <summary>
		/// Normalizes the From period to MM/YYYY and checks its month; the check is skipped when
		/// focus is moving to Cancel, so the user can always leave the form.
		/// </summary>
		private void txtFromPeriod_Leave(object sender, EventArgs e) {
			try {
				if (ActiveControl.Name != "btnCancel") {
					this.Cursor = Cursors.WaitCursor;
					if (txtFromPeriod.Text.Trim() != "") {
						// Pads a short entry such as "3/5" to "03/05"; "3/" becomes "03/00", while
						// text with no slash fails on value[1] and ends in the catch's message.
						if (txtFromPeriod.Text.Length != 7) {
							string[] value = txtFromPeriod.Text.Split('/');
							int month = Convert.ToInt32(value[0]);
							int year = value[1] == "" ? 0 : Convert.ToInt32(value[1]);
							txtFromPeriod.Text = month.ToString().PadLeft(2, '0') + "/" +
								(year.ToString().Length == 1 ? year.ToString().PadLeft(2, '0') : year.ToString());
						}
						// A two-digit year is expanded to four digits, with a pivot twelve years
						// ahead of the current year.
						if (txtFromPeriod.Text != null && txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1).Length == 2) {
							int yy = DateTime.Now.Year;
							// B is the last two digits of the current year; with B = 24, "03/36"
							// becomes "03/2036" and "03/37" becomes "03/1937".
							int B = Convert.ToInt32(yy.ToString().Trim().Substring(2));
							if ((txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1).Length != 2) ||
								(Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1)) <= (B + 12))) {
								txtFromPeriod.Text = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf("/") + 1) +
								"20" + txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1);
							} else {
								txtFromPeriod.Text = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf("/") + 1) +
								"19" + txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1);
							}
						} else if (txtFromPeriod.Text.Length != 7) {
							// Anything else not seven characters long, such as a three-digit year
							// ("03/123") or a three-digit month, is reported and selected for
							// retyping.
							DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
							txtFromPeriod.Focus();
							txtFromPeriod.SelectAll();
							return;
						}
						// The month must lie in 1 to the ledger's number of periods, so with 12
						// periods "13/2020" is refused; the text is left as typed and focus
						// returns to the box.
						if (txtFromPeriod.Text != null && txtFromPeriod.Text.Length == 7) {
							int month = Convert.ToInt32(txtFromPeriod.Text.Split('/')[0]);
							AddJournalEntry objJE = new AddJournalEntry();
							if (month > objJE.getNoOfPeriods() || month <= 0) {
								DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + objJE.getNoOfPeriods(),
									GlobalVeriables.CompanyName);
								txtFromPeriod.Focus();
							}
						}
					}
				}

			} catch (Exception) {
				DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
			} finally { this.Cursor = Cursors.Default; }
		}
		/// <summary>
		/// Applies the same normalization, century pivot and month range check as
		/// txtFromPeriod_Leave, to the To period.
		/// </summary>
		private void txtToPeriod_Leave(object sender, EventArgs e) {
			try {
				if (ActiveControl.Name != "btnCancel") {
					this.Cursor = Cursors.WaitCursor;
					if (txtToPeriod.Text.Trim() != "") {
						if (txtToPeriod.Text.Length != 7) {
							string[] value = txtToPeriod.Text.Split('/');
							int month = Convert.ToInt32(value[0]);
							int year = value[1] == "" ? 0 : Convert.ToInt32(value[1]);
							txtToPeriod.Text = month.ToString().PadLeft(2, '0') + "/" +
								(year.ToString().Length == 1 ? year.ToString().PadLeft(2, '0') : year.ToString());
						}
						if (txtToPeriod.Text != null && txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1).Length == 2) {
							int yy = DateTime.Now.Year;
							int B = Convert.ToInt32(yy.ToString().Trim().Substring(2));
							if ((txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1).Length != 2) ||
								(Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1)) <= (B + 12))) {
								txtToPeriod.Text = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf("/") + 1) +
								"20" + txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1);
							} else {
								txtToPeriod.Text = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf("/") + 1) +
								"19" + txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1);
							}
						} else if (txtToPeriod.Text.Length != 7) {
							DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
							txtToPeriod.Focus();
							txtToPeriod.SelectAll();
							return;
						}
						if (txtToPeriod.Text != null && txtToPeriod.Text.Length == 7) {
							int month = Convert.ToInt32(txtToPeriod.Text.Split('/')[0]);
							AddJournalEntry objJE = new AddJournalEntry();
							if (month > objJE.getNoOfPeriods() || month <= 0) {
								DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + objJE.getNoOfPeriods(),
									GlobalVeriables.CompanyName);
								txtToPeriod.Focus();
							}
						}
					}
				}

			} catch (Exception) {
				DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
			} finally { this.Cursor = Cursors.Default; }
		}

		/// <summary>
		/// Move to first record.
		/// </summary>
		private void btnFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				Cursor.Current = Cursors.WaitCursor;
				objCurMng.Position = 0;

				// Position 0 is the first row, so First and Prev are disabled and Next and Last
				// are enabled.
				if (objCurMng.Position == 0) {
					btnPrev.Enabled = false;
					btnFirst.Enabled = false;
					btnLast.Enabled = true;
					btnNext.Enabled = true;
				} else {
					btnLast.Enabled = true;
					btnNext.Enabled = true;
					btnPrev.Enabled = true;
					btnFirst.Enabled = true;
				}
			} catch (Exception) {
				DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report code.", GlobalVeriables.CompanyName);
			} finally { Cursor.Current = Cursors.Default; }
		}

		/// <summary>
		/// Move to previous record.
		/// </summary>
		private void btnPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				Cursor.Current = Cursors.WaitCursor;
				DataRow[] foundRows;
				// Finds the current row from the report code shown rather than from objCurMng;
				// single quotes are doubled so that a code containing one still forms a valid
				// filter expression.
				foundRows = dtDocListDesign.Select("Code='" + txtReportCode.Text.Replace("'", "''") + "'");

				int a = 0;
				if (foundRows != null && foundRows.Length != 0) {
					a = dtDocListDesign.Rows.IndexOf(foundRows[0]);
				}
				// When the code is not found, a stays 0 and the position does not move.
				if (a != 0) {
					objCurMng.Position = a - 1;
				}
				// Button states follow the resulting position, not whether a move happened.
				if (objCurMng.Position == 0) {
					btnPrev.Enabled = false;
					btnFirst.Enabled = false;
					btnLast.Enabled = true;
					btnNext.Enabled = true;
				} else {
					btnLast.Enabled = true;
					btnNext.Enabled = true;
					btnPrev.Enabled = true;
					btnFirst.Enabled = true;
				}
			} catch (Exception) {
				DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report code.", GlobalVeriables.CompanyName);
			} finally { Cursor.Current = Cursors.Default; }
		}

		/// <summary>
		/// Move to next record.
		/// </summary>
		private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				Cursor.Current = Cursors.WaitCursor;
				DataRow[] foundRows;
				foundRows = dtDocListDesign.Select("Code='" + txtReportCode.Text.Replace("'", "''") + "'");
				// When the code is not found, a defaults to the last index, so no move takes
				// place.
				int a = dtDocListDesign.Rows.Count - 1;
				if (foundRows != null && foundRows.Length != 0) {
					a = dtDocListDesign.Rows.IndexOf(foundRows[0]);
				}
				// With zero or one row there is nowhere to step, and all four navigation buttons
				// are left enabled.
				if (dtDocListDesign.Rows.Count > 1) {
					if (a != dtDocListDesign.Rows.Count - 1) {
						objCurMng.Position = a + 1;
					}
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
				} else {
					btnLast.Enabled = true;
					btnNext.Enabled = true;
					btnPrev.Enabled = true;
					btnFirst.Enabled = true;
				}
			} catch (Exception) {
				DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report code.", GlobalVeriables.CompanyName);
			} finally { Cursor.Current = Cursors.Default; }
		}

		/// <summary>
		/// Move to last record.
		/// </summary>
		private void btnLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				Cursor.Current = Cursors.WaitCursor;
				// Jumps straight to the last row; the button state then disables Next and Last.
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
			} catch (Exception) {
				DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report code.", GlobalVeriables.CompanyName);
			} finally { Cursor.Current = Cursors.Default; }
		}
		/// <summary>
		/// Searches for a report code.
		/// </summary>
		private void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				Cursor.Current = Cursors.WaitCursor;
				// Delegates to the report code browse handler, so both entry points share one
				// search.
				btnReportCode_Click(sender, e);
			} catch (Exception) {
				DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report code.", GlobalVeriables.CompanyName);
			} finally { Cursor.Current = Cursors.Default; }
		}

		/// <summary>
		/// Description     : Fire when new button has been clicked.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e) {
			try {
				// isAddNew marks that the next Save creates a record; isEdit = false makes
				// TraverseControls disable navigation.
				isEdit = false;
				isAddNew = true;
				btnAdd.Enabled = false;
				btnEdit.Text = "Save";
				btnCancel.Text = "Cancel";
				clearFields();
				// TraverseControls also enables btnReportCode, so the explicit disables below must
				// come after it.
				TraverseControls(this, true);
				CheckEditors(this, true);
				btnFirst.Enabled = false;
				btnPrev.Enabled = false;
				btnNext.Enabled = false;
				btnLast.Enabled = false;
				btnSearch.Enabled = false;
				// The code is typed, not picked, for a new record, so its browse button stays off.
				btnReportCode.Enabled = false;
				txtReportCode.Focus();
			} catch (Exception) {
				DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
			} finally { this.Cursor = Cursors.Default; }
		}

		/// <summary>
		/// Calls TraverseControls on each child, which in turn calls CheckOther on that child, so
		/// the recursion reaches every nested control; the button toggles in TraverseControls
		/// repeat at each level.
		/// </summary>
		private void CheckOther(Control c, bool isEditable) {
			foreach (Control c1 in c.Controls) {
				TraverseControls(c1, isEditable);
			}
		}

		/// <summary>
		/// Only DevExpress editors derived from BaseEdit are toggled; panels, group boxes and plain
		/// buttons keep their state here.
		/// </summary>
		private void CheckEditors(Control c, bool isEditable) {
			if (c is DevExpress.XtraEditors.BaseEdit) {
				((DevExpress.XtraEditors.BaseEdit)c).Enabled = isEditable;
			}
		}

		/// <summary>
		/// Resets every filter range to blank; the periods are not blanked but reset to the full
		/// current year.
		/// </summary>
		private void clearFields() {
			try {
				txtReportCode.Text = "";
				txtReportName.Text = "";
				loadDatePeriod();
				bindSortOnLabel();
				txtFromWH.Text = "";
				txtToWH.Text = "";
				txtFromProduct.Text = "";
				txtToProduct.Text = "";
				txtFromCustAcc.Text = "";
				txtToCustAcc.Text = "";
				txtFromCustClass.Text = "";
				txtToCustClass.Text = "";
				txtFromProdGroup.Text = "";
				txtToProdGroup.Text = "";
				txtFromSalesman.Text = "";
				txtToSalesman.Text = "";
				txtStockCatFrom.Text = "";
				txtStockCatTo.Text = "";
				txtFromSuppRef.Text = "";
				txtToSuppRef.Text = "";
			} catch (Exception) {
				throw;
			}
		}
		/// <summary>
		/// Fills the periods from the first settings row: with intNoOfPeriods 9 the From period is
		/// "01/" and the To period is "09/", each followed by intCrntYear.
		/// </summary>
		private void loadDatePeriod() {
			try {
				// With no settings row, both period boxes keep their current text.
				if (dsNlSettings.Tables[0].Rows.Count > 0) {
					txtFromPeriod.Text = "01/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
					txtToPeriod.Text = dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/"
						+ dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
				}
			} catch (Exception ex) {
				throw ex;
			}
		}
		#endregion
		/// <summary>
		/// Enables or disables the given control tree and every lookup button; the navigation
		/// buttons follow isEdit rather than isEditable.
		/// </summary>
		private void TraverseControls(Control c, bool isEditable) {
			if (isEdit) {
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
			// The control itself is handled first, then its children through CheckOther.
			CheckEditors(c, isEditable);
			CheckOther(c, isEditable);
			// These lookup buttons are set on every call, whatever control is being traversed.
			btnReportCode.Enabled = isEditable;
			btnFromWH.Enabled = isEditable;
			btnToWH.Enabled = isEditable;
			btnFromProd.Enabled = isEditable;
			btnToProd.Enabled = isEditable;
			btnFromCustomer.Enabled = isEditable;
			btnToCustomer.Enabled = isEditable;
			btnFromCustClass.Enabled = isEditable;
			btnToCustClass.Enabled = isEditable;
			btnFromProdGroup.Enabled = isEditable;
			btnToProdGroup.Enabled = isEditable;
			btnFromSalesman.Enabled = isEditable;
			btnToSalesman.Enabled = isEditable;
			btnStockCatFrom.Enabled = isEditable;
			btnStockCatTo.Enabled = isEditable;
		}
	}
}
