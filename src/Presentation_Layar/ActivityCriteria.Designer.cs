namespace ZalmeNia.Presentation_Layar
{
    partial class ActivityCriteria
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.rdoEntryNo = new System.Windows.Forms.RadioButton();
            this.rdoDate = new System.Windows.Forms.RadioButton();
            this.lblFromEntry = new DevExpress.XtraEditors.LabelControl();
            this.txtFromEntry = new DevExpress.XtraEditors.TextEdit();
            this.lblToEntry = new DevExpress.XtraEditors.LabelControl();
            this.txtToEntry = new DevExpress.XtraEditors.TextEdit();
            this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
            this.dtFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblToDate = new DevExpress.XtraEditors.LabelControl();
            this.dtTo = new DevExpress.XtraEditors.DateEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromEntry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToEntry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.rdoEntryNo);
            this.groupControl1.Controls.Add(this.lblFromEntry);
            this.groupControl1.Controls.Add(this.txtFromEntry);
            this.groupControl1.Controls.Add(this.lblToEntry);
            this.groupControl1.Controls.Add(this.txtToEntry);
            this.groupControl1.Controls.Add(this.rdoDate);
            this.groupControl1.Controls.Add(this.lblFromDate);
            this.groupControl1.Controls.Add(this.dtFrom);
            this.groupControl1.Controls.Add(this.lblToDate);
            this.groupControl1.Controls.Add(this.dtTo);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(360, 150);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Range";
            // 
            // rdoEntryNo
            // 
            this.rdoEntryNo.AutoSize = true;
            this.rdoEntryNo.Location = new System.Drawing.Point(12, 28);
            this.rdoEntryNo.Name = "rdoEntryNo";
            this.rdoEntryNo.Size = new System.Drawing.Size(100, 17);
            this.rdoEntryNo.TabIndex = 0;
            this.rdoEntryNo.Text = "Entry number";
            this.rdoEntryNo.CheckedChanged += new System.EventHandler(this.rdoRange_CheckedChanged);
            // 
            // lblFromEntry
            // 
            this.lblFromEntry.Location = new System.Drawing.Point(30, 54);
            this.lblFromEntry.Name = "lblFromEntry";
            this.lblFromEntry.Size = new System.Drawing.Size(24, 13);
            this.lblFromEntry.TabIndex = 1;
            this.lblFromEntry.Text = "From";
            // 
            // txtFromEntry
            // 
            this.txtFromEntry.Location = new System.Drawing.Point(70, 51);
            this.txtFromEntry.Name = "txtFromEntry";
            this.txtFromEntry.Size = new System.Drawing.Size(100, 20);
            this.txtFromEntry.TabIndex = 2;
            // 
            // lblToEntry
            // 
            this.lblToEntry.Location = new System.Drawing.Point(190, 54);
            this.lblToEntry.Name = "lblToEntry";
            this.lblToEntry.Size = new System.Drawing.Size(12, 13);
            this.lblToEntry.TabIndex = 3;
            this.lblToEntry.Text = "To";
            // 
            // txtToEntry
            // 
            this.txtToEntry.Location = new System.Drawing.Point(220, 51);
            this.txtToEntry.Name = "txtToEntry";
            this.txtToEntry.Size = new System.Drawing.Size(100, 20);
            this.txtToEntry.TabIndex = 4;
            // 
            // rdoDate
            // 
            this.rdoDate.AutoSize = true;
            this.rdoDate.Location = new System.Drawing.Point(12, 86);
            this.rdoDate.Name = "rdoDate";
            this.rdoDate.Size = new System.Drawing.Size(100, 17);
            this.rdoDate.TabIndex = 5;
            this.rdoDate.Text = "Transaction date";
            this.rdoDate.CheckedChanged += new System.EventHandler(this.rdoRange_CheckedChanged);
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(30, 112);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(24, 13);
            this.lblFromDate.TabIndex = 6;
            this.lblFromDate.Text = "From";
            // 
            // dtFrom
            // 
            this.dtFrom.EditValue = null;
            this.dtFrom.Location = new System.Drawing.Point(70, 109);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(100, 20);
            this.dtFrom.TabIndex = 7;
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(190, 112);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(12, 13);
            this.lblToDate.TabIndex = 8;
            this.lblToDate.Text = "To";
            // 
            // dtTo
            // 
            this.dtTo.EditValue = null;
            this.dtTo.Location = new System.Drawing.Point(220, 109);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(100, 20);
            this.dtTo.TabIndex = 9;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(210, 172);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(297, 172);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ActivityCriteria
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 209);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivityCriteria";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Activity Criteria";
            this.Load += new System.EventHandler(this.ActivityCriteria_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromEntry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToEntry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.RadioButton rdoEntryNo;
        private System.Windows.Forms.RadioButton rdoDate;
        private DevExpress.XtraEditors.LabelControl lblFromEntry;
        private DevExpress.XtraEditors.TextEdit txtFromEntry;
        private DevExpress.XtraEditors.LabelControl lblToEntry;
        private DevExpress.XtraEditors.TextEdit txtToEntry;
        private DevExpress.XtraEditors.LabelControl lblFromDate;
        private DevExpress.XtraEditors.DateEdit dtFrom;
        private DevExpress.XtraEditors.LabelControl lblToDate;
        private DevExpress.XtraEditors.DateEdit dtTo;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
