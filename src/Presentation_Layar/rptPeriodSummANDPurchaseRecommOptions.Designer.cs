namespace ZalmeNia.Presentation_Layar
{
    partial class rptPeriodSummANDPurchaseRecommOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.grpPeriodSumm = new DevExpress.XtraEditors.GroupControl();
            this.lblDocType = new DevExpress.XtraEditors.LabelControl();
            this.cboDocType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblYear = new DevExpress.XtraEditors.LabelControl();
            this.cboYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAccFrom = new DevExpress.XtraEditors.LabelControl();
            this.txtAccFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblAccTo = new DevExpress.XtraEditors.LabelControl();
            this.txtAccTo = new DevExpress.XtraEditors.TextEdit();
            this.chkGroupCurrency = new DevExpress.XtraEditors.CheckEdit();
            this.grpPurchRecomm = new DevExpress.XtraEditors.GroupControl();
            this.lblProductFrom = new DevExpress.XtraEditors.LabelControl();
            this.txtProductFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblProductTo = new DevExpress.XtraEditors.LabelControl();
            this.txtProductTo = new DevExpress.XtraEditors.TextEdit();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplier = new DevExpress.XtraEditors.TextEdit();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.txtWarehouse = new DevExpress.XtraEditors.TextEdit();
            this.chkOnlyToOrder = new DevExpress.XtraEditors.CheckEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodSumm)).BeginInit();
            this.grpPeriodSumm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPurchRecomm)).BeginInit();
            this.grpPurchRecomm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyToOrder.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPeriodSumm
            // 
            this.grpPeriodSumm.Controls.Add(this.lblDocType);
            this.grpPeriodSumm.Controls.Add(this.cboDocType);
            this.grpPeriodSumm.Controls.Add(this.lblYear);
            this.grpPeriodSumm.Controls.Add(this.cboYear);
            this.grpPeriodSumm.Controls.Add(this.lblAccFrom);
            this.grpPeriodSumm.Controls.Add(this.txtAccFrom);
            this.grpPeriodSumm.Controls.Add(this.lblAccTo);
            this.grpPeriodSumm.Controls.Add(this.txtAccTo);
            this.grpPeriodSumm.Controls.Add(this.chkGroupCurrency);
            this.grpPeriodSumm.Location = new System.Drawing.Point(6, 6);
            this.grpPeriodSumm.Name = "grpPeriodSumm";
            this.grpPeriodSumm.Size = new System.Drawing.Size(360, 150);
            this.grpPeriodSumm.TabIndex = 0;
            this.grpPeriodSumm.Text = "Period Summary";
            // 
            // lblDocType
            // 
            this.lblDocType.Location = new System.Drawing.Point(12, 32);
            this.lblDocType.Name = "lblDocType";
            this.lblDocType.TabIndex = 0;
            this.lblDocType.Text = "Document Type";
            // 
            // cboDocType
            // 
            this.cboDocType.Location = new System.Drawing.Point(130, 29);
            this.cboDocType.Name = "cboDocType";
            this.cboDocType.Size = new System.Drawing.Size(120, 20);
            this.cboDocType.TabIndex = 1;
            this.cboDocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDocType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(12, 58);
            this.lblYear.Name = "lblYear";
            this.lblYear.TabIndex = 2;
            this.lblYear.Text = "Year";
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(130, 55);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(120, 20);
            this.cboYear.TabIndex = 3;
            this.cboYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblAccFrom
            // 
            this.lblAccFrom.Location = new System.Drawing.Point(12, 84);
            this.lblAccFrom.Name = "lblAccFrom";
            this.lblAccFrom.TabIndex = 4;
            this.lblAccFrom.Text = "Account From";
            // 
            // txtAccFrom
            // 
            this.txtAccFrom.Location = new System.Drawing.Point(130, 81);
            this.txtAccFrom.Name = "txtAccFrom";
            this.txtAccFrom.Size = new System.Drawing.Size(120, 20);
            this.txtAccFrom.TabIndex = 5;
            this.txtAccFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lblAccTo
            // 
            this.lblAccTo.Location = new System.Drawing.Point(12, 110);
            this.lblAccTo.Name = "lblAccTo";
            this.lblAccTo.TabIndex = 6;
            this.lblAccTo.Text = "To";
            // 
            // txtAccTo
            // 
            this.txtAccTo.Location = new System.Drawing.Point(130, 107);
            this.txtAccTo.Name = "txtAccTo";
            this.txtAccTo.Size = new System.Drawing.Size(120, 20);
            this.txtAccTo.TabIndex = 7;
            this.txtAccTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // chkGroupCurrency
            // 
            this.chkGroupCurrency.Location = new System.Drawing.Point(256, 107);
            this.chkGroupCurrency.Name = "chkGroupCurrency";
            this.chkGroupCurrency.Size = new System.Drawing.Size(100, 20);
            this.chkGroupCurrency.TabIndex = 8;
            this.chkGroupCurrency.Properties.Caption = "By Currency";
            // 
            // grpPurchRecomm
            // 
            this.grpPurchRecomm.Controls.Add(this.lblProductFrom);
            this.grpPurchRecomm.Controls.Add(this.txtProductFrom);
            this.grpPurchRecomm.Controls.Add(this.lblProductTo);
            this.grpPurchRecomm.Controls.Add(this.txtProductTo);
            this.grpPurchRecomm.Controls.Add(this.lblSupplier);
            this.grpPurchRecomm.Controls.Add(this.txtSupplier);
            this.grpPurchRecomm.Controls.Add(this.lblWarehouse);
            this.grpPurchRecomm.Controls.Add(this.txtWarehouse);
            this.grpPurchRecomm.Controls.Add(this.chkOnlyToOrder);
            this.grpPurchRecomm.Location = new System.Drawing.Point(6, 6);
            this.grpPurchRecomm.Name = "grpPurchRecomm";
            this.grpPurchRecomm.Size = new System.Drawing.Size(360, 150);
            this.grpPurchRecomm.TabIndex = 1;
            this.grpPurchRecomm.Text = "Purchase Recommendation";
            // 
            // lblProductFrom
            // 
            this.lblProductFrom.Location = new System.Drawing.Point(12, 32);
            this.lblProductFrom.Name = "lblProductFrom";
            this.lblProductFrom.TabIndex = 0;
            this.lblProductFrom.Text = "Product From";
            // 
            // txtProductFrom
            // 
            this.txtProductFrom.Location = new System.Drawing.Point(130, 29);
            this.txtProductFrom.Name = "txtProductFrom";
            this.txtProductFrom.Size = new System.Drawing.Size(120, 20);
            this.txtProductFrom.TabIndex = 1;
            this.txtProductFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lblProductTo
            // 
            this.lblProductTo.Location = new System.Drawing.Point(12, 58);
            this.lblProductTo.Name = "lblProductTo";
            this.lblProductTo.TabIndex = 2;
            this.lblProductTo.Text = "Product To";
            // 
            // txtProductTo
            // 
            this.txtProductTo.Location = new System.Drawing.Point(130, 55);
            this.txtProductTo.Name = "txtProductTo";
            this.txtProductTo.Size = new System.Drawing.Size(120, 20);
            this.txtProductTo.TabIndex = 3;
            this.txtProductTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(12, 84);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.TabIndex = 4;
            this.lblSupplier.Text = "Supplier";
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(130, 81);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(120, 20);
            this.txtSupplier.TabIndex = 5;
            this.txtSupplier.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Location = new System.Drawing.Point(12, 110);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.TabIndex = 6;
            this.lblWarehouse.Text = "Warehouse";
            // 
            // txtWarehouse
            // 
            this.txtWarehouse.Location = new System.Drawing.Point(130, 107);
            this.txtWarehouse.Name = "txtWarehouse";
            this.txtWarehouse.Size = new System.Drawing.Size(120, 20);
            this.txtWarehouse.TabIndex = 7;
            this.txtWarehouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // chkOnlyToOrder
            // 
            this.chkOnlyToOrder.Location = new System.Drawing.Point(12, 128);
            this.chkOnlyToOrder.Name = "chkOnlyToOrder";
            this.chkOnlyToOrder.Size = new System.Drawing.Size(300, 20);
            this.chkOnlyToOrder.TabIndex = 8;
            this.chkOnlyToOrder.Properties.Caption = "Only products to order";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(210, 164);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(291, 164);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rptPeriodSummANDPurchaseRecommOptions
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(372, 194);
            this.Controls.Add(this.grpPeriodSumm);
            this.Controls.Add(this.grpPurchRecomm);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rptPeriodSummANDPurchaseRecommOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Options";
            this.Load += new System.EventHandler(this.rptPeriodSummANDPurchaseRecommOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodSumm)).EndInit();
            this.grpPeriodSumm.ResumeLayout(false);
            this.grpPeriodSumm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPurchRecomm)).EndInit();
            this.grpPurchRecomm.ResumeLayout(false);
            this.grpPurchRecomm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyToOrder.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpPeriodSumm;
        private DevExpress.XtraEditors.LabelControl lblDocType;
        private DevExpress.XtraEditors.ComboBoxEdit cboDocType;
        private DevExpress.XtraEditors.LabelControl lblYear;
        private DevExpress.XtraEditors.ComboBoxEdit cboYear;
        private DevExpress.XtraEditors.LabelControl lblAccFrom;
        private DevExpress.XtraEditors.TextEdit txtAccFrom;
        private DevExpress.XtraEditors.LabelControl lblAccTo;
        private DevExpress.XtraEditors.TextEdit txtAccTo;
        private DevExpress.XtraEditors.CheckEdit chkGroupCurrency;
        private DevExpress.XtraEditors.GroupControl grpPurchRecomm;
        private DevExpress.XtraEditors.LabelControl lblProductFrom;
        private DevExpress.XtraEditors.TextEdit txtProductFrom;
        private DevExpress.XtraEditors.LabelControl lblProductTo;
        private DevExpress.XtraEditors.TextEdit txtProductTo;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.TextEdit txtSupplier;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private DevExpress.XtraEditors.TextEdit txtWarehouse;
        private DevExpress.XtraEditors.CheckEdit chkOnlyToOrder;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
