namespace ZalmeNia.Presentation_Layar
{
    partial class SalesPurchaseAnalysisByQty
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
            this.lblFromPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtFromPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblToPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtToPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblFromProduct = new DevExpress.XtraEditors.LabelControl();
            this.txtFromProduct = new DevExpress.XtraEditors.TextEdit();
            this.lblToProduct = new DevExpress.XtraEditors.LabelControl();
            this.txtToProduct = new DevExpress.XtraEditors.TextEdit();
            this.lblFromAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtFromAcc = new DevExpress.XtraEditors.TextEdit();
            this.lblToAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtToAcc = new DevExpress.XtraEditors.TextEdit();
            this.lblFromClass = new DevExpress.XtraEditors.LabelControl();
            this.txtFromClass = new DevExpress.XtraEditors.TextEdit();
            this.lblToClass = new DevExpress.XtraEditors.LabelControl();
            this.txtToClass = new DevExpress.XtraEditors.TextEdit();
            this.lblGroupBy = new DevExpress.XtraEditors.LabelControl();
            this.cmbGroupBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkVertLine = new DevExpress.XtraEditors.CheckEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVertLine.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFromPeriod
            // 
            this.lblFromPeriod.Text = "Period from";
            this.lblFromPeriod.Location = new System.Drawing.Point(12, 15);
            this.lblFromPeriod.Name = "lblFromPeriod";
            this.lblFromPeriod.Size = new System.Drawing.Size(100, 13);
            this.lblFromPeriod.TabIndex = 0;
            // 
            // txtFromPeriod
            // 
            this.txtFromPeriod.Location = new System.Drawing.Point(130, 12);
            this.txtFromPeriod.Name = "txtFromPeriod";
            this.txtFromPeriod.Size = new System.Drawing.Size(90, 20);
            this.txtFromPeriod.TabIndex = 1;
            // 
            // lblToPeriod
            // 
            this.lblToPeriod.Text = "To";
            this.lblToPeriod.Location = new System.Drawing.Point(240, 15);
            this.lblToPeriod.Name = "lblToPeriod";
            this.lblToPeriod.Size = new System.Drawing.Size(20, 13);
            this.lblToPeriod.TabIndex = 2;
            // 
            // txtToPeriod
            // 
            this.txtToPeriod.Location = new System.Drawing.Point(270, 12);
            this.txtToPeriod.Name = "txtToPeriod";
            this.txtToPeriod.Size = new System.Drawing.Size(90, 20);
            this.txtToPeriod.TabIndex = 3;
            // 
            // lblFromProduct
            // 
            this.lblFromProduct.Text = "Product from";
            this.lblFromProduct.Location = new System.Drawing.Point(12, 45);
            this.lblFromProduct.Name = "lblFromProduct";
            this.lblFromProduct.Size = new System.Drawing.Size(100, 13);
            this.lblFromProduct.TabIndex = 4;
            // 
            // txtFromProduct
            // 
            this.txtFromProduct.Location = new System.Drawing.Point(130, 42);
            this.txtFromProduct.Name = "txtFromProduct";
            this.txtFromProduct.Size = new System.Drawing.Size(110, 20);
            this.txtFromProduct.TabIndex = 5;
            // 
            // lblToProduct
            // 
            this.lblToProduct.Text = "To";
            this.lblToProduct.Location = new System.Drawing.Point(250, 45);
            this.lblToProduct.Name = "lblToProduct";
            this.lblToProduct.Size = new System.Drawing.Size(20, 13);
            this.lblToProduct.TabIndex = 6;
            // 
            // txtToProduct
            // 
            this.txtToProduct.Location = new System.Drawing.Point(280, 42);
            this.txtToProduct.Name = "txtToProduct";
            this.txtToProduct.Size = new System.Drawing.Size(110, 20);
            this.txtToProduct.TabIndex = 7;
            // 
            // lblFromAcc
            // 
            this.lblFromAcc.Text = "Customer from";
            this.lblFromAcc.Location = new System.Drawing.Point(12, 75);
            this.lblFromAcc.Name = "lblFromAcc";
            this.lblFromAcc.Size = new System.Drawing.Size(110, 13);
            this.lblFromAcc.TabIndex = 8;
            // 
            // txtFromAcc
            // 
            this.txtFromAcc.Location = new System.Drawing.Point(130, 72);
            this.txtFromAcc.Name = "txtFromAcc";
            this.txtFromAcc.Size = new System.Drawing.Size(110, 20);
            this.txtFromAcc.TabIndex = 9;
            // 
            // lblToAcc
            // 
            this.lblToAcc.Text = "To";
            this.lblToAcc.Location = new System.Drawing.Point(250, 75);
            this.lblToAcc.Name = "lblToAcc";
            this.lblToAcc.Size = new System.Drawing.Size(20, 13);
            this.lblToAcc.TabIndex = 10;
            // 
            // txtToAcc
            // 
            this.txtToAcc.Location = new System.Drawing.Point(280, 72);
            this.txtToAcc.Name = "txtToAcc";
            this.txtToAcc.Size = new System.Drawing.Size(110, 20);
            this.txtToAcc.TabIndex = 11;
            // 
            // lblFromClass
            // 
            this.lblFromClass.Text = "Customer class from";
            this.lblFromClass.Location = new System.Drawing.Point(12, 105);
            this.lblFromClass.Name = "lblFromClass";
            this.lblFromClass.Size = new System.Drawing.Size(110, 13);
            this.lblFromClass.TabIndex = 12;
            // 
            // txtFromClass
            // 
            this.txtFromClass.Location = new System.Drawing.Point(130, 102);
            this.txtFromClass.Name = "txtFromClass";
            this.txtFromClass.Size = new System.Drawing.Size(110, 20);
            this.txtFromClass.TabIndex = 13;
            // 
            // lblToClass
            // 
            this.lblToClass.Text = "To";
            this.lblToClass.Location = new System.Drawing.Point(250, 105);
            this.lblToClass.Name = "lblToClass";
            this.lblToClass.Size = new System.Drawing.Size(20, 13);
            this.lblToClass.TabIndex = 14;
            // 
            // txtToClass
            // 
            this.txtToClass.Location = new System.Drawing.Point(280, 102);
            this.txtToClass.Name = "txtToClass";
            this.txtToClass.Size = new System.Drawing.Size(110, 20);
            this.txtToClass.TabIndex = 15;
            // 
            // lblGroupBy
            // 
            this.lblGroupBy.Text = "Group by";
            this.lblGroupBy.Location = new System.Drawing.Point(12, 135);
            this.lblGroupBy.Name = "lblGroupBy";
            this.lblGroupBy.Size = new System.Drawing.Size(100, 13);
            this.lblGroupBy.TabIndex = 16;
            // 
            // cmbGroupBy
            // 
            this.cmbGroupBy.Location = new System.Drawing.Point(130, 132);
            this.cmbGroupBy.Name = "cmbGroupBy";
            this.cmbGroupBy.Size = new System.Drawing.Size(180, 20);
            this.cmbGroupBy.TabIndex = 17;
            this.cmbGroupBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // chkVertLine
            // 
            this.chkVertLine.Properties.Caption = "Show vertical lines";
            this.chkVertLine.Location = new System.Drawing.Point(130, 160);
            this.chkVertLine.Name = "chkVertLine";
            this.chkVertLine.Size = new System.Drawing.Size(180, 20);
            this.chkVertLine.TabIndex = 18;
            // 
            // btnOk
            // 
            this.btnOk.Text = "OK";
            this.btnOk.Location = new System.Drawing.Point(240, 196);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 19;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Location = new System.Drawing.Point(325, 196);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SalesPurchaseAnalysisByQty
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(414, 233);
            this.Controls.Add(this.lblFromPeriod);
            this.Controls.Add(this.txtFromPeriod);
            this.Controls.Add(this.lblToPeriod);
            this.Controls.Add(this.txtToPeriod);
            this.Controls.Add(this.lblFromProduct);
            this.Controls.Add(this.txtFromProduct);
            this.Controls.Add(this.lblToProduct);
            this.Controls.Add(this.txtToProduct);
            this.Controls.Add(this.lblFromAcc);
            this.Controls.Add(this.txtFromAcc);
            this.Controls.Add(this.lblToAcc);
            this.Controls.Add(this.txtToAcc);
            this.Controls.Add(this.lblFromClass);
            this.Controls.Add(this.txtFromClass);
            this.Controls.Add(this.lblToClass);
            this.Controls.Add(this.txtToClass);
            this.Controls.Add(this.lblGroupBy);
            this.Controls.Add(this.cmbGroupBy);
            this.Controls.Add(this.chkVertLine);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalesPurchaseAnalysisByQty";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Analysis By Qty - Options";
            this.Load += new System.EventHandler(this.SalesPurchaseAnalysisByQty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVertLine.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFromPeriod;
        private DevExpress.XtraEditors.TextEdit txtFromPeriod;
        private DevExpress.XtraEditors.LabelControl lblToPeriod;
        private DevExpress.XtraEditors.TextEdit txtToPeriod;
        private DevExpress.XtraEditors.LabelControl lblFromProduct;
        private DevExpress.XtraEditors.TextEdit txtFromProduct;
        private DevExpress.XtraEditors.LabelControl lblToProduct;
        private DevExpress.XtraEditors.TextEdit txtToProduct;
        private DevExpress.XtraEditors.LabelControl lblFromAcc;
        private DevExpress.XtraEditors.TextEdit txtFromAcc;
        private DevExpress.XtraEditors.LabelControl lblToAcc;
        private DevExpress.XtraEditors.TextEdit txtToAcc;
        private DevExpress.XtraEditors.LabelControl lblFromClass;
        private DevExpress.XtraEditors.TextEdit txtFromClass;
        private DevExpress.XtraEditors.LabelControl lblToClass;
        private DevExpress.XtraEditors.TextEdit txtToClass;
        private DevExpress.XtraEditors.LabelControl lblGroupBy;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGroupBy;
        private DevExpress.XtraEditors.CheckEdit chkVertLine;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
