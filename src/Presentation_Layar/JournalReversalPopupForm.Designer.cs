namespace ZalmeNia.Presentation_Layar
{
    partial class JournalReversalPopupForm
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
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.chkReversing = new DevExpress.XtraEditors.CheckEdit();
            this.chkPeriodic = new DevExpress.XtraEditors.CheckEdit();
            this.lblStartPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtStartPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblEndPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtEndPeriod = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReversing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPeriodic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndPeriod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(44, 13);
            this.lblName.Text = "Template";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(100, 12);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 50;
            this.txtName.Size = new System.Drawing.Size(120, 20);
            this.txtName.TabIndex = 0;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(12, 41);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(53, 13);
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(100, 38);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.MaxLength = 255;
            this.txtDescription.Size = new System.Drawing.Size(250, 20);
            this.txtDescription.TabIndex = 1;
            // 
            // chkReversing
            // 
            this.chkReversing.Location = new System.Drawing.Point(98, 64);
            this.chkReversing.Name = "chkReversing";
            this.chkReversing.Properties.Caption = "Reversing";
            this.chkReversing.Size = new System.Drawing.Size(100, 19);
            this.chkReversing.TabIndex = 2;
            // 
            // chkPeriodic
            // 
            this.chkPeriodic.Location = new System.Drawing.Point(98, 89);
            this.chkPeriodic.Name = "chkPeriodic";
            this.chkPeriodic.Properties.Caption = "Periodic";
            this.chkPeriodic.Size = new System.Drawing.Size(100, 19);
            this.chkPeriodic.TabIndex = 3;
            this.chkPeriodic.CheckedChanged += new System.EventHandler(this.chkPeriodic_CheckedChanged);
            // 
            // lblStartPeriod
            // 
            this.lblStartPeriod.Location = new System.Drawing.Point(12, 117);
            this.lblStartPeriod.Name = "lblStartPeriod";
            this.lblStartPeriod.Size = new System.Drawing.Size(59, 13);
            this.lblStartPeriod.Text = "Start period";
            // 
            // txtStartPeriod
            // 
            this.txtStartPeriod.Location = new System.Drawing.Point(100, 114);
            this.txtStartPeriod.Name = "txtStartPeriod";
            this.txtStartPeriod.Size = new System.Drawing.Size(80, 20);
            this.txtStartPeriod.TabIndex = 4;
            // 
            // lblEndPeriod
            // 
            this.lblEndPeriod.Location = new System.Drawing.Point(190, 117);
            this.lblEndPeriod.Name = "lblEndPeriod";
            this.lblEndPeriod.Size = new System.Drawing.Size(53, 13);
            this.lblEndPeriod.Text = "End period";
            // 
            // txtEndPeriod
            // 
            this.txtEndPeriod.Location = new System.Drawing.Point(250, 114);
            this.txtEndPeriod.Name = "txtEndPeriod";
            this.txtEndPeriod.Size = new System.Drawing.Size(80, 20);
            this.txtEndPeriod.TabIndex = 5;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(194, 150);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(275, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // JournalReversalPopupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(362, 186);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.chkReversing);
            this.Controls.Add(this.chkPeriodic);
            this.Controls.Add(this.lblStartPeriod);
            this.Controls.Add(this.txtStartPeriod);
            this.Controls.Add(this.lblEndPeriod);
            this.Controls.Add(this.txtEndPeriod);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JournalReversalPopupForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Save Journal Template";
            this.Load += new System.EventHandler(this.JournalReversalPopupForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReversing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPeriodic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndPeriod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.CheckEdit chkReversing;
        private DevExpress.XtraEditors.CheckEdit chkPeriodic;
        private DevExpress.XtraEditors.LabelControl lblStartPeriod;
        private DevExpress.XtraEditors.TextEdit txtStartPeriod;
        private DevExpress.XtraEditors.LabelControl lblEndPeriod;
        private DevExpress.XtraEditors.TextEdit txtEndPeriod;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
