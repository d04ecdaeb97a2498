namespace ZalmeNia.Presentation_Layar
{
    partial class SLPLAnalysisCodes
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
            this.lblHeader = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.lblDes = new DevExpress.XtraEditors.LabelControl();
            this.txtDes = new DevExpress.XtraEditors.TextEdit();
            this.lblNLAccCode = new DevExpress.XtraEditors.LabelControl();
            this.txtNLAccCode = new DevExpress.XtraEditors.TextEdit();
            this.btnSearchNLAcc = new DevExpress.XtraEditors.SimpleButton();
            this.grdCodes = new DevExpress.XtraGrid.GridControl();
            this.grdVwCodes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLAccCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwCodes)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Appearance.Options.UseFont = true;
            this.lblHeader.Location = new System.Drawing.Point(12, 12);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(120, 16);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Analysis Codes";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblCode);
            this.panelControl1.Controls.Add(this.txtCode);
            this.panelControl1.Controls.Add(this.lblDes);
            this.panelControl1.Controls.Add(this.txtDes);
            this.panelControl1.Controls.Add(this.lblNLAccCode);
            this.panelControl1.Controls.Add(this.txtNLAccCode);
            this.panelControl1.Controls.Add(this.btnSearchNLAcc);
            this.panelControl1.Location = new System.Drawing.Point(12, 36);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(460, 100);
            this.panelControl1.TabIndex = 1;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 15);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(25, 13);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Code";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(110, 12);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCode.Properties.MaxLength = 10;
            this.txtCode.Size = new System.Drawing.Size(120, 20);
            this.txtCode.TabIndex = 1;
            // 
            // lblDes
            // 
            this.lblDes.Location = new System.Drawing.Point(12, 41);
            this.lblDes.Name = "lblDes";
            this.lblDes.Size = new System.Drawing.Size(53, 13);
            this.lblDes.TabIndex = 2;
            this.lblDes.Text = "Description";
            // 
            // txtDes
            // 
            this.txtDes.Location = new System.Drawing.Point(110, 38);
            this.txtDes.Name = "txtDes";
            this.txtDes.Properties.MaxLength = 40;
            this.txtDes.Size = new System.Drawing.Size(330, 20);
            this.txtDes.TabIndex = 3;
            // 
            // lblNLAccCode
            // 
            this.lblNLAccCode.Location = new System.Drawing.Point(12, 67);
            this.lblNLAccCode.Name = "lblNLAccCode";
            this.lblNLAccCode.Size = new System.Drawing.Size(83, 13);
            this.lblNLAccCode.TabIndex = 4;
            this.lblNLAccCode.Text = "Nominal Account";
            // 
            // txtNLAccCode
            // 
            this.txtNLAccCode.Location = new System.Drawing.Point(110, 64);
            this.txtNLAccCode.Name = "txtNLAccCode";
            this.txtNLAccCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNLAccCode.Properties.MaxLength = 15;
            this.txtNLAccCode.Size = new System.Drawing.Size(120, 20);
            this.txtNLAccCode.TabIndex = 5;
            this.txtNLAccCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNLAccCode_KeyDown);
            // 
            // btnSearchNLAcc
            // 
            this.btnSearchNLAcc.Location = new System.Drawing.Point(234, 63);
            this.btnSearchNLAcc.Name = "btnSearchNLAcc";
            this.btnSearchNLAcc.Size = new System.Drawing.Size(24, 22);
            this.btnSearchNLAcc.TabIndex = 6;
            this.btnSearchNLAcc.Text = "...";
            this.btnSearchNLAcc.Click += new System.EventHandler(this.btnSearchNLAcc_Click);
            // 
            // grdCodes
            // 
            this.grdCodes.Location = new System.Drawing.Point(12, 144);
            this.grdCodes.MainView = this.grdVwCodes;
            this.grdCodes.Name = "grdCodes";
            this.grdCodes.Size = new System.Drawing.Size(460, 230);
            this.grdCodes.TabIndex = 2;
            this.grdCodes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVwCodes});
            // 
            // grdVwCodes
            // 
            this.grdVwCodes.GridControl = this.grdCodes;
            this.grdVwCodes.Name = "grdVwCodes";
            this.grdVwCodes.OptionsBehavior.Editable = false;
            this.grdVwCodes.OptionsView.ShowGroupPanel = false;
            this.grdVwCodes.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdVwCodes_FocusedRowChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 384);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 25);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(98, 384);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 25);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(184, 384);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Delete";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(392, 384);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // SLPLAnalysisCodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 421);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.grdCodes);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SLPLAnalysisCodes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Analysis Codes";
            this.Load += new System.EventHandler(this.SLPLAnalysisCodes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLAccCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwCodes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblHeader;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl lblDes;
        private DevExpress.XtraEditors.TextEdit txtDes;
        private DevExpress.XtraEditors.LabelControl lblNLAccCode;
        private DevExpress.XtraEditors.TextEdit txtNLAccCode;
        private DevExpress.XtraEditors.SimpleButton btnSearchNLAcc;
        private DevExpress.XtraGrid.GridControl grdCodes;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVwCodes;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
