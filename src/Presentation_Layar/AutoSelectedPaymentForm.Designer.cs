namespace ZalmeNia.Presentation_Layar
{
    partial class AutoSelectedPaymentForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoSelectedPaymentForm));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtDiscountTaken = new DevExpress.XtraEditors.TextEdit();
            this.txtPaymentsMade = new DevExpress.XtraEditors.TextEdit();
            this.txtTransactionProceed = new DevExpress.XtraEditors.TextEdit();
            this.txtAccountProceed = new DevExpress.XtraEditors.TextEdit();
            this.lblDiscountTaken = new DevExpress.XtraEditors.LabelControl();
            this.lblPaymentMade = new DevExpress.XtraEditors.LabelControl();
            this.lblTransactionProceed = new DevExpress.XtraEditors.LabelControl();
            this.lblAccountProceed = new DevExpress.XtraEditors.LabelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowList = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountTaken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentsMade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionProceed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountProceed.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtDiscountTaken);
            this.groupControl1.Controls.Add(this.txtPaymentsMade);
            this.groupControl1.Controls.Add(this.txtTransactionProceed);
            this.groupControl1.Controls.Add(this.txtAccountProceed);
            this.groupControl1.Controls.Add(this.lblDiscountTaken);
            this.groupControl1.Controls.Add(this.lblPaymentMade);
            this.groupControl1.Controls.Add(this.lblTransactionProceed);
            this.groupControl1.Controls.Add(this.lblAccountProceed);
            this.groupControl1.Location = new System.Drawing.Point(11, 10);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(365, 153);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Payment Summary";
            // 
            // txtDiscountTaken
            // 
            this.txtDiscountTaken.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDiscountTaken.Enabled = false;
            this.txtDiscountTaken.EnterMoveNextControl = true;
            this.txtDiscountTaken.Location = new System.Drawing.Point(193, 125);
            this.txtDiscountTaken.Name = "txtDiscountTaken";
            this.txtDiscountTaken.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDiscountTaken.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDiscountTaken.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtDiscountTaken.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDiscountTaken.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDiscountTaken.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDiscountTaken.Size = new System.Drawing.Size(153, 20);
            this.txtDiscountTaken.TabIndex = 4;
            // 
            // txtPaymentsMade
            // 
            this.txtPaymentsMade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPaymentsMade.Enabled = false;
            this.txtPaymentsMade.EnterMoveNextControl = true;
            this.txtPaymentsMade.Location = new System.Drawing.Point(193, 96);
            this.txtPaymentsMade.Name = "txtPaymentsMade";
            this.txtPaymentsMade.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPaymentsMade.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPaymentsMade.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtPaymentsMade.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPaymentsMade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPaymentsMade.Properties.Mask.EditMask = "n2";
            this.txtPaymentsMade.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPaymentsMade.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPaymentsMade.Size = new System.Drawing.Size(153, 20);
            this.txtPaymentsMade.TabIndex = 3;
            // 
            // txtTransactionProceed
            // 
            this.txtTransactionProceed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTransactionProceed.Enabled = false;
            this.txtTransactionProceed.EnterMoveNextControl = true;
            this.txtTransactionProceed.Location = new System.Drawing.Point(193, 65);
            this.txtTransactionProceed.Name = "txtTransactionProceed";
            this.txtTransactionProceed.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtTransactionProceed.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTransactionProceed.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtTransactionProceed.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTransactionProceed.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTransactionProceed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTransactionProceed.Size = new System.Drawing.Size(153, 20);
            this.txtTransactionProceed.TabIndex = 2;
            // 
            // txtAccountProceed
            // 
            this.txtAccountProceed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAccountProceed.Enabled = false;
            this.txtAccountProceed.EnterMoveNextControl = true;
            this.txtAccountProceed.Location = new System.Drawing.Point(193, 35);
            this.txtAccountProceed.Name = "txtAccountProceed";
            this.txtAccountProceed.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAccountProceed.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAccountProceed.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtAccountProceed.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAccountProceed.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAccountProceed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccountProceed.Size = new System.Drawing.Size(153, 20);
            this.txtAccountProceed.TabIndex = 1;
            // 
            // lblDiscountTaken
            // 
            this.lblDiscountTaken.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDiscountTaken.Location = new System.Drawing.Point(13, 128);
            this.lblDiscountTaken.Name = "lblDiscountTaken";
            this.lblDiscountTaken.Size = new System.Drawing.Size(130, 13);
            this.lblDiscountTaken.TabIndex = 20;
            this.lblDiscountTaken.Text = "Total Discount To Be Taken";
            // 
            // lblPaymentMade
            // 
            this.lblPaymentMade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPaymentMade.Location = new System.Drawing.Point(13, 98);
            this.lblPaymentMade.Name = "lblPaymentMade";
            this.lblPaymentMade.Size = new System.Drawing.Size(133, 13);
            this.lblPaymentMade.TabIndex = 19;
            this.lblPaymentMade.Text = "Total Payments To Be Made";
            // 
            // lblTransactionProceed
            // 
            this.lblTransactionProceed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTransactionProceed.Location = new System.Drawing.Point(13, 67);
            this.lblTransactionProceed.Name = "lblTransactionProceed";
            this.lblTransactionProceed.Size = new System.Drawing.Size(130, 13);
            this.lblTransactionProceed.TabIndex = 18;
            this.lblTransactionProceed.Text = "Total Transactions Proceed";
            // 
            // lblAccountProceed
            // 
            this.lblAccountProceed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAccountProceed.Location = new System.Drawing.Point(13, 37);
            this.lblAccountProceed.Name = "lblAccountProceed";
            this.lblAccountProceed.Size = new System.Drawing.Size(108, 13);
            this.lblAccountProceed.TabIndex = 17;
            this.lblAccountProceed.Text = "Total Account Proceed";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(296, 170);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnShowList
            // 
            this.btnShowList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowList.Location = new System.Drawing.Point(213, 170);
            this.btnShowList.Name = "btnShowList";
            this.btnShowList.Size = new System.Drawing.Size(77, 23);
            this.btnShowList.TabIndex = 5;
            this.btnShowList.Text = "Show List";
            this.btnShowList.Click += new System.EventHandler(this.btnShowList_Click);
            // 
            // AutoSelectedPaymentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 202);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnShowList);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoSelectedPaymentForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payments Proceed";
            this.Load += new System.EventHandler(this.AutoSelectedPaymentForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AutoSelectedPaymentForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountTaken.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentsMade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionProceed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountProceed.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblDiscountTaken;
        private DevExpress.XtraEditors.LabelControl lblPaymentMade;
        private DevExpress.XtraEditors.LabelControl lblTransactionProceed;
        private DevExpress.XtraEditors.LabelControl lblAccountProceed;
        private DevExpress.XtraEditors.TextEdit txtDiscountTaken;
        private DevExpress.XtraEditors.TextEdit txtPaymentsMade;
        private DevExpress.XtraEditors.TextEdit txtTransactionProceed;
        private DevExpress.XtraEditors.TextEdit txtAccountProceed;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnShowList;
    }
}
