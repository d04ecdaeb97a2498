/*
 * Collects a source product code plus a new code and description, then passes them to AddProduct
 * through its static fields before closing. Leaving the source-code box checks that the code
 * exists in tblStockMst and fills its read-only description. An unknown source code is cleared and
 * the search dialog is opened. Leaving the target-code box clears it if that code is already in
 * use. The search dialog returns its pick through GlobalVeriables fields, which this form reads
 * and then resets. Callers can preset oldProduct and oldDescription before the form is shown, and
 * Load copies them into the target fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
	public class CopyProduct : XtraForm
	{
		private IContainer components;

		private LabelControl lblPercentageChange;

		private SimpleButton btnSearch;

		private LabelControl lblFromDescription;

		private TextEdit txtFromDescription;

		private LabelControl lblFromCode;

		private TextEdit txtFromCode;

		private LabelControl lblToDescription;

		private TextEdit txtToDescription;

		private LabelControl lblToCode;

		private TextEdit txtToCode;

		private SimpleButton btnCancel;

		private SimpleButton btnOk;

		private DevExpress.Utils.ImageCollection imageCollection1;
		/// <summary>
		/// Stock data access object shared by both Leave handlers for the existence check and the
		/// description lookup.
		/// </summary>
		private StockProperties objStockProp = new StockProperties();

		/// <summary>
		/// Set by the caller before the form loads; a non-blank value prefills the new code,
		/// upper-cased.
		/// </summary>
		public string oldProduct = string.Empty;
		public string oldDescription = string.Empty;

		public CopyProduct()
		{
			InitializeComponent();
		}

		private void CopyProduct_Load(object sender, EventArgs e)
		{
			try
			{
				// Trim only screens out whitespace-only values; the untrimmed text is what gets
				// copied into the box.
				if(oldProduct.Trim()!="")
				{
					txtToCode.Text = oldProduct.ToUpper();
				}
				if(oldDescription.Trim()!="")
				{
					txtToDescription.Text = oldDescription;
				}

			}
			catch(Exception ex)
			{
				XtraMessageBox.Show("An error occurred while loading form.",GlobalVeriables.CompanyName);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			try
			{
				this.Close();
				this.Dispose();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
			}
		}

		private void txtFromCode_Leave(object sender, EventArgs e)
		{
			try
			{
                if (txtFromCode.Text != "")
                {
                    // Single quotes are doubled so that a code containing one stays inside the SQL
                    // string literal; the box's mask also rejects quotes as they are typed.
                    if (!objStockProp.IsProductExist("Select strDorrevikCode from tblStockMst where strDorrevikCode='" + txtFromCode.Text.Replace("'", "''") + "'"))
                    {
                        XtraMessageBox.Show("Invalid product code.", GlobalVeriables.CompanyName);
                        // An unknown source code is cleared and the search list opens; if nothing
                        // is picked, the field stays empty and the empty check in Ok stops the copy.
                        txtFromCode.Text = "";
                        btnSearch_Click(sender, e);
                    }
                    else
                    {
                        DataSet Ds = null;
                        // Only the first row's strDorrevikDesc is used; a null or empty result
                        // leaves the description box unchanged.
                        Ds = objStockProp.get_StockDetail(txtFromCode.Text);
                        if (Ds != null && Ds.Tables[0].Rows.Count > 0)
                        {
                            txtFromDescription.Text = Ds.Tables[0].Rows[0]["strDorrevikDesc"].ToString();
                        }
                    }
                }
			}
			catch(Exception)
			{
				// Exceptions are rethrown rather than shown, so they propagate out of the Leave
				// event instead of producing a message box.
				throw;
			}
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current=Cursors.WaitCursor;

				// The static flag is set only while this modal search is open and is reset after
				// it returns, so other users of SearchProduct do not see it set.
				SearchProduct.IsproductCode=true;
				SearchProduct frmsSearch= new SearchProduct();
				frmsSearch.ShowDialog(); 
				// The search dialog reports its choice through GlobalVeriables; a null or blank
				// code means nothing was picked, and both boxes keep their current text.
				if(GlobalVeriables.dorrevikAttachmentCode!=null&&GlobalVeriables.dorrevikAttachmentCode.ToString().Trim()!="")
				{
					txtFromCode.Text=GlobalVeriables.dorrevikAttachmentCode;
					txtFromDescription.Text=GlobalVeriables.dorrevikAttachmentDesc;
				}
				SearchProduct.IsproductCode=false;
				// Clearing the shared globals after reading them keeps a later search from reusing
				// this pick.
				GlobalVeriables.searchItem="";
				GlobalVeriables.dorrevikAttachmentCode="";
				GlobalVeriables.dorrevikAttachmentDesc="";
				txtFromCode.Focus();
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show("An error occurred while loading product list.",GlobalVeriables.CompanyName);
			}
			finally
			{
				Cursor.Current=Cursors.Default;
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current=Cursors.WaitCursor;
                // Only an empty string fails here; unknown or already used codes are emptied by
                // the Leave handlers, which run when focus moves to this button.
                if (txtFromCode.Text == "")
                {
                    XtraMessageBox.Show("Product code should be entered to copy from.", GlobalVeriables.CompanyName);
                    txtFromCode.Focus();
                    return;
                }
				if(txtToCode.Text=="")
				{
					XtraMessageBox.Show("New product code should be entered.",GlobalVeriables.CompanyName);
					txtToCode.Focus();
					return;
				}
				// A blank new description defaults to the new code; for example, code ABC123 with
				// no description is given the description ABC123.
				if(txtToDescription.Text=="")
				{
					txtToDescription.Text=txtToCode.Text;
				}
				// set public property
				AddProduct prodForm = new AddProduct();
				// Nothing is written to the database here; the source code, new code and
				// description are stored in AddProduct's static fields with isCopyProduct set, and
				// they remain there after this form closes.
				AddProduct.isCopyProduct = true;
				AddProduct.copyProductCode = txtFromCode.Text;
				AddProduct.newProductCode = txtToCode.Text;
				AddProduct.newProductDesc = txtToDescription.Text;
                XtraMessageBox.Show("Product copied successfully.", GlobalVeriables.CompanyName);
				this.Close();
				this.Dispose();
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show("An error occurred while loading product details.",GlobalVeriables.CompanyName);
			}
			finally
			{
				Cursor.Current=Cursors.Default;
			}
		}

		private void txtToCode_Leave(object sender, EventArgs e)
		{
			try
			{
				// Only a non-empty code is looked up; a code already in tblStockMst is rejected
				// and cleared, so the empty check in Ok stops the copy.
				if(txtToCode.Text!="" && objStockProp.IsProductExist("Select strDorrevikCode from tblStockMst where strDorrevikCode='"+txtToCode.Text.Replace("'", "''")+"'"))
				{
					XtraMessageBox.Show("Product code already present.",GlobalVeriables.CompanyName);
					txtToCode.Text="";
				}
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show("An error occurred while validating product code.",GlobalVeriables.CompanyName);
			}
		}

		private void txtFromCode_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// F7 in the source-code box opens the same search as the search button.
				if(e.KeyCode==Keys.F7)
				{
					btnSearch_Click(sender,e);
				}
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show("An error occurred while searching product.",GlobalVeriables.CompanyName);
			}
		}







		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyProduct));
			this.lblPercentageChange = new DevExpress.XtraEditors.LabelControl();
			this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.lblFromDescription = new DevExpress.XtraEditors.LabelControl();
			this.txtFromDescription = new DevExpress.XtraEditors.TextEdit();
			this.lblFromCode = new DevExpress.XtraEditors.LabelControl();
			this.txtFromCode = new DevExpress.XtraEditors.TextEdit();
			this.lblToDescription = new DevExpress.XtraEditors.LabelControl();
			this.txtToDescription = new DevExpress.XtraEditors.TextEdit();
			this.lblToCode = new DevExpress.XtraEditors.LabelControl();
			this.txtToCode = new DevExpress.XtraEditors.TextEdit();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFromDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFromCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToCode.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblPercentageChange
			// 
			this.lblPercentageChange.Location = new System.Drawing.Point(12, 12);
			this.lblPercentageChange.Name = "lblPercentageChange";
			this.lblPercentageChange.Size = new System.Drawing.Size(389, 26);
			this.lblPercentageChange.TabIndex = 27;
			this.lblPercentageChange.Text = "This routine creates a new product record by copying the details from an existing " +
    "\r\nproduct record.";
			// 
			// btnSearch
			// 
			this.btnSearch.ImageOptions.ImageIndex = 0;
			this.btnSearch.ImageOptions.ImageList = this.imageCollection1;
			this.btnSearch.Location = new System.Drawing.Point(276, 54);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(25, 20);
			this.btnSearch.TabIndex = 2;
			this.btnSearch.TabStop = false;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			this.imageCollection1.Images.SetKeyName(0, "find 24.png");
			// 
			// lblFromDescription
			// 
			this.lblFromDescription.Location = new System.Drawing.Point(12, 85);
			this.lblFromDescription.Name = "lblFromDescription";
			this.lblFromDescription.Size = new System.Drawing.Size(53, 13);
			this.lblFromDescription.TabIndex = 32;
			this.lblFromDescription.Text = "Description";
			// 
			// txtFromDescription
			// 
			this.txtFromDescription.Location = new System.Drawing.Point(122, 82);
			this.txtFromDescription.Name = "txtFromDescription";
			this.txtFromDescription.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtFromDescription.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtFromDescription.Properties.Mask.EditMask = "[^\\']+";
			this.txtFromDescription.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtFromDescription.Properties.ReadOnly = true;
			this.txtFromDescription.Size = new System.Drawing.Size(279, 20);
			this.txtFromDescription.TabIndex = 3;
			// 
			// lblFromCode
			// 
			this.lblFromCode.Location = new System.Drawing.Point(12, 57);
			this.lblFromCode.Name = "lblFromCode";
			this.lblFromCode.Size = new System.Drawing.Size(92, 13);
			this.lblFromCode.TabIndex = 31;
			this.lblFromCode.Text = "Copy Product From";
			// 
			// txtFromCode
			// 
			this.txtFromCode.EnterMoveNextControl = true;
			this.txtFromCode.Location = new System.Drawing.Point(122, 54);
			this.txtFromCode.Name = "txtFromCode";
			this.txtFromCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtFromCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtFromCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtFromCode.Properties.Mask.EditMask = "[^\\'\\\"]+";
			this.txtFromCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtFromCode.Size = new System.Drawing.Size(148, 20);
			this.txtFromCode.TabIndex = 1;
			this.txtFromCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromCode_KeyDown);
			this.txtFromCode.Leave += new System.EventHandler(this.txtFromCode_Leave);
			// 
			// lblToDescription
			// 
			this.lblToDescription.Location = new System.Drawing.Point(12, 158);
			this.lblToDescription.Name = "lblToDescription";
			this.lblToDescription.Size = new System.Drawing.Size(53, 13);
			this.lblToDescription.TabIndex = 37;
			this.lblToDescription.Text = "Description";
			// 
			// txtToDescription
			// 
			this.txtToDescription.Location = new System.Drawing.Point(122, 155);
			this.txtToDescription.Name = "txtToDescription";
			this.txtToDescription.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtToDescription.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtToDescription.Properties.Mask.EditMask = "[^\\']+";
			this.txtToDescription.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtToDescription.Size = new System.Drawing.Size(279, 20);
			this.txtToDescription.TabIndex = 5;
			// 
			// lblToCode
			// 
			this.lblToCode.Location = new System.Drawing.Point(12, 130);
			this.lblToCode.Name = "lblToCode";
			this.lblToCode.Size = new System.Drawing.Size(80, 13);
			this.lblToCode.TabIndex = 36;
			this.lblToCode.Text = "Copy Product To";
			// 
			// txtToCode
			// 
			this.txtToCode.EnterMoveNextControl = true;
			this.txtToCode.Location = new System.Drawing.Point(122, 127);
			this.txtToCode.Name = "txtToCode";
			this.txtToCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtToCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtToCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtToCode.Properties.Mask.EditMask = "[^\\'\\\"]+";
			this.txtToCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtToCode.Size = new System.Drawing.Size(148, 20);
			this.txtToCode.TabIndex = 4;
			this.txtToCode.Leave += new System.EventHandler(this.txtToCode_Leave);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(333, 189);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(66, 23);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(261, 189);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(66, 23);
			this.btnOk.TabIndex = 6;
			this.btnOk.Text = "Ok";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// CopyProduct
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(413, 218);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblToDescription);
			this.Controls.Add(this.txtToDescription);
			this.Controls.Add(this.lblToCode);
			this.Controls.Add(this.txtToCode);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.lblFromDescription);
			this.Controls.Add(this.txtFromDescription);
			this.Controls.Add(this.lblFromCode);
			this.Controls.Add(this.txtFromCode);
			this.Controls.Add(this.lblPercentageChange);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CopyProduct";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Copy Product";
			this.Load += new System.EventHandler(this.CopyProduct_Load);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFromDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFromCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToCode.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
