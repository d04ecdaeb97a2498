namespace ZalmeNia.Presentation_Layar
{
    partial class BankRule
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
            this.lblRuleName = new DevExpress.XtraEditors.LabelControl();
            this.txtRuleName = new DevExpress.XtraEditors.TextEdit();
            this.lblBankAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtBankAcc = new DevExpress.XtraEditors.TextEdit();
            this.btnBankSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblMoney = new DevExpress.XtraEditors.LabelControl();
            this.cmbMoney = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPost = new DevExpress.XtraEditors.LabelControl();
            this.cmbPost = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCondition = new DevExpress.XtraEditors.LabelControl();
            this.cmbCondition = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDescText = new DevExpress.XtraEditors.LabelControl();
            this.txtDescText = new DevExpress.XtraEditors.TextEdit();
            this.lblCompare = new DevExpress.XtraEditors.LabelControl();
            this.cmbCompare = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblNlAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtNlAcc = new DevExpress.XtraEditors.TextEdit();
            this.btnNLSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblVatCode = new DevExpress.XtraEditors.LabelControl();
            this.txtVatCode = new DevExpress.XtraEditors.TextEdit();
            this.btnVatSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblCustAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtCustAcc = new DevExpress.XtraEditors.TextEdit();
            this.lblProductCode = new DevExpress.XtraEditors.LabelControl();
            this.txtProductCode = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtRuleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNlAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRuleName
            // 
            this.lblRuleName.Location = new System.Drawing.Point(14, 19);
            this.lblRuleName.Name = "lblRuleName";
            this.lblRuleName.Size = new System.Drawing.Size(130, 13);
            this.lblRuleName.TabIndex = 0;
            this.lblRuleName.Text = "Rule Name";
            // 
            // txtRuleName
            // 
            this.txtRuleName.Location = new System.Drawing.Point(160, 16);
            this.txtRuleName.Name = "txtRuleName";
            this.txtRuleName.Properties.MaxLength = 100;
            this.txtRuleName.Size = new System.Drawing.Size(260, 20);
            this.txtRuleName.TabIndex = 1;
            // 
            // lblBankAcc
            // 
            this.lblBankAcc.Location = new System.Drawing.Point(14, 47);
            this.lblBankAcc.Name = "lblBankAcc";
            this.lblBankAcc.Size = new System.Drawing.Size(130, 13);
            this.lblBankAcc.TabIndex = 2;
            this.lblBankAcc.Text = "Bank Account";
            // 
            // txtBankAcc
            // 
            this.txtBankAcc.Location = new System.Drawing.Point(160, 44);
            this.txtBankAcc.Name = "txtBankAcc";
            this.txtBankAcc.Size = new System.Drawing.Size(260, 20);
            this.txtBankAcc.TabIndex = 3;
            // 
            // btnBankSearch
            // 
            this.btnBankSearch.Location = new System.Drawing.Point(426, 44);
            this.btnBankSearch.Name = "btnBankSearch";
            this.btnBankSearch.Size = new System.Drawing.Size(26, 20);
            this.btnBankSearch.TabIndex = 4;
            this.btnBankSearch.Text = "...";
            this.btnBankSearch.Click += new System.EventHandler(this.btnBankSearch_Click);
            // 
            // lblMoney
            // 
            this.lblMoney.Location = new System.Drawing.Point(14, 75);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(130, 13);
            this.lblMoney.TabIndex = 5;
            this.lblMoney.Text = "Money";
            // 
            // cmbMoney
            // 
            this.cmbMoney.Location = new System.Drawing.Point(160, 72);
            this.cmbMoney.Name = "cmbMoney";
            this.cmbMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMoney.Properties.Items.AddRange(new object[] {
            "Money Out",
            "Money In"});
            this.cmbMoney.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMoney.Size = new System.Drawing.Size(260, 20);
            this.cmbMoney.TabIndex = 6;
            this.cmbMoney.SelectedIndexChanged += new System.EventHandler(this.cmbMoney_SelectedIndexChanged);
            // 
            // lblPost
            // 
            this.lblPost.Location = new System.Drawing.Point(14, 103);
            this.lblPost.Name = "lblPost";
            this.lblPost.Size = new System.Drawing.Size(130, 13);
            this.lblPost.TabIndex = 7;
            this.lblPost.Text = "Post Document";
            // 
            // cmbPost
            // 
            this.cmbPost.Location = new System.Drawing.Point(160, 100);
            this.cmbPost.Name = "cmbPost";
            this.cmbPost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPost.Properties.Items.AddRange(new object[] {
});
            this.cmbPost.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPost.Size = new System.Drawing.Size(260, 20);
            this.cmbPost.TabIndex = 8;
            // 
            // lblCondition
            // 
            this.lblCondition.Location = new System.Drawing.Point(14, 131);
            this.lblCondition.Name = "lblCondition";
            this.lblCondition.Size = new System.Drawing.Size(130, 13);
            this.lblCondition.TabIndex = 9;
            this.lblCondition.Text = "If Description";
            // 
            // cmbCondition
            // 
            this.cmbCondition.Location = new System.Drawing.Point(160, 128);
            this.cmbCondition.Name = "cmbCondition";
            this.cmbCondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCondition.Properties.Items.AddRange(new object[] {
            "Is the same as",
            "Contains"});
            this.cmbCondition.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCondition.Size = new System.Drawing.Size(260, 20);
            this.cmbCondition.TabIndex = 10;
            // 
            // lblDescText
            // 
            this.lblDescText.Location = new System.Drawing.Point(14, 159);
            this.lblDescText.Name = "lblDescText";
            this.lblDescText.Size = new System.Drawing.Size(130, 13);
            this.lblDescText.TabIndex = 11;
            this.lblDescText.Text = "Description Text";
            // 
            // txtDescText
            // 
            this.txtDescText.Location = new System.Drawing.Point(160, 156);
            this.txtDescText.Name = "txtDescText";
            this.txtDescText.Size = new System.Drawing.Size(260, 20);
            this.txtDescText.TabIndex = 12;
            // 
            // lblCompare
            // 
            this.lblCompare.Location = new System.Drawing.Point(14, 187);
            this.lblCompare.Name = "lblCompare";
            this.lblCompare.Size = new System.Drawing.Size(130, 13);
            this.lblCompare.TabIndex = 13;
            this.lblCompare.Text = "And Amount";
            // 
            // cmbCompare
            // 
            this.cmbCompare.Location = new System.Drawing.Point(160, 184);
            this.cmbCompare.Name = "cmbCompare";
            this.cmbCompare.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCompare.Properties.Items.AddRange(new object[] {
            "",
            "Equals",
            "Less Than",
            "Greater Than"});
            this.cmbCompare.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCompare.Size = new System.Drawing.Size(260, 20);
            this.cmbCompare.TabIndex = 14;
            this.cmbCompare.SelectedIndexChanged += new System.EventHandler(this.cmbCompare_SelectedIndexChanged);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(14, 215);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(130, 13);
            this.lblAmount.TabIndex = 15;
            this.lblAmount.Text = "Amount";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(160, 212);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAmount.Properties.Mask.EditMask = "n2";
            this.txtAmount.Size = new System.Drawing.Size(260, 20);
            this.txtAmount.TabIndex = 16;
            // 
            // lblNlAcc
            // 
            this.lblNlAcc.Location = new System.Drawing.Point(14, 243);
            this.lblNlAcc.Name = "lblNlAcc";
            this.lblNlAcc.Size = new System.Drawing.Size(130, 13);
            this.lblNlAcc.TabIndex = 17;
            this.lblNlAcc.Text = "Nominal A/C";
            // 
            // txtNlAcc
            // 
            this.txtNlAcc.Location = new System.Drawing.Point(160, 240);
            this.txtNlAcc.Name = "txtNlAcc";
            this.txtNlAcc.Size = new System.Drawing.Size(260, 20);
            this.txtNlAcc.TabIndex = 18;
            // 
            // btnNLSearch
            // 
            this.btnNLSearch.Location = new System.Drawing.Point(426, 240);
            this.btnNLSearch.Name = "btnNLSearch";
            this.btnNLSearch.Size = new System.Drawing.Size(26, 20);
            this.btnNLSearch.TabIndex = 19;
            this.btnNLSearch.Text = "...";
            this.btnNLSearch.Click += new System.EventHandler(this.btnNLSearch_Click);
            // 
            // lblVatCode
            // 
            this.lblVatCode.Location = new System.Drawing.Point(14, 271);
            this.lblVatCode.Name = "lblVatCode";
            this.lblVatCode.Size = new System.Drawing.Size(130, 13);
            this.lblVatCode.TabIndex = 20;
            this.lblVatCode.Text = "VAT Code";
            // 
            // txtVatCode
            // 
            this.txtVatCode.Location = new System.Drawing.Point(160, 268);
            this.txtVatCode.Name = "txtVatCode";
            this.txtVatCode.Size = new System.Drawing.Size(260, 20);
            this.txtVatCode.TabIndex = 21;
            // 
            // btnVatSearch
            // 
            this.btnVatSearch.Location = new System.Drawing.Point(426, 268);
            this.btnVatSearch.Name = "btnVatSearch";
            this.btnVatSearch.Size = new System.Drawing.Size(26, 20);
            this.btnVatSearch.TabIndex = 22;
            this.btnVatSearch.Text = "...";
            this.btnVatSearch.Click += new System.EventHandler(this.btnVatSearch_Click);
            // 
            // lblCustAcc
            // 
            this.lblCustAcc.Location = new System.Drawing.Point(14, 299);
            this.lblCustAcc.Name = "lblCustAcc";
            this.lblCustAcc.Size = new System.Drawing.Size(130, 13);
            this.lblCustAcc.TabIndex = 23;
            this.lblCustAcc.Text = "Customer/Supplier A/C";
            // 
            // txtCustAcc
            // 
            this.txtCustAcc.Location = new System.Drawing.Point(160, 296);
            this.txtCustAcc.Name = "txtCustAcc";
            this.txtCustAcc.Size = new System.Drawing.Size(260, 20);
            this.txtCustAcc.TabIndex = 24;
            // 
            // lblProductCode
            // 
            this.lblProductCode.Location = new System.Drawing.Point(14, 327);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(130, 13);
            this.lblProductCode.TabIndex = 25;
            this.lblProductCode.Text = "Product Code";
            // 
            // txtProductCode
            // 
            this.txtProductCode.Location = new System.Drawing.Point(160, 324);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(260, 20);
            this.txtProductCode.TabIndex = 26;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(254, 360);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 27;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(340, 360);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 28;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BankRule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 400);
            this.Controls.Add(this.lblRuleName);
            this.Controls.Add(this.txtRuleName);
            this.Controls.Add(this.lblBankAcc);
            this.Controls.Add(this.txtBankAcc);
            this.Controls.Add(this.btnBankSearch);
            this.Controls.Add(this.lblMoney);
            this.Controls.Add(this.cmbMoney);
            this.Controls.Add(this.lblPost);
            this.Controls.Add(this.cmbPost);
            this.Controls.Add(this.lblCondition);
            this.Controls.Add(this.cmbCondition);
            this.Controls.Add(this.lblDescText);
            this.Controls.Add(this.txtDescText);
            this.Controls.Add(this.lblCompare);
            this.Controls.Add(this.cmbCompare);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblNlAcc);
            this.Controls.Add(this.txtNlAcc);
            this.Controls.Add(this.btnNLSearch);
            this.Controls.Add(this.lblVatCode);
            this.Controls.Add(this.txtVatCode);
            this.Controls.Add(this.btnVatSearch);
            this.Controls.Add(this.lblCustAcc);
            this.Controls.Add(this.txtCustAcc);
            this.Controls.Add(this.lblProductCode);
            this.Controls.Add(this.txtProductCode);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "BankRule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank Rule";
            this.Load += new System.EventHandler(this.BankRule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtRuleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNlAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblRuleName;
        private DevExpress.XtraEditors.TextEdit txtRuleName;
        private DevExpress.XtraEditors.LabelControl lblBankAcc;
        private DevExpress.XtraEditors.TextEdit txtBankAcc;
        private DevExpress.XtraEditors.SimpleButton btnBankSearch;
        private DevExpress.XtraEditors.LabelControl lblMoney;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMoney;
        private DevExpress.XtraEditors.LabelControl lblPost;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPost;
        private DevExpress.XtraEditors.LabelControl lblCondition;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCondition;
        private DevExpress.XtraEditors.LabelControl lblDescText;
        private DevExpress.XtraEditors.TextEdit txtDescText;
        private DevExpress.XtraEditors.LabelControl lblCompare;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCompare;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.LabelControl lblNlAcc;
        private DevExpress.XtraEditors.TextEdit txtNlAcc;
        private DevExpress.XtraEditors.SimpleButton btnNLSearch;
        private DevExpress.XtraEditors.LabelControl lblVatCode;
        private DevExpress.XtraEditors.TextEdit txtVatCode;
        private DevExpress.XtraEditors.SimpleButton btnVatSearch;
        private DevExpress.XtraEditors.LabelControl lblCustAcc;
        private DevExpress.XtraEditors.TextEdit txtCustAcc;
        private DevExpress.XtraEditors.LabelControl lblProductCode;
        private DevExpress.XtraEditors.TextEdit txtProductCode;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
