namespace ZalmeNia.Presentation_Layar
{
    partial class InvoicePaymentAnlysisOption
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoicePaymentAnlysisOption));
            this.lblCustomerAcc = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCustAccTo = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.txtCustAccTo = new DevExpress.XtraEditors.TextEdit();
            this.lblCustAccTo = new DevExpress.XtraEditors.LabelControl();
            this.btnCustAccFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtCustAcc = new DevExpress.XtraEditors.TextEdit();
            this.chkInvoices = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkPayment = new DevExpress.XtraEditors.CheckEdit();
            this.datTransDateTo = new DevExpress.XtraEditors.DateEdit();
            this.lblTransDateTo = new DevExpress.XtraEditors.LabelControl();
            this.datTransDateForm = new DevExpress.XtraEditors.DateEdit();
            this.lblTransactionDate = new DevExpress.XtraEditors.LabelControl();
            this.txtFromPeriod = new DevExpress.XtraEditors.TextEdit();
            this.txtToPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriodTo = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAccTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvoices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateForm.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCustomerAcc
            // 
            this.lblCustomerAcc.Location = new System.Drawing.Point(12, 21);
            this.lblCustomerAcc.Name = "lblCustomerAcc";
            this.lblCustomerAcc.Size = new System.Drawing.Size(88, 13);
            this.lblCustomerAcc.TabIndex = 831;
            this.lblCustomerAcc.Text = "Customer Account";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCustAccTo);
            this.panelControl1.Controls.Add(this.txtCustAccTo);
            this.panelControl1.Controls.Add(this.lblCustAccTo);
            this.panelControl1.Controls.Add(this.btnCustAccFrom);
            this.panelControl1.Controls.Add(this.txtCustAcc);
            this.panelControl1.Controls.Add(this.chkInvoices);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.chkPayment);
            this.panelControl1.Controls.Add(this.datTransDateTo);
            this.panelControl1.Controls.Add(this.lblTransDateTo);
            this.panelControl1.Controls.Add(this.datTransDateForm);
            this.panelControl1.Controls.Add(this.lblTransactionDate);
            this.panelControl1.Controls.Add(this.txtFromPeriod);
            this.panelControl1.Controls.Add(this.txtToPeriod);
            this.panelControl1.Controls.Add(this.lblPeriodTo);
            this.panelControl1.Controls.Add(this.lblPeriod);
            this.panelControl1.Controls.Add(this.lblCustomerAcc);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(431, 166);
            this.panelControl1.TabIndex = 0;
            // 
            // btnCustAccTo
            // 
            this.btnCustAccTo.ImageOptions.ImageIndex = 0;
            this.btnCustAccTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnCustAccTo.Location = new System.Drawing.Point(396, 18);
            this.btnCustAccTo.Name = "btnCustAccTo";
            this.btnCustAccTo.Size = new System.Drawing.Size(25, 20);
            this.btnCustAccTo.TabIndex = 4;
            this.btnCustAccTo.TabStop = false;
            this.btnCustAccTo.Click += new System.EventHandler(this.btnCustAccTo_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // txtCustAccTo
            // 
            this.txtCustAccTo.EnterMoveNextControl = true;
            this.txtCustAccTo.Location = new System.Drawing.Point(290, 18);
            this.txtCustAccTo.Name = "txtCustAccTo";
            this.txtCustAccTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustAccTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCustAccTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustAccTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtCustAccTo.Size = new System.Drawing.Size(100, 20);
            this.txtCustAccTo.TabIndex = 3;
            this.txtCustAccTo.Leave += new System.EventHandler(this.txtCustAccTo_Leave);
            // 
            // lblCustAccTo
            // 
            this.lblCustAccTo.Location = new System.Drawing.Point(268, 22);
            this.lblCustAccTo.Name = "lblCustAccTo";
            this.lblCustAccTo.Size = new System.Drawing.Size(12, 13);
            this.lblCustAccTo.TabIndex = 851;
            this.lblCustAccTo.Text = "To";
            // 
            // btnCustAccFrom
            // 
            this.btnCustAccFrom.ImageOptions.ImageIndex = 0;
            this.btnCustAccFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnCustAccFrom.Location = new System.Drawing.Point(237, 18);
            this.btnCustAccFrom.Name = "btnCustAccFrom";
            this.btnCustAccFrom.Size = new System.Drawing.Size(25, 20);
            this.btnCustAccFrom.TabIndex = 2;
            this.btnCustAccFrom.TabStop = false;
            this.btnCustAccFrom.Click += new System.EventHandler(this.btnCustAccFrom_Click);
            // 
            // txtCustAcc
            // 
            this.txtCustAcc.EnterMoveNextControl = true;
            this.txtCustAcc.Location = new System.Drawing.Point(131, 18);
            this.txtCustAcc.Name = "txtCustAcc";
            this.txtCustAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCustAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustAcc.Properties.Mask.ShowPlaceHolders = false;
            this.txtCustAcc.Size = new System.Drawing.Size(100, 20);
            this.txtCustAcc.TabIndex = 1;
            this.txtCustAcc.Leave += new System.EventHandler(this.txtCustAcc_Leave);
            // 
            // chkInvoices
            // 
            this.chkInvoices.EnterMoveNextControl = true;
            this.chkInvoices.Location = new System.Drawing.Point(131, 139);
            this.chkInvoices.Name = "chkInvoices";
            this.chkInvoices.Properties.Caption = "Invoices";
            this.chkInvoices.Size = new System.Drawing.Size(68, 19);
            this.chkInvoices.TabIndex = 10;
            this.chkInvoices.CheckedChanged += new System.EventHandler(this.chkInvoices_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 117);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 846;
            this.labelControl1.Text = "Sort On";
            // 
            // chkPayment
            // 
            this.chkPayment.EditValue = true;
            this.chkPayment.EnterMoveNextControl = true;
            this.chkPayment.Location = new System.Drawing.Point(131, 114);
            this.chkPayment.Name = "chkPayment";
            this.chkPayment.Properties.Caption = "Payments";
            this.chkPayment.Size = new System.Drawing.Size(68, 19);
            this.chkPayment.TabIndex = 9;
            this.chkPayment.CheckedChanged += new System.EventHandler(this.chkPayment_CheckedChanged);
            // 
            // datTransDateTo
            // 
            this.datTransDateTo.EditValue = null;
            this.datTransDateTo.EnterMoveNextControl = true;
            this.datTransDateTo.Location = new System.Drawing.Point(290, 48);
            this.datTransDateTo.Name = "datTransDateTo";
            this.datTransDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datTransDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datTransDateTo.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datTransDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datTransDateTo.Size = new System.Drawing.Size(100, 20);
            this.datTransDateTo.TabIndex = 6;
            // 
            // lblTransDateTo
            // 
            this.lblTransDateTo.Location = new System.Drawing.Point(253, 51);
            this.lblTransDateTo.Name = "lblTransDateTo";
            this.lblTransDateTo.Size = new System.Drawing.Size(12, 13);
            this.lblTransDateTo.TabIndex = 845;
            this.lblTransDateTo.Text = "To";
            // 
            // datTransDateForm
            // 
            this.datTransDateForm.EditValue = null;
            this.datTransDateForm.EnterMoveNextControl = true;
            this.datTransDateForm.Location = new System.Drawing.Point(131, 48);
            this.datTransDateForm.Name = "datTransDateForm";
            this.datTransDateForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datTransDateForm.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datTransDateForm.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datTransDateForm.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datTransDateForm.Size = new System.Drawing.Size(100, 20);
            this.datTransDateForm.TabIndex = 5;
            // 
            // lblTransactionDate
            // 
            this.lblTransactionDate.Location = new System.Drawing.Point(12, 51);
            this.lblTransactionDate.Name = "lblTransactionDate";
            this.lblTransactionDate.Size = new System.Drawing.Size(82, 13);
            this.lblTransactionDate.TabIndex = 844;
            this.lblTransactionDate.Text = "Transaction Date";
            // 
            // txtFromPeriod
            // 
            this.txtFromPeriod.EnterMoveNextControl = true;
            this.txtFromPeriod.Location = new System.Drawing.Point(131, 77);
            this.txtFromPeriod.Name = "txtFromPeriod";
            this.txtFromPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtFromPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtFromPeriod.TabIndex = 7;
            // 
            // txtToPeriod
            // 
            this.txtToPeriod.EnterMoveNextControl = true;
            this.txtToPeriod.Location = new System.Drawing.Point(290, 77);
            this.txtToPeriod.Name = "txtToPeriod";
            this.txtToPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtToPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtToPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtToPeriod.TabIndex = 8;
            // 
            // lblPeriodTo
            // 
            this.lblPeriodTo.Location = new System.Drawing.Point(253, 80);
            this.lblPeriodTo.Name = "lblPeriodTo";
            this.lblPeriodTo.Size = new System.Drawing.Size(12, 13);
            this.lblPeriodTo.TabIndex = 84;
            this.lblPeriodTo.Text = "To";
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(12, 80);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(30, 13);
            this.lblPeriod.TabIndex = 83;
            this.lblPeriod.Text = "Period";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(347, 171);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(265, 171);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // InvoicePaymentAnlysisOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 202);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InvoicePaymentAnlysisOption";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Invoice Payment Anlysis";
            this.Load += new System.EventHandler(this.InvoicePaymentAnlysisOption_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAccTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvoices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateForm.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCustomerAcc;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtFromPeriod;
        private DevExpress.XtraEditors.TextEdit txtToPeriod;
        private DevExpress.XtraEditors.LabelControl lblPeriodTo;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.DateEdit datTransDateTo;
        private DevExpress.XtraEditors.LabelControl lblTransDateTo;
        private DevExpress.XtraEditors.DateEdit datTransDateForm;
        private DevExpress.XtraEditors.LabelControl lblTransactionDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkInvoices;
        private DevExpress.XtraEditors.CheckEdit chkPayment;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnCustAccTo;
        private DevExpress.XtraEditors.TextEdit txtCustAccTo;
        private DevExpress.XtraEditors.LabelControl lblCustAccTo;
        private DevExpress.XtraEditors.SimpleButton btnCustAccFrom;
        private DevExpress.XtraEditors.TextEdit txtCustAcc;
    }
}
