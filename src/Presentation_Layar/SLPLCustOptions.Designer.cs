namespace ZalmeNia.Presentation_Layar
{
    partial class SLPLCustOptions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SLPLCustOptions));
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.txtFromCust = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.txtToCust = new DevExpress.XtraEditors.TextEdit();
            this.lblClassification = new DevExpress.XtraEditors.LabelControl();
            this.txtFrmClassCode = new DevExpress.XtraEditors.TextEdit();
            this.lblToClassCode = new DevExpress.XtraEditors.LabelControl();
            this.txtToClassCode = new DevExpress.XtraEditors.TextEdit();
            this.lblPrintFullAdrs = new DevExpress.XtraEditors.LabelControl();
            this.lblDelvryAdrs = new DevExpress.XtraEditors.LabelControl();
            this.lblCmntline = new DevExpress.XtraEditors.LabelControl();
            this.lblCntryCode = new DevExpress.XtraEditors.LabelControl();
            this.lblVATRegnNo = new DevExpress.XtraEditors.LabelControl();
            this.lblTelNo = new DevExpress.XtraEditors.LabelControl();
            this.chkFullAdrs = new DevExpress.XtraEditors.CheckEdit();
            this.chkDelvryAdrs = new DevExpress.XtraEditors.CheckEdit();
            this.chkCmntLine = new DevExpress.XtraEditors.CheckEdit();
            this.chkCntryCode = new DevExpress.XtraEditors.CheckEdit();
            this.chkVATRegNo = new DevExpress.XtraEditors.CheckEdit();
            this.chkTelNo = new DevExpress.XtraEditors.CheckEdit();
            this.lblSortBy = new DevExpress.XtraEditors.LabelControl();
            this.cmbSortBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnToClassCodeSrch = new DevExpress.XtraEditors.SimpleButton();
            this.btnfrmClassCodeSrch = new DevExpress.XtraEditors.SimpleButton();
            this.btnToCustSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnFromCustSearch = new DevExpress.XtraEditors.SimpleButton();
            this.chkEmail = new DevExpress.XtraEditors.CheckEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmClassCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToClassCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFullAdrs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelvryAdrs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCmntLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCntryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVATRegNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTelNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(14, 27);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(46, 13);
            this.lblCustomer.TabIndex = 0;
            this.lblCustomer.Text = "Customer";
            // 
            // txtFromCust
            // 
            this.txtFromCust.Location = new System.Drawing.Point(81, 24);
            this.txtFromCust.Name = "txtFromCust";
            this.txtFromCust.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromCust.Size = new System.Drawing.Size(85, 20);
            this.txtFromCust.TabIndex = 1;
            this.txtFromCust.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromCust_KeyDown);
            this.txtFromCust.Leave += new System.EventHandler(this.txtFromCust_Leave);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(228, 269);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(56, 23);
            this.btnOk.TabIndex = 16;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(291, 269);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(205, 27);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(12, 13);
            this.lblTo.TabIndex = 4;
            this.lblTo.Text = "To";
            // 
            // txtToCust
            // 
            this.txtToCust.Location = new System.Drawing.Point(228, 24);
            this.txtToCust.Name = "txtToCust";
            this.txtToCust.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToCust.Size = new System.Drawing.Size(90, 20);
            this.txtToCust.TabIndex = 3;
            this.txtToCust.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToCust_KeyDown);
            this.txtToCust.Leave += new System.EventHandler(this.txtToCust_Leave);
            // 
            // lblClassification
            // 
            this.lblClassification.Location = new System.Drawing.Point(14, 66);
            this.lblClassification.Name = "lblClassification";
            this.lblClassification.Size = new System.Drawing.Size(62, 13);
            this.lblClassification.TabIndex = 8;
            this.lblClassification.Text = "Classification";
            // 
            // txtFrmClassCode
            // 
            this.txtFrmClassCode.EnterMoveNextControl = true;
            this.txtFrmClassCode.Location = new System.Drawing.Point(81, 63);
            this.txtFrmClassCode.Name = "txtFrmClassCode";
            this.txtFrmClassCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFrmClassCode.Size = new System.Drawing.Size(85, 20);
            this.txtFrmClassCode.TabIndex = 5;
            this.txtFrmClassCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFrmClassCode_KeyDown);
            this.txtFrmClassCode.Leave += new System.EventHandler(this.txtFrmClassCode_Leave);
            // 
            // lblToClassCode
            // 
            this.lblToClassCode.Location = new System.Drawing.Point(205, 66);
            this.lblToClassCode.Name = "lblToClassCode";
            this.lblToClassCode.Size = new System.Drawing.Size(12, 13);
            this.lblToClassCode.TabIndex = 11;
            this.lblToClassCode.Text = "To";
            // 
            // txtToClassCode
            // 
            this.txtToClassCode.EnterMoveNextControl = true;
            this.txtToClassCode.Location = new System.Drawing.Point(228, 63);
            this.txtToClassCode.Name = "txtToClassCode";
            this.txtToClassCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToClassCode.Size = new System.Drawing.Size(90, 20);
            this.txtToClassCode.TabIndex = 7;
            this.txtToClassCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToClassCode_KeyDown);
            this.txtToClassCode.Leave += new System.EventHandler(this.txtToClassCode_Leave);
            // 
            // lblPrintFullAdrs
            // 
            this.lblPrintFullAdrs.Location = new System.Drawing.Point(14, 107);
            this.lblPrintFullAdrs.Name = "lblPrintFullAdrs";
            this.lblPrintFullAdrs.Size = new System.Drawing.Size(88, 13);
            this.lblPrintFullAdrs.TabIndex = 14;
            this.lblPrintFullAdrs.Text = "Print Full Address?";
            // 
            // lblDelvryAdrs
            // 
            this.lblDelvryAdrs.Location = new System.Drawing.Point(14, 129);
            this.lblDelvryAdrs.Name = "lblDelvryAdrs";
            this.lblDelvryAdrs.Size = new System.Drawing.Size(124, 13);
            this.lblDelvryAdrs.TabIndex = 15;
            this.lblDelvryAdrs.Text = "Include Delivery Address?";
            // 
            // lblCmntline
            // 
            this.lblCmntline.Location = new System.Drawing.Point(14, 153);
            this.lblCmntline.Name = "lblCmntline";
            this.lblCmntline.Size = new System.Drawing.Size(102, 13);
            this.lblCmntline.TabIndex = 16;
            this.lblCmntline.Text = "Print Comment Lines?";
            // 
            // lblCntryCode
            // 
            this.lblCntryCode.Location = new System.Drawing.Point(14, 176);
            this.lblCntryCode.Name = "lblCntryCode";
            this.lblCntryCode.Size = new System.Drawing.Size(97, 13);
            this.lblCntryCode.TabIndex = 17;
            this.lblCntryCode.Text = "Print Country Code?";
            // 
            // lblVATRegnNo
            // 
            this.lblVATRegnNo.Location = new System.Drawing.Point(14, 199);
            this.lblVATRegnNo.Name = "lblVATRegnNo";
            this.lblVATRegnNo.Size = new System.Drawing.Size(130, 13);
            this.lblVATRegnNo.TabIndex = 18;
            this.lblVATRegnNo.Text = "Print VAT Registration No.?";
            // 
            // lblTelNo
            // 
            this.lblTelNo.Location = new System.Drawing.Point(14, 222);
            this.lblTelNo.Name = "lblTelNo";
            this.lblTelNo.Size = new System.Drawing.Size(100, 13);
            this.lblTelNo.TabIndex = 19;
            this.lblTelNo.Text = "Print Telephone No.?";
            // 
            // chkFullAdrs
            // 
            this.chkFullAdrs.EditValue = true;
            this.chkFullAdrs.Location = new System.Drawing.Point(148, 104);
            this.chkFullAdrs.Name = "chkFullAdrs";
            this.chkFullAdrs.Properties.Caption = "Yes";
            this.chkFullAdrs.Size = new System.Drawing.Size(49, 19);
            this.chkFullAdrs.TabIndex = 9;
            this.chkFullAdrs.CheckedChanged += new System.EventHandler(this.chkFullAdrs_CheckedChanged);
            // 
            // chkDelvryAdrs
            // 
            this.chkDelvryAdrs.EditValue = true;
            this.chkDelvryAdrs.Location = new System.Drawing.Point(148, 129);
            this.chkDelvryAdrs.Name = "chkDelvryAdrs";
            this.chkDelvryAdrs.Properties.Caption = "Yes";
            this.chkDelvryAdrs.Size = new System.Drawing.Size(49, 19);
            this.chkDelvryAdrs.TabIndex = 10;
            this.chkDelvryAdrs.CheckedChanged += new System.EventHandler(this.chkDelvryAdrs_CheckedChanged);
            // 
            // chkCmntLine
            // 
            this.chkCmntLine.EditValue = true;
            this.chkCmntLine.Location = new System.Drawing.Point(148, 150);
            this.chkCmntLine.Name = "chkCmntLine";
            this.chkCmntLine.Properties.Caption = "Yes";
            this.chkCmntLine.Size = new System.Drawing.Size(49, 19);
            this.chkCmntLine.TabIndex = 11;
            this.chkCmntLine.CheckedChanged += new System.EventHandler(this.chkCmntLine_CheckedChanged);
            // 
            // chkCntryCode
            // 
            this.chkCntryCode.EditValue = true;
            this.chkCntryCode.Location = new System.Drawing.Point(148, 173);
            this.chkCntryCode.Name = "chkCntryCode";
            this.chkCntryCode.Properties.Caption = "Yes";
            this.chkCntryCode.Size = new System.Drawing.Size(49, 19);
            this.chkCntryCode.TabIndex = 12;
            this.chkCntryCode.CheckedChanged += new System.EventHandler(this.chkCntryCode_CheckedChanged);
            // 
            // chkVATRegNo
            // 
            this.chkVATRegNo.EditValue = true;
            this.chkVATRegNo.Location = new System.Drawing.Point(148, 196);
            this.chkVATRegNo.Name = "chkVATRegNo";
            this.chkVATRegNo.Properties.Caption = "Yes";
            this.chkVATRegNo.Size = new System.Drawing.Size(49, 19);
            this.chkVATRegNo.TabIndex = 13;
            this.chkVATRegNo.CheckedChanged += new System.EventHandler(this.chkVATRegNo_CheckedChanged);
            // 
            // chkTelNo
            // 
            this.chkTelNo.EditValue = true;
            this.chkTelNo.Location = new System.Drawing.Point(148, 219);
            this.chkTelNo.Name = "chkTelNo";
            this.chkTelNo.Properties.Caption = "Yes";
            this.chkTelNo.Size = new System.Drawing.Size(49, 19);
            this.chkTelNo.TabIndex = 14;
            this.chkTelNo.CheckedChanged += new System.EventHandler(this.chkTelNo_CheckedChanged);
            // 
            // lblSortBy
            // 
            this.lblSortBy.Location = new System.Drawing.Point(215, 107);
            this.lblSortBy.Name = "lblSortBy";
            this.lblSortBy.Size = new System.Drawing.Size(39, 13);
            this.lblSortBy.TabIndex = 26;
            this.lblSortBy.Text = "Sort By:";
            // 
            // cmbSortBy
            // 
            this.cmbSortBy.EditValue = "Account";
            this.cmbSortBy.Location = new System.Drawing.Point(215, 126);
            this.cmbSortBy.Name = "cmbSortBy";
            this.cmbSortBy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cmbSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSortBy.Properties.Items.AddRange(new object[] {
            "Account",
            "Name",
            "Comment1",
            "Comment2",
            "Classification",
            "Balance",
            "Turnover"});
            this.cmbSortBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSortBy.Size = new System.Drawing.Size(132, 20);
            this.cmbSortBy.TabIndex = 15;
            // 
            // btnToClassCodeSrch
            // 
            this.btnToClassCodeSrch.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnToClassCodeSrch.Location = new System.Drawing.Point(324, 63);
            this.btnToClassCodeSrch.Name = "btnToClassCodeSrch";
            this.btnToClassCodeSrch.Size = new System.Drawing.Size(23, 20);
            this.btnToClassCodeSrch.TabIndex = 8;
            this.btnToClassCodeSrch.Click += new System.EventHandler(this.btnToClassCodeSrch_Click);
            // 
            // btnfrmClassCodeSrch
            // 
            this.btnfrmClassCodeSrch.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnfrmClassCodeSrch.Location = new System.Drawing.Point(172, 63);
            this.btnfrmClassCodeSrch.Name = "btnfrmClassCodeSrch";
            this.btnfrmClassCodeSrch.Size = new System.Drawing.Size(23, 20);
            this.btnfrmClassCodeSrch.TabIndex = 6;
            this.btnfrmClassCodeSrch.Click += new System.EventHandler(this.btnfrmClassCodeSrch_Click);
            // 
            // btnToCustSearch
            // 
            this.btnToCustSearch.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnToCustSearch.Location = new System.Drawing.Point(324, 24);
            this.btnToCustSearch.Name = "btnToCustSearch";
            this.btnToCustSearch.Size = new System.Drawing.Size(23, 20);
            this.btnToCustSearch.TabIndex = 4;
            this.btnToCustSearch.Click += new System.EventHandler(this.btnToCustSearch_Click);
            // 
            // btnFromCustSearch
            // 
            this.btnFromCustSearch.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFromCustSearch.Location = new System.Drawing.Point(172, 24);
            this.btnFromCustSearch.Name = "btnFromCustSearch";
            this.btnFromCustSearch.Size = new System.Drawing.Size(23, 20);
            this.btnFromCustSearch.TabIndex = 2;
            this.btnFromCustSearch.Click += new System.EventHandler(this.btnFromCustSearch_Click);
            // 
            // chkEmail
            // 
            this.chkEmail.EditValue = true;
            this.chkEmail.Location = new System.Drawing.Point(148, 243);
            this.chkEmail.Name = "chkEmail";
            this.chkEmail.Properties.Caption = "Yes";
            this.chkEmail.Size = new System.Drawing.Size(49, 19);
            this.chkEmail.TabIndex = 27;
            this.chkEmail.CheckedChanged += new System.EventHandler(this.chkEmail_CheckedChanged);
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(14, 245);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(68, 13);
            this.lblEmail.TabIndex = 28;
            this.lblEmail.Text = "Print Email ID?";
            // 
            // SLPLCustOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 296);
            this.Controls.Add(this.chkEmail);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.cmbSortBy);
            this.Controls.Add(this.lblSortBy);
            this.Controls.Add(this.chkTelNo);
            this.Controls.Add(this.chkVATRegNo);
            this.Controls.Add(this.chkCntryCode);
            this.Controls.Add(this.chkCmntLine);
            this.Controls.Add(this.chkDelvryAdrs);
            this.Controls.Add(this.chkFullAdrs);
            this.Controls.Add(this.lblTelNo);
            this.Controls.Add(this.lblVATRegnNo);
            this.Controls.Add(this.lblCntryCode);
            this.Controls.Add(this.lblCmntline);
            this.Controls.Add(this.lblDelvryAdrs);
            this.Controls.Add(this.lblPrintFullAdrs);
            this.Controls.Add(this.btnToClassCodeSrch);
            this.Controls.Add(this.txtToClassCode);
            this.Controls.Add(this.lblToClassCode);
            this.Controls.Add(this.btnfrmClassCodeSrch);
            this.Controls.Add(this.txtFrmClassCode);
            this.Controls.Add(this.lblClassification);
            this.Controls.Add(this.btnToCustSearch);
            this.Controls.Add(this.btnFromCustSearch);
            this.Controls.Add(this.txtToCust);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtFromCust);
            this.Controls.Add(this.lblCustomer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SLPLCustOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SLPLCustOptions";
            this.Load += new System.EventHandler(this.SLPLCustOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtFromCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmClassCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToClassCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFullAdrs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelvryAdrs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCmntLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCntryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVATRegNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTelNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmail.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.TextEdit txtFromCust;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.TextEdit txtToCust;
        private DevExpress.XtraEditors.SimpleButton btnFromCustSearch;
        private DevExpress.XtraEditors.SimpleButton btnToCustSearch;
        private DevExpress.XtraEditors.LabelControl lblClassification;
        private DevExpress.XtraEditors.TextEdit txtFrmClassCode;
        private DevExpress.XtraEditors.SimpleButton btnfrmClassCodeSrch;
        private DevExpress.XtraEditors.LabelControl lblToClassCode;
        private DevExpress.XtraEditors.TextEdit txtToClassCode;
        private DevExpress.XtraEditors.SimpleButton btnToClassCodeSrch;
        private DevExpress.XtraEditors.LabelControl lblPrintFullAdrs;
        private DevExpress.XtraEditors.LabelControl lblDelvryAdrs;
        private DevExpress.XtraEditors.LabelControl lblCmntline;
        private DevExpress.XtraEditors.LabelControl lblCntryCode;
        private DevExpress.XtraEditors.LabelControl lblVATRegnNo;
        private DevExpress.XtraEditors.LabelControl lblTelNo;
        private DevExpress.XtraEditors.CheckEdit chkFullAdrs;
        private DevExpress.XtraEditors.CheckEdit chkDelvryAdrs;
        private DevExpress.XtraEditors.CheckEdit chkCmntLine;
        private DevExpress.XtraEditors.CheckEdit chkCntryCode;
        private DevExpress.XtraEditors.CheckEdit chkVATRegNo;
        private DevExpress.XtraEditors.CheckEdit chkTelNo;
        private DevExpress.XtraEditors.LabelControl lblSortBy;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSortBy;
        private DevExpress.XtraEditors.CheckEdit chkEmail;
        private DevExpress.XtraEditors.LabelControl lblEmail;
    }
}
