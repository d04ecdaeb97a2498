namespace ZalmeNia.Presentation_Layar
{
    partial class MTD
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
            this.components = new System.ComponentModel.Container();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblVrn = new DevExpress.XtraEditors.LabelControl();
            this.txtVrn = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lblObligation = new DevExpress.XtraEditors.LabelControl();
            this.cmbObligation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.lblBox1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBox1 = new DevExpress.XtraEditors.TextEdit();
            this.lblBox2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBox2 = new DevExpress.XtraEditors.TextEdit();
            this.lblBox3 = new DevExpress.XtraEditors.LabelControl();
            this.txtBox3 = new DevExpress.XtraEditors.TextEdit();
            this.lblBox4 = new DevExpress.XtraEditors.LabelControl();
            this.txtBox4 = new DevExpress.XtraEditors.TextEdit();
            this.lblBox5 = new DevExpress.XtraEditors.LabelControl();
            this.txtBox5 = new DevExpress.XtraEditors.TextEdit();
            this.lblBox6 = new DevExpress.XtraEditors.LabelControl();
            this.txtBox6 = new DevExpress.XtraEditors.TextEdit();
            this.lblBox7 = new DevExpress.XtraEditors.LabelControl();
            this.txtBox7 = new DevExpress.XtraEditors.TextEdit();
            this.lblBox8 = new DevExpress.XtraEditors.LabelControl();
            this.txtBox8 = new DevExpress.XtraEditors.TextEdit();
            this.lblBox9 = new DevExpress.XtraEditors.LabelControl();
            this.txtBox9 = new DevExpress.XtraEditors.TextEdit();
            this.lblCheck = new DevExpress.XtraEditors.LabelControl();
            this.chkDeclaration = new DevExpress.XtraEditors.CheckEdit();
            this.memoResult = new DevExpress.XtraEditors.MemoEdit();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtVrn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObligation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeclaration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoResult.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(14, 12);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCompany.Appearance.Options.UseFont = true;
            this.lblCompany.Size = new System.Drawing.Size(400, 16);
            this.lblCompany.TabIndex = 0;
            this.lblCompany.Text = "";
            // 
            // lblVrn
            // 
            this.lblVrn.Location = new System.Drawing.Point(14, 39);
            this.lblVrn.Name = "lblVrn";
            this.lblVrn.Size = new System.Drawing.Size(120, 13);
            this.lblVrn.TabIndex = 1;
            this.lblVrn.Text = "VAT Registration No";
            // 
            // txtVrn
            // 
            this.txtVrn.Location = new System.Drawing.Point(150, 36);
            this.txtVrn.Name = "txtVrn";
            this.txtVrn.Properties.ReadOnly = true;
            this.txtVrn.Size = new System.Drawing.Size(120, 20);
            this.txtVrn.TabIndex = 2;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(14, 64);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(460, 13);
            this.lblPeriod.TabIndex = 3;
            this.lblPeriod.Text = "";
            // 
            // lblObligation
            // 
            this.lblObligation.Location = new System.Drawing.Point(14, 89);
            this.lblObligation.Name = "lblObligation";
            this.lblObligation.Size = new System.Drawing.Size(120, 13);
            this.lblObligation.TabIndex = 4;
            this.lblObligation.Text = "Obligation";
            // 
            // cmbObligation
            // 
            this.cmbObligation.Location = new System.Drawing.Point(150, 86);
            this.cmbObligation.Name = "cmbObligation";
            this.cmbObligation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbObligation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbObligation.Size = new System.Drawing.Size(300, 20);
            this.cmbObligation.TabIndex = 5;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(456, 85);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(70, 22);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblBox1
            // 
            this.lblBox1.Location = new System.Drawing.Point(14, 121);
            this.lblBox1.Name = "lblBox1";
            this.lblBox1.Size = new System.Drawing.Size(330, 13);
            this.lblBox1.TabIndex = 7;
            this.lblBox1.Text = "Box 1  VAT due on sales and other outputs";
            // 
            // txtBox1
            // 
            this.txtBox1.Location = new System.Drawing.Point(350, 118);
            this.txtBox1.Name = "txtBox1";
            this.txtBox1.Properties.ReadOnly = true;
            this.txtBox1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBox1.Size = new System.Drawing.Size(120, 20);
            this.txtBox1.TabIndex = 8;
            // 
            // lblBox2
            // 
            this.lblBox2.Location = new System.Drawing.Point(14, 147);
            this.lblBox2.Name = "lblBox2";
            this.lblBox2.Size = new System.Drawing.Size(330, 13);
            this.lblBox2.TabIndex = 9;
            this.lblBox2.Text = "Box 2  VAT due on acquisitions from EC member states";
            // 
            // txtBox2
            // 
            this.txtBox2.Location = new System.Drawing.Point(350, 144);
            this.txtBox2.Name = "txtBox2";
            this.txtBox2.Properties.ReadOnly = true;
            this.txtBox2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBox2.Size = new System.Drawing.Size(120, 20);
            this.txtBox2.TabIndex = 10;
            // 
            // lblBox3
            // 
            this.lblBox3.Location = new System.Drawing.Point(14, 173);
            this.lblBox3.Name = "lblBox3";
            this.lblBox3.Size = new System.Drawing.Size(330, 13);
            this.lblBox3.TabIndex = 11;
            this.lblBox3.Text = "Box 3  Total VAT due (box 1 + box 2)";
            // 
            // txtBox3
            // 
            this.txtBox3.Location = new System.Drawing.Point(350, 170);
            this.txtBox3.Name = "txtBox3";
            this.txtBox3.Properties.ReadOnly = true;
            this.txtBox3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBox3.Size = new System.Drawing.Size(120, 20);
            this.txtBox3.TabIndex = 12;
            // 
            // lblBox4
            // 
            this.lblBox4.Location = new System.Drawing.Point(14, 199);
            this.lblBox4.Name = "lblBox4";
            this.lblBox4.Size = new System.Drawing.Size(330, 13);
            this.lblBox4.TabIndex = 13;
            this.lblBox4.Text = "Box 4  VAT reclaimed on purchases and other inputs";
            // 
            // txtBox4
            // 
            this.txtBox4.Location = new System.Drawing.Point(350, 196);
            this.txtBox4.Name = "txtBox4";
            this.txtBox4.Properties.ReadOnly = true;
            this.txtBox4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBox4.Size = new System.Drawing.Size(120, 20);
            this.txtBox4.TabIndex = 14;
            // 
            // lblBox5
            // 
            this.lblBox5.Location = new System.Drawing.Point(14, 225);
            this.lblBox5.Name = "lblBox5";
            this.lblBox5.Size = new System.Drawing.Size(330, 13);
            this.lblBox5.TabIndex = 15;
            this.lblBox5.Text = "Box 5  Net VAT to pay or reclaim";
            // 
            // txtBox5
            // 
            this.txtBox5.Location = new System.Drawing.Point(350, 222);
            this.txtBox5.Name = "txtBox5";
            this.txtBox5.Properties.ReadOnly = true;
            this.txtBox5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBox5.Size = new System.Drawing.Size(120, 20);
            this.txtBox5.TabIndex = 16;
            // 
            // lblBox6
            // 
            this.lblBox6.Location = new System.Drawing.Point(14, 251);
            this.lblBox6.Name = "lblBox6";
            this.lblBox6.Size = new System.Drawing.Size(330, 13);
            this.lblBox6.TabIndex = 17;
            this.lblBox6.Text = "Box 6  Total value of sales excluding VAT";
            // 
            // txtBox6
            // 
            this.txtBox6.Location = new System.Drawing.Point(350, 248);
            this.txtBox6.Name = "txtBox6";
            this.txtBox6.Properties.ReadOnly = true;
            this.txtBox6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBox6.Size = new System.Drawing.Size(120, 20);
            this.txtBox6.TabIndex = 18;
            // 
            // lblBox7
            // 
            this.lblBox7.Location = new System.Drawing.Point(14, 277);
            this.lblBox7.Name = "lblBox7";
            this.lblBox7.Size = new System.Drawing.Size(330, 13);
            this.lblBox7.TabIndex = 19;
            this.lblBox7.Text = "Box 7  Total value of purchases excluding VAT";
            // 
            // txtBox7
            // 
            this.txtBox7.Location = new System.Drawing.Point(350, 274);
            this.txtBox7.Name = "txtBox7";
            this.txtBox7.Properties.ReadOnly = true;
            this.txtBox7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBox7.Size = new System.Drawing.Size(120, 20);
            this.txtBox7.TabIndex = 20;
            // 
            // lblBox8
            // 
            this.lblBox8.Location = new System.Drawing.Point(14, 303);
            this.lblBox8.Name = "lblBox8";
            this.lblBox8.Size = new System.Drawing.Size(330, 13);
            this.lblBox8.TabIndex = 21;
            this.lblBox8.Text = "Box 8  Total value of supplies to EC member states";
            // 
            // txtBox8
            // 
            this.txtBox8.Location = new System.Drawing.Point(350, 300);
            this.txtBox8.Name = "txtBox8";
            this.txtBox8.Properties.ReadOnly = true;
            this.txtBox8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBox8.Size = new System.Drawing.Size(120, 20);
            this.txtBox8.TabIndex = 22;
            // 
            // lblBox9
            // 
            this.lblBox9.Location = new System.Drawing.Point(14, 329);
            this.lblBox9.Name = "lblBox9";
            this.lblBox9.Size = new System.Drawing.Size(330, 13);
            this.lblBox9.TabIndex = 23;
            this.lblBox9.Text = "Box 9  Total value of acquisitions from EC member states";
            // 
            // txtBox9
            // 
            this.txtBox9.Location = new System.Drawing.Point(350, 326);
            this.txtBox9.Name = "txtBox9";
            this.txtBox9.Properties.ReadOnly = true;
            this.txtBox9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBox9.Size = new System.Drawing.Size(120, 20);
            this.txtBox9.TabIndex = 24;
            // 
            // lblCheck
            // 
            this.lblCheck.Location = new System.Drawing.Point(14, 354);
            this.lblCheck.Name = "lblCheck";
            this.lblCheck.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblCheck.Appearance.Options.UseForeColor = true;
            this.lblCheck.Size = new System.Drawing.Size(510, 13);
            this.lblCheck.TabIndex = 25;
            this.lblCheck.Text = "";
            // 
            // chkDeclaration
            // 
            this.chkDeclaration.Location = new System.Drawing.Point(14, 374);
            this.chkDeclaration.Name = "chkDeclaration";
            this.chkDeclaration.Properties.Caption = "When I submit this VAT information I am making a legal declaration that the information is true and complete.";
            this.chkDeclaration.Properties.AutoHeight = false;
            this.chkDeclaration.Size = new System.Drawing.Size(510, 36);
            this.chkDeclaration.TabIndex = 26;
            // 
            // memoResult
            // 
            this.memoResult.Location = new System.Drawing.Point(14, 416);
            this.memoResult.Name = "memoResult";
            this.memoResult.Properties.ReadOnly = true;
            this.memoResult.Size = new System.Drawing.Size(510, 80);
            this.memoResult.TabIndex = 27;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(354, 506);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(80, 26);
            this.btnSubmit.TabIndex = 28;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(444, 506);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.TabIndex = 29;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // MTD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 546);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblVrn);
            this.Controls.Add(this.txtVrn);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.lblObligation);
            this.Controls.Add(this.cmbObligation);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.lblBox1);
            this.Controls.Add(this.txtBox1);
            this.Controls.Add(this.lblBox2);
            this.Controls.Add(this.txtBox2);
            this.Controls.Add(this.lblBox3);
            this.Controls.Add(this.txtBox3);
            this.Controls.Add(this.lblBox4);
            this.Controls.Add(this.txtBox4);
            this.Controls.Add(this.lblBox5);
            this.Controls.Add(this.txtBox5);
            this.Controls.Add(this.lblBox6);
            this.Controls.Add(this.txtBox6);
            this.Controls.Add(this.lblBox7);
            this.Controls.Add(this.txtBox7);
            this.Controls.Add(this.lblBox8);
            this.Controls.Add(this.txtBox8);
            this.Controls.Add(this.lblBox9);
            this.Controls.Add(this.txtBox9);
            this.Controls.Add(this.lblCheck);
            this.Controls.Add(this.chkDeclaration);
            this.Controls.Add(this.memoResult);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "MTD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Submit VAT Return to HMRC";
            this.Load += new System.EventHandler(this.MTD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtVrn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObligation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeclaration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoResult.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCompany;
        private DevExpress.XtraEditors.LabelControl lblVrn;
        private DevExpress.XtraEditors.TextEdit txtVrn;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.LabelControl lblObligation;
        private DevExpress.XtraEditors.ComboBoxEdit cmbObligation;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.LabelControl lblBox1;
        private DevExpress.XtraEditors.TextEdit txtBox1;
        private DevExpress.XtraEditors.LabelControl lblBox2;
        private DevExpress.XtraEditors.TextEdit txtBox2;
        private DevExpress.XtraEditors.LabelControl lblBox3;
        private DevExpress.XtraEditors.TextEdit txtBox3;
        private DevExpress.XtraEditors.LabelControl lblBox4;
        private DevExpress.XtraEditors.TextEdit txtBox4;
        private DevExpress.XtraEditors.LabelControl lblBox5;
        private DevExpress.XtraEditors.TextEdit txtBox5;
        private DevExpress.XtraEditors.LabelControl lblBox6;
        private DevExpress.XtraEditors.TextEdit txtBox6;
        private DevExpress.XtraEditors.LabelControl lblBox7;
        private DevExpress.XtraEditors.TextEdit txtBox7;
        private DevExpress.XtraEditors.LabelControl lblBox8;
        private DevExpress.XtraEditors.TextEdit txtBox8;
        private DevExpress.XtraEditors.LabelControl lblBox9;
        private DevExpress.XtraEditors.TextEdit txtBox9;
        private DevExpress.XtraEditors.LabelControl lblCheck;
        private DevExpress.XtraEditors.CheckEdit chkDeclaration;
        private DevExpress.XtraEditors.MemoEdit memoResult;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
