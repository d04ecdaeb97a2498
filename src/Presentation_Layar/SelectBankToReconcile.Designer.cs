namespace ZalmeNia.Presentation_Layar
{
    partial class SelectBankToReconcile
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectBankToReconcile));
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.datEditDate = new DevExpress.XtraEditors.DateEdit();
            this.lblStatementDate = new DevExpress.XtraEditors.LabelControl();
            this.lblstatement = new DevExpress.XtraEditors.LabelControl();
            this.txtStatement = new DevExpress.XtraEditors.TextEdit();
            this.lblBankBalanceCrDr = new DevExpress.XtraEditors.LabelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtBankBalance = new DevExpress.XtraEditors.TextEdit();
            this.txtAcc = new DevExpress.XtraEditors.TextEdit();
            this.btnAccSearch = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lblStatBalanceCrDr = new DevExpress.XtraEditors.LabelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnReconcile = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.datEditDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 12);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(65, 13);
            this.lblCode.TabIndex = 24;
            this.lblCode.Text = "Bank Account";
            // 
            // datEditDate
            // 
            this.datEditDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.datEditDate.EditValue = null;
            this.datEditDate.EnterMoveNextControl = true;
            this.datEditDate.Location = new System.Drawing.Point(112, 64);
            this.datEditDate.Name = "datEditDate";
            this.datEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datEditDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datEditDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datEditDate.Size = new System.Drawing.Size(111, 20);
            this.datEditDate.TabIndex = 4;
            this.datEditDate.Leave += new System.EventHandler(this.datEditDate_Leave);
            // 
            // lblStatementDate
            // 
            this.lblStatementDate.Location = new System.Drawing.Point(12, 67);
            this.lblStatementDate.Name = "lblStatementDate";
            this.lblStatementDate.Size = new System.Drawing.Size(76, 13);
            this.lblStatementDate.TabIndex = 53;
            this.lblStatementDate.Text = "Statement Date";
            // 
            // lblstatement
            // 
            this.lblstatement.Location = new System.Drawing.Point(12, 96);
            this.lblstatement.Name = "lblstatement";
            this.lblstatement.Size = new System.Drawing.Size(90, 13);
            this.lblstatement.TabIndex = 56;
            this.lblstatement.Text = "Statement Balance";
            // 
            // txtStatement
            // 
            this.txtStatement.EnterMoveNextControl = true;
            this.txtStatement.Location = new System.Drawing.Point(112, 94);
            this.txtStatement.Name = "txtStatement";
            this.txtStatement.Properties.Appearance.Options.UseTextOptions = true;
            this.txtStatement.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtStatement.Properties.DisplayFormat.FormatString = "n2";
            this.txtStatement.Properties.EditFormat.FormatString = "n2";
            this.txtStatement.Properties.Mask.EditMask = "n2";
            this.txtStatement.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtStatement.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtStatement.Size = new System.Drawing.Size(111, 20);
            this.txtStatement.TabIndex = 5;
            this.txtStatement.Leave += new System.EventHandler(this.txtStatement_Leave);
            // 
            // lblBankBalanceCrDr
            // 
            this.lblBankBalanceCrDr.Location = new System.Drawing.Point(229, 39);
            this.lblBankBalanceCrDr.Name = "lblBankBalanceCrDr";
            this.lblBankBalanceCrDr.Size = new System.Drawing.Size(11, 13);
            this.lblBankBalanceCrDr.TabIndex = 59;
            this.lblBankBalanceCrDr.Text = "Cr";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 39);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(63, 13);
            this.lblName.TabIndex = 58;
            this.lblName.Text = "Bank Balance";
            // 
            // txtBankBalance
            // 
            this.txtBankBalance.EnterMoveNextControl = true;
            this.txtBankBalance.Location = new System.Drawing.Point(112, 37);
            this.txtBankBalance.Name = "txtBankBalance";
            this.txtBankBalance.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBankBalance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBankBalance.Properties.DisplayFormat.FormatString = "n2";
            this.txtBankBalance.Properties.EditFormat.FormatString = "n2";
            this.txtBankBalance.Properties.Mask.EditMask = "n2";
            this.txtBankBalance.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBankBalance.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBankBalance.Size = new System.Drawing.Size(111, 20);
            this.txtBankBalance.TabIndex = 3;
            // 
            // txtAcc
            // 
            this.txtAcc.EnterMoveNextControl = true;
            this.txtAcc.Location = new System.Drawing.Point(112, 10);
            this.txtAcc.Name = "txtAcc";
            this.txtAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAcc.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAcc.Size = new System.Drawing.Size(111, 20);
            this.txtAcc.TabIndex = 1;
            this.txtAcc.TextChanged += new System.EventHandler(this.txtAcc_TextChanged);
            this.txtAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAcc_KeyDown);
            this.txtAcc.Leave += new System.EventHandler(this.txtAcc_Leave);
            // 
            // btnAccSearch
            // 
            this.btnAccSearch.ImageOptions.ImageIndex = 0;
            this.btnAccSearch.ImageOptions.ImageList = this.imageCollection1;
            this.btnAccSearch.Location = new System.Drawing.Point(227, 10);
            this.btnAccSearch.Name = "btnAccSearch";
            this.btnAccSearch.Size = new System.Drawing.Size(28, 20);
            this.btnAccSearch.TabIndex = 2;
            this.btnAccSearch.Click += new System.EventHandler(this.btnAccSearch_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // lblStatBalanceCrDr
            // 
            this.lblStatBalanceCrDr.Location = new System.Drawing.Point(229, 97);
            this.lblStatBalanceCrDr.Name = "lblStatBalanceCrDr";
            this.lblStatBalanceCrDr.Size = new System.Drawing.Size(11, 13);
            this.lblStatBalanceCrDr.TabIndex = 60;
            this.lblStatBalanceCrDr.Text = "Cr";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(180, 130);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnReconcile
            // 
            this.btnReconcile.Location = new System.Drawing.Point(101, 130);
            this.btnReconcile.Name = "btnReconcile";
            this.btnReconcile.Size = new System.Drawing.Size(75, 23);
            this.btnReconcile.TabIndex = 6;
            this.btnReconcile.Text = "Reconcile";
            this.btnReconcile.Click += new System.EventHandler(this.btnReconcile_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(14, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SelectBankToReconcile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(269, 163);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnReconcile);
            this.Controls.Add(this.lblStatBalanceCrDr);
            this.Controls.Add(this.lblBankBalanceCrDr);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtBankBalance);
            this.Controls.Add(this.lblstatement);
            this.Controls.Add(this.txtStatement);
            this.Controls.Add(this.datEditDate);
            this.Controls.Add(this.lblStatementDate);
            this.Controls.Add(this.btnAccSearch);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtAcc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectBankToReconcile";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank Reconcilation";
            this.Load += new System.EventHandler(this.SelectBankToReconcile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.datEditDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.DateEdit datEditDate;
        private DevExpress.XtraEditors.LabelControl lblStatementDate;
        private DevExpress.XtraEditors.LabelControl lblstatement;
        private DevExpress.XtraEditors.TextEdit txtStatement;
        private DevExpress.XtraEditors.LabelControl lblBankBalanceCrDr;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtBankBalance;
        private DevExpress.XtraEditors.TextEdit txtAcc;
        private DevExpress.XtraEditors.SimpleButton btnAccSearch;
        private DevExpress.XtraEditors.LabelControl lblStatBalanceCrDr;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnReconcile;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

    }
}
