/*
 * Maintains warehouse master records in tblWhMst through a single-record form. The warehouse list
 * is bound to txtCode through a CurrencyManager, and any change to txtCode's text that names an
 * existing code loads that record into the editors. The captions of btnEdit ("Edit"/"Save") and
 * btnCancel ("Delete"/"Cancel"), together with IsOnAdding, act as the mode state that the button
 * handlers branch on. When IsOtherForm is set, the form opens straight in add mode with
 * OtherFormAccNo filled in, and reports a saved code back through the static IsAccAdded and
 * GlobalVeriables.searchItem. The NL stock account fields appear only when the first stock-options
 * row sets fIsLinkNLWH.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
	public class WarehouseLists : DevExpress.XtraEditors.XtraForm
	{
	
		/// <summary>
		/// Position manager for dtList as bound to txtCode.Text. It stays null until a non-empty
		/// list has been bound in Load or Update_CurrencyManager. Setting its Position rewrites
		/// txtCode, and the resulting TextChanged reloads the fields.
		/// </summary>
		private CurrencyManager objCurMng;
	
		/// <summary>
		/// True from btnAdd_Click until a save or cancel completes. While it is true,
		/// txtCode_TextChanged loads nothing, txtCode_Validating rejects existing codes, SaveCode
		/// passes true to updateStockMaster, and Update_CurrencyManager keeps the old position.
		/// </summary>
		public bool IsOnAdding;
	
		/// <summary>
		/// Raised only for the Update_CurrencyManager call in the delete path, so the rebinding
		/// steps one row back.
		/// </summary>
		public bool isDelete;
	
		/// <summary>
		/// Code written into txtCode when another form opens this one in add mode. It is written
		/// again after a declined cancel.
		/// </summary>
		public string OtherFormAccNo;
		
		/// <summary>
		/// Static, so the caller can still read it after this form is closed and disposed. It is
		/// set true after a save and false when the add is abandoned, in other-form mode only.
		/// </summary>
		public static bool IsAccAdded;
		
		/// <summary>
		/// Set by the caller before showing the form. It makes Load start in add mode instead of
		/// binding the list, and it makes save and cancel close the form.
		/// </summary>
		public bool IsOtherForm;
		
		#region Declaration
		
		private System.ComponentModel.IContainer components;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar3;
		private DevExpress.XtraBars.BarButtonItem buttonFirst;
		private DevExpress.XtraBars.BarButtonItem buttonPrev;
		private DevExpress.XtraBars.BarButtonItem buttonNext;
		private DevExpress.XtraBars.BarButtonItem buttonLast;
		private DevExpress.XtraBars.BarButtonItem barButReports;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarLargeButtonItem barBtnp45;
		private DevExpress.XtraBars.BarLargeButtonItem brBtnP11NI;
		private DevExpress.XtraBars.BarLargeButtonItem barBtnP11Tax;
		private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
		private DevExpress.XtraBars.BarLargeButtonItem barBtnSSP;
		private DevExpress.XtraBars.BarLargeButtonItem barBtnHistory;
		private DevExpress.XtraBars.BarLargeButtonItem barBtnAbsenceDetails;
		private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintRecord;
		private DevExpress.XtraBars.BarLargeButtonItem barBtnPayslip;
		private DevExpress.XtraBars.BarLargeButtonItem barBtnHelp;
		private DevExpress.XtraBars.BarLargeButtonItem barBtnYTD;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private DevExpress.XtraBars.BarButtonItem barButReport;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.ComboBoxEdit cboType;
		private DevExpress.XtraEditors.LabelControl labelControl44;
		private DevExpress.XtraEditors.ComboBoxEdit cobStage;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraEditors.LabelControl lbl1;
		private DevExpress.XtraEditors.TextEdit txtCode;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.CheckEdit chkIsDefaultWarehouse;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraEditors.SimpleButton btnAdd;
		private DevExpress.XtraEditors.SimpleButton btnEdit;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnExit;
		private DevExpress.XtraEditors.TextEdit txtAddress4;
		private DevExpress.XtraEditors.TextEdit txtAddress3;
		private DevExpress.XtraEditors.TextEdit txtAddress2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit txtAddress1;
		private DevExpress.XtraEditors.SimpleButton btnSearchCode;
		private DevExpress.XtraEditors.LabelControl lblNLStockAcc;
		private DevExpress.XtraEditors.SimpleButton btnNL;
		private DevExpress.XtraEditors.TextEdit txtNLStockAcc;
		private DevExpress.XtraEditors.TextEdit txtStockAccDesc;
		#endregion
		/// <summary>
		/// Only Rows[0] is read. Its fIsLinkNLWH column controls the NL account fields, and its
		/// strDefaultWhCode column sets the default checkbox.
		/// </summary>
		private DataTable dtStockOption = new DataTable();
		private NLAccountList objNLProp = new NLAccountList();
		private StockProperties objStockProp = new StockProperties();
		/// <summary>
		/// Code of the record last loaded by txtCode_TextChanged. Prev and Next find the current
		/// row by this value, not by objCurMng.Position.
		/// </summary>
		string Code = "";
		string firstAccount = "";
		/// <summary>
		/// Every warehouse row, as returned by getMasterData with an empty code. It is bound to
		/// txtCode and indexed by the navigation handlers.
		/// </summary>
		private DataTable dtList = new DataTable();
		private AllSetUp objAnalProp = new AllSetUp();
		private Utils objUtils = new Utils();

		public WarehouseLists()
		{
			InitializeComponent();
		}

		private void WarehouseLists_Load(object sender, EventArgs e)
		{
			try {
				this.Cursor = Cursors.WaitCursor;
				dtList = objAnalProp.getMasterData(string.Empty, "tblWhMst", "strWhCode");
				dtStockOption = objStockProp.getStockOptions().Tables[0];
				// The empty-string test comes first because a DBNull value gives "" from ToString,
				// and Convert.ToBoolean would throw on it. A null flag therefore counts as off.
				if( dtStockOption.Rows[0]["fIsLinkNLWH"].ToString()!="" && Convert.ToBoolean(dtStockOption.Rows[0]["fIsLinkNLWH"]))
				{
					lblNLStockAcc.Visible = btnNL.Visible = txtNLStockAcc.Visible = txtStockAccDesc.Visible = true ;
				}
				// btnAdd_Click blanks txtCode through ClearField, so the caller's code is assigned
				// afterwards. objCurMng stays null on this path, and the navigation buttons stay
				// disabled because EnableDisable(true) turns them off.
				if (IsOtherForm) {
					btnAdd_Click(null, null);
					this.txtCode.Text = OtherFormAccNo;
				} else { 
					if (dtList != null && dtList.Rows.Count > 0) {
						txtCode.DataBindings.Clear();
						// Adding the binding writes the current row's code into txtCode.
						// IsOnAdding is false here, so the resulting TextChanged loads that
						// record.
						txtCode.DataBindings.Add("Text", dtList, "strWhCode");
						// The BindingContext lookup gives the manager that this binding uses, so
						// later Position changes move txtCode.
						objCurMng = (CurrencyManager)this.txtCode.BindingContext[dtList];
						EnableDisable(false);
						// EnableDisable(false) enables all four navigation buttons, but the list
						// starts at position 0, so First and Prev are turned back off.
						buttonFirst.Enabled = buttonPrev.Enabled = false;
						this.btnCancel.Text = "Delete";
					} else {
						// With no rows, every navigation button is disabled and objCurMng stays
						// null.
						buttonFirst.Enabled = buttonPrev.Enabled = buttonLast.Enabled = buttonNext.Enabled = false;
					}
				}
			} catch (Exception) {
				XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
			} finally {
				this.Cursor = Cursors.Default;
			}
		}
		
		/// <summary>
		/// Fills the editors from the tblWhMst row whose code is strCode. When no row matches, the
		/// editors keep their current values. Exceptions are rethrown to the caller, which shows
		/// the message.
		/// </summary>
		private void BindData(string strCode)
		{
			try {
				this.Cursor = Cursors.WaitCursor;
				dtStockOption = objStockProp.getStockOptions().Tables[0];
				DataTable dtData = objAnalProp.getMasterData(strCode, "tblWhMst", "strWhCode");
				if (dtData.Rows.Count > 0) {
					this.txtName.Text = dtData.Rows[0]["strWhDesc"].ToString();
					// "I" selects Internal (index 0), and any other value selects External. These
					// letters match the first characters that SaveCode stores.
					if (dtData.Rows[0]["strWhType"].ToString() == "I") {
						this.cboType.SelectedIndex = 0;
					} else {
						this.cboType.SelectedIndex = 1;
					}

					// R selects Raw Materials (0) and W selects Work-in-progress (1). F or any
					// other value selects Finished Goods (2).
					if (dtData.Rows[0]["strWhStage"].ToString() == "R") {
						this.cobStage.SelectedIndex = 0;
					} else if (dtData.Rows[0]["strWhStage"].ToString() == "W") {
						this.cobStage.SelectedIndex = 1;
					} else if (dtData.Rows[0]["strWhStage"].ToString() == "F") {
						this.cobStage.SelectedIndex = 2;
					} else {
						cobStage.SelectedIndex = 2;
					}
					this.txtAddress1.Text = dtData.Rows[0]["strWhAddress1"].ToString();
					this.txtAddress2.Text = dtData.Rows[0]["strWhAddress2"].ToString();
					this.txtAddress3.Text = dtData.Rows[0]["strWhAddress3"].ToString();
					this.txtAddress4.Text = dtData.Rows[0]["strWhAddress4"].ToString();

					// The checkbox is only touched when a default code is set. Example: a stored
					// default of "WH1  " trims to "WH1", which matches strCode "WH1", so the box
					// is checked. With no default set, the box keeps its previous state.
					if ((dtStockOption.Rows[0]["strDefaultWhCode"].ToString() != "")) {
						if ((dtStockOption.Rows[0]["strDefaultWhCode"].ToString().Trim() == strCode)) {
							this.chkIsDefaultWarehouse.Checked = true;
						} else {
							this.chkIsDefaultWarehouse.Checked = false;
						}
					}
					//NL Stock Account
					if (dtStockOption.Rows[0]["fIsLinkNLWH"].ToString()!="")
					{
						if(Convert.ToBoolean(dtStockOption.Rows[0]["fIsLinkNLWH"]) && dtData.Columns.Contains("strNLDorrevikAcc"))
						{
							lblNLStockAcc.Visible = true;
							txtNLStockAcc.Visible = true;
							btnNL.Visible = true;
							txtStockAccDesc.Visible = true;
							txtNLStockAcc.Text = dtData.Rows[0]["strNLDorrevikAcc"].ToString();
							if(txtNLStockAcc.Text.Trim()!=""){
								// Single quotes are doubled so an apostrophe in the code stays
								// inside the SQL literal. An unknown account code leaves the
								// description blank.
								DataTable Dtacc =objUtils.getTable("SELECT strNLAccName from tblAccountMaster where strNLAccCode='" + txtNLStockAcc.Text.Replace("'", "''") + "'");
								if(Dtacc.Rows.Count>0){
									txtStockAccDesc.Text = Dtacc.Rows[0]["strNLAccName"].ToString();
								}else{
									txtStockAccDesc.Text ="";
								}
							}else{
								txtStockAccDesc.Text ="";
							}
						}
					}else{
						lblNLStockAcc.Visible = false;
						txtNLStockAcc.Visible = false;
						btnNL.Visible = false;
						txtStockAccDesc.Visible = false;
					}
				}
				this.Cursor = Cursors.Default;
			}  catch (Exception) {
				throw;
			} finally {
				this.Cursor = Cursors.Default;
			}
		}

		#region Events
		/// <summary>
		/// Fires on each keystroke and on each binding position change. A record loads only when
		/// not adding and when the whole text matches an existing code. For example, typing "WH1"
		/// character by character loads nothing at "W" or "WH", and the previous record stays on
		/// screen.
		/// </summary>
		private void txtCode_TextChanged(object sender, EventArgs e)
		{
			try {
				Cursor.Current = Cursors.WaitCursor;
				if (!IsOnAdding) {
					string query = "";
					query = "select * from tblWhMst where strWhCode='" + this.txtCode.Text.Replace("'", "''") + "'";
					if (this.objNLProp.IsExist(query)) {
						this.BindData(this.txtCode.Text);
						// Code is updated only after a successful load, so Prev and Next keep
						// working from the last record actually shown.
						Code = this.txtCode.Text;
					}
				}
			} catch (Exception) {
				XtraMessageBox.Show("An error occurred while loading warehouse code.", GlobalVeriables.CompanyName);
			} finally {
				Cursor.Current = Cursors.Default;
			}
		}
		
		/// <summary>
		/// flg true is edit mode: the detail editors are enabled, while the code box, search and
		/// navigation are disabled. flg false reverses this and enables all four navigation buttons
		/// whatever the position. The btnCancel caption is the state that btnCancel_Click branches
		/// on.
		/// </summary>
		private void EnableDisable(bool flg)
		{

			try {
				this.txtName.Enabled = flg;
				this.cboType.Enabled = flg;
				this.cobStage.Enabled = flg;
				this.chkIsDefaultWarehouse.Enabled = flg;
				this.txtAddress1.Enabled = flg;
				this.txtAddress2.Enabled = flg;
				this.txtAddress3.Enabled = flg;
				this.txtAddress4.Enabled = flg;
				this.txtNLStockAcc.Enabled = this.btnNL.Enabled = flg;
				buttonFirst.Enabled = !flg;
				buttonLast.Enabled = !flg;
				buttonNext.Enabled = !flg;
				buttonPrev.Enabled = !flg;
				txtCode.Enabled = !flg;
				btnSearchCode.Enabled = !flg;
				if (flg == false) {
					this.btnCancel.Text = "Delete";
				} else {
					this.btnCancel.Text = "Cancel";
				}
				txtName.Focus();
			} catch (Exception) {
				throw;
			}
		}

		/// <summary>
		/// SearchWhouse returns its choice through GlobalVeriables.searchItem, and the code is
		/// queried again to confirm it exists. If nothing was chosen, the null becomes "", no row
		/// matches, and txtCode is left unchanged.
		/// </summary>
		private void btnSearchCode_Click(object sender, EventArgs e)
		{
			try {
				this.Cursor = Cursors.WaitCursor;
				SearchWhouse frmStockHlp = new SearchWhouse();
				frmStockHlp.ShowDialog();
				string strQuery = "select strwhcode as Code, strwhdesc as Description from tblWhMst where strwhcode='" + (GlobalVeriables.searchItem ?? "").Replace("'", "''") + "'";
				DataSet Ddts = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
				if ((Ddts.Tables[0].Rows.Count != 0)) {
					// Setting the text fires TextChanged, which loads the chosen warehouse.
					this.txtCode.Text = Ddts.Tables[0].Rows[0]["Code"].ToString();
				}

				this.Cursor = Cursors.Default;
				// Cleared so a later search dialog does not start from this result.
				GlobalVeriables.searchItem = "";
			}  catch (Exception) {
				this.Cursor = Cursors.Default;
				XtraMessageBox.Show("An error occurred while searching warehouse code.", GlobalVeriables.CompanyName);
			} finally {
				this.Cursor = Cursors.Default;
			}
		}
		
		/// <summary>
		/// Shows a message and focuses the field for the first failed check, testing the code
		/// before the name. It returns true only when both are filled.
		/// </summary>
		public bool Isvalidate()
		{
			try {
				if (this.txtCode.Text.Trim() == "") {
					XtraMessageBox.Show("Warehouse code should be entered.", GlobalVeriables.CompanyName);
					this.txtCode.Focus();
					return false;
				}
				if (this.txtName.Text == "") {
					XtraMessageBox.Show("Name should be enterd.", GlobalVeriables.CompanyName);
					this.txtName.Focus();
					return false;
				}
				return true;
			}  catch (Exception) {
				throw;
			}
		}
		
		private void btnAdd_Click(object sender, EventArgs e)
		{
			try {
				
				// The flag is set before ClearField so that blanking txtCode does not make
				// TextChanged load a record.
				this.IsOnAdding = true;
				this.ClearField();
				this.EnableDisable(true);
				// EnableDisable(true) disables the code box, but a new record needs a code, so it
				// is enabled again here.
				this.txtCode.Enabled = true;
				this.txtCode.Focus();
				btnCancel.Text = "Cancel";
				this.btnEdit.Text = "Save";
				this.btnAdd.Enabled = false;
			} catch (Exception) {
				XtraMessageBox.Show("An error occurred while adding warehouse code.", GlobalVeriables.CompanyName);
			}
		}
		
		private void ClearField()
		{
			try {
				this.txtName.Text = "";
				cboType.SelectedIndex = 0;
				cobStage.SelectedIndex = 2;
				this.txtAddress1.Text = "";
				this.txtAddress2.Text = "";
				this.txtAddress3.Text = "";
				this.txtAddress4.Text = "";
				this.txtCode.Text = "";
				this.txtNLStockAcc.Text = "";
				this.txtStockAccDesc.Text = "";
				this.chkIsDefaultWarehouse.Checked = false;
			} catch (Exception) {
				throw;
			}
		}
		
		/// <summary>
		/// Branches on the caption and on IsOnAdding. "Edit" enters edit mode. "Save" while not
		/// adding updates the current record and stays on it. Any click while adding inserts the
		/// new record.
		/// </summary>
		private void btnEdit_Click(object sender, EventArgs e)
		{
			try {
				if (this.btnEdit.Text == "Edit") {
					this.EnableDisable(true);
					this.btnEdit.Text = "Save";
					this.btnAdd.Enabled = false;
					this.txtCode.Focus();
				} else if (this.btnEdit.Text == "Save" && !IsOnAdding) {
					Cursor.Current = Cursors.WaitCursor;
					if (this.Isvalidate()) {
						SaveCode();						
						// This returns to browse mode and also re-enables all four navigation
						// buttons, whatever the current position.
						EnableDisable(false);
						this.btnEdit.Text = "Edit";
						this.btnAdd.Enabled = true;
						txtCode.Focus();
					}
					Cursor.Current = Cursors.Default;
				} else if (IsOnAdding) {
					Cursor.Current = Cursors.WaitCursor;
					if (Isvalidate()) {
						SaveCode();						
						// The new code goes back to the caller through searchItem and IsAccAdded.
						// The return skips rebinding on a form that has just been disposed.
						if (IsOtherForm) {
							IsAccAdded = true;
							GlobalVeriables.searchItem = this.txtCode.Text;
							this.Close();
							this.Dispose();
							return;
						} 
						this.btnEdit.Text = "Edit";
						this.btnAdd.Enabled = true;
						this.txtCode.Enabled = false;
						// Runs while IsOnAdding is still true, so the list keeps its previous
						// position (or 0). IsOnAdding is cleared only afterwards, and the record
						// at that position, whose code the rebinding put in txtCode, is loaded then.
						Update_CurrencyManager();
						IsOnAdding = false;
						txtCode_TextChanged(null, null);
						txtCode.Focus();
					}
					Cursor.Current = Cursors.Default;
				}
			} catch (Exception) {
				XtraMessageBox.Show("An error occurred while saving details.", GlobalVeriables.CompanyName);
			} finally {
				Cursor.Current = Cursors.Default;
			}
		}
		
		/// <summary>
		/// Copies the editors into a new local AllSetUp, which hides the objAnalProp field, and
		/// passes the object to updateStockMaster. Type and stage are stored as their first letter:
		/// "External" becomes "E" and "Work-in-progress" becomes "W". Because IsOnAdding is passed
		/// through, this must run before that flag is cleared.
		/// </summary>
		private void SaveCode()
		{
			try {
				AllSetUp objAnalProp = new AllSetUp();
				objAnalProp.strWhCode = this.txtCode.Text;
				objAnalProp.strWhDesc = this.txtName.Text;
				objAnalProp.strWhAddress1 = this.txtAddress1.Text;
				objAnalProp.strWhAddress2 = this.txtAddress2.Text;
				objAnalProp.strWhAddress3 = this.txtAddress3.Text;
				objAnalProp.strWhAddress4 = this.txtAddress4.Text;
				objAnalProp.strWhType = this.cboType.Text.Substring(0,1);
				objAnalProp.strWhStage = this.cobStage.Text.Substring(0,1);
				objAnalProp.strNLDorrevikAcc = this.txtNLStockAcc.Text;
				objAnalProp.IsDefualtwarehouse = this.chkIsDefaultWarehouse.Checked;
				objAnalProp.updateStockMaster(IsOnAdding);
			}  catch (Exception) {
				throw;
			}
		}
		
		/// <summary>
		/// Reloads dtList and binds it again. The new table needs its own CurrencyManager, so the
		/// old position is read from the previous manager before rebinding. If the reloaded list is
		/// empty, the old binding and manager are left in place.
		/// </summary>
		private void Update_CurrencyManager()
		{
			int iPost = -1;
			try {
				dtList = null;
				dtList = objAnalProp.getMasterData(string.Empty, "tblWhMst", "strWhCode");
				if (objCurMng != null) {
					iPost = objCurMng.Position;
				}
				if (dtList != null && dtList.Rows.Count > 0) {
					txtCode.DataBindings.Clear();
					txtCode.DataBindings.Add("Text", dtList, "strWhCode");
					objCurMng = (CurrencyManager)this.txtCode.BindingContext[dtList];
					// While adding, the old position is kept, or 0 if there was none. After a
					// delete, the position moves one row back: position 3 becomes 2, and position
					// 0 stays 0 with First and Prev disabled. Otherwise the old position is kept.
					if (IsOnAdding) {
						if (iPost < 0) {
							objCurMng.Position = 0;
						} else {
							objCurMng.Position = iPost;
						}
					} else if (isDelete) {
						if (iPost - 1 < 0) {
							objCurMng.Position = 0;
							buttonFirst.Enabled = buttonPrev.Enabled = false;
						} else {
							objCurMng.Position = iPost - 1;
						}
					} else {
						objCurMng.Position = iPost;
					}
				}
			}  catch (Exception) {
				throw;
			}
		}
		
		/// <summary>
		/// Moving the position rewrites txtCode through the binding, and TextChanged then loads the
		/// first record.
		/// </summary>
		private void buttonFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{				
				Cursor.Current = Cursors.WaitCursor;
				objCurMng.Position = 0;
				if (objCurMng.Position == 0) {
					buttonPrev.Enabled = false;
					buttonFirst.Enabled = false;
					buttonLast.Enabled = true;
					buttonNext.Enabled = true;
				} else {
					buttonLast.Enabled = true;
					buttonNext.Enabled = true;
					buttonPrev.Enabled = true;
					buttonFirst.Enabled = true;
				}
			}  catch (Exception) {
				XtraMessageBox.Show("An error occurred while loading warehouse.", GlobalVeriables.CompanyName);
			} finally {
				Cursor.Current = Cursors.Default;
			}
		}
		
		/// <summary>
		/// The current index comes from Code, the last loaded record, and then moves back one.
		/// Example: Code at index 2 moves to 1 with every button enabled, and index 1 moves to 0,
		/// which disables First and Prev. If Code is not in dtList, row[0] throws and the catch
		/// shows the message.
		/// </summary>
		private void buttonPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try {				
				Cursor.Current = Cursors.WaitCursor;
				DataRow[] row = null;
				row = dtList.Select("strWhCode='" + Code + "'");
				int CurrIndex = dtList.Rows.IndexOf(row[0]);
				objCurMng.Position = CurrIndex - 1;
				if (objCurMng.Position == 0) {
					buttonPrev.Enabled = false;
					buttonFirst.Enabled = false;
					buttonLast.Enabled = true;
					buttonNext.Enabled = true;
				} else {
					buttonLast.Enabled = true;
					buttonNext.Enabled = true;
					buttonPrev.Enabled = true;
					buttonFirst.Enabled = true;
				}
			}  catch (Exception) {
				XtraMessageBox.Show("An error occurred while loading warehouse.", GlobalVeriables.CompanyName);
			} finally {
				Cursor.Current = Cursors.Default;
			}
		}
		
		/// <summary>
		/// With a single row, every button is disabled and the position does not move. Example:
		/// with 5 rows, current index 3 moves to 4, which equals Count - 1, so Next and Last are
		/// disabled.
		/// </summary>
		private void buttonNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try {				
				Cursor.Current = Cursors.WaitCursor;
				DataRow[] row = null;
				row = dtList.Select("strWhCode='" + Code + "'");
				int CurrIndex = dtList.Rows.IndexOf(row[0]);
				if (dtList.Rows.Count > 1) {
					objCurMng.Position = CurrIndex + 1;
					if (objCurMng.Position == dtList.Rows.Count - 1) {
						buttonLast.Enabled = false;
						buttonNext.Enabled = false;
						buttonPrev.Enabled = true;
						buttonFirst.Enabled = true;
					} else {
						buttonLast.Enabled = true;
						buttonNext.Enabled = true;
						buttonPrev.Enabled = true;
						buttonFirst.Enabled = true;
					}
				} else {
					buttonLast.Enabled = false;
					buttonNext.Enabled = false;
					buttonPrev.Enabled = false;
					buttonFirst.Enabled = false;
				}
			}  catch (Exception) {
				XtraMessageBox.Show("An error occurred while loading warehouse.", GlobalVeriables.CompanyName);
			} finally {
				Cursor.Current = Cursors.Default;
			}
		}
		
		/// <summary>
		/// Moves to Count - 1. The binding and TextChanged then load the last record, and Next and
		/// Last are disabled.
		/// </summary>
		private void buttonLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try {
				Cursor.Current = Cursors.WaitCursor;
				objCurMng.Position = dtList.Rows.Count - 1;
				if (objCurMng.Position == dtList.Rows.Count - 1) {
					buttonLast.Enabled = false;
					buttonNext.Enabled = false;
					buttonPrev.Enabled = true;
					buttonFirst.Enabled = true;
				} else {
					buttonLast.Enabled = true;
					buttonNext.Enabled = true;
					buttonPrev.Enabled = true;
					buttonFirst.Enabled = true;
				}
			}  catch (Exception) {
				XtraMessageBox.Show("An error occurred while loading warehouse.", GlobalVeriables.CompanyName);
			} finally {
				Cursor.Current = Cursors.Default;
			}
		}
		
		/// <summary>
		/// Cancelling keeps focus in txtCode. While adding, a code that already exists is refused.
		/// Otherwise, an unknown code offers to create it; Yes switches to add mode and keeps the
		/// typed code, which is saved in strTemp first because btnAdd_Click blanks it.
		/// </summary>
		private void txtCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				if (IsOnAdding && this.txtCode.Text != "") {
					string qry = "";
					qry = "select * from tblWhMst where strWhCode='" + this.txtCode.Text.Replace("'", "''") + "'";
					if (this.objNLProp.IsExist(qry)) {
						XtraMessageBox.Show("Warehouse Code already exist.", GlobalVeriables.CompanyName);
						e.Cancel = true;
					}
				} else if (this.txtCode.Text != "") {
					string strQry = "";
					strQry = "select strWhCode from tblWhMst where strWhCode='" + this.txtCode.Text.Replace("'", "''") + "'";
					if (!this.objNLProp.IsExist(strQry)) {
						if (XtraMessageBox.Show("Warehouse code  not found.\nCreate New?.", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
							string strTemp = this.txtCode.Text;
							this.btnAdd_Click(null, null);
							this.txtCode.Text = strTemp;
						} else {
							e.Cancel = true;
						}
					}
				}
			}  catch (Exception) {
				XtraMessageBox.Show("An error occurred while validating warehouse code.", GlobalVeriables.CompanyName);
			}
		}
		
		/// <summary>
		/// IsNLAccount switches SearchProduct into account lookup for this dialog. The chosen code
		/// and description come back through the GlobalVeriables attachment fields, and each is
		/// copied only when non-empty.
		/// </summary>
		private void btnNL_Click(object sender, EventArgs e)
		{
			try {
				Cursor.Current = Cursors.WaitCursor;
				SearchProduct.IsNLAccount = true;
				SearchProduct frmProduct = new SearchProduct();
				frmProduct.ShowDialog();
				if (!string.IsNullOrEmpty(GlobalVeriables.dorrevikAttachmentCode)) {
					this.txtNLStockAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
				}
				if (!string.IsNullOrEmpty(GlobalVeriables.dorrevikAttachmentDesc)) {
					this.txtStockAccDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
				}
				// These shared values and the flag are cleared so the next search dialog starts
				// empty.
				GlobalVeriables.searchItem = string.Empty;
				GlobalVeriables.dorrevikAttachmentCode = string.Empty;
				GlobalVeriables.dorrevikAttachmentDesc = "";
				SearchProduct.IsNLAccount = false;
			}  catch (Exception) {
				XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
			}
		}
		
		/// <summary>
		/// The caption picks the action. "Cancel" discards an add or an edit after confirmation,
		/// and "Delete" removes the current warehouse.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			try {
				if (this.btnCancel.Text == "Cancel") {
					if (IsOnAdding) {
						if (XtraMessageBox.Show("Do you want to exit from the new entry?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
							if (IsOtherForm) {
								IsAccAdded = false;
								this.Close();
								this.Dispose();
							} else {
								// The flag is cleared before rebinding, so Update_CurrencyManager
								// takes its plain branch and returns to the position held before
								// the add.
								IsOnAdding = false;
								this.btnAdd.Enabled = true;
								this.btnEdit.Text = "Edit";
								this.EnableDisable(false);
								this.Update_CurrencyManager();
								this.txtCode.Focus();
							}
						} else {
							// Declining the prompt keeps add mode but starts over with blank
							// fields, or with the caller's code in other-form mode.
							ClearField();
							if (IsOtherForm) {
								this.txtCode.Text = OtherFormAccNo;
							}
						}
					} else if ((XtraMessageBox.Show("Do you want to  ignore the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)) {
						// Reloads the record from the database, which drops the unsaved edits.
						this.BindData(this.txtCode.Text);
						this.btnAdd.Enabled = true;
						this.btnEdit.Text = "Edit";
						this.EnableDisable(false);
						this.txtCode.Focus();
					}
				} else if (this.btnCancel.Text == "Delete") {
					// The code counts as in use when it appears in tblDorrevikTranDetl or
					// tblDorrevikSummary, or when it is the default warehouse in tblStockOptions.
					// The checks stop at the first match, and any match blocks the delete.
					bool codeInUse = false;
					if (objAnalProp.CheckCodeInTransaction("strWhCode", "tblDorrevikTranDetl", this.txtCode.Text)) {
						codeInUse = true;
					} else if (objAnalProp.CheckCodeInTransaction("strWhCode", "tblDorrevikSummary", this.txtCode.Text)) {
						codeInUse = true;
					} else if (objUtils.ExecuteScalar("SELECT strDefaultWhCode from tblStockOptions").ToString() == this.txtCode.Text.Trim()) {
						codeInUse = true;
					}

					if (codeInUse) {
						XtraMessageBox.Show("Cannot delete.", GlobalVeriables.CompanyName);
					} else if ((XtraMessageBox.Show("Do you want to  delete the warehouse '" + this.txtCode.Text + "'?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)) {
						// isDelete is true only for this rebinding, which steps back one row. The
						// code of the new current row is written into txtCode, and TextChanged
						// then loads that row.
						this.isDelete = true;
						objUtils.DeleteRecord("Delete from tblWhMst where strWhCode='" + this.txtCode.Text.Replace("'", "''") + "'");
						this.Update_CurrencyManager();
						this.isDelete = false;
					}
				}
			} catch (Exception) {
				XtraMessageBox.Show("An error occurred while canceling form.", GlobalVeriables.CompanyName);
			}
		}
		
		/// <summary>
		/// Refreshes the account description when focus leaves the field. An empty or
		/// whitespace-only code clears it, and an unknown code also clears it.
		/// </summary>
		private void txtNLStockAcc_Leave(object sender, EventArgs e)
		{
			try {
				if (string.IsNullOrEmpty(this.txtNLStockAcc.Text)) {
					this.txtStockAccDesc.Text = "";
				} else if (this.txtNLStockAcc.Text.Trim() != "") {
					DataTable Dtacc = objUtils.getTable("SELECT strNLAccName from tblAccountMaster where strNLAccCode='" + this.txtNLStockAcc.Text.Replace("'", "''") + "'");
					if (Dtacc.Rows.Count > 0) {
						this.txtStockAccDesc.Text = Dtacc.Rows[0]["strNLAccName"].ToString();
					} else {
						this.txtStockAccDesc.Text = "";
					}
				} else {
					this.txtStockAccDesc.Text = "";
				}
			} catch (Exception) {
				XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
			}
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			try {
				this.Close();
				this.Dispose();
			}  catch (Exception) {
				throw;
			}
		}
		
		/// <summary>
		/// A non-empty account code must exist in tblAccountMaster. Otherwise the message is shown
		/// and focus stays in the field.
		/// </summary>
		private void txtNLStockAcc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				if (txtNLStockAcc.Text != "") {
					if (!objNLProp.IsExist("select strNLAccCode from tblAccountMaster where strNLAccCode='" + txtNLStockAcc.Text.Replace("'", "''") + "'")) {
						XtraMessageBox.Show("Invalid Account code.", GlobalVeriables.CompanyName);
						e.Cancel = true;
					}
				}
			} catch (Exception) {
				XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
			}
		}
		
		/// <summary>
		/// GlobalVeriables.Search holds the key code, and it is compared as an int against the
		/// pressed key.
		/// </summary>
		private void txtCode_KeyDown(object sender, KeyEventArgs e)
		{
			try {
				if ((int)e.KeyCode == Convert.ToInt32(GlobalVeriables.Search)) {
					btnSearchCode_Click(sender, e);
				}
			}  catch (Exception) {
				throw;
			}
		}
		
		private void txtNLStockAcc_KeyDown(object sender, KeyEventArgs e)
		{
			try {
				if ((int)e.KeyCode == Convert.ToInt32(GlobalVeriables.Search)) {
					btnNL_Click(sender, e);
				}
			}  catch (Exception) {
				throw;
			}
		}
		
		/// <summary>
		/// KeyPreview is set in InitializeComponent, so this handler sees keys before the focused
		/// editor does. The Save key acts only while btnEdit shows "Save", that is, during an edit
		/// or an add.
		/// </summary>
		private void WarehouseLists_KeyDown(object sender, KeyEventArgs e)
		{
			try {
				if ((int)e.KeyCode == Convert.ToInt32(GlobalVeriables.Exit)) {
					if (XtraMessageBox.Show("Do You Want To Exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
						btnExit_Click(sender, e);
					}
				}

				if ((int)e.KeyCode == Convert.ToInt32(GlobalVeriables.Save)) {
					if (this.btnEdit.Text == "Save") {
						this.btnEdit_Click(sender, e);
					}
				}
			}  catch (Exception) {
				throw;
			}
		}		
		/// <summary>
		/// The checkbox caption shows the state as "Yes" or "No".
		/// </summary>
		private void chkIsDefaultWarehouse_CheckedChanged(object sender, EventArgs e)
		{
			try {
				if (chkIsDefaultWarehouse.Checked) {
					chkIsDefaultWarehouse.Text = "Yes";
				} else {
					chkIsDefaultWarehouse.Text = "No";
				}
			}  catch (Exception) {
				throw;
			}
		}
		#endregion
		#region Windows Form Designer generated code

		/// <summary>
		/// Disposes the components container created in InitializeComponent, then the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

#region " Windows Form Designer generated code "

		/// <summary>
		/// Builds the controls and sets up the behaviour the handlers rely on. txtCode is
		/// uppercased, limited to 6 characters, and masked against quote characters. The NL stock
		/// account controls start hidden. cboType defaults to Internal and cobStage to Finished
		/// Goods. KeyPreview is enabled.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseLists));
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.buttonFirst = new DevExpress.XtraBars.BarButtonItem();
			this.buttonPrev = new DevExpress.XtraBars.BarButtonItem();
			this.buttonNext = new DevExpress.XtraBars.BarButtonItem();
			this.buttonLast = new DevExpress.XtraBars.BarButtonItem();
			this.barButReports = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barBtnp45 = new DevExpress.XtraBars.BarLargeButtonItem();
			this.brBtnP11NI = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barBtnP11Tax = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barBtnSSP = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barBtnHistory = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barBtnAbsenceDetails = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barBtnPrintRecord = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barBtnPayslip = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barBtnHelp = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barBtnYTD = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.barButReport = new DevExpress.XtraBars.BarButtonItem();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.txtStockAccDesc = new DevExpress.XtraEditors.TextEdit();
			this.btnNL = new DevExpress.XtraEditors.SimpleButton();
			this.txtNLStockAcc = new DevExpress.XtraEditors.TextEdit();
			this.lblNLStockAcc = new DevExpress.XtraEditors.LabelControl();
			this.btnSearchCode = new DevExpress.XtraEditors.SimpleButton();
			this.txtAddress4 = new DevExpress.XtraEditors.TextEdit();
			this.txtAddress3 = new DevExpress.XtraEditors.TextEdit();
			this.txtAddress2 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.txtAddress1 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
			this.chkIsDefaultWarehouse = new DevExpress.XtraEditors.CheckEdit();
			this.cobStage = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.lbl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtCode = new DevExpress.XtraEditors.TextEdit();
			this.cboType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
			this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnExit = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtStockAccDesc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNLStockAcc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsDefaultWarehouse.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cobStage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
			this.panelControl4.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			this.imageCollection1.Images.SetKeyName(0, "navigate_beginning 24 - Copy.png");
			this.imageCollection1.Images.SetKeyName(1, "navigate_end 24 - Copy - Copy.png");
			this.imageCollection1.Images.SetKeyName(2, "navigate_left 24.png");
			this.imageCollection1.Images.SetKeyName(3, "navigate_right 24 - Copy.png");
			this.imageCollection1.Images.SetKeyName(4, "find 24.png");
			this.imageCollection1.Images.SetKeyName(5, "BINOCULR.ICO");
			this.imageCollection1.Images.SetKeyName(6, "document_view.png");
			this.imageCollection1.Images.SetKeyName(7, "document_view.png");
			// 
			// barManager1
			// 
			this.barManager1.AllowCustomization = false;
			this.barManager1.AllowMoveBarOnToolbar = false;
			this.barManager1.AllowQuickCustomization = false;
			this.barManager1.AllowShowToolbarsPopup = false;
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Images = this.imageCollection1;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.buttonFirst,
            this.buttonPrev,
            this.buttonNext,
            this.buttonLast,
            this.barBtnp45,
            this.brBtnP11NI,
            this.barBtnP11Tax,
            this.barLargeButtonItem3,
            this.barBtnSSP,
            this.barBtnHistory,
            this.barBtnAbsenceDetails,
            this.barBtnPrintRecord,
            this.barBtnPayslip,
            this.barBtnHelp,
            this.barBtnYTD,
            this.barButtonItem3,
            this.barButReport,
            this.barButReports,
            this.barButtonItem2});
			this.barManager1.MaxItemId = 36;
			this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
			// 
			// bar3
			// 
			this.bar3.BarName = "Tools";
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonFirst),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonPrev),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
			this.bar3.OptionsBar.DisableCustomization = true;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			this.bar3.Text = "Tools";
			// 
			// buttonFirst
			// 
			this.buttonFirst.Caption = "First";
			this.buttonFirst.Description = "First";
			this.buttonFirst.Hint = "Fisrst";
			this.buttonFirst.Id = 0;
			this.buttonFirst.ImageOptions.ImageIndex = 0;
			this.buttonFirst.Name = "buttonFirst";
			toolTipItem1.Text = "First";
			superToolTip1.Items.Add(toolTipItem1);
			this.buttonFirst.SuperTip = superToolTip1;
			this.buttonFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonFirst_ItemClick);
			// 
			// buttonPrev
			// 
			this.buttonPrev.Caption = "Prev";
			this.buttonPrev.Id = 1;
			this.buttonPrev.ImageOptions.ImageIndex = 2;
			this.buttonPrev.Name = "buttonPrev";
			toolTipItem2.Text = "Previous";
			superToolTip2.Items.Add(toolTipItem2);
			this.buttonPrev.SuperTip = superToolTip2;
			this.buttonPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonPrev_ItemClick);
			// 
			// buttonNext
			// 
			this.buttonNext.Caption = "Next";
			this.buttonNext.Description = "Next";
			this.buttonNext.Id = 2;
			this.buttonNext.ImageOptions.ImageIndex = 3;
			this.buttonNext.Name = "buttonNext";
			toolTipItem4.Text = "Next";
			superToolTip4.Items.Add(toolTipItem4);
			this.buttonNext.SuperTip = superToolTip4;
			this.buttonNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonNext_ItemClick);
			// 
			// buttonLast
			// 
			this.buttonLast.Caption = "Last";
			this.buttonLast.Description = "Last";
			this.buttonLast.Id = 3;
			this.buttonLast.ImageOptions.ImageIndex = 1;
			this.buttonLast.Name = "buttonLast";
			toolTipItem5.Text = "Last";
			superToolTip5.Items.Add(toolTipItem5);
			this.buttonLast.SuperTip = superToolTip5;
			this.buttonLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonLast_ItemClick);
			// 
			// barButReports
			// 
			this.barButReports.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.barButReports.Id = 33;
			this.barButReports.ImageIndexDisabled = 7;
			this.barButReports.ImageOptions.DisabledImageIndex = 7;
			this.barButReports.Name = "barButReports";
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Id = 35;
			this.barButtonItem2.ImageIndexDisabled = 6;
			this.barButtonItem2.ImageOptions.DisabledImageIndex = 6;
			this.barButtonItem2.ImageOptions.ImageIndex = 6;
			this.barButtonItem2.Name = "barButtonItem2";
			this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(444, 31);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 344);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(444, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 313);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(444, 31);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 313);
			// 
			// barBtnp45
			// 
			this.barBtnp45.Caption = "P45";
			this.barBtnp45.Description = "P45";
			this.barBtnp45.Id = 20;
			this.barBtnp45.ImageOptions.ImageIndex = 12;
			this.barBtnp45.Name = "barBtnp45";
			toolTipItem6.Text = "P45";
			superToolTip6.Items.Add(toolTipItem6);
			this.barBtnp45.SuperTip = superToolTip6;
			// 
			// brBtnP11NI
			// 
			this.brBtnP11NI.Caption = "P11NI";
			this.brBtnP11NI.Id = 21;
			this.brBtnP11NI.ImageOptions.DisabledLargeImageIndex = 22;
			this.brBtnP11NI.ImageOptions.ImageIndex = 2;
			this.brBtnP11NI.ImageOptions.LargeImageIndex = 22;
			this.brBtnP11NI.LargeImageIndexHot = 22;
			this.brBtnP11NI.Name = "brBtnP11NI";
			toolTipItem7.Text = "P11NI";
			superToolTip7.Items.Add(toolTipItem7);
			this.brBtnP11NI.SuperTip = superToolTip7;
			// 
			// barBtnP11Tax
			// 
			this.barBtnP11Tax.Caption = "P11TAX";
			this.barBtnP11Tax.Id = 22;
			this.barBtnP11Tax.ImageOptions.ImageIndex = 1;
			this.barBtnP11Tax.ImageOptions.LargeImageIndex = 23;
			this.barBtnP11Tax.Name = "barBtnP11Tax";
			toolTipItem8.Text = "P11TAX";
			superToolTip8.Items.Add(toolTipItem8);
			this.barBtnP11Tax.SuperTip = superToolTip8;
			// 
			// barLargeButtonItem3
			// 
			this.barLargeButtonItem3.Id = 23;
			this.barLargeButtonItem3.Name = "barLargeButtonItem3";
			// 
			// barBtnSSP
			// 
			this.barBtnSSP.Caption = "SSP";
			this.barBtnSSP.Id = 24;
			this.barBtnSSP.ImageOptions.ImageIndex = 15;
			this.barBtnSSP.ImageOptions.LargeImageIndex = 8;
			this.barBtnSSP.Name = "barBtnSSP";
			toolTipItem9.Text = "SSP";
			superToolTip9.Items.Add(toolTipItem9);
			this.barBtnSSP.SuperTip = superToolTip9;
			this.barBtnSSP.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barBtnHistory
			// 
			this.barBtnHistory.Caption = "History";
			this.barBtnHistory.Id = 25;
			this.barBtnHistory.Name = "barBtnHistory";
			// 
			// barBtnAbsenceDetails
			// 
			this.barBtnAbsenceDetails.Caption = "Attendence\r\n    Details";
			this.barBtnAbsenceDetails.Id = 26;
			this.barBtnAbsenceDetails.ImageOptions.LargeImageIndex = 24;
			this.barBtnAbsenceDetails.Name = "barBtnAbsenceDetails";
			toolTipItem10.Text = "Absence Details";
			superToolTip10.Items.Add(toolTipItem10);
			this.barBtnAbsenceDetails.SuperTip = superToolTip10;
			// 
			// barBtnPrintRecord
			// 
			this.barBtnPrintRecord.Caption = "Print\r\nRecord\r\n";
			this.barBtnPrintRecord.Id = 27;
			this.barBtnPrintRecord.ImageOptions.LargeImageIndex = 25;
			this.barBtnPrintRecord.Name = "barBtnPrintRecord";
			toolTipItem11.Text = "Print";
			superToolTip11.Items.Add(toolTipItem11);
			this.barBtnPrintRecord.SuperTip = superToolTip11;
			// 
			// barBtnPayslip
			// 
			this.barBtnPayslip.Caption = "PaySlip";
			this.barBtnPayslip.Id = 28;
			this.barBtnPayslip.ImageOptions.ImageIndex = 3;
			this.barBtnPayslip.ImageOptions.LargeImageIndex = 26;
			this.barBtnPayslip.Name = "barBtnPayslip";
			toolTipItem12.Text = "Print";
			superToolTip12.Items.Add(toolTipItem12);
			this.barBtnPayslip.SuperTip = superToolTip12;
			// 
			// barBtnHelp
			// 
			this.barBtnHelp.Caption = "Help";
			this.barBtnHelp.Id = 29;
			this.barBtnHelp.ImageOptions.ImageIndex = 16;
			this.barBtnHelp.ImageOptions.LargeImageIndex = 19;
			this.barBtnHelp.Name = "barBtnHelp";
			this.barBtnHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barBtnYTD
			// 
			this.barBtnYTD.Caption = "YTD";
			this.barBtnYTD.Description = "YTD";
			this.barBtnYTD.Id = 30;
			this.barBtnYTD.ImageOptions.ImageIndex = 17;
			this.barBtnYTD.ImageOptions.LargeImageIndex = 24;
			this.barBtnYTD.Name = "barBtnYTD";
			toolTipItem14.Text = "YTD";
			superToolTip14.Items.Add(toolTipItem14);
			this.barBtnYTD.SuperTip = superToolTip14;
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Caption = "barButtonItem1";
			this.barButtonItem3.Id = 31;
			this.barButtonItem3.Name = "barButtonItem3";
			// 
			// barButReport
			// 
			this.barButReport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.barButReport.Caption = "barButtonItem2";
			this.barButReport.Id = 32;
			this.barButReport.Name = "barButReport";
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.txtStockAccDesc);
			this.panelControl1.Controls.Add(this.btnNL);
			this.panelControl1.Controls.Add(this.txtNLStockAcc);
			this.panelControl1.Controls.Add(this.lblNLStockAcc);
			this.panelControl1.Controls.Add(this.btnSearchCode);
			this.panelControl1.Controls.Add(this.txtAddress4);
			this.panelControl1.Controls.Add(this.txtAddress3);
			this.panelControl1.Controls.Add(this.txtAddress2);
			this.panelControl1.Controls.Add(this.labelControl3);
			this.panelControl1.Controls.Add(this.txtAddress1);
			this.panelControl1.Controls.Add(this.labelControl20);
			this.panelControl1.Controls.Add(this.chkIsDefaultWarehouse);
			this.panelControl1.Controls.Add(this.cobStage);
			this.panelControl1.Controls.Add(this.labelControl2);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.txtName);
			this.panelControl1.Controls.Add(this.lbl1);
			this.panelControl1.Controls.Add(this.txtCode);
			this.panelControl1.Controls.Add(this.cboType);
			this.panelControl1.Controls.Add(this.labelControl44);
			this.panelControl1.Location = new System.Drawing.Point(0, 33);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(640, 270);
			this.panelControl1.TabIndex = 4;
			// 
			// txtStockAccDesc
			// 
			this.txtStockAccDesc.Enabled = false;
			this.txtStockAccDesc.Location = new System.Drawing.Point(239, 128);
			this.txtStockAccDesc.Name = "txtStockAccDesc";
			this.txtStockAccDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtStockAccDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtStockAccDesc.Size = new System.Drawing.Size(200, 20);
			this.txtStockAccDesc.TabIndex = 63;
			this.txtStockAccDesc.Visible = false;
			// 
			// btnNL
			// 
			this.btnNL.ImageOptions.ImageIndex = 4;
			this.btnNL.ImageOptions.ImageList = this.imageCollection1;
			this.btnNL.Location = new System.Drawing.Point(205, 128);
			this.btnNL.Name = "btnNL";
			this.btnNL.Size = new System.Drawing.Size(25, 20);
			this.btnNL.TabIndex = 62;
			this.btnNL.TabStop = false;
			this.btnNL.Visible = false;
			this.btnNL.Click += new System.EventHandler(this.btnNL_Click);
			// 
			// txtNLStockAcc
			// 
			this.txtNLStockAcc.EnterMoveNextControl = true;
			this.txtNLStockAcc.Location = new System.Drawing.Point(111, 128);
			this.txtNLStockAcc.Name = "txtNLStockAcc";
			this.txtNLStockAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtNLStockAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtNLStockAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtNLStockAcc.Properties.Mask.EditMask = "[^\\\'\\\"]+";
			this.txtNLStockAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtNLStockAcc.Properties.MaxLength = 10;
			this.txtNLStockAcc.Size = new System.Drawing.Size(88, 20);
			this.txtNLStockAcc.TabIndex = 5;
			this.txtNLStockAcc.Visible = false;
			this.txtNLStockAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNLStockAcc_KeyDown);
			this.txtNLStockAcc.Leave += new System.EventHandler(this.txtNLStockAcc_Leave);
			this.txtNLStockAcc.Validating += new System.ComponentModel.CancelEventHandler(this.txtNLStockAcc_Validating);
			// 
			// lblNLStockAcc
			// 
			this.lblNLStockAcc.Location = new System.Drawing.Point(12, 131);
			this.lblNLStockAcc.Name = "lblNLStockAcc";
			this.lblNLStockAcc.Size = new System.Drawing.Size(83, 13);
			this.lblNLStockAcc.TabIndex = 60;
			this.lblNLStockAcc.Text = "NL Stock Account";
			this.lblNLStockAcc.Visible = false;
			// 
			// btnSearchCode
			// 
			this.btnSearchCode.ImageOptions.ImageIndex = 4;
			this.btnSearchCode.ImageOptions.ImageList = this.imageCollection1;
			this.btnSearchCode.Location = new System.Drawing.Point(205, 11);
			this.btnSearchCode.Name = "btnSearchCode";
			this.btnSearchCode.Size = new System.Drawing.Size(25, 20);
			this.btnSearchCode.TabIndex = 59;
			this.btnSearchCode.TabStop = false;
			this.btnSearchCode.Click += new System.EventHandler(this.btnSearchCode_Click);
			// 
			// txtAddress4
			// 
			this.txtAddress4.EnterMoveNextControl = true;
			this.txtAddress4.Location = new System.Drawing.Point(111, 241);
			this.txtAddress4.Name = "txtAddress4";
			this.txtAddress4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtAddress4.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtAddress4.Properties.Mask.EditMask = "[^\\\'\\\"]+";
			this.txtAddress4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtAddress4.Properties.MaxLength = 40;
			this.txtAddress4.Size = new System.Drawing.Size(328, 20);
			this.txtAddress4.TabIndex = 9;
			// 
			// txtAddress3
			// 
			this.txtAddress3.EnterMoveNextControl = true;
			this.txtAddress3.Location = new System.Drawing.Point(111, 215);
			this.txtAddress3.Name = "txtAddress3";
			this.txtAddress3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtAddress3.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtAddress3.Properties.Mask.EditMask = "[^\\\'\\\"]+";
			this.txtAddress3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtAddress3.Properties.MaxLength = 40;
			this.txtAddress3.Size = new System.Drawing.Size(328, 20);
			this.txtAddress3.TabIndex = 8;
			// 
			// txtAddress2
			// 
			this.txtAddress2.EnterMoveNextControl = true;
			this.txtAddress2.Location = new System.Drawing.Point(111, 189);
			this.txtAddress2.Name = "txtAddress2";
			this.txtAddress2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtAddress2.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtAddress2.Properties.Mask.EditMask = "[^\\\'\\\"]+";
			this.txtAddress2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtAddress2.Properties.MaxLength = 40;
			this.txtAddress2.Size = new System.Drawing.Size(328, 20);
			this.txtAddress2.TabIndex = 7;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(12, 166);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(39, 13);
			this.labelControl3.TabIndex = 55;
			this.labelControl3.Text = "Address";
			// 
			// txtAddress1
			// 
			this.txtAddress1.EnterMoveNextControl = true;
			this.txtAddress1.Location = new System.Drawing.Point(111, 163);
			this.txtAddress1.Name = "txtAddress1";
			this.txtAddress1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtAddress1.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtAddress1.Properties.Mask.EditMask = "[^\\\'\\\"]+";
			this.txtAddress1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtAddress1.Properties.MaxLength = 40;
			this.txtAddress1.Size = new System.Drawing.Size(328, 20);
			this.txtAddress1.TabIndex = 6;
			// 
			// labelControl20
			// 
			this.labelControl20.Location = new System.Drawing.Point(239, 103);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(110, 13);
			this.labelControl20.TabIndex = 53;
			this.labelControl20.Text = "Is Default Warehouse?";
			// 
			// chkIsDefaultWarehouse
			// 
			this.chkIsDefaultWarehouse.EnterMoveNextControl = true;
			this.chkIsDefaultWarehouse.Location = new System.Drawing.Point(355, 100);
			this.chkIsDefaultWarehouse.Name = "chkIsDefaultWarehouse";
			this.chkIsDefaultWarehouse.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.chkIsDefaultWarehouse.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.chkIsDefaultWarehouse.Properties.Caption = "No";
			this.chkIsDefaultWarehouse.Size = new System.Drawing.Size(75, 19);
			this.chkIsDefaultWarehouse.TabIndex = 4;
			this.chkIsDefaultWarehouse.CheckedChanged += new System.EventHandler(this.chkIsDefaultWarehouse_CheckedChanged);
			// 
			// cobStage
			// 
			this.cobStage.EditValue = "Finished Goods";
			this.cobStage.EnterMoveNextControl = true;
			this.cobStage.Location = new System.Drawing.Point(111, 99);
			this.cobStage.Name = "cobStage";
			this.cobStage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.cobStage.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.cobStage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
			this.cobStage.Properties.Items.AddRange(new object[] {
            "Raw Materials",
            "Work-in-progress",
            "Finished Goods"});
			this.cobStage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cobStage.Size = new System.Drawing.Size(111, 20);
			this.cobStage.TabIndex = 3;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(12, 102);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(28, 13);
			this.labelControl2.TabIndex = 38;
			this.labelControl2.Text = "Stage";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 43);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(27, 13);
			this.labelControl1.TabIndex = 37;
			this.labelControl1.Text = "Name";
			// 
			// txtName
			// 
			this.txtName.EnterMoveNextControl = true;
			this.txtName.Location = new System.Drawing.Point(111, 40);
			this.txtName.Name = "txtName";
			this.txtName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtName.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtName.Properties.Mask.EditMask = "[^\\\'\\\"]+";
			this.txtName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtName.Properties.MaxLength = 30;
			this.txtName.Size = new System.Drawing.Size(266, 20);
			this.txtName.TabIndex = 1;
			// 
			// lbl1
			// 
			this.lbl1.Location = new System.Drawing.Point(12, 14);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(25, 13);
			this.lbl1.TabIndex = 35;
			this.lbl1.Text = "Code";
			// 
			// txtCode
			// 
			this.txtCode.EnterMoveNextControl = true;
			this.txtCode.Location = new System.Drawing.Point(111, 11);
			this.txtCode.Name = "txtCode";
			this.txtCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCode.Properties.Mask.EditMask = "[^\\\'\\\"]+";
			this.txtCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtCode.Properties.MaxLength = 6;
			this.txtCode.Size = new System.Drawing.Size(88, 20);
			this.txtCode.TabIndex = 0;
			this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
			this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
			this.txtCode.Validating += new System.ComponentModel.CancelEventHandler(this.txtCode_Validating);
			// 
			// cboType
			// 
			this.cboType.EditValue = "Internal";
			this.cboType.EnterMoveNextControl = true;
			this.cboType.Location = new System.Drawing.Point(111, 69);
			this.cboType.Name = "cboType";
			this.cboType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.cboType.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
			this.cboType.Properties.Items.AddRange(new object[] {
            "Internal",
            "External"});
			this.cboType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboType.Size = new System.Drawing.Size(111, 20);
			this.cboType.TabIndex = 2;
			// 
			// labelControl44
			// 
			this.labelControl44.Location = new System.Drawing.Point(12, 72);
			this.labelControl44.Name = "labelControl44";
			this.labelControl44.Size = new System.Drawing.Size(24, 13);
			this.labelControl44.TabIndex = 30;
			this.labelControl44.Text = "Type";
			// 
			// panelControl4
			// 
			this.panelControl4.Controls.Add(this.btnAdd);
			this.panelControl4.Controls.Add(this.btnEdit);
			this.panelControl4.Controls.Add(this.btnCancel);
			this.panelControl4.Controls.Add(this.btnExit);
			this.panelControl4.Location = new System.Drawing.Point(0, 309);
			this.panelControl4.Name = "panelControl4";
			this.panelControl4.Size = new System.Drawing.Size(640, 37);
			this.panelControl4.TabIndex = 38;
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(121, 5);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 8;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Location = new System.Drawing.Point(202, 5);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(75, 23);
			this.btnEdit.TabIndex = 9;
			this.btnEdit.Text = "Edit";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(283, 5);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "Delete";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(364, 5);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(75, 23);
			this.btnExit.TabIndex = 11;
			this.btnExit.Text = "Exit";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// WarehouseLists
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(444, 344);
			this.Controls.Add(this.panelControl4);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.LookAndFeel.SkinName = "The Asphalt World";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WarehouseLists";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Warehouse";
			this.Load += new System.EventHandler(this.WarehouseLists_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WarehouseLists_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtStockAccDesc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNLStockAcc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsDefaultWarehouse.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cobStage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
			this.panelControl4.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

#endregion

		#endregion

	}
}
