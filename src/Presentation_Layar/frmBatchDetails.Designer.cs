namespace ZalmeNia.Presentation_Layar
{
    partial class frmBatchDetails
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
            this.lblLineNo = new DevExpress.XtraEditors.LabelControl();
            this.txtLineNo = new DevExpress.XtraEditors.TextEdit();
            this.lblDocNo = new DevExpress.XtraEditors.LabelControl();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.txtProduct = new DevExpress.XtraEditors.TextEdit();
            this.lblBatchRef = new DevExpress.XtraEditors.LabelControl();
            this.txtBatchRef = new DevExpress.XtraEditors.TextEdit();
            this.lblExpiryDate = new DevExpress.XtraEditors.LabelControl();
            this.datExpiryDate = new DevExpress.XtraEditors.DateEdit();
            this.grdBatches = new DevExpress.XtraGrid.GridControl();
            this.grdvwBatches = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datExpiryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBatches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwBatches)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLineNo
            // 
            this.lblLineNo.Location = new System.Drawing.Point(12, 15);
            this.lblLineNo.Name = "lblLineNo";
            this.lblLineNo.Size = new System.Drawing.Size(38, 13);
            this.lblLineNo.TabIndex = 10;
            this.lblLineNo.Text = "Line No.";
            // 
            // txtLineNo
            // 
            this.txtLineNo.Location = new System.Drawing.Point(100, 12);
            this.txtLineNo.Name = "txtLineNo";
            this.txtLineNo.Properties.ReadOnly = true;
            this.txtLineNo.Size = new System.Drawing.Size(60, 20);
            this.txtLineNo.TabIndex = 11;
            this.txtLineNo.TabStop = false;
            // 
            // lblDocNo
            // 
            this.lblDocNo.Location = new System.Drawing.Point(176, 15);
            this.lblDocNo.Name = "lblDocNo";
            this.lblDocNo.Size = new System.Drawing.Size(60, 13);
            this.lblDocNo.TabIndex = 12;
            this.lblDocNo.Text = "Document No.";
            // 
            // txtDocNo
            // 
            this.txtDocNo.Location = new System.Drawing.Point(252, 12);
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.Properties.ReadOnly = true;
            this.txtDocNo.Size = new System.Drawing.Size(120, 20);
            this.txtDocNo.TabIndex = 13;
            this.txtDocNo.TabStop = false;
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(12, 41);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(37, 13);
            this.lblProduct.TabIndex = 14;
            this.lblProduct.Text = "Product";
            // 
            // txtProduct
            // 
            this.txtProduct.Location = new System.Drawing.Point(100, 38);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Properties.ReadOnly = true;
            this.txtProduct.Size = new System.Drawing.Size(272, 20);
            this.txtProduct.TabIndex = 15;
            this.txtProduct.TabStop = false;
            // 
            // lblBatchRef
            // 
            this.lblBatchRef.Location = new System.Drawing.Point(12, 67);
            this.lblBatchRef.Name = "lblBatchRef";
            this.lblBatchRef.Size = new System.Drawing.Size(80, 13);
            this.lblBatchRef.TabIndex = 16;
            this.lblBatchRef.Text = "Batch Reference";
            // 
            // txtBatchRef
            // 
            this.txtBatchRef.EnterMoveNextControl = true;
            this.txtBatchRef.Location = new System.Drawing.Point(100, 64);
            this.txtBatchRef.Name = "txtBatchRef";
            this.txtBatchRef.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBatchRef.Properties.MaxLength = 50;
            this.txtBatchRef.Size = new System.Drawing.Size(150, 20);
            this.txtBatchRef.TabIndex = 0;
            // 
            // lblExpiryDate
            // 
            this.lblExpiryDate.Location = new System.Drawing.Point(12, 93);
            this.lblExpiryDate.Name = "lblExpiryDate";
            this.lblExpiryDate.Size = new System.Drawing.Size(56, 13);
            this.lblExpiryDate.TabIndex = 17;
            this.lblExpiryDate.Text = "Expiry Date";
            // 
            // datExpiryDate
            // 
            this.datExpiryDate.EditValue = null;
            this.datExpiryDate.EnterMoveNextControl = true;
            this.datExpiryDate.Location = new System.Drawing.Point(100, 90);
            this.datExpiryDate.Name = "datExpiryDate";
            this.datExpiryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datExpiryDate.Size = new System.Drawing.Size(150, 20);
            this.datExpiryDate.TabIndex = 1;
            // 
            // grdBatches
            // 
            this.grdBatches.Location = new System.Drawing.Point(12, 120);
            this.grdBatches.MainView = this.grdvwBatches;
            this.grdBatches.Name = "grdBatches";
            this.grdBatches.Size = new System.Drawing.Size(360, 150);
            this.grdBatches.TabIndex = 2;
            this.grdBatches.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwBatches});
            this.grdBatches.DoubleClick += new System.EventHandler(this.grdBatches_DoubleClick);
            // 
            // grdvwBatches
            // 
            this.grdvwBatches.GridControl = this.grdBatches;
            this.grdvwBatches.Name = "grdvwBatches";
            this.grdvwBatches.OptionsBehavior.Editable = false;
            this.grdvwBatches.OptionsBehavior.ReadOnly = true;
            this.grdvwBatches.OptionsView.ShowGroupPanel = false;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(216, 280);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 280);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmBatchDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 315);
            this.Controls.Add(this.lblLineNo);
            this.Controls.Add(this.txtLineNo);
            this.Controls.Add(this.lblDocNo);
            this.Controls.Add(this.txtDocNo);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.txtProduct);
            this.Controls.Add(this.lblBatchRef);
            this.Controls.Add(this.txtBatchRef);
            this.Controls.Add(this.lblExpiryDate);
            this.Controls.Add(this.datExpiryDate);
            this.Controls.Add(this.grdBatches);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBatchDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Batch Details";
            this.Load += new System.EventHandler(this.frmBatchDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtLineNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datExpiryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBatches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwBatches)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblLineNo;
        private DevExpress.XtraEditors.TextEdit txtLineNo;
        private DevExpress.XtraEditors.LabelControl lblDocNo;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.TextEdit txtProduct;
        private DevExpress.XtraEditors.LabelControl lblBatchRef;
        private DevExpress.XtraEditors.TextEdit txtBatchRef;
        private DevExpress.XtraEditors.LabelControl lblExpiryDate;
        private DevExpress.XtraEditors.DateEdit datExpiryDate;
        private DevExpress.XtraGrid.GridControl grdBatches;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwBatches;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
