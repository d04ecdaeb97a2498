/*
 * Shows per-currency exchange rates for editing and saves them to tblCurrencyMaster. On load and
 * on Use Latest, mListCurrencies reads the host currency from the NL options and queries every
 * other currency. It fills a three-column grid, taking each rate from curRateForAgeing, then
 * curLastUprate, then zero. Only the ExchangeRate column is editable, through a numeric mask
 * editor that InitializeComponents must create before CustomRowCellEdit hands it to the grid. OK
 * writes every rate back in one transaction and closes the form, while Cancel and the exit key
 * close it without saving.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
	public class ExchangeRate : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Masked editor for the rate column, created in InitializeComponents rather than by the
		/// designer.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;

		private NLAccListProperties objNLProp = new NLAccListProperties();
		private DataTable dtNLOption = new DataTable();

		string HostCurrency = string.Empty;
        /// <summary>
        /// Fixed en-GB culture for the rate mask, so the editor's separators do not follow the
        /// machine's regional settings.
        /// </summary>
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");

		/// <summary>
		/// Target row count for loadGridRows, which caps it at 50.
		/// </summary>
		int length = 20;

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraGrid.GridControl grdExchRate;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvwExchRate;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btnUseLatest;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.SimpleButton btnCancel;

		public ExchangeRate()
		{
			InitializeComponent();
		}

		private void ExchangeRate_Load(object sender, System.EventArgs e)
		{
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				InitializeComponents();
				mListCurrencies();				
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form",GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
		}

		private void loadGridRows()
		{
			try
			{
				if (length > 50)
				{
					length = 50;
				}

				// Adds blank rows up to length, or 50 rows if the grid already holds length rows
				// or more. For example, with length 20 and 5 rows it adds 15, and with 25 rows it
				// adds 50.
				int tmpGridRowCount = length - grdvwExchRate.RowCount;
				tmpGridRowCount = tmpGridRowCount <= 0 ? 50 : tmpGridRowCount;

				for (int rows = 0; rows < tmpGridRowCount; rows++)
				{
					grdvwExchRate.AddNewRow();
				}

				addNewRow();

				grdvwExchRate.FocusedRowHandle = 0;
				grdvwExchRate.FocusedColumn = grdvwExchRate.VisibleColumns[0];
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void addNewRow()
		{
			try
			{
				// Makes Currency and Description read-only and unfocusable, so ExchangeRate is the
				// only cell the user can edit. The columns must already exist under these field
				// names.
				this.grdvwExchRate.Columns["Currency"].Width = 120;
				this.grdvwExchRate.Columns["Description"].Width = 260;
				this.grdvwExchRate.Columns["ExchangeRate"].Width = 120;

				this.grdvwExchRate.Columns["Currency"].OptionsColumn.AllowEdit = false;
				this.grdvwExchRate.Columns["Currency"].OptionsColumn.AllowFocus = false;

				this.grdvwExchRate.Columns["Description"].OptionsColumn.AllowEdit = false;
				this.grdvwExchRate.Columns["Description"].OptionsColumn.AllowFocus = false;
								
				this.grdvwExchRate.Columns["ExchangeRate"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.grdvwExchRate.Columns["ExchangeRate"].OptionsColumn.AllowEdit = true;
				this.grdvwExchRate.Columns["ExchangeRate"].OptionsColumn.AllowFocus = true;
			}
			catch (Exception)
			{				
				throw;
			}
		}

		void InitializeComponents()
		{
			try
			{
                this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                this.repositoryItemTextEdit2.Mask.Culture = CurrCulture;
				// Ten decimals, matching the ten-place rounding used when rates are loaded and
				// saved.
				this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
				this.repositoryItemTextEdit2.Mask.EditMask = "n10";
				this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Binds an empty three-column table, so the grid gets its columns but no currency rows.
		/// </summary>
		private void BindExchRate()
		{
			try
			{
				DataTable dtBindExchangeRate;

				dtBindExchangeRate = new DataTable();
				dtBindExchangeRate.Columns.Add("Currency", typeof(string));
				dtBindExchangeRate.Columns.Add("Description", typeof(string));
				dtBindExchangeRate.Columns.Add("ExchangeRate", typeof(decimal));

                   dtBindExchangeRate.AcceptChanges();

				// Clears the old columns so that PopulateColumns rebuilds them from the new
				// source, and BeginUpdate/EndUpdate defer redrawing while the source changes.
				this.grdvwExchRate.Columns.Clear();
				this.grdExchRate.BeginUpdate();

				this.grdExchRate.DataSource = dtBindExchangeRate.DefaultView;
				this.grdExchRate.MainView.PopulateColumns();

				this.grdExchRate.EndUpdate();
			}
			catch (Exception)
			{				
				throw;
			}
		}

        void mListCurrencies()
        {
            try
            {
                dtNLOption = objNLProp.getNLOptionData().Tables[0];

                // If the NL options are missing or blank, HostCurrency stays empty and the query
                // leaves out only currencies whose code is empty.
                if (dtNLOption.Rows.Count > 0 && dtNLOption.Rows[0]["strHostCurCode"].ToString() != "")
                {
                    this.HostCurrency = dtNLOption.Rows[0]["strHostCurCode"].ToString();
                }

                string sqlQuery = string.Empty;
                DataSet DS = null;

                sqlQuery = "SELECT * from tblCurrencyMaster WHERE strCurCode <> @HostCurrency ORDER BY strCurCode";

                DS = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlQuery, new SqlParameter("@HostCurrency", this.HostCurrency));

                DataTable dtExchRate = new DataTable();

                dtExchRate.Columns.Add("Currency", typeof(string));
                dtExchRate.Columns.Add("Description", typeof(string));
                dtExchRate.Columns.Add("ExchangeRate", typeof(decimal));

                dtExchRate.AcceptChanges();

                if (DS != null && DS.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in DS.Tables[0].Rows)
                    {
                        DataRow drCurRow = dtExchRate.NewRow();

                        drCurRow["Currency"] = dr["strCurCode"].ToString();
                        drCurRow["Description"] = dr["StrCurDesc"].ToString();

                        // Uses curRateForAgeing when it is positive, else curLastUprate when
                        // positive, else zero. For example, an ageing rate of 0 with a last rate
                        // of 1.25 shows 1.25. Rates are rounded to ten places away from zero.
                        if (dr["curRateForAgeing"].ToString() != null && dr["curRateForAgeing"].ToString().Trim() != ""
                            && Convert.ToDecimal(dr["curRateForAgeing"]) > 0)
                        {
                            drCurRow["ExchangeRate"] = Math.Round(Convert.ToDecimal(dr["curRateForAgeing"]), 10, MidpointRounding.AwayFromZero);
                        }
                        else if (dr["curLastUprate"].ToString() != null && dr["curLastUprate"].ToString().Trim() != ""
                            && Convert.ToDecimal(dr["curLastUprate"]) > 0)
                        {
                            drCurRow["ExchangeRate"] = Math.Round(Convert.ToDecimal(dr["curLastUprate"]), 10, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            drCurRow["ExchangeRate"] = 0.0000m;
                        }

                        dtExchRate.Rows.Add(drCurRow);
                    }

                    // Marks the loaded rows as unchanged, so the user's edits are the only pending
                    // changes.
                    dtExchRate.AcceptChanges();
                }

                this.grdvwExchRate.Columns.Clear();
                this.grdExchRate.BeginUpdate();

                this.grdExchRate.DataSource = dtExchRate.DefaultView;
                this.grdExchRate.MainView.PopulateColumns();

                this.grdExchRate.EndUpdate();

                // Has to run after PopulateColumns, since addNewRow looks up columns by field
                // name.
                addNewRow();

                this.grdvwExchRate.FocusedRowHandle = 0;
                // Given the Currency, Description, ExchangeRate order, index 2 is the rate column,
                // so focus starts on the first editable cell.
                this.grdvwExchRate.FocusedColumn = grdvwExchRate.VisibleColumns[2];
            }
            catch (Exception)
            {
                throw;
            }
        }

		/// <summary>
		/// Reloads the rates from the database, which discards any unsaved edits in the grid.
		/// </summary>
		private void btnUseLatest_Click(object sender, System.EventArgs e)
		{
            try
            {
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				InitializeComponents();
				mListCurrencies();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading exchange rate.",GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

				string sqlQuery = string.Empty;

				using (SqlConnection myConnection = Connection.getDbConn())
				{
					myConnection.Open();
					SqlTransaction myTransaction = myConnection.BeginTransaction("Rollback");

					DataView grdExchRateSourceView = (DataView)grdvwExchRate.DataSource;
					// Accepts the pending grid edits on the bound table first, then loops over a
					// copy of it.
					grdExchRateSourceView.Table.AcceptChanges();

					DataTable dtExchRateData = null;

                    if (grdExchRateSourceView != null)
					{						
						dtExchRateData = (grdExchRateSourceView.Table).Copy();
					}

					foreach (DataRow r in dtExchRateData.Rows)
					{
						// Stops at the first row with a blank currency code, so later rows are not
						// saved. Every row before it sets curRateForAgeing to its rate rounded to
						// ten places.
						if (r["Currency"].ToString().Trim() != "")
						{
							sqlQuery = "UPDATE tblCurrencyMaster SET curRateForAgeing = @Rate where strCurCode = @CurCode";

							bool boolUpdate = Convert.ToBoolean(SqlHelper.ExecuteScalar(myTransaction, CommandType.Text, sqlQuery,
								new SqlParameter("@Rate", Math.Round(Convert.ToDecimal(r["ExchangeRate"]),10,MidpointRounding.AwayFromZero)),
								new SqlParameter("@CurCode", r["Currency"].ToString())));
						}
						else
						{
							break;
						}
					}

					// Commits only after every update has run. If any update throws, the catch
					// shows a message, the transaction is never committed and the form stays open.
					myTransaction.Commit();
					myConnection.Close();
					myConnection.Dispose();
					myTransaction.Dispose();
				}

				this.Close();
				this.Dispose();
			}
			catch (Exception)
			{
				XtraMessageBox.Show("An error occurred while saving exchange rate.",GlobalVeriables.CompanyName);
			}
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
				this.Dispose();
			}
			catch (Exception)
			{				
				throw;
			}
		}

		/// <summary>
		/// Gives ExchangeRate cells the masked editor, while the other columns keep their default
		/// editor.
		/// </summary>
		private void grdvwExchRate_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
		{
			try
			{
				if (e.Column.FieldName=="ExchangeRate")
				{
					e.RepositoryItem = this.repositoryItemTextEdit2;
				}
			}
			catch (Exception)
			{				
				throw;
			}
		}

		# region Override Functions
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			int errNo = 0;
			try
			{
				// GlobalVeriables.Exit is parsed on every key. A parse failure reaches the catch
				// with errNo still 0 and shows the report message, while errNo 1 marks a failure
				// during closing.
				if (keyData == (System.Windows.Forms.Keys)int.Parse(GlobalVeriables.Exit))
				{
					errNo = 1;
					this.Close();
					this.Dispose();
					return true;
				}
			}
			catch(Exception)
			{
				if (errNo == 1)
				{
					XtraMessageBox.Show("An error occurred while closing form.",GlobalVeriables.CompanyName);
				}
				else
				{
					XtraMessageBox.Show("An error occurred while loading report.",GlobalVeriables.CompanyName);
				}
			}
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
			// Keys other than the exit key get the base form's handling.
			return base.ProcessCmdKey (ref msg, (Keys)keyData);
		}
		#endregion

		#region Clean-up
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Lays out the header note, the grid panel and the three buttons, and wires up Load, the
		/// button clicks and CustomRowCellEdit.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExchangeRate));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grdExchRate = new DevExpress.XtraGrid.GridControl();
            this.grdvwExchRate = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.btnUseLatest = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdExchRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwExchRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grdExchRate);
            this.panelControl2.Location = new System.Drawing.Point(0, 58);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(540, 264);
            this.panelControl2.TabIndex = 2;
            // 
            // grdExchRate
            // 
            this.grdExchRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdExchRate.Location = new System.Drawing.Point(2, 2);
            this.grdExchRate.MainView = this.grdvwExchRate;
            this.grdExchRate.Name = "grdExchRate";
            this.grdExchRate.Size = new System.Drawing.Size(536, 260);
            this.grdExchRate.TabIndex = 2;
            this.grdExchRate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwExchRate});
            // 
            // grdvwExchRate
            // 
            this.grdvwExchRate.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwExchRate.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwExchRate.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwExchRate.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwExchRate.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.grdvwExchRate.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwExchRate.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwExchRate.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwExchRate.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.grdvwExchRate.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwExchRate.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwExchRate.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwExchRate.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.grdvwExchRate.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwExchRate.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwExchRate.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwExchRate.GridControl = this.grdExchRate;
            this.grdvwExchRate.Name = "grdvwExchRate";
            this.grdvwExchRate.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.grdvwExchRate.OptionsCustomization.AllowSort = false;
            this.grdvwExchRate.OptionsDetail.AllowExpandEmptyDetails = true;
            this.grdvwExchRate.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwExchRate.OptionsView.ShowFooter = true;
            this.grdvwExchRate.OptionsView.ShowGroupPanel = false;
            this.grdvwExchRate.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwExchRate_CustomRowCellEdit);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(541, 56);
            this.panelControl1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(535, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "The exchange rate shown here will be used to convert the values in foreign currenc" +
                "y to base currency values \r\nfor reporting purpose only. The actual values in the" +
                " data will not be altered in anyway.";
            // 
            // btnUseLatest
            // 
            this.btnUseLatest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUseLatest.Location = new System.Drawing.Point(8, 329);
            this.btnUseLatest.Name = "btnUseLatest";
            this.btnUseLatest.Size = new System.Drawing.Size(75, 23);
            this.btnUseLatest.TabIndex = 3;
            this.btnUseLatest.Text = "Use Latest";
            this.btnUseLatest.Click += new System.EventHandler(this.btnUseLatest_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(373, 329);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(460, 329);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ExchangeRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 358);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUseLatest);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExchangeRate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exchange Rates";
            this.Load += new System.EventHandler(this.ExchangeRate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdExchRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwExchRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion


	}
}
