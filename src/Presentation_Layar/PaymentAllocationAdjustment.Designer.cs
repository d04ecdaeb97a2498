namespace ZalmeNia.Presentation_Layar
{
    partial class PaymentAllocationAdjustment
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
            this.lblAccount = new DevExpress.XtraEditors.LabelControl();
            this.txtAccount = new DevExpress.XtraEditors.TextEdit();
            this.lblAccountName = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrency = new DevExpress.XtraEditors.TextEdit();
            this.lblTotals = new DevExpress.XtraEditors.LabelControl();
            this.btnAuto = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
            this.grdItems = new DevExpress.XtraGrid.GridControl();
            this.grdVwItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwItems)).BeginInit();
            this.SuspendLayout();
            // 
            // grdItems
            // 
            this.grdItems.Location = new System.Drawing.Point(12, 44);
            this.grdItems.MainView = this.grdVwItems;
            this.grdItems.Name = "grdItems";
            this.grdItems.Size = new System.Drawing.Size(636, 322);
            this.grdItems.TabIndex = 20;
            this.grdItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVwItems});
            // 
            // grdVwItems
            // 
            this.grdVwItems.GridControl = this.grdItems;
            this.grdVwItems.Name = "grdVwItems";
            this.grdVwItems.OptionsView.ShowGroupPanel = false;
            this.grdVwItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdVwItems_CellValueChanged);
            // 
            // lblAccount
            // 
            this.lblAccount.Text = "Account";
            this.lblAccount.Location = new System.Drawing.Point(12, 15);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(60, 13);
            this.lblAccount.TabIndex = 0;
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(80, 12);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(110, 20);
            this.txtAccount.TabIndex = 1;
            this.txtAccount.Properties.ReadOnly = true;
            // 
            // lblAccountName
            // 
            this.lblAccountName.Text = "";
            this.lblAccountName.Location = new System.Drawing.Point(200, 15);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(300, 13);
            this.lblAccountName.TabIndex = 2;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Text = "Currency";
            this.lblCurrency.Location = new System.Drawing.Point(520, 15);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(50, 13);
            this.lblCurrency.TabIndex = 3;
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(580, 12);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Size = new System.Drawing.Size(60, 20);
            this.txtCurrency.TabIndex = 4;
            this.txtCurrency.Properties.ReadOnly = true;
            // 
            // lblTotals
            // 
            this.lblTotals.Text = "";
            this.lblTotals.Location = new System.Drawing.Point(12, 376);
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.Size = new System.Drawing.Size(600, 13);
            this.lblTotals.TabIndex = 5;
            // 
            // btnAuto
            // 
            this.btnAuto.Text = "Auto";
            this.btnAuto.Location = new System.Drawing.Point(400, 400);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.Size = new System.Drawing.Size(75, 25);
            this.btnAuto.TabIndex = 6;
            this.btnAuto.Click += new System.EventHandler(this.btnAuto_Click);
            // 
            // btnSave
            // 
            this.btnSave.Text = "Save";
            this.btnSave.Location = new System.Drawing.Point(485, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 7;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Text = "Close";
            this.btnClose.Location = new System.Drawing.Point(570, 400);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 8;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PaymentAllocationAdjustment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(660, 437);
            this.Controls.Add(this.grdItems);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.txtAccount);
            this.Controls.Add(this.lblAccountName);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.txtCurrency);
            this.Controls.Add(this.lblTotals);
            this.Controls.Add(this.btnAuto);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaymentAllocationAdjustment";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Allocation Adjustments";
            this.Load += new System.EventHandler(this.PaymentAllocationAdjustment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblAccount;
        private DevExpress.XtraEditors.TextEdit txtAccount;
        private DevExpress.XtraEditors.LabelControl lblAccountName;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.TextEdit txtCurrency;
        private DevExpress.XtraEditors.LabelControl lblTotals;
        private DevExpress.XtraEditors.SimpleButton btnAuto;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl grdItems;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVwItems;
    }
}
