namespace ZalmeNia.Presentation_Layar
{
    partial class BankReconcileFilterForm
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
            this.lblBankAcc = new DevExpress.XtraEditors.LabelControl();
            this.rdoFilter = new DevExpress.XtraEditors.RadioGroup();
            this.lblDateRange = new DevExpress.XtraEditors.LabelControl();
            this.datFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
            this.datTo = new DevExpress.XtraEditors.DateEdit();
            this.lblFolio = new DevExpress.XtraEditors.LabelControl();
            this.txtFolio = new DevExpress.XtraEditors.TextEdit();
            this.lblAmountFrom = new DevExpress.XtraEditors.LabelControl();
            this.txtAmountFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblAmountTo = new DevExpress.XtraEditors.LabelControl();
            this.txtAmountTo = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rdoFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountTo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBankAcc
            // 
            this.lblBankAcc.Location = new System.Drawing.Point(14, 12);
            this.lblBankAcc.Name = "lblBankAcc";
            this.lblBankAcc.Size = new System.Drawing.Size(300, 13);
            this.lblBankAcc.TabIndex = 0;
            this.lblBankAcc.Text = "Bank Account:";
            // 
            // rdoFilter
            // 
            this.rdoFilter.Location = new System.Drawing.Point(14, 34);
            this.rdoFilter.Name = "rdoFilter";
            this.rdoFilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("All Items", "All Items"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Uncleared", "Uncleared"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Cleared", "Cleared"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Specific Folio", "Specific Folio"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Specific Date", "Specific Date"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Amount Range", "Amount Range"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Reconcilation Date", "Reconcilation Date")});
            this.rdoFilter.Properties.Columns = 1;
            this.rdoFilter.Size = new System.Drawing.Size(392, 170);
            this.rdoFilter.TabIndex = 1;
            this.rdoFilter.SelectedIndexChanged += new System.EventHandler(this.rdoFilter_SelectedIndexChanged);
            // 
            // lblDateRange
            // 
            this.lblDateRange.Location = new System.Drawing.Point(14, 217);
            this.lblDateRange.Name = "lblDateRange";
            this.lblDateRange.Size = new System.Drawing.Size(100, 13);
            this.lblDateRange.TabIndex = 2;
            this.lblDateRange.Text = "Date From";
            // 
            // datFrom
            // 
            this.datFrom.Location = new System.Drawing.Point(130, 214);
            this.datFrom.Name = "datFrom";
            this.datFrom.EditValue = null;
            this.datFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datFrom.Size = new System.Drawing.Size(100, 20);
            this.datFrom.TabIndex = 3;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Location = new System.Drawing.Point(244, 217);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(20, 13);
            this.lblDateTo.TabIndex = 4;
            this.lblDateTo.Text = "To";
            // 
            // datTo
            // 
            this.datTo.Location = new System.Drawing.Point(270, 214);
            this.datTo.Name = "datTo";
            this.datTo.EditValue = null;
            this.datTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datTo.Size = new System.Drawing.Size(100, 20);
            this.datTo.TabIndex = 5;
            // 
            // lblFolio
            // 
            this.lblFolio.Location = new System.Drawing.Point(14, 245);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(100, 13);
            this.lblFolio.TabIndex = 6;
            this.lblFolio.Text = "Folio No";
            // 
            // txtFolio
            // 
            this.txtFolio.Location = new System.Drawing.Point(130, 242);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new System.Drawing.Size(240, 20);
            this.txtFolio.TabIndex = 7;
            // 
            // lblAmountFrom
            // 
            this.lblAmountFrom.Location = new System.Drawing.Point(14, 273);
            this.lblAmountFrom.Name = "lblAmountFrom";
            this.lblAmountFrom.Size = new System.Drawing.Size(100, 13);
            this.lblAmountFrom.TabIndex = 8;
            this.lblAmountFrom.Text = "Amount From";
            // 
            // txtAmountFrom
            // 
            this.txtAmountFrom.Location = new System.Drawing.Point(130, 270);
            this.txtAmountFrom.Name = "txtAmountFrom";
            this.txtAmountFrom.Size = new System.Drawing.Size(100, 20);
            this.txtAmountFrom.TabIndex = 9;
            // 
            // lblAmountTo
            // 
            this.lblAmountTo.Location = new System.Drawing.Point(244, 273);
            this.lblAmountTo.Name = "lblAmountTo";
            this.lblAmountTo.Size = new System.Drawing.Size(20, 13);
            this.lblAmountTo.TabIndex = 10;
            this.lblAmountTo.Text = "To";
            // 
            // txtAmountTo
            // 
            this.txtAmountTo.Location = new System.Drawing.Point(270, 270);
            this.txtAmountTo.Name = "txtAmountTo";
            this.txtAmountTo.Size = new System.Drawing.Size(100, 20);
            this.txtAmountTo.TabIndex = 11;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(230, 308);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(84, 26);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(320, 308);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 26);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BankReconcileFilterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 350);
            this.Controls.Add(this.lblBankAcc);
            this.Controls.Add(this.rdoFilter);
            this.Controls.Add(this.lblDateRange);
            this.Controls.Add(this.datFrom);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.datTo);
            this.Controls.Add(this.lblFolio);
            this.Controls.Add(this.txtFolio);
            this.Controls.Add(this.lblAmountFrom);
            this.Controls.Add(this.txtAmountFrom);
            this.Controls.Add(this.lblAmountTo);
            this.Controls.Add(this.txtAmountTo);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "BankReconcileFilterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank Reconciliation Filter";
            this.Load += new System.EventHandler(this.BankReconcileFilterForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rdoFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountTo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblBankAcc;
        private DevExpress.XtraEditors.RadioGroup rdoFilter;
        private DevExpress.XtraEditors.LabelControl lblDateRange;
        private DevExpress.XtraEditors.DateEdit datFrom;
        private DevExpress.XtraEditors.LabelControl lblDateTo;
        private DevExpress.XtraEditors.DateEdit datTo;
        private DevExpress.XtraEditors.LabelControl lblFolio;
        private DevExpress.XtraEditors.TextEdit txtFolio;
        private DevExpress.XtraEditors.LabelControl lblAmountFrom;
        private DevExpress.XtraEditors.TextEdit txtAmountFrom;
        private DevExpress.XtraEditors.LabelControl lblAmountTo;
        private DevExpress.XtraEditors.TextEdit txtAmountTo;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
