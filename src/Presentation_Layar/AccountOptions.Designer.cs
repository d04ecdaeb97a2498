namespace ZalmeNia.Presentation_Layar
{
    partial class AccountOptions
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountOptions));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnToAccountSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtToAccount = new DevExpress.XtraEditors.TextEdit();
            this.lblToAccount = new DevExpress.XtraEditors.LabelControl();
            this.btnFromAccountSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtFromAccount = new DevExpress.XtraEditors.TextEdit();
            this.lblFromAccount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAccount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnCancle);
            this.groupControl1.Controls.Add(this.btnOk);
            this.groupControl1.Controls.Add(this.btnToAccountSearch);
            this.groupControl1.Controls.Add(this.txtToAccount);
            this.groupControl1.Controls.Add(this.lblToAccount);
            this.groupControl1.Controls.Add(this.btnFromAccountSearch);
            this.groupControl1.Controls.Add(this.txtFromAccount);
            this.groupControl1.Controls.Add(this.lblFromAccount);
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(288, 138);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Select Account Range";
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(225, 93);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(51, 23);
            this.btnCancle.TabIndex = 6;
            this.btnCancle.Text = "Cancel";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(163, 93);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(56, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.Enter += new System.EventHandler(this.btnOk_Enter);
            // 
            // btnToAccountSearch
            // 
            this.btnToAccountSearch.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnToAccountSearch.Location = new System.Drawing.Point(260, 50);
            this.btnToAccountSearch.Name = "btnToAccountSearch";
            this.btnToAccountSearch.Size = new System.Drawing.Size(23, 20);
            this.btnToAccountSearch.TabIndex = 4;
            this.btnToAccountSearch.Click += new System.EventHandler(this.btnToAccountSearch_Click);
            // 
            // txtToAccount
            // 
            this.txtToAccount.EnterMoveNextControl = true;
            this.txtToAccount.Location = new System.Drawing.Point(176, 52);
            this.txtToAccount.Name = "txtToAccount";
            this.txtToAccount.Properties.Leave += new System.EventHandler(this.txtToAccount_Leave);
            this.txtToAccount.Size = new System.Drawing.Size(78, 20);
            this.txtToAccount.TabIndex = 3;
            // 
            // lblToAccount
            // 
            this.lblToAccount.Location = new System.Drawing.Point(154, 55);
            this.lblToAccount.Name = "lblToAccount";
            this.lblToAccount.Size = new System.Drawing.Size(16, 13);
            this.lblToAccount.TabIndex = 8;
            this.lblToAccount.Text = "To:";
            // 
            // btnFromAccountSearch
            // 
            this.btnFromAccountSearch.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFromAccountSearch.Location = new System.Drawing.Point(126, 53);
            this.btnFromAccountSearch.Name = "btnFromAccountSearch";
            this.btnFromAccountSearch.Size = new System.Drawing.Size(23, 20);
            this.btnFromAccountSearch.TabIndex = 2;
            this.btnFromAccountSearch.Click += new System.EventHandler(this.btnFromAccountSearch_Click);
            // 
            // txtFromAccount
            // 
            this.txtFromAccount.EnterMoveNextControl = true;
            this.txtFromAccount.Location = new System.Drawing.Point(44, 53);
            this.txtFromAccount.Name = "txtFromAccount";
            this.txtFromAccount.Properties.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromAccount_KeyDown);
            this.txtFromAccount.Properties.Leave += new System.EventHandler(this.txtFromAccount_Leave);
            this.txtFromAccount.Size = new System.Drawing.Size(76, 20);
            this.txtFromAccount.TabIndex = 1;
            this.txtFromAccount.Leave += new System.EventHandler(this.txtFromAccount_Leave);
            // 
            // lblFromAccount
            // 
            this.lblFromAccount.Location = new System.Drawing.Point(10, 56);
            this.lblFromAccount.Name = "lblFromAccount";
            this.lblFromAccount.Size = new System.Drawing.Size(28, 13);
            this.lblFromAccount.TabIndex = 7;
            this.lblFromAccount.Text = "From:";
            // 
            // AccountOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 142);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccountOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Account Options";
            this.Load += new System.EventHandler(this.AccountOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAccount.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnFromAccountSearch;
        private DevExpress.XtraEditors.TextEdit txtFromAccount;
        private DevExpress.XtraEditors.LabelControl lblFromAccount;
        private DevExpress.XtraEditors.SimpleButton btnToAccountSearch;
        private DevExpress.XtraEditors.TextEdit txtToAccount;
        private DevExpress.XtraEditors.LabelControl lblToAccount;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraEditors.SimpleButton btnOk;
    }
}
