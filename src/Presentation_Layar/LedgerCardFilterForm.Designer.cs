namespace ZalmeNia.Presentation_Layar
{
    partial class LedgerCardFilterForm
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
            this.lblFromCust = new DevExpress.XtraEditors.LabelControl();
            this.txtFromCust = new DevExpress.XtraEditors.TextEdit();
            this.btnSearchFromCust = new DevExpress.XtraEditors.SimpleButton();
            this.lblToCust = new DevExpress.XtraEditors.LabelControl();
            this.txtToCust = new DevExpress.XtraEditors.TextEdit();
            this.btnSearchToCust = new DevExpress.XtraEditors.SimpleButton();
            this.rdoPeriod = new System.Windows.Forms.RadioButton();
            this.txtFromPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblToPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtToPeriod = new DevExpress.XtraEditors.TextEdit();
            this.rdoDate = new System.Windows.Forms.RadioButton();
            this.dtFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblToDate = new DevExpress.XtraEditors.LabelControl();
            this.dtTo = new DevExpress.XtraEditors.DateEdit();
            this.chkRunningBal = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowAddress = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseTranExchRate = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowFCVal = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowFCRevEntries = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowFCCustInFCVal = new DevExpress.XtraEditors.CheckEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRunningBal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseTranExchRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFCVal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFCRevEntries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFCCustInFCVal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFromCust
            // 
            this.lblFromCust.Text = "Customer from";
            this.lblFromCust.Location = new System.Drawing.Point(12, 15);
            this.lblFromCust.Name = "lblFromCust";
            this.lblFromCust.Size = new System.Drawing.Size(90, 13);
            this.lblFromCust.TabIndex = 0;
            // 
            // txtFromCust
            // 
            this.txtFromCust.Location = new System.Drawing.Point(110, 12);
            this.txtFromCust.Name = "txtFromCust";
            this.txtFromCust.Size = new System.Drawing.Size(110, 20);
            this.txtFromCust.TabIndex = 1;
            // 
            // btnSearchFromCust
            // 
            this.btnSearchFromCust.Text = "...";
            this.btnSearchFromCust.Location = new System.Drawing.Point(224, 11);
            this.btnSearchFromCust.Name = "btnSearchFromCust";
            this.btnSearchFromCust.Size = new System.Drawing.Size(24, 25);
            this.btnSearchFromCust.TabIndex = 2;
            this.btnSearchFromCust.Click += new System.EventHandler(this.btnSearchCust_Click);
            // 
            // lblToCust
            // 
            this.lblToCust.Text = "To";
            this.lblToCust.Location = new System.Drawing.Point(262, 15);
            this.lblToCust.Name = "lblToCust";
            this.lblToCust.Size = new System.Drawing.Size(20, 13);
            this.lblToCust.TabIndex = 3;
            // 
            // txtToCust
            // 
            this.txtToCust.Location = new System.Drawing.Point(290, 12);
            this.txtToCust.Name = "txtToCust";
            this.txtToCust.Size = new System.Drawing.Size(110, 20);
            this.txtToCust.TabIndex = 4;
            // 
            // btnSearchToCust
            // 
            this.btnSearchToCust.Text = "...";
            this.btnSearchToCust.Location = new System.Drawing.Point(404, 11);
            this.btnSearchToCust.Name = "btnSearchToCust";
            this.btnSearchToCust.Size = new System.Drawing.Size(24, 25);
            this.btnSearchToCust.TabIndex = 5;
            this.btnSearchToCust.Click += new System.EventHandler(this.btnSearchCust_Click);
            // 
            // rdoPeriod
            // 
            this.rdoPeriod.Text = "Period";
            this.rdoPeriod.AutoSize = true;
            this.rdoPeriod.Location = new System.Drawing.Point(12, 46);
            this.rdoPeriod.Name = "rdoPeriod";
            this.rdoPeriod.Size = new System.Drawing.Size(80, 17);
            this.rdoPeriod.TabIndex = 6;
            this.rdoPeriod.CheckedChanged += new System.EventHandler(this.rdoRange_CheckedChanged);
            // 
            // txtFromPeriod
            // 
            this.txtFromPeriod.Location = new System.Drawing.Point(110, 44);
            this.txtFromPeriod.Name = "txtFromPeriod";
            this.txtFromPeriod.Size = new System.Drawing.Size(80, 20);
            this.txtFromPeriod.TabIndex = 7;
            // 
            // lblToPeriod
            // 
            this.lblToPeriod.Text = "To";
            this.lblToPeriod.Location = new System.Drawing.Point(200, 47);
            this.lblToPeriod.Name = "lblToPeriod";
            this.lblToPeriod.Size = new System.Drawing.Size(20, 13);
            this.lblToPeriod.TabIndex = 8;
            // 
            // txtToPeriod
            // 
            this.txtToPeriod.Location = new System.Drawing.Point(230, 44);
            this.txtToPeriod.Name = "txtToPeriod";
            this.txtToPeriod.Size = new System.Drawing.Size(80, 20);
            this.txtToPeriod.TabIndex = 9;
            // 
            // rdoDate
            // 
            this.rdoDate.Text = "Date";
            this.rdoDate.AutoSize = true;
            this.rdoDate.Location = new System.Drawing.Point(12, 76);
            this.rdoDate.Name = "rdoDate";
            this.rdoDate.Size = new System.Drawing.Size(80, 17);
            this.rdoDate.TabIndex = 10;
            this.rdoDate.CheckedChanged += new System.EventHandler(this.rdoRange_CheckedChanged);
            // 
            // dtFrom
            // 
            this.dtFrom.EditValue = null;
            this.dtFrom.Location = new System.Drawing.Point(110, 74);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(100, 20);
            this.dtFrom.TabIndex = 11;
            // 
            // lblToDate
            // 
            this.lblToDate.Text = "To";
            this.lblToDate.Location = new System.Drawing.Point(220, 77);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 12;
            // 
            // dtTo
            // 
            this.dtTo.EditValue = null;
            this.dtTo.Location = new System.Drawing.Point(250, 74);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(100, 20);
            this.dtTo.TabIndex = 13;
            // 
            // chkRunningBal
            // 
            this.chkRunningBal.Properties.Caption = "Show running balance";
            this.chkRunningBal.Location = new System.Drawing.Point(12, 110);
            this.chkRunningBal.Name = "chkRunningBal";
            this.chkRunningBal.Size = new System.Drawing.Size(200, 20);
            this.chkRunningBal.TabIndex = 14;
            // 
            // chkShowAddress
            // 
            this.chkShowAddress.Properties.Caption = "Show address";
            this.chkShowAddress.Location = new System.Drawing.Point(220, 110);
            this.chkShowAddress.Name = "chkShowAddress";
            this.chkShowAddress.Size = new System.Drawing.Size(200, 20);
            this.chkShowAddress.TabIndex = 15;
            // 
            // chkUseTranExchRate
            // 
            this.chkUseTranExchRate.Properties.Caption = "Use transaction exchange rate";
            this.chkUseTranExchRate.Location = new System.Drawing.Point(12, 135);
            this.chkUseTranExchRate.Name = "chkUseTranExchRate";
            this.chkUseTranExchRate.Size = new System.Drawing.Size(200, 20);
            this.chkUseTranExchRate.TabIndex = 16;
            // 
            // chkShowFCVal
            // 
            this.chkShowFCVal.Properties.Caption = "Show foreign currency values";
            this.chkShowFCVal.Location = new System.Drawing.Point(220, 135);
            this.chkShowFCVal.Name = "chkShowFCVal";
            this.chkShowFCVal.Size = new System.Drawing.Size(200, 20);
            this.chkShowFCVal.TabIndex = 17;
            // 
            // chkShowFCRevEntries
            // 
            this.chkShowFCRevEntries.Properties.Caption = "Show currency revaluation entries";
            this.chkShowFCRevEntries.Location = new System.Drawing.Point(12, 160);
            this.chkShowFCRevEntries.Name = "chkShowFCRevEntries";
            this.chkShowFCRevEntries.Size = new System.Drawing.Size(200, 20);
            this.chkShowFCRevEntries.TabIndex = 18;
            // 
            // chkShowFCCustInFCVal
            // 
            this.chkShowFCCustInFCVal.Properties.Caption = "Foreign currency accounts in their currency";
            this.chkShowFCCustInFCVal.Location = new System.Drawing.Point(220, 160);
            this.chkShowFCCustInFCVal.Name = "chkShowFCCustInFCVal";
            this.chkShowFCCustInFCVal.Size = new System.Drawing.Size(210, 20);
            this.chkShowFCCustInFCVal.TabIndex = 19;
            // 
            // btnOk
            // 
            this.btnOk.Text = "OK";
            this.btnOk.Location = new System.Drawing.Point(270, 196);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 20;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Location = new System.Drawing.Point(355, 196);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // LedgerCardFilterForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 233);
            this.Controls.Add(this.lblFromCust);
            this.Controls.Add(this.txtFromCust);
            this.Controls.Add(this.btnSearchFromCust);
            this.Controls.Add(this.lblToCust);
            this.Controls.Add(this.txtToCust);
            this.Controls.Add(this.btnSearchToCust);
            this.Controls.Add(this.rdoPeriod);
            this.Controls.Add(this.txtFromPeriod);
            this.Controls.Add(this.lblToPeriod);
            this.Controls.Add(this.txtToPeriod);
            this.Controls.Add(this.rdoDate);
            this.Controls.Add(this.dtFrom);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.chkRunningBal);
            this.Controls.Add(this.chkShowAddress);
            this.Controls.Add(this.chkUseTranExchRate);
            this.Controls.Add(this.chkShowFCVal);
            this.Controls.Add(this.chkShowFCRevEntries);
            this.Controls.Add(this.chkShowFCCustInFCVal);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LedgerCardFilterForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ledger Card - Options";
            this.Load += new System.EventHandler(this.LedgerCardFilterForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtFromCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRunningBal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseTranExchRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFCVal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFCRevEntries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFCCustInFCVal.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFromCust;
        private DevExpress.XtraEditors.TextEdit txtFromCust;
        private DevExpress.XtraEditors.SimpleButton btnSearchFromCust;
        private DevExpress.XtraEditors.LabelControl lblToCust;
        private DevExpress.XtraEditors.TextEdit txtToCust;
        private DevExpress.XtraEditors.SimpleButton btnSearchToCust;
        private System.Windows.Forms.RadioButton rdoPeriod;
        private DevExpress.XtraEditors.TextEdit txtFromPeriod;
        private DevExpress.XtraEditors.LabelControl lblToPeriod;
        private DevExpress.XtraEditors.TextEdit txtToPeriod;
        private System.Windows.Forms.RadioButton rdoDate;
        private DevExpress.XtraEditors.DateEdit dtFrom;
        private DevExpress.XtraEditors.LabelControl lblToDate;
        private DevExpress.XtraEditors.DateEdit dtTo;
        private DevExpress.XtraEditors.CheckEdit chkRunningBal;
        private DevExpress.XtraEditors.CheckEdit chkShowAddress;
        private DevExpress.XtraEditors.CheckEdit chkUseTranExchRate;
        private DevExpress.XtraEditors.CheckEdit chkShowFCVal;
        private DevExpress.XtraEditors.CheckEdit chkShowFCRevEntries;
        private DevExpress.XtraEditors.CheckEdit chkShowFCCustInFCVal;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
