namespace ZalmeNia.Presentation_Layar
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.DXErrorProvider;
    
    
    partial class AgedAnalysisFilter
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgedAnalysisFilter));
            this.chkShowAccountName = new DevExpress.XtraEditors.CheckEdit();
            this.chkFullAddress = new DevExpress.XtraEditors.CheckEdit();
            this.grpFilterItems = new DevExpress.XtraEditors.PanelControl();
            this.rgpReportType = new DevExpress.XtraEditors.RadioGroup();
            this.chkCommentLine = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsLandsacpe = new DevExpress.XtraEditors.CheckEdit();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.datAsAtDate = new DevExpress.XtraEditors.DateEdit();
            this.cmbCustSuppCode2 = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbCustSuppCode1 = new DevExpress.XtraEditors.LookUpEdit();
            this.txtOutFrom = new DevExpress.XtraEditors.TextEdit();
            this.rgpOutstand = new DevExpress.XtraEditors.RadioGroup();
            this.txtOutTo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFullAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilterItems)).BeginInit();
            this.grpFilterItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgpReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommentLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsLandsacpe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datAsAtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustSuppCode2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustSuppCode1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpOutstand.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkShowAccountName
            // 
            this.chkShowAccountName.EditValue = true;
            this.chkShowAccountName.Location = new System.Drawing.Point(27, 253);
            this.chkShowAccountName.Name = "chkShowAccountName";
            this.chkShowAccountName.Properties.Caption = "Show Account Name";
            this.chkShowAccountName.Size = new System.Drawing.Size(268, 25);
            this.chkShowAccountName.TabIndex = 22;
            // 
            // chkFullAddress
            // 
            this.chkFullAddress.EditValue = false;
            this.chkFullAddress.Location = new System.Drawing.Point(27, 223);
            this.chkFullAddress.Name = "chkFullAddress";
            this.chkFullAddress.Properties.Caption = "Show Full Address";
            this.chkFullAddress.Size = new System.Drawing.Size(170, 25);
            this.chkFullAddress.TabIndex = 22;
            // 
            // grpFilterItems
            // 
            this.grpFilterItems.Location = new System.Drawing.Point(9, 11);
            this.grpFilterItems.Name = "grpFilterItems";
            this.grpFilterItems.Size = new System.Drawing.Size(478, 212);
            this.grpFilterItems.TabIndex = 27;
            // 
            // rgpReportType
            // 
            this.rgpReportType.EditValue = null;
            this.rgpReportType.EnterMoveNextControl = true;
            this.rgpReportType.Location = new System.Drawing.Point(9, 234);
            this.rgpReportType.MenuManager = this.ribbonMasters;
            this.rgpReportType.Name = "rgpReportType";
            this.rgpReportType.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.rgpReportType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rgpReportType.Size = new System.Drawing.Size(176, 64);
            this.rgpReportType.TabIndex = 103;
            // 
            // chkCommentLine
            // 
            this.chkCommentLine.EditValue = false;
            this.chkCommentLine.Location = new System.Drawing.Point(27, 283);
            this.chkCommentLine.Name = "chkCommentLine";
            this.chkCommentLine.Properties.Caption = "Include Comment Line by Entity";
            this.chkCommentLine.Size = new System.Drawing.Size(268, 25);
            this.chkCommentLine.TabIndex = 22;
            // 
            // chkIsLandsacpe
            // 
            this.chkIsLandsacpe.Location = new System.Drawing.Point(238, 223);
            this.chkIsLandsacpe.Name = "chkIsLandsacpe";
            this.chkIsLandsacpe.Properties.Caption = "Act as Landscape";
            this.chkIsLandsacpe.Size = new System.Drawing.Size(181, 25);
            this.chkIsLandsacpe.TabIndex = 22;
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.Image")));
            this.btnPrint.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPrint.Location = new System.Drawing.Point(9, 305);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(150, 35);
            this.btnPrint.TabIndex = 26;
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.ImageOptions.Image")));
            this.btnSearch.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSearch.Location = new System.Drawing.Point(249, 305);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(140, 35);
            this.btnSearch.TabIndex = 25;
            this.btnSearch.Text = "Sea&rch";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClear
            // 
            this.btnClear.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.ImageOptions.Image")));
            this.btnClear.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnClear.Location = new System.Drawing.Point(160, 305);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(140, 35);
            this.btnClear.TabIndex = 100;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // datAsAtDate
            // 
            this.datAsAtDate.EditValue = null;
            this.datAsAtDate.Location = new System.Drawing.Point(222, 124);
            this.datAsAtDate.MenuManager = this.ribbonMasters;
            this.datAsAtDate.Name = "datAsAtDate";
            this.datAsAtDate.Properties.Appearance.BackColor = System.Drawing.Color.Ivory;
            this.datAsAtDate.Properties.Appearance.Options.UseBackColor = true;
            this.datAsAtDate.Properties.AutoHeight = false;
            this.datAsAtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datAsAtDate.Size = new System.Drawing.Size(253, 30);
            this.datAsAtDate.TabIndex = 104;
            // 
            // cmbCustSuppCode2
            // 
            this.cmbCustSuppCode2.EnterMoveNextControl = true;
            this.cmbCustSuppCode2.Location = new System.Drawing.Point(222, 47);
            this.cmbCustSuppCode2.MenuManager = this.ribbonMasters;
            this.cmbCustSuppCode2.Name = "cmbCustSuppCode2";
            this.cmbCustSuppCode2.Properties.AutoHeight = false;
            this.cmbCustSuppCode2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCustSuppCode2.Properties.ValidateOnEnterKey = true;
            this.cmbCustSuppCode2.Size = new System.Drawing.Size(253, 30);
            this.cmbCustSuppCode2.TabIndex = 75;
            // 
            // cmbCustSuppCode1
            // 
            this.cmbCustSuppCode1.EnterMoveNextControl = true;
            this.cmbCustSuppCode1.Location = new System.Drawing.Point(222, 81);
            this.cmbCustSuppCode1.MenuManager = this.ribbonMasters;
            this.cmbCustSuppCode1.Name = "cmbCustSuppCode1";
            this.cmbCustSuppCode1.Properties.AutoHeight = false;
            this.cmbCustSuppCode1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCustSuppCode1.Properties.ValidateOnEnterKey = true;
            this.cmbCustSuppCode1.Size = new System.Drawing.Size(253, 30);
            this.cmbCustSuppCode1.TabIndex = 76;
            // 
            // txtOutFrom
            // 
            this.txtOutFrom.EnterMoveNextControl = true;
            this.txtOutFrom.Location = new System.Drawing.Point(222, 157);
            this.txtOutFrom.MenuManager = this.ribbonMasters;
            this.txtOutFrom.Name = "txtOutFrom";
            this.txtOutFrom.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOutFrom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOutFrom.Properties.AutoHeight = false;
            this.txtOutFrom.Size = new System.Drawing.Size(253, 30);
            this.txtOutFrom.TabIndex = 89;
            // 
            // rgpOutstand
            // 
            this.rgpOutstand.Location = new System.Drawing.Point(27, 156);
            this.rgpOutstand.Name = "rgpOutstand";
            this.rgpOutstand.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.rgpOutstand.Properties.Appearance.BorderColor = System.Drawing.SystemColors.GrayText;
            this.rgpOutstand.Properties.Appearance.Options.UseBackColor = true;
            this.rgpOutstand.Properties.Appearance.Options.UseBorderColor = true;
            this.rgpOutstand.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgpOutstand.Properties.Columns = 2;
            this.rgpOutstand.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "From"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "To")});
            this.rgpOutstand.Size = new System.Drawing.Size(167, 56);
            this.rgpOutstand.TabIndex = 148;
            // 
            // txtOutTo
            // 
            this.txtOutTo.EnterMoveNextControl = true;
            this.txtOutTo.Location = new System.Drawing.Point(222, 189);
            this.txtOutTo.MenuManager = this.ribbonMasters;
            this.txtOutTo.Name = "txtOutTo";
            this.txtOutTo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOutTo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOutTo.Properties.AutoHeight = false;
            this.txtOutTo.Size = new System.Drawing.Size(253, 30);
            this.txtOutTo.TabIndex = 90;
            // 
            // AgedAnalysisFilter
            // 
            this.AcceptButton = this.btnSearch;
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Appearance.Options.UseForeColor = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(494, 350);
            this.Controls.Add(this.txtOutTo);
            this.Controls.Add(this.rgpOutstand);
            this.Controls.Add(this.txtOutFrom);
            this.Controls.Add(this.cmbCustSuppCode1);
            this.Controls.Add(this.cmbCustSuppCode2);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.rgpReportType);
            this.Controls.Add(this.chkCommentLine);
            this.Controls.Add(this.chkFullAddress);
            this.Controls.Add(this.chkIsLandsacpe);
            this.Controls.Add(this.chkShowAccountName);
            this.Controls.Add(this.grpFilterItems);
            this.Controls.Add(this.datAsAtDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AgedAnalysisFilter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aged Analysis Filter";
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFullAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilterItems)).EndInit();
            this.grpFilterItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgpReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommentLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsLandsacpe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datAsAtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustSuppCode2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustSuppCode1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpOutstand.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        

        #endregion

        internal DevExpress.XtraEditors.CheckEdit chkShowAccountName;
        internal DevExpress.XtraEditors.CheckEdit chkFullAddress;
        private DevExpress.XtraEditors.PanelControl grpFilterItems;
        internal DevExpress.XtraEditors.DateEdit datAsAtDate;
        internal DevExpress.XtraEditors.RadioGroup rgpReportType;
        internal DevExpress.XtraEditors.CheckEdit chkCommentLine;
        internal DevExpress.XtraEditors.SimpleButton btnPrint;
        internal DevExpress.XtraEditors.SimpleButton btnSearch;
        internal DevExpress.XtraEditors.SimpleButton btnClear;
        internal DevExpress.XtraEditors.LookUpEdit cmbCustSuppCode2;
        internal DevExpress.XtraEditors.LookUpEdit cmbCustSuppCode1;
        internal DevExpress.XtraEditors.CheckEdit chkIsLandsacpe;
        internal DevExpress.XtraEditors.TextEdit txtOutFrom;
        internal DevExpress.XtraEditors.RadioGroup rgpOutstand;
        internal DevExpress.XtraEditors.TextEdit txtOutTo;
    }
}
