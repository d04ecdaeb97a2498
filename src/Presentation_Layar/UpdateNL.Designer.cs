namespace ZalmeNia.Presentation_Layar
{
    partial class UpdateNL
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateNL));
            this.lblDorrevikBasedon = new DevExpress.XtraEditors.LabelControl();
            this.txtValueBasedOn = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtAnalDesc = new DevExpress.XtraEditors.TextEdit();
            this.txtDorrevikValueAccDesc = new DevExpress.XtraEditors.TextEdit();
            this.txtDorrevikAccDesc = new DevExpress.XtraEditors.TextEdit();
            this.txtAnalysis = new DevExpress.XtraEditors.TextEdit();
            this.txtStockValueAcc = new DevExpress.XtraEditors.TextEdit();
            this.txtstockAcc = new DevExpress.XtraEditors.TextEdit();
            this.txtPeriod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtDorrevikValForInternal = new DevExpress.XtraEditors.TextEdit();
            this.txtChangeVal = new DevExpress.XtraEditors.TextEdit();
            this.txtDorrevikValAtPeriod = new DevExpress.XtraEditors.TextEdit();
            this.txtStockMoveVal = new DevExpress.XtraEditors.TextEdit();
            this.txtCurStockVal = new DevExpress.XtraEditors.TextEdit();
            this.txtPrevStockVal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblAsAtPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lblAfterPeriod = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtValueBasedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnalDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorrevikValueAccDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorrevikAccDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockValueAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtstockAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorrevikValForInternal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangeVal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorrevikValAtPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockMoveVal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurStockVal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrevStockVal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDorrevikBasedon
            // 
            this.lblDorrevikBasedon.Location = new System.Drawing.Point(6, 12);
            this.lblDorrevikBasedon.Name = "lblDorrevikBasedon";
            this.lblDorrevikBasedon.Size = new System.Drawing.Size(173, 13);
            this.lblDorrevikBasedon.TabIndex = 0;
            this.lblDorrevikBasedon.Text = "The stock value calculated based on";
            // 
            // txtValueBasedOn
            // 
            this.txtValueBasedOn.Location = new System.Drawing.Point(198, 9);
            this.txtValueBasedOn.Name = "txtValueBasedOn";
            this.txtValueBasedOn.Properties.ReadOnly = true;
            this.txtValueBasedOn.Size = new System.Drawing.Size(118, 20);
            this.txtValueBasedOn.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Period";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtAnalDesc);
            this.groupControl1.Controls.Add(this.txtDorrevikValueAccDesc);
            this.groupControl1.Controls.Add(this.txtDorrevikAccDesc);
            this.groupControl1.Controls.Add(this.txtAnalysis);
            this.groupControl1.Controls.Add(this.txtStockValueAcc);
            this.groupControl1.Controls.Add(this.txtstockAcc);
            this.groupControl1.Controls.Add(this.txtPeriod);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(1, 37);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(475, 132);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Nominal Account Information";
            // 
            // txtAnalDesc
            // 
            this.txtAnalDesc.Location = new System.Drawing.Point(286, 100);
            this.txtAnalDesc.Name = "txtAnalDesc";
            this.txtAnalDesc.Properties.ReadOnly = true;
            this.txtAnalDesc.Size = new System.Drawing.Size(167, 20);
            this.txtAnalDesc.TabIndex = 12;
            // 
            // txtDorrevikValueAccDesc
            // 
            this.txtDorrevikValueAccDesc.Location = new System.Drawing.Point(286, 75);
            this.txtDorrevikValueAccDesc.Name = "txtDorrevikValueAccDesc";
            this.txtDorrevikValueAccDesc.Properties.ReadOnly = true;
            this.txtDorrevikValueAccDesc.Size = new System.Drawing.Size(167, 20);
            this.txtDorrevikValueAccDesc.TabIndex = 11;
            // 
            // txtDorrevikAccDesc
            // 
            this.txtDorrevikAccDesc.Location = new System.Drawing.Point(286, 50);
            this.txtDorrevikAccDesc.Name = "txtDorrevikAccDesc";
            this.txtDorrevikAccDesc.Properties.ReadOnly = true;
            this.txtDorrevikAccDesc.Size = new System.Drawing.Size(167, 20);
            this.txtDorrevikAccDesc.TabIndex = 10;
            // 
            // txtAnalysis
            // 
            this.txtAnalysis.Location = new System.Drawing.Point(197, 100);
            this.txtAnalysis.Name = "txtAnalysis";
            this.txtAnalysis.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAnalysis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAnalysis.Properties.Mask.ShowPlaceHolders = false;
            this.txtAnalysis.Properties.ReadOnly = true;
            this.txtAnalysis.Size = new System.Drawing.Size(83, 20);
            this.txtAnalysis.TabIndex = 9;
            // 
            // txtStockValueAcc
            // 
            this.txtStockValueAcc.Location = new System.Drawing.Point(197, 75);
            this.txtStockValueAcc.Name = "txtStockValueAcc";
            this.txtStockValueAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtStockValueAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtStockValueAcc.Properties.Mask.ShowPlaceHolders = false;
            this.txtStockValueAcc.Properties.ReadOnly = true;
            this.txtStockValueAcc.Size = new System.Drawing.Size(83, 20);
            this.txtStockValueAcc.TabIndex = 8;
            // 
            // txtstockAcc
            // 
            this.txtstockAcc.Location = new System.Drawing.Point(197, 51);
            this.txtstockAcc.Name = "txtstockAcc";
            this.txtstockAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtstockAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtstockAcc.Properties.Mask.ShowPlaceHolders = false;
            this.txtstockAcc.Properties.ReadOnly = true;
            this.txtstockAcc.Size = new System.Drawing.Size(83, 20);
            this.txtstockAcc.TabIndex = 7;
            // 
            // txtPeriod
            // 
            this.txtPeriod.Location = new System.Drawing.Point(197, 25);
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriod.Properties.ReadOnly = true;
            this.txtPeriod.Size = new System.Drawing.Size(83, 20);
            this.txtPeriod.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 103);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(39, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Analysis";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 78);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(97, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Stock Value Account";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(162, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Stock Increase/Decrease Account";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtDorrevikValForInternal);
            this.groupControl2.Controls.Add(this.txtChangeVal);
            this.groupControl2.Controls.Add(this.txtDorrevikValAtPeriod);
            this.groupControl2.Controls.Add(this.txtStockMoveVal);
            this.groupControl2.Controls.Add(this.txtCurStockVal);
            this.groupControl2.Controls.Add(this.txtPrevStockVal);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.lblAsAtPeriod);
            this.groupControl2.Controls.Add(this.lblAfterPeriod);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Location = new System.Drawing.Point(1, 172);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(475, 184);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Stock Value";
            // 
            // txtDorrevikValForInternal
            // 
            this.txtDorrevikValForInternal.Location = new System.Drawing.Point(288, 150);
            this.txtDorrevikValForInternal.Name = "txtDorrevikValForInternal";
            this.txtDorrevikValForInternal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDorrevikValForInternal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDorrevikValForInternal.Properties.Mask.EditMask = "n2";
            this.txtDorrevikValForInternal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDorrevikValForInternal.Properties.ReadOnly = true;
            this.txtDorrevikValForInternal.Size = new System.Drawing.Size(119, 20);
            this.txtDorrevikValForInternal.TabIndex = 11;
            // 
            // txtChangeVal
            // 
            this.txtChangeVal.Location = new System.Drawing.Point(288, 125);
            this.txtChangeVal.Name = "txtChangeVal";
            this.txtChangeVal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtChangeVal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtChangeVal.Properties.Mask.EditMask = "n2";
            this.txtChangeVal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtChangeVal.Properties.ReadOnly = true;
            this.txtChangeVal.Size = new System.Drawing.Size(119, 20);
            this.txtChangeVal.TabIndex = 10;
            // 
            // txtDorrevikValAtPeriod
            // 
            this.txtDorrevikValAtPeriod.Location = new System.Drawing.Point(288, 100);
            this.txtDorrevikValAtPeriod.Name = "txtDorrevikValAtPeriod";
            this.txtDorrevikValAtPeriod.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDorrevikValAtPeriod.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDorrevikValAtPeriod.Properties.Mask.EditMask = "n2";
            this.txtDorrevikValAtPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDorrevikValAtPeriod.Properties.ReadOnly = true;
            this.txtDorrevikValAtPeriod.Size = new System.Drawing.Size(119, 20);
            this.txtDorrevikValAtPeriod.TabIndex = 9;
            // 
            // txtStockMoveVal
            // 
            this.txtStockMoveVal.Location = new System.Drawing.Point(288, 75);
            this.txtStockMoveVal.Name = "txtStockMoveVal";
            this.txtStockMoveVal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtStockMoveVal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtStockMoveVal.Properties.Mask.EditMask = "n2";
            this.txtStockMoveVal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtStockMoveVal.Properties.ReadOnly = true;
            this.txtStockMoveVal.Size = new System.Drawing.Size(119, 20);
            this.txtStockMoveVal.TabIndex = 8;
            // 
            // txtCurStockVal
            // 
            this.txtCurStockVal.Location = new System.Drawing.Point(288, 50);
            this.txtCurStockVal.Name = "txtCurStockVal";
            this.txtCurStockVal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCurStockVal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCurStockVal.Properties.Mask.EditMask = "n2";
            this.txtCurStockVal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCurStockVal.Properties.ReadOnly = true;
            this.txtCurStockVal.Size = new System.Drawing.Size(119, 20);
            this.txtCurStockVal.TabIndex = 7;
            // 
            // txtPrevStockVal
            // 
            this.txtPrevStockVal.Location = new System.Drawing.Point(288, 25);
            this.txtPrevStockVal.Name = "txtPrevStockVal";
            this.txtPrevStockVal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrevStockVal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrevStockVal.Properties.Mask.EditMask = "n2";
            this.txtPrevStockVal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPrevStockVal.Properties.ReadOnly = true;
            this.txtPrevStockVal.Size = new System.Drawing.Size(119, 20);
            this.txtPrevStockVal.TabIndex = 6;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(5, 153);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(192, 13);
            this.labelControl10.TabIndex = 5;
            this.labelControl10.Text = "Stock value posted for internal consume";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(5, 128);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(66, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "Change value";
            // 
            // lblAsAtPeriod
            // 
            this.lblAsAtPeriod.Location = new System.Drawing.Point(5, 103);
            this.lblAsAtPeriod.Name = "lblAsAtPeriod";
            this.lblAsAtPeriod.Size = new System.Drawing.Size(115, 13);
            this.lblAsAtPeriod.TabIndex = 3;
            this.lblAsAtPeriod.Text = "Stock value as at period";
            // 
            // lblAfterPeriod
            // 
            this.lblAfterPeriod.Location = new System.Drawing.Point(5, 78);
            this.lblAfterPeriod.Name = "lblAfterPeriod";
            this.lblAfterPeriod.Size = new System.Drawing.Size(191, 13);
            this.lblAfterPeriod.TabIndex = 2;
            this.lblAfterPeriod.Text = "Less stock value after current NL period";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 53);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(94, 13);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "Current stock value";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 28);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(148, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Previous stock value (From NL)";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(255, 365);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 4;
            this.btnUpdate.Text = "Update Now";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(352, 365);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // UpdateNL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(478, 393);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.txtValueBasedOn);
            this.Controls.Add(this.lblDorrevikBasedon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateNL";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Nominal Ledger";
            this.Load += new System.EventHandler(this.UpdateNL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtValueBasedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnalDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorrevikValueAccDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorrevikAccDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockValueAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtstockAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorrevikValForInternal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangeVal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorrevikValAtPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockMoveVal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurStockVal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrevStockVal.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblDorrevikBasedon;
        private DevExpress.XtraEditors.TextEdit txtValueBasedOn;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtAnalDesc;
        private DevExpress.XtraEditors.TextEdit txtDorrevikValueAccDesc;
        private DevExpress.XtraEditors.TextEdit txtDorrevikAccDesc;
        private DevExpress.XtraEditors.TextEdit txtAnalysis;
        private DevExpress.XtraEditors.TextEdit txtStockValueAcc;
        private DevExpress.XtraEditors.TextEdit txtstockAcc;
        private DevExpress.XtraEditors.TextEdit txtPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit txtDorrevikValForInternal;
        private DevExpress.XtraEditors.TextEdit txtChangeVal;
        private DevExpress.XtraEditors.TextEdit txtDorrevikValAtPeriod;
        private DevExpress.XtraEditors.TextEdit txtStockMoveVal;
        private DevExpress.XtraEditors.TextEdit txtCurStockVal;
        private DevExpress.XtraEditors.TextEdit txtPrevStockVal;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblAsAtPeriod;
        private DevExpress.XtraEditors.LabelControl lblAfterPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
