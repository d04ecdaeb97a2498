namespace ZalmeNia.Presentation_Layar
{
    partial class SendMailDialogForm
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendMailDialogForm));
        this.chkLastEId = new DevExpress.XtraEditors.CheckEdit();
        this.txtEmailId = new DevExpress.XtraEditors.TextEdit();
        this.lblEmail = new DevExpress.XtraEditors.LabelControl();
        this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
        this.btnSendMail = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.chkLastEId.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtEmailId.Properties)).BeginInit();
        this.SuspendLayout();
        this.chkLastEId.Location = new System.Drawing.Point(14, 15);
        this.chkLastEId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.chkLastEId.Name = "chkLastEId";
        this.chkLastEId.Properties.Caption = "Last entered email";
        this.chkLastEId.Size = new System.Drawing.Size(147, 20);
        this.chkLastEId.TabIndex = 0;
        this.chkLastEId.CheckedChanged += new System.EventHandler(this.chkLastEId_CheckedChanged);
        // 
        // txtEmailId
        // 
        this.txtEmailId.Location = new System.Drawing.Point(16, 79);
        this.txtEmailId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.txtEmailId.Name = "txtEmailId";
        this.txtEmailId.Properties.Mask.EditMask = "[^\\'\\\"]+";
        this.txtEmailId.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        this.txtEmailId.Properties.Mask.ShowPlaceHolders = false;

        this.txtEmailId.Size = new System.Drawing.Size(323, 23);
        this.txtEmailId.TabIndex = 1;
        this.txtEmailId.Enter += new System.EventHandler(this.txtEmailId_Enter);
        this.txtEmailId.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtEmailId_MouseDown);
        this.txtEmailId.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtEmailId_MouseUp);
        this.txtEmailId.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmailId_Validating);
        // 
        // lblEmail
        // 
        this.lblEmail.Location = new System.Drawing.Point(16, 55);
        this.lblEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.lblEmail.Name = "lblEmail";
        this.lblEmail.Size = new System.Drawing.Size(65, 16);
        this.lblEmail.TabIndex = 3;
        this.lblEmail.Text = "Enter Email";
        // 
        // btnCancel
        // 
        this.btnCancel.Location = new System.Drawing.Point(275, 118);
        this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(87, 28);
        this.btnCancel.TabIndex = 3;
        this.btnCancel.Text = "Cancel";
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // btnSendMail
        // 
        this.btnSendMail.Location = new System.Drawing.Point(181, 118);
        this.btnSendMail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.btnSendMail.Name = "btnSendMail";
        this.btnSendMail.Size = new System.Drawing.Size(87, 28);
        this.btnSendMail.TabIndex = 2;
        this.btnSendMail.Text = "OK";
        this.btnSendMail.Click += new System.EventHandler(this.btnSendMail_Click);
        // 
        // SendMailDialogForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(380, 161);
        this.Controls.Add(this.btnSendMail);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.lblEmail);
        this.Controls.Add(this.txtEmailId);
        this.Controls.Add(this.chkLastEId);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.LookAndFeel.SkinName = "The Asphalt World";
        this.LookAndFeel.UseDefaultLookAndFeel = false;
        this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SendMailDialogForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Send Mail Option Form";
        this.Load += new System.EventHandler(this.SendMailDialogForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.chkLastEId.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtEmailId.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
        #endregion

        private DevExpress.XtraEditors.CheckEdit chkLastEId;
        private DevExpress.XtraEditors.TextEdit txtEmailId;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSendMail;
    }
}
