namespace ZalmeNia.Presentation_Layar
{
    partial class BankTransfer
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
            this.lblFromBank = new DevExpress.XtraEditors.LabelControl();
            this.txtFromBank = new DevExpress.XtraEditors.TextEdit();
            this.btnFromSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblFromName = new DevExpress.XtraEditors.LabelControl();
            this.lblToBank = new DevExpress.XtraEditors.LabelControl();
            this.txtToBank = new DevExpress.XtraEditors.TextEdit();
            this.btnToSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblToName = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.datDate = new DevExpress.XtraEditors.DateEdit();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblReference = new DevExpress.XtraEditors.LabelControl();
            this.txtReference = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFromBank
            // 
            this.lblFromBank.Location = new System.Drawing.Point(14, 19);
            this.lblFromBank.Name = "lblFromBank";
            this.lblFromBank.Size = new System.Drawing.Size(110, 13);
            this.lblFromBank.TabIndex = 0;
            this.lblFromBank.Text = "Transfer From";
            // 
            // txtFromBank
            // 
            this.txtFromBank.Location = new System.Drawing.Point(130, 16);
            this.txtFromBank.Name = "txtFromBank";
            this.txtFromBank.Size = new System.Drawing.Size(160, 20);
            this.txtFromBank.TabIndex = 1;
            this.txtFromBank.Leave += new System.EventHandler(this.txtFromBank_Leave);
            // 
            // btnFromSearch
            // 
            this.btnFromSearch.Location = new System.Drawing.Point(294, 16);
            this.btnFromSearch.Name = "btnFromSearch";
            this.btnFromSearch.Size = new System.Drawing.Size(26, 20);
            this.btnFromSearch.TabIndex = 2;
            this.btnFromSearch.Text = "...";
            this.btnFromSearch.Click += new System.EventHandler(this.btnFromSearch_Click);
            // 
            // lblFromName
            // 
            this.lblFromName.Location = new System.Drawing.Point(330, 19);
            this.lblFromName.Name = "lblFromName";
            this.lblFromName.Size = new System.Drawing.Size(200, 13);
            this.lblFromName.TabIndex = 3;
            this.lblFromName.Text = "";
            // 
            // lblToBank
            // 
            this.lblToBank.Location = new System.Drawing.Point(14, 47);
            this.lblToBank.Name = "lblToBank";
            this.lblToBank.Size = new System.Drawing.Size(110, 13);
            this.lblToBank.TabIndex = 4;
            this.lblToBank.Text = "Transfer To";
            // 
            // txtToBank
            // 
            this.txtToBank.Location = new System.Drawing.Point(130, 44);
            this.txtToBank.Name = "txtToBank";
            this.txtToBank.Size = new System.Drawing.Size(160, 20);
            this.txtToBank.TabIndex = 5;
            this.txtToBank.Leave += new System.EventHandler(this.txtToBank_Leave);
            // 
            // btnToSearch
            // 
            this.btnToSearch.Location = new System.Drawing.Point(294, 44);
            this.btnToSearch.Name = "btnToSearch";
            this.btnToSearch.Size = new System.Drawing.Size(26, 20);
            this.btnToSearch.TabIndex = 6;
            this.btnToSearch.Text = "...";
            this.btnToSearch.Click += new System.EventHandler(this.btnToSearch_Click);
            // 
            // lblToName
            // 
            this.lblToName.Location = new System.Drawing.Point(330, 47);
            this.lblToName.Name = "lblToName";
            this.lblToName.Size = new System.Drawing.Size(200, 13);
            this.lblToName.TabIndex = 7;
            this.lblToName.Text = "";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(14, 75);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(110, 13);
            this.lblDate.TabIndex = 8;
            this.lblDate.Text = "Date";
            // 
            // datDate
            // 
            this.datDate.Location = new System.Drawing.Point(130, 72);
            this.datDate.Name = "datDate";
            this.datDate.EditValue = null;
            this.datDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datDate.Size = new System.Drawing.Size(110, 20);
            this.datDate.TabIndex = 9;
            this.datDate.EditValueChanged += new System.EventHandler(this.datDate_EditValueChanged);
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(14, 103);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(110, 13);
            this.lblPeriod.TabIndex = 10;
            this.lblPeriod.Text = "Period";
            // 
            // txtPeriod
            // 
            this.txtPeriod.Location = new System.Drawing.Point(130, 100);
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Properties.ReadOnly = true;
            this.txtPeriod.Size = new System.Drawing.Size(70, 20);
            this.txtPeriod.TabIndex = 11;
            // 
            // lblReference
            // 
            this.lblReference.Location = new System.Drawing.Point(14, 131);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(110, 13);
            this.lblReference.TabIndex = 12;
            this.lblReference.Text = "Reference";
            // 
            // txtReference
            // 
            this.txtReference.Location = new System.Drawing.Point(130, 128);
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(160, 20);
            this.txtReference.TabIndex = 13;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(14, 159);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(110, 13);
            this.lblDescription.TabIndex = 14;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(130, 156);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.MaxLength = 60;
            this.txtDescription.Size = new System.Drawing.Size(390, 20);
            this.txtDescription.TabIndex = 15;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(14, 187);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(110, 13);
            this.lblAmount.TabIndex = 16;
            this.lblAmount.Text = "Amount";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(130, 184);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAmount.Properties.Mask.EditMask = "n2";
            this.txtAmount.Size = new System.Drawing.Size(110, 20);
            this.txtAmount.TabIndex = 17;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(350, 220);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(440, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BankTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 260);
            this.Controls.Add(this.lblFromBank);
            this.Controls.Add(this.txtFromBank);
            this.Controls.Add(this.btnFromSearch);
            this.Controls.Add(this.lblFromName);
            this.Controls.Add(this.lblToBank);
            this.Controls.Add(this.txtToBank);
            this.Controls.Add(this.btnToSearch);
            this.Controls.Add(this.lblToName);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.datDate);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.txtPeriod);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.txtReference);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "BankTransfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank Transfer";
            this.Load += new System.EventHandler(this.BankTransfer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtFromBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFromBank;
        private DevExpress.XtraEditors.TextEdit txtFromBank;
        private DevExpress.XtraEditors.SimpleButton btnFromSearch;
        private DevExpress.XtraEditors.LabelControl lblFromName;
        private DevExpress.XtraEditors.LabelControl lblToBank;
        private DevExpress.XtraEditors.TextEdit txtToBank;
        private DevExpress.XtraEditors.SimpleButton btnToSearch;
        private DevExpress.XtraEditors.LabelControl lblToName;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit datDate;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.TextEdit txtPeriod;
        private DevExpress.XtraEditors.LabelControl lblReference;
        private DevExpress.XtraEditors.TextEdit txtReference;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
