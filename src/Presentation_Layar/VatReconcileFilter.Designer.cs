namespace ZalmeNia.Presentation_Layar
{
    partial class VatReconcileFilter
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
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.rdoReport = new DevExpress.XtraEditors.RadioGroup();
            this.grpBoxes = new DevExpress.XtraEditors.GroupControl();
            this.chkBox1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkBox2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkBox4 = new DevExpress.XtraEditors.CheckEdit();
            this.chkBox6 = new DevExpress.XtraEditors.CheckEdit();
            this.chkBox7 = new DevExpress.XtraEditors.CheckEdit();
            this.chkBox8 = new DevExpress.XtraEditors.CheckEdit();
            this.chkBox9 = new DevExpress.XtraEditors.CheckEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rdoReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBoxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox9.Properties)).BeginInit();
            this.grpBoxes.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(14, 12);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(300, 13);
            this.lblPeriod.TabIndex = 0;
            this.lblPeriod.Text = "";
            // 
            // rdoReport
            // 
            this.rdoReport.Location = new System.Drawing.Point(14, 34);
            this.rdoReport.Name = "rdoReport";
            this.rdoReport.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Summary", "Summary by VAT code"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Detailed", "Detailed transactions")});
            this.rdoReport.Properties.Columns = 1;
            this.rdoReport.Size = new System.Drawing.Size(300, 50);
            this.rdoReport.TabIndex = 1;
            // 
            // grpBoxes
            // 
            this.grpBoxes.Controls.Add(this.chkBox1);
            this.grpBoxes.Controls.Add(this.chkBox2);
            this.grpBoxes.Controls.Add(this.chkBox4);
            this.grpBoxes.Controls.Add(this.chkBox6);
            this.grpBoxes.Controls.Add(this.chkBox7);
            this.grpBoxes.Controls.Add(this.chkBox8);
            this.grpBoxes.Controls.Add(this.chkBox9);
            this.grpBoxes.Location = new System.Drawing.Point(14, 92);
            this.grpBoxes.Name = "grpBoxes";
            this.grpBoxes.Size = new System.Drawing.Size(300, 130);
            this.grpBoxes.TabIndex = 2;
            this.grpBoxes.Text = "Boxes";
            // 
            // chkBox1
            // 
            this.chkBox1.Location = new System.Drawing.Point(10, 26);
            this.chkBox1.Name = "chkBox1";
            this.chkBox1.Properties.Caption = "Box 1";
            this.chkBox1.Checked = true;
            this.chkBox1.Size = new System.Drawing.Size(140, 19);
            this.chkBox1.TabIndex = 3;
            // 
            // chkBox2
            // 
            this.chkBox2.Location = new System.Drawing.Point(155, 26);
            this.chkBox2.Name = "chkBox2";
            this.chkBox2.Properties.Caption = "Box 2";
            this.chkBox2.Checked = true;
            this.chkBox2.Size = new System.Drawing.Size(140, 19);
            this.chkBox2.TabIndex = 4;
            // 
            // chkBox4
            // 
            this.chkBox4.Location = new System.Drawing.Point(10, 50);
            this.chkBox4.Name = "chkBox4";
            this.chkBox4.Properties.Caption = "Box 4";
            this.chkBox4.Checked = true;
            this.chkBox4.Size = new System.Drawing.Size(140, 19);
            this.chkBox4.TabIndex = 5;
            // 
            // chkBox6
            // 
            this.chkBox6.Location = new System.Drawing.Point(155, 50);
            this.chkBox6.Name = "chkBox6";
            this.chkBox6.Properties.Caption = "Box 6";
            this.chkBox6.Checked = true;
            this.chkBox6.Size = new System.Drawing.Size(140, 19);
            this.chkBox6.TabIndex = 6;
            // 
            // chkBox7
            // 
            this.chkBox7.Location = new System.Drawing.Point(10, 74);
            this.chkBox7.Name = "chkBox7";
            this.chkBox7.Properties.Caption = "Box 7";
            this.chkBox7.Checked = true;
            this.chkBox7.Size = new System.Drawing.Size(140, 19);
            this.chkBox7.TabIndex = 7;
            // 
            // chkBox8
            // 
            this.chkBox8.Location = new System.Drawing.Point(155, 74);
            this.chkBox8.Name = "chkBox8";
            this.chkBox8.Properties.Caption = "Box 8";
            this.chkBox8.Checked = true;
            this.chkBox8.Size = new System.Drawing.Size(140, 19);
            this.chkBox8.TabIndex = 8;
            // 
            // chkBox9
            // 
            this.chkBox9.Location = new System.Drawing.Point(10, 98);
            this.chkBox9.Name = "chkBox9";
            this.chkBox9.Properties.Caption = "Box 9";
            this.chkBox9.Checked = true;
            this.chkBox9.Size = new System.Drawing.Size(140, 19);
            this.chkBox9.TabIndex = 9;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(144, 234);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 26);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(234, 234);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // VatReconcileFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 274);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.rdoReport);
            this.Controls.Add(this.grpBoxes);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "VatReconcileFilter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VAT Return Report";
            this.Load += new System.EventHandler(this.VatReconcileFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rdoReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBoxes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBox9.Properties)).EndInit();
            this.grpBoxes.ResumeLayout(false);
            this.grpBoxes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.RadioGroup rdoReport;
        private DevExpress.XtraEditors.GroupControl grpBoxes;
        private DevExpress.XtraEditors.CheckEdit chkBox1;
        private DevExpress.XtraEditors.CheckEdit chkBox2;
        private DevExpress.XtraEditors.CheckEdit chkBox4;
        private DevExpress.XtraEditors.CheckEdit chkBox6;
        private DevExpress.XtraEditors.CheckEdit chkBox7;
        private DevExpress.XtraEditors.CheckEdit chkBox8;
        private DevExpress.XtraEditors.CheckEdit chkBox9;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
