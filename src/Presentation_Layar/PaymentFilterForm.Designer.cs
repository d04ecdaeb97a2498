namespace ZalmeNia.Presentation_Layar
{
    partial class PaymentFilterForm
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
            this.lblFromSupp = new DevExpress.XtraEditors.LabelControl();
            this.txtFromSupp = new DevExpress.XtraEditors.TextEdit();
            this.btnSearchFromSupp = new DevExpress.XtraEditors.SimpleButton();
            this.lblToSupp = new DevExpress.XtraEditors.LabelControl();
            this.txtToSupp = new DevExpress.XtraEditors.TextEdit();
            this.btnSearchToSupp = new DevExpress.XtraEditors.SimpleButton();
            this.lblPaytMethod = new DevExpress.XtraEditors.LabelControl();
            this.cmbPaytMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPaymentDate = new DevExpress.XtraEditors.LabelControl();
            this.dtPaymentDate = new DevExpress.XtraEditors.DateEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromSupp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToSupp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaytMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaymentDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFromSupp
            // 
            this.lblFromSupp.Text = "Supplier from";
            this.lblFromSupp.Location = new System.Drawing.Point(12, 15);
            this.lblFromSupp.Name = "lblFromSupp";
            this.lblFromSupp.Size = new System.Drawing.Size(90, 13);
            this.lblFromSupp.TabIndex = 0;
            // 
            // txtFromSupp
            // 
            this.txtFromSupp.Location = new System.Drawing.Point(110, 12);
            this.txtFromSupp.Name = "txtFromSupp";
            this.txtFromSupp.Size = new System.Drawing.Size(110, 20);
            this.txtFromSupp.TabIndex = 1;
            // 
            // btnSearchFromSupp
            // 
            this.btnSearchFromSupp.Text = "...";
            this.btnSearchFromSupp.Location = new System.Drawing.Point(224, 11);
            this.btnSearchFromSupp.Name = "btnSearchFromSupp";
            this.btnSearchFromSupp.Size = new System.Drawing.Size(24, 25);
            this.btnSearchFromSupp.TabIndex = 2;
            this.btnSearchFromSupp.Click += new System.EventHandler(this.btnSearchSupp_Click);
            // 
            // lblToSupp
            // 
            this.lblToSupp.Text = "To";
            this.lblToSupp.Location = new System.Drawing.Point(262, 15);
            this.lblToSupp.Name = "lblToSupp";
            this.lblToSupp.Size = new System.Drawing.Size(20, 13);
            this.lblToSupp.TabIndex = 3;
            // 
            // txtToSupp
            // 
            this.txtToSupp.Location = new System.Drawing.Point(290, 12);
            this.txtToSupp.Name = "txtToSupp";
            this.txtToSupp.Size = new System.Drawing.Size(110, 20);
            this.txtToSupp.TabIndex = 4;
            // 
            // btnSearchToSupp
            // 
            this.btnSearchToSupp.Text = "...";
            this.btnSearchToSupp.Location = new System.Drawing.Point(404, 11);
            this.btnSearchToSupp.Name = "btnSearchToSupp";
            this.btnSearchToSupp.Size = new System.Drawing.Size(24, 25);
            this.btnSearchToSupp.TabIndex = 5;
            this.btnSearchToSupp.Click += new System.EventHandler(this.btnSearchSupp_Click);
            // 
            // lblPaytMethod
            // 
            this.lblPaytMethod.Text = "Payment method";
            this.lblPaytMethod.Location = new System.Drawing.Point(12, 47);
            this.lblPaytMethod.Name = "lblPaytMethod";
            this.lblPaytMethod.Size = new System.Drawing.Size(90, 13);
            this.lblPaytMethod.TabIndex = 6;
            // 
            // cmbPaytMethod
            // 
            this.cmbPaytMethod.Location = new System.Drawing.Point(110, 44);
            this.cmbPaytMethod.Name = "cmbPaytMethod";
            this.cmbPaytMethod.Size = new System.Drawing.Size(140, 20);
            this.cmbPaytMethod.TabIndex = 7;
            this.cmbPaytMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblPaymentDate
            // 
            this.lblPaymentDate.Text = "Payment date";
            this.lblPaymentDate.Location = new System.Drawing.Point(12, 77);
            this.lblPaymentDate.Name = "lblPaymentDate";
            this.lblPaymentDate.Size = new System.Drawing.Size(90, 13);
            this.lblPaymentDate.TabIndex = 8;
            // 
            // dtPaymentDate
            // 
            this.dtPaymentDate.EditValue = null;
            this.dtPaymentDate.Location = new System.Drawing.Point(110, 74);
            this.dtPaymentDate.Name = "dtPaymentDate";
            this.dtPaymentDate.Size = new System.Drawing.Size(110, 20);
            this.dtPaymentDate.TabIndex = 9;
            // 
            // btnOk
            // 
            this.btnOk.Text = "OK";
            this.btnOk.Location = new System.Drawing.Point(270, 110);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 10;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Location = new System.Drawing.Point(355, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PaymentFilterForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 147);
            this.Controls.Add(this.lblFromSupp);
            this.Controls.Add(this.txtFromSupp);
            this.Controls.Add(this.btnSearchFromSupp);
            this.Controls.Add(this.lblToSupp);
            this.Controls.Add(this.txtToSupp);
            this.Controls.Add(this.btnSearchToSupp);
            this.Controls.Add(this.lblPaytMethod);
            this.Controls.Add(this.cmbPaytMethod);
            this.Controls.Add(this.lblPaymentDate);
            this.Controls.Add(this.dtPaymentDate);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaymentFilterForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payment List - Options";
            this.Load += new System.EventHandler(this.PaymentFilterForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtFromSupp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToSupp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaytMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaymentDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFromSupp;
        private DevExpress.XtraEditors.TextEdit txtFromSupp;
        private DevExpress.XtraEditors.SimpleButton btnSearchFromSupp;
        private DevExpress.XtraEditors.LabelControl lblToSupp;
        private DevExpress.XtraEditors.TextEdit txtToSupp;
        private DevExpress.XtraEditors.SimpleButton btnSearchToSupp;
        private DevExpress.XtraEditors.LabelControl lblPaytMethod;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPaytMethod;
        private DevExpress.XtraEditors.LabelControl lblPaymentDate;
        private DevExpress.XtraEditors.DateEdit dtPaymentDate;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
