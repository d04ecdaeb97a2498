using System; 
using System.Collections.Generic; 
using System.ComponentModel; 
using System.Drawing; 
using System.Windows.Forms; 

using System.Data.SqlClient;
using System.Data.Sql;
using System.Resources;
using Microsoft.Win32;

using DevExpress; 
using DevExpress.XtraEditors; 
using DevExpress.XtraPrinting; 
using DevExpress.XtraGrid; 
using DevExpress.XtraGrid.Views.Grid; 
using DevExpress.Utils; 
using DevExpress.XtraGrid.Columns;

using FastReport; 
using FastReport.Data; 
using FastReport.Dialog; 
using FastReport.Barcode; 
using FastReport.Export.RichText; 

namespace ZalmeNia.Presentation_Layar 
{ 
	public partial class VatReconcile : DevExpress.XtraEditors.XtraForm 
	{ 
		private void InitializeComponent() 
		{ 
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VatReconcile)); 
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl(); 
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl(); 
			this.btnCalculateVAT = new DevExpress.XtraEditors.SimpleButton(); 
			this.btnExit = new DevExpress.XtraEditors.SimpleButton(); 
			this.btnOnline = new DevExpress.XtraEditors.SimpleButton(); 
			this.btnPrint = new DevExpress.XtraEditors.SimpleButton(); 
			this.btnReconcile = new DevExpress.XtraEditors.SimpleButton(); 
			this.btnCalculate = new DevExpress.XtraEditors.SimpleButton(); 
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl(); 
			this.txtSalesVATAmt = new DevExpress.XtraEditors.TextEdit(); 
			this.txtECQue = new DevExpress.XtraEditors.TextEdit(); 
			this.textEdit11 = new DevExpress.XtraEditors.TextEdit(); 
			this.txtTotVatDue = new DevExpress.XtraEditors.TextEdit(); 
			this.textEdit10 = new DevExpress.XtraEditors.TextEdit(); 
			this.txtReclaimPur = new DevExpress.XtraEditors.TextEdit(); 
			this.textEdit9 = new DevExpress.XtraEditors.TextEdit(); 
			this.txtNetVat = new DevExpress.XtraEditors.TextEdit(); 
			this.textEdit8 = new DevExpress.XtraEditors.TextEdit(); 
			this.txtBox6 = new DevExpress.XtraEditors.TextEdit(); 
			this.textEdit7 = new DevExpress.XtraEditors.TextEdit(); 
			this.txtBox7 = new DevExpress.XtraEditors.TextEdit(); 
			this.textEdit4 = new DevExpress.XtraEditors.TextEdit(); 
			this.textEdit23 = new DevExpress.XtraEditors.TextEdit(); 
			this.txtBox4 = new DevExpress.XtraEditors.TextEdit(); 
			this.textEdit22 = new DevExpress.XtraEditors.TextEdit(); 
			this.textEdit2 = new DevExpress.XtraEditors.TextEdit(); 
			this.txtSalesVal = new DevExpress.XtraEditors.TextEdit(); 
			this.txtBox2 = new DevExpress.XtraEditors.TextEdit(); 
			this.txtPurchaseVal = new DevExpress.XtraEditors.TextEdit(); 
			this.txtBox1 = new DevExpress.XtraEditors.TextEdit(); 
			this.txtBox8 = new DevExpress.XtraEditors.TextEdit(); 
			this.txtBox9 = new DevExpress.XtraEditors.TextEdit(); 
			this.datFrom = new DevExpress.XtraEditors.DateEdit(); 
			this.textEdit29 = new DevExpress.XtraEditors.TextEdit(); 
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl(); 
			this.textEdit28 = new DevExpress.XtraEditors.TextEdit(); 
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl(); 
			this.txtEcSalesVal = new DevExpress.XtraEditors.TextEdit(); 
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit(); 
			this.txtEcPurchaseVal = new DevExpress.XtraEditors.TextEdit(); 
			this.datTo = new DevExpress.XtraEditors.DateEdit(); 
			this.txtCompanyAddress = new DevExpress.XtraEditors.MemoEdit(); 
			this.txtFromPeriod = new DevExpress.XtraEditors.TextEdit(); 
			this.txtToPeriod = new DevExpress.XtraEditors.TextEdit(); 
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl(); 
			this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage(); 
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl(); 
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage(); 
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage(); 
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl(); 
			this.btnVATPrint = new DevExpress.XtraEditors.SimpleButton(); 
			this.btnExit2 = new DevExpress.XtraEditors.SimpleButton(); 
			this.grdReconsiledList = new DevExpress.XtraGrid.GridControl(); 
			this.grdVwReconsiledList = new DevExpress.XtraGrid.Views.Grid.GridView(); 
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView(); 
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit(); 
			this.panelControl2.SuspendLayout(); 
			((System.ComponentModel.ISupportInitialize)(this.txtSalesVATAmt.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtECQue.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtTotVatDue.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtReclaimPur.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtNetVat.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtBox6.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtBox7.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit23.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtBox4.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit22.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtSalesVal.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtBox2.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtPurchaseVal.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtBox1.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtBox8.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtBox9.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.datFrom.Properties.CalendarTimeProperties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.datFrom.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit29.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit28.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtEcSalesVal.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtEcPurchaseVal.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.datTo.Properties.CalendarTimeProperties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.datTo.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyAddress.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit(); 
			this.panelControl1.SuspendLayout(); 
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit(); 
			this.xtraTabControl1.SuspendLayout(); 
			this.xtraTabPage1.SuspendLayout(); 
			this.xtraTabPage2.SuspendLayout(); 
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit(); 
			this.panelControl3.SuspendLayout(); 
			((System.ComponentModel.ISupportInitialize)(this.grdReconsiledList)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.grdVwReconsiledList)).BeginInit(); 
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit(); 
			this.SuspendLayout(); 
			// 
			// labelControl4 
			// 
			this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold); 
			this.labelControl4.Appearance.Options.UseFont = true; 
			this.labelControl4.Location = new System.Drawing.Point(0, 581); 
			this.labelControl4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.labelControl4.Name = "labelControl4"; 
			this.labelControl4.Size = new System.Drawing.Size(590, 21); 
			this.labelControl4.TabIndex = 43; 
			this.labelControl4.Text = "Refer to individual Sales/Purchase ledgers if multiple files are in use."; 
			this.labelControl4.Visible = false; 
			// 
			// panelControl2 
			// 
			this.panelControl2.Controls.Add(this.btnCalculateVAT); 
			this.panelControl2.Controls.Add(this.btnExit); 
			this.panelControl2.Controls.Add(this.btnOnline); 
			this.panelControl2.Controls.Add(this.btnPrint); 
			this.panelControl2.Controls.Add(this.btnReconcile); 
			this.panelControl2.Controls.Add(this.btnCalculate); 
			this.panelControl2.Location = new System.Drawing.Point(0, 608); 
			this.panelControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.panelControl2.Name = "panelControl2"; 
			this.panelControl2.Size = new System.Drawing.Size(849, 46); 
			this.panelControl2.TabIndex = 44; 
			// 
			// btnCalculateVAT 
			// 
			this.btnCalculateVAT.Location = new System.Drawing.Point(567, 4); 
			this.btnCalculateVAT.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.btnCalculateVAT.Name = "btnCalculateVAT"; 
			this.btnCalculateVAT.Size = new System.Drawing.Size(156, 42); 
			this.btnCalculateVAT.TabIndex = 10; 
			this.btnCalculateVAT.Text = "&Save VAT"; 
			this.btnCalculateVAT.Click += new System.EventHandler(this.BtnCalculateVAT_Click); 
			// 
			// btnExit 
			// 
			this.btnExit.Location = new System.Drawing.Point(726, 4); 
			this.btnExit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.btnExit.Name = "btnExit"; 
			this.btnExit.Size = new System.Drawing.Size(116, 43); 
			this.btnExit.TabIndex = 9; 
			this.btnExit.Text = "&Exit"; 
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click); 
			// 
			// btnOnline 
			// 
			this.btnOnline.Enabled = false; 
			this.btnOnline.Location = new System.Drawing.Point(120, 2); 
			this.btnOnline.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.btnOnline.Name = "btnOnline"; 
			this.btnOnline.Size = new System.Drawing.Size(201, 44); 
			this.btnOnline.TabIndex = 8; 
			this.btnOnline.Text = "MTD Online Submission"; 
			this.btnOnline.Visible = false; 
			this.btnOnline.Click += new System.EventHandler(this.btnOnline_Click); 
			// 
			// btnPrint 
			// 
			this.btnPrint.Enabled = false; 
			this.btnPrint.Location = new System.Drawing.Point(324, 4); 
			this.btnPrint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.btnPrint.Name = "btnPrint"; 
			this.btnPrint.Size = new System.Drawing.Size(116, 43); 
			this.btnPrint.TabIndex = 7; 
			this.btnPrint.Text = "&Print"; 
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click); 
			// 
			// btnReconcile 
			// 
			this.btnReconcile.Enabled = false; 
			this.btnReconcile.Location = new System.Drawing.Point(447, 4); 
			this.btnReconcile.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.btnReconcile.Name = "btnReconcile"; 
			this.btnReconcile.Size = new System.Drawing.Size(116, 43); 
			this.btnReconcile.TabIndex = 6; 
			this.btnReconcile.Text = "&Reconcile"; 
			this.btnReconcile.Click += new System.EventHandler(this.btnReconcile_Click); 
			// 
			// btnCalculate 
			// 
			this.btnCalculate.Location = new System.Drawing.Point(0, 2); 
			this.btnCalculate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.btnCalculate.Name = "btnCalculate"; 
			this.btnCalculate.Size = new System.Drawing.Size(116, 44); 
			this.btnCalculate.TabIndex = 5; 
			this.btnCalculate.Text = "&Calculate"; 
			this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click); 
			// 
			// labelControl3 
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold); 
			this.labelControl3.Appearance.Options.UseFont = true; 
			this.labelControl3.Location = new System.Drawing.Point(0, 553); 
			this.labelControl3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.labelControl3.Name = "labelControl3"; 
			this.labelControl3.Size = new System.Drawing.Size(676, 21); 
			this.labelControl3.TabIndex = 42; 
			this.labelControl3.Text = "Note :  This report include only the first Sales/Purchase ledger in the company."; 
			this.labelControl3.Visible = false; 
			// 
			// txtSalesVATAmt 
			// 
			this.txtSalesVATAmt.EditValue = "0.00"; 
			this.txtSalesVATAmt.Location = new System.Drawing.Point(631, 171); 
			this.txtSalesVATAmt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtSalesVATAmt.Name = "txtSalesVATAmt"; 
			this.txtSalesVATAmt.Properties.Appearance.Options.UseTextOptions = true; 
			this.txtSalesVATAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far; 
			this.txtSalesVATAmt.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtSalesVATAmt.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtSalesVATAmt.Properties.AutoHeight = false; 
			this.txtSalesVATAmt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.txtSalesVATAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; 
			this.txtSalesVATAmt.Properties.Mask.EditMask = "n2"; 
			this.txtSalesVATAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric; 
			this.txtSalesVATAmt.Properties.ReadOnly = true; 
			this.txtSalesVATAmt.Size = new System.Drawing.Size(208, 32); 
			this.txtSalesVATAmt.TabIndex = 23; 
			this.txtSalesVATAmt.EditValueChanged += new System.EventHandler(this.txtSalesVATAmt_EditValueChanged); 
			this.txtSalesVATAmt.DoubleClick += new System.EventHandler(this.txtSalesVATAmt_DoubleClick); 
			// 
			// txtECQue 
			// 
			this.txtECQue.EditValue = "0.00"; 
			this.txtECQue.Location = new System.Drawing.Point(631, 203); 
			this.txtECQue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtECQue.Name = "txtECQue"; 
			this.txtECQue.Properties.Appearance.Options.UseTextOptions = true; 
			this.txtECQue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far; 
			this.txtECQue.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtECQue.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtECQue.Properties.AutoHeight = false; 
			this.txtECQue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.txtECQue.Properties.Mask.EditMask = "n2"; 
			this.txtECQue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric; 
			this.txtECQue.Properties.ReadOnly = true; 
			this.txtECQue.Size = new System.Drawing.Size(208, 32); 
			this.txtECQue.TabIndex = 24; 
			this.txtECQue.DoubleClick += new System.EventHandler(this.txtECQue_DoubleClick); 
			// 
			// textEdit11 
			// 
			this.textEdit11.EditValue = "5"; 
			this.textEdit11.Location = new System.Drawing.Point(567, 299); 
			this.textEdit11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.textEdit11.Name = "textEdit11"; 
			this.textEdit11.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))); 
			this.textEdit11.Properties.Appearance.Options.UseBackColor = true; 
			this.textEdit11.Properties.Appearance.Options.UseTextOptions = true; 
			this.textEdit11.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center; 
			this.textEdit11.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.textEdit11.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.textEdit11.Properties.AutoHeight = false; 
			this.textEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.textEdit11.Properties.ReadOnly = true; 
			this.textEdit11.Size = new System.Drawing.Size(64, 32); 
			this.textEdit11.TabIndex = 20; 
			// 
			// txtTotVatDue 
			// 
			this.txtTotVatDue.EditValue = "0.00"; 
			this.txtTotVatDue.Location = new System.Drawing.Point(631, 235); 
			this.txtTotVatDue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtTotVatDue.Name = "txtTotVatDue"; 
			this.txtTotVatDue.Properties.Appearance.Options.UseTextOptions = true; 
			this.txtTotVatDue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far; 
			this.txtTotVatDue.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtTotVatDue.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtTotVatDue.Properties.AutoHeight = false; 
			this.txtTotVatDue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.txtTotVatDue.Properties.Mask.EditMask = "n2"; 
			this.txtTotVatDue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric; 
			this.txtTotVatDue.Size = new System.Drawing.Size(208, 32); 
			this.txtTotVatDue.TabIndex = 25; 
			// 
			// textEdit10 
			// 
			this.textEdit10.EditValue = "4"; 
			this.textEdit10.Location = new System.Drawing.Point(567, 267); 
			this.textEdit10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.textEdit10.Name = "textEdit10"; 
			this.textEdit10.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))); 
			this.textEdit10.Properties.Appearance.Options.UseBackColor = true; 
			this.textEdit10.Properties.Appearance.Options.UseTextOptions = true; 
			this.textEdit10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center; 
			this.textEdit10.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.textEdit10.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.textEdit10.Properties.AutoHeight = false; 
			this.textEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.textEdit10.Properties.ReadOnly = true; 
			this.textEdit10.Size = new System.Drawing.Size(64, 32); 
			this.textEdit10.TabIndex = 19; 
			// 
			// txtReclaimPur 
			// 
			this.txtReclaimPur.EditValue = "0.00"; 
			this.txtReclaimPur.Location = new System.Drawing.Point(631, 267); 
			this.txtReclaimPur.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtReclaimPur.Name = "txtReclaimPur"; 
			this.txtReclaimPur.Properties.Appearance.Options.UseTextOptions = true; 
			this.txtReclaimPur.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far; 
			this.txtReclaimPur.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtReclaimPur.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtReclaimPur.Properties.AutoHeight = false; 
			this.txtReclaimPur.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.txtReclaimPur.Properties.Mask.EditMask = "n2"; 
			this.txtReclaimPur.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric; 
			this.txtReclaimPur.Properties.ReadOnly = true; 
			this.txtReclaimPur.Size = new System.Drawing.Size(208, 32); 
			this.txtReclaimPur.TabIndex = 26; 
			this.txtReclaimPur.DoubleClick += new System.EventHandler(this.txtReclaimPur_DoubleClick); 
			// 
			// textEdit9 
			// 
			this.textEdit9.EditValue = "3"; 
			this.textEdit9.Location = new System.Drawing.Point(567, 235); 
			this.textEdit9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.textEdit9.Name = "textEdit9"; 
			this.textEdit9.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))); 
			this.textEdit9.Properties.Appearance.Options.UseBackColor = true; 
			this.textEdit9.Properties.Appearance.Options.UseTextOptions = true; 
			this.textEdit9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center; 
			this.textEdit9.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.textEdit9.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.textEdit9.Properties.AutoHeight = false; 
			this.textEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.textEdit9.Properties.ReadOnly = true; 
			this.textEdit9.Size = new System.Drawing.Size(64, 32); 
			this.textEdit9.TabIndex = 18; 
			// 
			// txtNetVat 
			// 
			this.txtNetVat.EditValue = "0.00"; 
			this.txtNetVat.Location = new System.Drawing.Point(631, 299); 
			this.txtNetVat.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtNetVat.Name = "txtNetVat"; 
			this.txtNetVat.Properties.Appearance.Options.UseTextOptions = true; 
			this.txtNetVat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far; 
			this.txtNetVat.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtNetVat.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtNetVat.Properties.AutoHeight = false; 
			this.txtNetVat.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.txtNetVat.Properties.Mask.EditMask = "n2"; 
			this.txtNetVat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric; 
			this.txtNetVat.Size = new System.Drawing.Size(208, 32); 
			this.txtNetVat.TabIndex = 30; 
			// 
			// textEdit8 
			// 
			this.textEdit8.EditValue = "2"; 
			this.textEdit8.Location = new System.Drawing.Point(567, 203); 
			this.textEdit8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.textEdit8.Name = "textEdit8"; 
			this.textEdit8.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))); 
			this.textEdit8.Properties.Appearance.Options.UseBackColor = true; 
			this.textEdit8.Properties.Appearance.Options.UseTextOptions = true; 
			this.textEdit8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center; 
			this.textEdit8.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.textEdit8.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.textEdit8.Properties.AutoHeight = false; 
			this.textEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.textEdit8.Properties.ReadOnly = true; 
			this.textEdit8.Size = new System.Drawing.Size(64, 32); 
			this.textEdit8.TabIndex = 17; 
			// 
			// txtBox6 
			// 
			this.txtBox6.EditValue = "Total value of sales,excluding VAT"; 
			this.txtBox6.Location = new System.Drawing.Point(12, 354); 
			this.txtBox6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtBox6.Name = "txtBox6"; 
			this.txtBox6.Properties.Appearance.BackColor = System.Drawing.Color.White; 
			this.txtBox6.Properties.Appearance.Options.UseBackColor = true; 
			this.txtBox6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtBox6.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtBox6.Properties.AutoHeight = false; 
			this.txtBox6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.txtBox6.Properties.ReadOnly = true; 
			this.txtBox6.Size = new System.Drawing.Size(555, 32); 
			this.txtBox6.TabIndex = 29; 
			// 
			// textEdit7 
			// 
			this.textEdit7.EditValue = "1"; 
			this.textEdit7.Location = new System.Drawing.Point(567, 171); 
			this.textEdit7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.textEdit7.Name = "textEdit7"; 
			this.textEdit7.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))); 
			this.textEdit7.Properties.Appearance.Options.UseBackColor = true; 
			this.textEdit7.Properties.Appearance.Options.UseTextOptions = true; 
			this.textEdit7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center; 
			this.textEdit7.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.textEdit7.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.textEdit7.Properties.AutoHeight = false; 
			this.textEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.textEdit7.Properties.ReadOnly = true; 
			this.textEdit7.Size = new System.Drawing.Size(64, 32); 
			this.textEdit7.TabIndex = 16; 
			// 
			// txtBox7 
			// 
			this.txtBox7.EditValue = "Total value of purchases,excluding VAT"; 
			this.txtBox7.Location = new System.Drawing.Point(12, 386); 
			this.txtBox7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtBox7.Name = "txtBox7"; 
			this.txtBox7.Properties.Appearance.BackColor = System.Drawing.Color.White; 
			this.txtBox7.Properties.Appearance.Options.UseBackColor = true; 
			this.txtBox7.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtBox7.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtBox7.Properties.AutoHeight = false; 
			this.txtBox7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.txtBox7.Properties.ReadOnly = true; 
			this.txtBox7.Size = new System.Drawing.Size(555, 32); 
			this.txtBox7.TabIndex = 30; 
			// 
			// textEdit4 
			// 
			this.textEdit4.EditValue = "Net VAT to be paid to Customs or reclaimed by you"; 
			this.textEdit4.Location = new System.Drawing.Point(12, 299); 
			this.textEdit4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.textEdit4.Name = "textEdit4"; 
			this.textEdit4.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))); 
			this.textEdit4.Properties.Appearance.Options.UseBackColor = true; 
			this.textEdit4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.textEdit4.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.textEdit4.Properties.AutoHeight = false; 
			this.textEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.textEdit4.Properties.ReadOnly = true; 
			this.textEdit4.Size = new System.Drawing.Size(555, 32); 
			this.textEdit4.TabIndex = 14; 
			// 
			// textEdit23 
			// 
			this.textEdit23.EditValue = "6"; 
			this.textEdit23.Location = new System.Drawing.Point(567, 354); 
			this.textEdit23.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.textEdit23.Name = "textEdit23"; 
			this.textEdit23.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))); 
			this.textEdit23.Properties.Appearance.Options.UseBackColor = true; 
			this.textEdit23.Properties.Appearance.Options.UseTextOptions = true; 
			this.textEdit23.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center; 
			this.textEdit23.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.textEdit23.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.textEdit23.Properties.AutoHeight = false; 
			this.textEdit23.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.textEdit23.Properties.ReadOnly = true; 
			this.textEdit23.Size = new System.Drawing.Size(64, 32); 
			this.textEdit23.TabIndex = 31; 
			// 
			// txtBox4 
			// 
			this.txtBox4.EditValue = "VAT reclaimed in this period on purchases"; 
			this.txtBox4.Location = new System.Drawing.Point(12, 267); 
			this.txtBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtBox4.Name = "txtBox4"; 
			this.txtBox4.Properties.Appearance.BackColor = System.Drawing.Color.White; 
			this.txtBox4.Properties.Appearance.Options.UseBackColor = true; 
			this.txtBox4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtBox4.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtBox4.Properties.AutoHeight = false; 
			this.txtBox4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.txtBox4.Properties.ReadOnly = true; 
			this.txtBox4.Size = new System.Drawing.Size(555, 32); 
			this.txtBox4.TabIndex = 13; 
			// 
			// textEdit22 
			// 
			this.textEdit22.EditValue = "7"; 
			this.textEdit22.Location = new System.Drawing.Point(567, 386); 
			this.textEdit22.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.textEdit22.Name = "textEdit22"; 
			this.textEdit22.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))); 
			this.textEdit22.Properties.Appearance.Options.UseBackColor = true; 
			this.textEdit22.Properties.Appearance.Options.UseTextOptions = true; 
			this.textEdit22.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center; 
			this.textEdit22.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.textEdit22.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.textEdit22.Properties.AutoHeight = false; 
			this.textEdit22.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.textEdit22.Properties.ReadOnly = true; 
			this.textEdit22.Size = new System.Drawing.Size(64, 32); 
			this.textEdit22.TabIndex = 32; 
			// 
			// textEdit2 
			// 
			this.textEdit2.EditValue = "Total VAT due (sum of boxes 1 and 2)"; 
			this.textEdit2.Location = new System.Drawing.Point(12, 235); 
			this.textEdit2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.textEdit2.Name = "textEdit2"; 
			this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.White; 
			this.textEdit2.Properties.Appearance.Options.UseBackColor = true; 
			this.textEdit2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.textEdit2.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.textEdit2.Properties.AutoHeight = false; 
			this.textEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.textEdit2.Properties.ReadOnly = true; 
			this.textEdit2.Size = new System.Drawing.Size(555, 32); 
			this.textEdit2.TabIndex = 12; 
			// 
			// txtSalesVal 
			// 
			this.txtSalesVal.EditValue = "0"; 
			this.txtSalesVal.Location = new System.Drawing.Point(631, 354); 
			this.txtSalesVal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtSalesVal.Name = "txtSalesVal"; 
			this.txtSalesVal.Properties.Appearance.Options.UseTextOptions = true; 
			this.txtSalesVal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far; 
			this.txtSalesVal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtSalesVal.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtSalesVal.Properties.AutoHeight = false; 
			this.txtSalesVal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.txtSalesVal.Properties.Mask.EditMask = "n0"; 
			this.txtSalesVal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric; 
			this.txtSalesVal.Properties.ReadOnly = true; 
			this.txtSalesVal.Size = new System.Drawing.Size(208, 32); 
			this.txtSalesVal.TabIndex = 33; 
			this.txtSalesVal.DoubleClick += new System.EventHandler(this.txtSalesVal_DoubleClick); 
			// 
			// txtBox2 
			// 
			this.txtBox2.EditValue = "VAT due in this period on EC aquisitions"; 
			this.txtBox2.Location = new System.Drawing.Point(12, 203); 
			this.txtBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtBox2.Name = "txtBox2"; 
			this.txtBox2.Properties.Appearance.BackColor = System.Drawing.Color.White; 
			this.txtBox2.Properties.Appearance.Options.UseBackColor = true; 
			this.txtBox2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtBox2.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtBox2.Properties.AutoHeight = false; 
			this.txtBox2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.txtBox2.Properties.ReadOnly = true; 
			this.txtBox2.Size = new System.Drawing.Size(555, 32); 
			this.txtBox2.TabIndex = 11; 
			// 
			// txtPurchaseVal 
			// 
			this.txtPurchaseVal.EditValue = "0"; 
			this.txtPurchaseVal.Location = new System.Drawing.Point(631, 386); 
			this.txtPurchaseVal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtPurchaseVal.Name = "txtPurchaseVal"; 
			this.txtPurchaseVal.Properties.Appearance.Options.UseTextOptions = true; 
			this.txtPurchaseVal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far; 
			this.txtPurchaseVal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtPurchaseVal.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtPurchaseVal.Properties.AutoHeight = false; 
			this.txtPurchaseVal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.txtPurchaseVal.Properties.Mask.EditMask = "n0"; 
			this.txtPurchaseVal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric; 
			this.txtPurchaseVal.Properties.ReadOnly = true; 
			this.txtPurchaseVal.Size = new System.Drawing.Size(208, 32); 
			this.txtPurchaseVal.TabIndex = 34; 
			this.txtPurchaseVal.DoubleClick += new System.EventHandler(this.txtPurchaseVal_DoubleClick); 
			// 
			// txtBox1 
			// 
			this.txtBox1.EditValue = "VAT due in this period on sales"; 
			this.txtBox1.Location = new System.Drawing.Point(12, 171); 
			this.txtBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtBox1.Name = "txtBox1"; 
			this.txtBox1.Properties.Appearance.BackColor = System.Drawing.Color.White; 
			this.txtBox1.Properties.Appearance.Options.UseBackColor = true; 
			this.txtBox1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtBox1.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtBox1.Properties.AutoHeight = false; 
			this.txtBox1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.txtBox1.Properties.ReadOnly = true; 
			this.txtBox1.Size = new System.Drawing.Size(555, 32); 
			this.txtBox1.TabIndex = 10; 
			// 
			// txtBox8 
			// 
			this.txtBox8.EditValue = "Total values of EC sales,excluding VAT"; 
			this.txtBox8.Location = new System.Drawing.Point(12, 430); 
			this.txtBox8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtBox8.Name = "txtBox8"; 
			this.txtBox8.Properties.Appearance.BackColor = System.Drawing.Color.White; 
			this.txtBox8.Properties.Appearance.Options.UseBackColor = true; 
			this.txtBox8.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtBox8.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtBox8.Properties.AutoHeight = false; 
			this.txtBox8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.txtBox8.Properties.ReadOnly = true; 
			this.txtBox8.Size = new System.Drawing.Size(555, 32); 
			this.txtBox8.TabIndex = 35; 
			// 
			// txtBox9 
			// 
			this.txtBox9.EditValue = "Total values of EC purchases,excluding VAT"; 
			this.txtBox9.Location = new System.Drawing.Point(12, 462); 
			this.txtBox9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtBox9.Name = "txtBox9"; 
			this.txtBox9.Properties.Appearance.BackColor = System.Drawing.Color.White; 
			this.txtBox9.Properties.Appearance.Options.UseBackColor = true; 
			this.txtBox9.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtBox9.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtBox9.Properties.AutoHeight = false; 
			this.txtBox9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.txtBox9.Properties.ReadOnly = true; 
			this.txtBox9.Size = new System.Drawing.Size(555, 32); 
			this.txtBox9.TabIndex = 36; 
			// 
			// datFrom 
			// 
			this.datFrom.EditValue = "<Null>"; 
			this.datFrom.EnterMoveNextControl = true; 
			this.datFrom.Location = new System.Drawing.Point(690, 58); 
			this.datFrom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.datFrom.Name = "datFrom"; 
			this.datFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.datFrom.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.datFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { 
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}); 
			this.datFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { 
			new DevExpress.XtraEditors.Controls.EditorButton()}); 
			this.datFrom.Properties.Mask.EditMask = "MM/yyyy"; 
			this.datFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret; 
			this.datFrom.Properties.Mask.ShowPlaceHolders = false; 
			this.datFrom.Properties.Mask.UseMaskAsDisplayFormat = true; 
			this.datFrom.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView; 
			this.datFrom.Size = new System.Drawing.Size(150, 28); 
			this.datFrom.TabIndex = 3; 
			this.datFrom.Visible = false; 
			// 
			// textEdit29 
			// 
			this.textEdit29.EditValue = "8"; 
			this.textEdit29.Location = new System.Drawing.Point(567, 430); 
			this.textEdit29.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.textEdit29.Name = "textEdit29"; 
			this.textEdit29.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))); 
			this.textEdit29.Properties.Appearance.Options.UseBackColor = true; 
			this.textEdit29.Properties.Appearance.Options.UseTextOptions = true; 
			this.textEdit29.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center; 
			this.textEdit29.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.textEdit29.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.textEdit29.Properties.AutoHeight = false; 
			this.textEdit29.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.textEdit29.Properties.ReadOnly = true; 
			this.textEdit29.Size = new System.Drawing.Size(64, 32); 
			this.textEdit29.TabIndex = 37; 
			// 
			// labelControl2 
			// 
			this.labelControl2.Location = new System.Drawing.Point(582, 108); 
			this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.labelControl2.Name = "labelControl2"; 
			this.labelControl2.Size = new System.Drawing.Size(69, 19); 
			this.labelControl2.TabIndex = 3; 
			this.labelControl2.Text = "Period To"; 
			// 
			// textEdit28 
			// 
			this.textEdit28.EditValue = "9"; 
			this.textEdit28.Location = new System.Drawing.Point(567, 462); 
			this.textEdit28.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.textEdit28.Name = "textEdit28"; 
			this.textEdit28.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))); 
			this.textEdit28.Properties.Appearance.Options.UseBackColor = true; 
			this.textEdit28.Properties.Appearance.Options.UseTextOptions = true; 
			this.textEdit28.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center; 
			this.textEdit28.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.textEdit28.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.textEdit28.Properties.AutoHeight = false; 
			this.textEdit28.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.textEdit28.Properties.ReadOnly = true; 
			this.textEdit28.Size = new System.Drawing.Size(64, 32); 
			this.textEdit28.TabIndex = 38; 
			// 
			// labelControl1 
			// 
			this.labelControl1.Location = new System.Drawing.Point(582, 63); 
			this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.labelControl1.Name = "labelControl1"; 
			this.labelControl1.Size = new System.Drawing.Size(87, 19); 
			this.labelControl1.TabIndex = 2; 
			this.labelControl1.Text = "Period From"; 
			// 
			// txtEcSalesVal 
			// 
			this.txtEcSalesVal.EditValue = "0"; 
			this.txtEcSalesVal.Location = new System.Drawing.Point(631, 430); 
			this.txtEcSalesVal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtEcSalesVal.Name = "txtEcSalesVal"; 
			this.txtEcSalesVal.Properties.Appearance.Options.UseTextOptions = true; 
			this.txtEcSalesVal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far; 
			this.txtEcSalesVal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtEcSalesVal.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtEcSalesVal.Properties.AutoHeight = false; 
			this.txtEcSalesVal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.txtEcSalesVal.Properties.Mask.EditMask = "n0"; 
			this.txtEcSalesVal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric; 
			this.txtEcSalesVal.Properties.ReadOnly = true; 
			this.txtEcSalesVal.Size = new System.Drawing.Size(208, 32); 
			this.txtEcSalesVal.TabIndex = 39; 
			this.txtEcSalesVal.DoubleClick += new System.EventHandler(this.txtEcSalesVal_DoubleClick); 
			// 
			// pictureEdit1 
			// 
			this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default; 
			this.pictureEdit1.EditValue = ZalmeNia.Properties.Resources.HMRC_Logo; 
			this.pictureEdit1.Location = new System.Drawing.Point(12, 21); 
			this.pictureEdit1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.pictureEdit1.Name = "pictureEdit1"; 
			this.pictureEdit1.Size = new System.Drawing.Size(150, 140); 
			this.pictureEdit1.TabIndex = 1; 
			// 
			// txtEcPurchaseVal 
			// 
			this.txtEcPurchaseVal.EditValue = "0"; 
			this.txtEcPurchaseVal.Location = new System.Drawing.Point(631, 462); 
			this.txtEcPurchaseVal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtEcPurchaseVal.Name = "txtEcPurchaseVal"; 
			this.txtEcPurchaseVal.Properties.Appearance.Options.UseTextOptions = true; 
			this.txtEcPurchaseVal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far; 
			this.txtEcPurchaseVal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtEcPurchaseVal.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtEcPurchaseVal.Properties.AutoHeight = false; 
			this.txtEcPurchaseVal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; 
			this.txtEcPurchaseVal.Properties.Mask.EditMask = "n0"; 
			this.txtEcPurchaseVal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric; 
			this.txtEcPurchaseVal.Properties.ReadOnly = true; 
			this.txtEcPurchaseVal.Size = new System.Drawing.Size(208, 32); 
			this.txtEcPurchaseVal.TabIndex = 40; 
			this.txtEcPurchaseVal.DoubleClick += new System.EventHandler(this.txtEcPurchaseVal_DoubleClick); 
			// 
			// datTo 
			// 
			this.datTo.EditValue = "<Null>"; 
			this.datTo.EnterMoveNextControl = true; 
			this.datTo.Location = new System.Drawing.Point(690, 103); 
			this.datTo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.datTo.Name = "datTo"; 
			this.datTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.datTo.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.datTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { 
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}); 
			this.datTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { 
			new DevExpress.XtraEditors.Controls.EditorButton()}); 
			this.datTo.Properties.Mask.EditMask = "MM/yyyy"; 
			this.datTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret; 
			this.datTo.Properties.Mask.UseMaskAsDisplayFormat = true; 
			this.datTo.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView; 
			this.datTo.Size = new System.Drawing.Size(150, 28); 
			this.datTo.TabIndex = 4; 
			this.datTo.Visible = false; 
			// 
			// txtCompanyAddress 
			// 
			this.txtCompanyAddress.Location = new System.Drawing.Point(171, 21); 
			this.txtCompanyAddress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtCompanyAddress.Name = "txtCompanyAddress"; 
			this.txtCompanyAddress.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtCompanyAddress.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtCompanyAddress.Size = new System.Drawing.Size(396, 140); 
			this.txtCompanyAddress.TabIndex = 41; 
			// 
			// txtFromPeriod 
			// 
			this.txtFromPeriod.EnterMoveNextControl = true; 
			this.txtFromPeriod.Location = new System.Drawing.Point(690, 58); 
			this.txtFromPeriod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtFromPeriod.Name = "txtFromPeriod"; 
			this.txtFromPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtFromPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtFromPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]"; 
			this.txtFromPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx; 
			this.txtFromPeriod.Properties.Mask.ShowPlaceHolders = false; 
			this.txtFromPeriod.Size = new System.Drawing.Size(150, 28); 
			this.txtFromPeriod.TabIndex = 42; 
			this.txtFromPeriod.Leave += new System.EventHandler(this.txtFromPeriod_Leave); 
			// 
			// txtToPeriod 
			// 
			this.txtToPeriod.EnterMoveNextControl = true; 
			this.txtToPeriod.Location = new System.Drawing.Point(690, 103); 
			this.txtToPeriod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.txtToPeriod.Name = "txtToPeriod"; 
			this.txtToPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray; 
			this.txtToPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true; 
			this.txtToPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]"; 
			this.txtToPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx; 
			this.txtToPeriod.Properties.Mask.ShowPlaceHolders = false; 
			this.txtToPeriod.Size = new System.Drawing.Size(150, 28); 
			this.txtToPeriod.TabIndex = 43; 
			this.txtToPeriod.Leave += new System.EventHandler(this.txtToPeriod_Leave); 
			// 
			// panelControl1 
			// 
			this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192))))); 
			this.panelControl1.Appearance.Options.UseBackColor = true; 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder; 
			this.panelControl1.Controls.Add(this.txtToPeriod); 
			this.panelControl1.Controls.Add(this.txtFromPeriod); 
			this.panelControl1.Controls.Add(this.txtCompanyAddress); 
			this.panelControl1.Controls.Add(this.datTo); 
			this.panelControl1.Controls.Add(this.txtEcPurchaseVal); 
			this.panelControl1.Controls.Add(this.pictureEdit1); 
			this.panelControl1.Controls.Add(this.txtEcSalesVal); 
			this.panelControl1.Controls.Add(this.labelControl1); 
			this.panelControl1.Controls.Add(this.textEdit28); 
			this.panelControl1.Controls.Add(this.labelControl2); 
			this.panelControl1.Controls.Add(this.textEdit29); 
			this.panelControl1.Controls.Add(this.datFrom); 
			this.panelControl1.Controls.Add(this.txtBox9); 
			this.panelControl1.Controls.Add(this.txtBox8); 
			this.panelControl1.Controls.Add(this.txtBox1); 
			this.panelControl1.Controls.Add(this.txtPurchaseVal); 
			this.panelControl1.Controls.Add(this.txtBox2); 
			this.panelControl1.Controls.Add(this.txtSalesVal); 
			this.panelControl1.Controls.Add(this.textEdit2); 
			this.panelControl1.Controls.Add(this.textEdit22); 
			this.panelControl1.Controls.Add(this.txtBox4); 
			this.panelControl1.Controls.Add(this.textEdit23); 
			this.panelControl1.Controls.Add(this.textEdit4); 
			this.panelControl1.Controls.Add(this.txtBox7); 
			this.panelControl1.Controls.Add(this.textEdit7); 
			this.panelControl1.Controls.Add(this.txtBox6); 
			this.panelControl1.Controls.Add(this.textEdit8); 
			this.panelControl1.Controls.Add(this.txtNetVat); 
			this.panelControl1.Controls.Add(this.textEdit9); 
			this.panelControl1.Controls.Add(this.txtReclaimPur); 
			this.panelControl1.Controls.Add(this.textEdit10); 
			this.panelControl1.Controls.Add(this.txtTotVatDue); 
			this.panelControl1.Controls.Add(this.textEdit11); 
			this.panelControl1.Controls.Add(this.txtECQue); 
			this.panelControl1.Controls.Add(this.txtSalesVATAmt); 
			this.panelControl1.Location = new System.Drawing.Point(0, 1); 
			this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.panelControl1.Name = "panelControl1"; 
			this.panelControl1.Size = new System.Drawing.Size(852, 552); 
			this.panelControl1.TabIndex = 0; 
			this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint); 
			// 
			// xtraTabPage5 
			// 
			this.xtraTabPage5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4); 
			this.xtraTabPage5.Name = "xtraTabPage5"; 
			this.xtraTabPage5.Size = new System.Drawing.Size(650, 419); 
			// 
			// xtraTabControl1 
			// 
			this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True; 
			this.xtraTabControl1.Location = new System.Drawing.Point(5, 1); 
			this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.xtraTabControl1.Name = "xtraTabControl1"; 
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1; 
			this.xtraTabControl1.Size = new System.Drawing.Size(863, 702); 
			this.xtraTabControl1.TabIndex = 44; 
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { 
			this.xtraTabPage1, 
			this.xtraTabPage2}); 
			this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged); 
			// 
			// xtraTabPage1 
			// 
			this.xtraTabPage1.Appearance.PageClient.BackColor = System.Drawing.Color.LightGray; 
			this.xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true; 
			this.xtraTabPage1.Controls.Add(this.panelControl1); 
			this.xtraTabPage1.Controls.Add(this.panelControl2); 
			this.xtraTabPage1.Controls.Add(this.labelControl4); 
			this.xtraTabPage1.Controls.Add(this.labelControl3); 
			this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4); 
			this.xtraTabPage1.Name = "xtraTabPage1"; 
			this.xtraTabPage1.Size = new System.Drawing.Size(851, 661); 
			this.xtraTabPage1.Text = "General"; 
			// 
			// xtraTabPage2 
			// 
			this.xtraTabPage2.Controls.Add(this.panelControl3); 
			this.xtraTabPage2.Controls.Add(this.grdReconsiledList); 
			this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4); 
			this.xtraTabPage2.Name = "xtraTabPage2"; 
			this.xtraTabPage2.Size = new System.Drawing.Size(851, 661); 
			this.xtraTabPage2.Text = "History"; 
			// 
			// panelControl3 
			// 
			this.panelControl3.Controls.Add(this.btnVATPrint); 
			this.panelControl3.Controls.Add(this.btnExit2); 
			this.panelControl3.Location = new System.Drawing.Point(4, 603); 
			this.panelControl3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.panelControl3.Name = "panelControl3"; 
			this.panelControl3.Size = new System.Drawing.Size(849, 46); 
			this.panelControl3.TabIndex = 45; 
			// 
			// btnVATPrint 
			// 
			this.btnVATPrint.Location = new System.Drawing.Point(491, 0); 
			this.btnVATPrint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.btnVATPrint.Name = "btnVATPrint"; 
			this.btnVATPrint.Size = new System.Drawing.Size(134, 44); 
			this.btnVATPrint.TabIndex = 46; 
			this.btnVATPrint.Text = "Print"; 
			this.btnVATPrint.Click += new System.EventHandler(this.btnVATPrint_Click); 
			// 
			// btnExit2 
			// 
			this.btnExit2.Location = new System.Drawing.Point(674, 0); 
			this.btnExit2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.btnExit2.Name = "btnExit2"; 
			this.btnExit2.Size = new System.Drawing.Size(152, 44); 
			this.btnExit2.TabIndex = 9; 
			this.btnExit2.Text = "&Exit"; 
			this.btnExit2.Click += new System.EventHandler(this.btnExit_Click); 
			// 
			// grdReconsiledList 
			// 
			this.grdReconsiledList.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.False; 
			this.grdReconsiledList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.grdReconsiledList.Location = new System.Drawing.Point(4, 5); 
			this.grdReconsiledList.MainView = this.grdVwReconsiledList; 
			this.grdReconsiledList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.grdReconsiledList.Name = "grdReconsiledList"; 
			this.grdReconsiledList.Size = new System.Drawing.Size(841, 589); 
			this.grdReconsiledList.TabIndex = 2; 
			this.grdReconsiledList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { 
			this.grdVwReconsiledList, 
			this.gridView1}); 
			// 
			// grdVwReconsiledList 
			// 
			this.grdVwReconsiledList.Appearance.DetailTip.BackColor = System.Drawing.Color.White; 
			this.grdVwReconsiledList.Appearance.DetailTip.Options.UseBackColor = true; 
			this.grdVwReconsiledList.Appearance.Empty.BackColor = System.Drawing.Color.White; 
			this.grdVwReconsiledList.Appearance.Empty.Options.UseBackColor = true; 
			this.grdVwReconsiledList.Appearance.EvenRow.BackColor = System.Drawing.Color.Beige; 
			this.grdVwReconsiledList.Appearance.EvenRow.Options.UseBackColor = true; 
			this.grdVwReconsiledList.Appearance.FilterPanel.BackColor = System.Drawing.Color.Gray; 
			this.grdVwReconsiledList.Appearance.FilterPanel.Options.UseBackColor = true; 
			this.grdVwReconsiledList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue; 
			this.grdVwReconsiledList.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 8.25F); 
			this.grdVwReconsiledList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Transparent; 
			this.grdVwReconsiledList.Appearance.FocusedCell.Options.UseBackColor = true; 
			this.grdVwReconsiledList.Appearance.FocusedCell.Options.UseFont = true; 
			this.grdVwReconsiledList.Appearance.FocusedCell.Options.UseForeColor = true; 
			this.grdVwReconsiledList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue; 
			this.grdVwReconsiledList.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 8.25F); 
			this.grdVwReconsiledList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White; 
			this.grdVwReconsiledList.Appearance.FocusedRow.Options.UseBackColor = true; 
			this.grdVwReconsiledList.Appearance.FocusedRow.Options.UseFont = true; 
			this.grdVwReconsiledList.Appearance.FocusedRow.Options.UseForeColor = true; 
			this.grdVwReconsiledList.Appearance.FooterPanel.BackColor = System.Drawing.Color.Silver; 
			this.grdVwReconsiledList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.Silver; 
			this.grdVwReconsiledList.Appearance.FooterPanel.Options.UseBackColor = true; 
			this.grdVwReconsiledList.Appearance.FooterPanel.Options.UseBorderColor = true; 
			this.grdVwReconsiledList.Appearance.Row.BackColor = System.Drawing.Color.White; 
			this.grdVwReconsiledList.Appearance.Row.Options.UseBackColor = true; 
			this.grdVwReconsiledList.Appearance.VertLine.BackColor = System.Drawing.Color.Silver; 
			this.grdVwReconsiledList.Appearance.VertLine.Options.UseBackColor = true; 
			this.grdVwReconsiledList.GridControl = this.grdReconsiledList; 
			this.grdVwReconsiledList.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always; 
			this.grdVwReconsiledList.Name = "grdVwReconsiledList"; 
			this.grdVwReconsiledList.OptionsBehavior.AllowIncrementalSearch = true; 
			this.grdVwReconsiledList.OptionsBehavior.AutoSelectAllInEditor = false; 
			this.grdVwReconsiledList.OptionsBehavior.AutoUpdateTotalSummary = false; 
			this.grdVwReconsiledList.OptionsBehavior.Editable = false; 
			this.grdVwReconsiledList.OptionsDetail.EnableDetailToolTip = true; 
			this.grdVwReconsiledList.OptionsFind.AlwaysVisible = true; 
			this.grdVwReconsiledList.OptionsLayout.StoreAllOptions = true; 
			this.grdVwReconsiledList.OptionsLayout.StoreAppearance = true; 
			this.grdVwReconsiledList.OptionsNavigation.UseTabKey = false; 
			this.grdVwReconsiledList.OptionsPrint.AutoWidth = false; 
			this.grdVwReconsiledList.OptionsView.ColumnAutoWidth = false; 
			this.grdVwReconsiledList.OptionsView.ShowGroupPanel = false; 
			this.grdVwReconsiledList.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always; 
			// 
			// gridView1 
			// 
			this.gridView1.GridControl = this.grdReconsiledList; 
			this.gridView1.Name = "gridView1"; 
			// 
			// VatReconcile 
			//  
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F); 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(870, 702); 
			this.Controls.Add(this.xtraTabControl1); 
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon"))); 
			this.LookAndFeel.SkinName = "The Asphalt World"; 
			this.LookAndFeel.UseDefaultLookAndFeel = false; 
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5); 
			this.MaximizeBox = false; 
			this.MinimizeBox = false; 
			this.Name = "VatReconcile"; 
			this.ShowInTaskbar = false; 
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen; 
			this.Text = "Value Added Tax Return"; 
			this.Load += new System.EventHandler(this.VatReconcile_Load); 
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit(); 
			this.panelControl2.ResumeLayout(false); 
			((System.ComponentModel.ISupportInitialize)(this.txtSalesVATAmt.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtECQue.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtTotVatDue.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtReclaimPur.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtNetVat.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtBox6.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtBox7.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit23.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtBox4.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit22.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtSalesVal.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtBox2.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtPurchaseVal.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtBox1.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtBox8.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtBox9.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.datFrom.Properties.CalendarTimeProperties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.datFrom.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit29.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.textEdit28.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtEcSalesVal.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtEcPurchaseVal.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.datTo.Properties.CalendarTimeProperties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.datTo.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyAddress.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit(); 
			this.panelControl1.ResumeLayout(false); 
			this.panelControl1.PerformLayout(); 
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit(); 
			this.xtraTabControl1.ResumeLayout(false); 
			this.xtraTabPage1.ResumeLayout(false); 
			this.xtraTabPage1.PerformLayout(); 
			this.xtraTabPage2.ResumeLayout(false); 
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit(); 
			this.panelControl3.ResumeLayout(false); 
			((System.ComponentModel.ISupportInitialize)(this.grdReconsiledList)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.grdVwReconsiledList)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit(); 
			this.ResumeLayout(false); 
		} 
 	}//VatReconcile 
}
