/*
 * Shows a modal customer picker: on load it fills a read-only grid from one of two customer
 * tables, depending on GlobalVeriables.ModuleType and isLinkToSOP. Typing in the search box sets
 * the grid's find filter. Ok, double-click or Enter writes the focused row's Code into
 * GlobalVeriables.searchItem, which is the only way the choice leaves the form. A preset
 * searchItem pre-fills the search at load and is cleared there. Add opens AddSLPL and, when it
 * reports a new account, refreshes an open CustList form before closing.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar {
    public class SearchPOP : DevExpress.XtraEditors.XtraForm {
		/// <summary>
		/// When false in the PO module, the load query reads tblplCustomerMaster; when true, it
		/// reads tblCustomerMaster.
		/// </summary>
		public bool isLinkToSOP;

		/// <summary>
		/// Set by FocusedRowChanged and read by the grid's KeyDown, so Tab on the last visible row
		/// leaves the grid.
		/// </summary>
		bool isLastRowFocused;

		/// <summary>
		/// Takes effect only when a preset searchItem is applied during load.
		/// </summary>
		public bool showAddBtn;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl grdSearchPOP;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvwSearchPOP;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtSearchGrid;
		private DevExpress.XtraEditors.SimpleButton btnAdd;

		public SearchPOP() {
            InitializeComponent();
        }

		private void SearchPOP_Load(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                string text = "";
                // PO without the link, or PL, uses tblplCustomerMaster; SO, IN, SL, linked PO and
                // any other type use tblCustomerMaster. Both queries return the same aliased
                // columns, join address and comment lines with commas, leave out codes starting
                // with "@@", and sort by code.
                if (((GlobalVeriables.ModuleType == "PO") && !isLinkToSOP) || (GlobalVeriables.ModuleType == "PL")) {
					text = "Select strCustCode as Code, strCustName as Description, (strAddress1+','+strAddress2+','+strAddress3+','+strAddress4) as Address, strCustRemark as Memo, strContactName as [Contach Name], strTelephoneNo as [Telephone No] ,strEMail as [Email],(strComment1+','+strComment2+','+strComment3+','+strComment4) as Comments  from tblplCustomerMaster WHERE LEFT(tblPLCustomerMaster.strCustCode,2) <> '@@' order by strCustCode";
				}
				else {
					text = "Select strCustCode as Code, strCustName as Description, (strAddress1+','+strAddress2+','+strAddress3+','+strAddress4) as Address, strCustRemark as Memo, strContactName as [Contach Name], strTelephoneNo as [Telephone No] ,strEMail as [Email],(strComment1+','+strComment2+','+strComment3+','+strComment4) as Comments  from tblCustomerMaster WHERE LEFT(tblCustomerMaster.strCustCode,2) <> '@@' order by strCustCode";
                }

				
				DataSet dataSet = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, text);
				// With no rows the grid stays unbound and a preset searchItem is not cleared,
				// because the method returns early.
				if (dataSet.Tables[0].Rows.Count <= 0) {
					XtraMessageBox.Show("Records not found.", GlobalVeriables.CompanyName);
					return;
				}
				grdSearchPOP.BeginUpdate();
                grdSearchPOP.DataSource = dataSet.Tables[0].DefaultView;
				grdSearchPOP.MainView.PopulateColumns();
				grdSearchPOP.EndUpdate();
				// Each column is best-fitted, but only handle 0 (Code) can take focus, so the
				// focused cell stays in the code column.
				foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in grdvwSearchPOP.Columns) {
					grdvwSearchPOP.Columns[gridColumn.ColumnHandle].BestFit();
					if (gridColumn.ColumnHandle != 0) {
						grdvwSearchPOP.Columns[gridColumn.ColumnHandle].OptionsColumn.AllowFocus = false;
                    }					
				}

				txtSearchGrid.Focus();

				// Setting Text also raises TextChanged, which calls searchGrid; the global is
				// cleared afterwards so the next opening starts empty.
				if (GlobalVeriables.searchItem != "") {
					txtSearchGrid.Text = GlobalVeriables.searchItem;
					searchGrid();
					GlobalVeriables.searchItem = "";
					if (showAddBtn) {
						btnAdd.Visible = true;
					}
                }

            }
            catch (Exception) {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            try {
                // Both branches clear the shared search value, so a cancelled pick leaves nothing
                // selected.
                if (GlobalVeriables.ModuleType == "PO" || GlobalVeriables.ModuleType == "PL")
                    GlobalVeriables.searchItem = "";
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SL")
                    GlobalVeriables.searchItem = "";

                this.Close();
                this.Dispose();
            }
            catch (Exception) {
                throw;
            }
        }

        private void btnOk_Click(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                DataTable POPDetAdd = new DataTable();
                if (POPDetAdd.Rows.Count > 0) {
                    POPDetAdd.Columns.Add("strCustCode", typeof(string));
                }
                DetailedInvoice poPform = new DetailedInvoice();
                if (POPDetAdd.Rows.Count < 0) {
                    XtraMessageBox.Show("Records not found.", GlobalVeriables.CompanyName);
                    this.Close();
                    this.Dispose();
                }
                // On an empty or fully filtered grid nothing is written and the form stays open.
                if (grdvwSearchPOP.RowCount > 0) {
                    DataRow drRowview = grdvwSearchPOP.GetDataRow(grdvwSearchPOP.FocusedRowHandle);
                    // For PO, SO, IN, SL and PL, the trimmed Code of the focused row becomes
                    // searchItem. Other module types leave it unchanged but still close.
                    if (GlobalVeriables.ModuleType == "PO") {
                        GlobalVeriables.searchItem = drRowview["Code"].ToString().Trim();                   
                    }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SL") {
                        GlobalVeriables.searchItem = drRowview["Code"].ToString().Trim();                      
                    }
                    else if (GlobalVeriables.ModuleType == "PL") {
                        GlobalVeriables.searchItem = drRowview["Code"].ToString().Trim();                    
                    }
                    this.Close();
                }
            }
            catch (Exception) {
                XtraMessageBox.Show("An error occurred while selecting.", GlobalVeriables.CompanyName);
            }
            finally {
                Cursor.Current = Cursors.Default;
            }
        }

        private void grdvwSearchPOP_DoubleClick(object sender, EventArgs e) {
            try {
                // Double-click reuses the Ok path, so both behave the same.
                btnOk_Click(sender, e);
            }
            catch (Exception) {
                XtraMessageBox.Show("An error occurred while selecting.", GlobalVeriables.CompanyName);
            }
        }

        private void grdSearchPOP_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Enter) {
					grdvwSearchPOP_DoubleClick(sender, e);
                }

				// Tab moves focus out of the grid only from the last visible row: to Add when it
				// is shown, otherwise to Ok.
				if (e.KeyCode == Keys.Tab && isLastRowFocused) {
					if (btnAdd.Visible) {
						btnAdd.Focus();
                    }
					else {
						btnOk.Focus();
                    }
				}
            }
            catch (Exception) {
                XtraMessageBox.Show("An error occurred while selecting grid row.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwSearchPOP_ColumnFilterChanged(object sender, EventArgs e) {
            // After any filter change, focus returns to the first row so Enter and Ok act on the
            // top match.
            grdvwSearchPOP.FocusedRowHandle = 0;
            grdvwSearchPOP.SelectCell(0, grdvwSearchPOP.FocusedColumn);
            grdvwSearchPOP.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
        }

        private void txtSearchGrid_KeyUp(object sender, KeyEventArgs e) {
        }

        private void SearchPOP_KeyDown(object sender, KeyEventArgs e) {
            try {
                // GlobalVeriables.Exit holds a key code as text. If it is not numeric, int.Parse
                // throws and the catch shows the closing error.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Exit)) {
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception) {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;

                // The search text is passed in as the new account number, so a code that was
                // searched for but not found can be added directly.
                AddSLPL slForm = new AddSLPL();
                slForm.OtherFormAccNo = txtSearchGrid.Text;
                slForm.IsOtherForm = true;
                slForm.IsAdding = true;
                slForm.ShowDialog();

                // AddSLPL.IsAccAdded is static. It is reset after use so a later opening does not
                // act on a stale result.
                if (AddSLPL.IsAccAdded) {
                    foreach (Form f in Application.OpenForms) {
                        // Only the first open, undisposed form named CustList is rebound.
                        if (f != null && !f.IsDisposed && f.Name == "CustList") {

                            CustList supplistForm = (CustList)f;
                            supplistForm.BindCustomerList();
                            break;
                        }
                    }
                    AddSLPL.IsAccAdded = false;
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception) {
                XtraMessageBox.Show("An error occurred while opening form.", GlobalVeriables.CompanyName);
            }
            finally {
                this.Cursor = Cursors.Default;
            }
        }

		private void grdvwSearchPOP_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
			try {
				// IsLastVisibleRow counts visible rows, so with a filter on, the last match counts
				// as the last row.
				if (grdvwSearchPOP.IsLastVisibleRow) {
					isLastRowFocused = true;
                }
				else {
					isLastRowFocused = false;
                }
            }
			catch (Exception) {
				XtraMessageBox.Show("An error occurred while selecting grid row.", GlobalVeriables.CompanyName);
			}
		}

		private void searchGrid() {
			try {
				// Example: typing ABC sets the filter to "ABC" in quotes, so the find panel
				// searches for the phrase as one unit. Text that already contains a quote is kept
				// as typed, and empty text clears the filter.
				grdvwSearchPOP.FindFilterText = txtSearchGrid.Text;

				if (!String.IsNullOrEmpty(grdvwSearchPOP.FindFilterText)) {
					if (!grdvwSearchPOP.FindFilterText.Contains("\"")) {
						grdvwSearchPOP.FindFilterText = "\"" + grdvwSearchPOP.FindFilterText + "\"";
                    }
                }
			}
			catch (Exception) {
				throw;
			}
		}
        

		private void grdvwSearchPOP_GotFocus(object sender, EventArgs e) {
			try {
				Cursor = Cursors.WaitCursor;

				if (grdvwSearchPOP.RowCount <= 0) {
					btnAdd.Focus();
                }
				if (grdvwSearchPOP.RowCount == 0) {
					isLastRowFocused = true;
                }
			}
			catch (Exception) {
				XtraMessageBox.Show("An error occurred while selecting grid row.", GlobalVeriables.CompanyName);
			}
			finally {
				Cursor = Cursors.Default;
			}
			
		}

		private void txtSearchGrid_KeyDown(object sender, KeyEventArgs e) {
			try {
				if (e.KeyCode == Keys.Down) {
					// Down moves from the first selected row to the next one. Nothing moves if no
					// row is selected.
					int[] selectedRow = grdvwSearchPOP.GetSelectedRows();

					if (selectedRow.Length > 0) {
						grdvwSearchPOP.Focus();
						grdvwSearchPOP.SelectRow(selectedRow[0] + 1);
						grdvwSearchPOP.FocusedRowHandle = selectedRow[0] + 1;
					}
				}
				else if (e.KeyCode == Keys.Enter) {
					// Enter confirms only when a row is selected, then follows the Ok path.
					if (grdvwSearchPOP.GetSelectedRows().Length > 0) {
						btnOk_Click(sender, e);
					}
				}
			}
			catch (Exception) {
				XtraMessageBox.Show("An error occurred while searching.", GlobalVeriables.CompanyName);
			}
		}

		private void txtSearchGrid_TextChanged(object sender, EventArgs e) {
			try {
				searchGrid();
			}
			catch (Exception) {
				XtraMessageBox.Show("An error occurred while searching value.", GlobalVeriables.CompanyName);
			}			
		}

		protected override void Dispose(bool disposing) {
			// components is disposed only on an explicit dispose, not when called from a
			// finalizer.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires every event handler used above. CancelButton maps Escape to btnCancel, the search
		/// box upper-cases input, and Add starts hidden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchPOP));
			this.grdSearchPOP = new DevExpress.XtraGrid.GridControl();
			this.grdvwSearchPOP = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtSearchGrid = new DevExpress.XtraEditors.TextEdit();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.grdSearchPOP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvwSearchPOP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// grdSearchPOP
			// 
			this.grdSearchPOP.Location = new System.Drawing.Point(8, 34);
			this.grdSearchPOP.MainView = this.grdvwSearchPOP;
			this.grdSearchPOP.Name = "grdSearchPOP";
			this.grdSearchPOP.Size = new System.Drawing.Size(363, 265);
			this.grdSearchPOP.TabIndex = 2;
			this.grdSearchPOP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSearchPOP});
			this.grdSearchPOP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdSearchPOP_KeyDown);
			// 
			// grdvwSearchPOP
			// 
			this.grdvwSearchPOP.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
			this.grdvwSearchPOP.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
			this.grdvwSearchPOP.Appearance.FocusedCell.Options.UseBackColor = true;
			this.grdvwSearchPOP.Appearance.FocusedCell.Options.UseForeColor = true;
			this.grdvwSearchPOP.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
			this.grdvwSearchPOP.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.grdvwSearchPOP.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvwSearchPOP.Appearance.FocusedRow.Options.UseForeColor = true;
			this.grdvwSearchPOP.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
			this.grdvwSearchPOP.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
			this.grdvwSearchPOP.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.grdvwSearchPOP.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.grdvwSearchPOP.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
			this.grdvwSearchPOP.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.grdvwSearchPOP.Appearance.SelectedRow.Options.UseBackColor = true;
			this.grdvwSearchPOP.Appearance.SelectedRow.Options.UseForeColor = true;
			this.grdvwSearchPOP.GridControl = this.grdSearchPOP;
			this.grdvwSearchPOP.Name = "grdvwSearchPOP";
			this.grdvwSearchPOP.OptionsBehavior.AutoExpandAllGroups = true;
			this.grdvwSearchPOP.OptionsBehavior.Editable = false;
			this.grdvwSearchPOP.OptionsBehavior.ReadOnly = true;
			this.grdvwSearchPOP.OptionsView.ColumnAutoWidth = false;
			this.grdvwSearchPOP.OptionsView.ShowGroupPanel = false;
			this.grdvwSearchPOP.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwSearchPOP_FocusedRowChanged);
			this.grdvwSearchPOP.ColumnFilterChanged += new System.EventHandler(this.grdvwSearchPOP_ColumnFilterChanged);
			this.grdvwSearchPOP.DoubleClick += new System.EventHandler(this.grdvwSearchPOP_DoubleClick);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(315, 306);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(56, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(253, 306);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(56, 23);
			this.btnOk.TabIndex = 4;
			this.btnOk.Text = "Ok";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(8, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(56, 13);
			this.labelControl1.TabIndex = 12;
			this.labelControl1.Text = "Search For:";
			// 
			// txtSearchGrid
			// 
			this.txtSearchGrid.Location = new System.Drawing.Point(70, 8);
			this.txtSearchGrid.Name = "txtSearchGrid";
			this.txtSearchGrid.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSearchGrid.Size = new System.Drawing.Size(301, 20);
			this.txtSearchGrid.TabIndex = 1;
			this.txtSearchGrid.TextChanged += new System.EventHandler(this.txtSearchGrid_TextChanged);
			this.txtSearchGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyDown);
			this.txtSearchGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyUp);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(8, 306);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(56, 23);
			this.btnAdd.TabIndex = 3;
			this.btnAdd.Text = "Add";
			this.btnAdd.Visible = false;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// SearchPOP
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(383, 336);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.txtSearchGrid);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.grdSearchPOP);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.LookAndFeel.SkinName = "The Asphalt World";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SearchPOP";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.SearchPOP_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchPOP_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.grdSearchPOP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvwSearchPOP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
