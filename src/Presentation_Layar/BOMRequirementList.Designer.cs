namespace ZalmeNia.Presentation_Layar
{
    partial class BOMRequirementList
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txtQuantity = new DevExpress.XtraEditors.TextEdit();
            this.lblQuantity = new DevExpress.XtraEditors.LabelControl();
            this.btnProductSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtProduct = new DevExpress.XtraEditors.TextEdit();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.grdBuild = new DevExpress.XtraGrid.GridControl();
            this.grdvwBuild = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtLabourOverhead = new DevExpress.XtraEditors.TextEdit();
            this.lblLabourOverhead = new DevExpress.XtraEditors.LabelControl();
            this.txtMaterialOverhead = new DevExpress.XtraEditors.TextEdit();
            this.lblMaterialOverhead = new DevExpress.XtraEditors.LabelControl();
            this.cboReport = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblReport = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBuild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwBuild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabourOverhead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialOverhead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnDeleteLine);
            this.panelControl1.Controls.Add(this.btnAdd);
            this.panelControl1.Controls.Add(this.txtQuantity);
            this.panelControl1.Controls.Add(this.lblQuantity);
            this.panelControl1.Controls.Add(this.btnProductSearch);
            this.panelControl1.Controls.Add(this.txtProduct);
            this.panelControl1.Controls.Add(this.lblProduct);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(534, 48);
            this.panelControl1.TabIndex = 0;
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(12, 17);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(38, 13);
            this.lblProduct.TabIndex = 0;
            this.lblProduct.Text = "Product";
            // 
            // txtProduct
            // 
            this.txtProduct.EnterMoveNextControl = true;
            this.txtProduct.Location = new System.Drawing.Point(62, 14);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Size = new System.Drawing.Size(120, 20);
            this.txtProduct.TabIndex = 1;
            this.txtProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProduct_KeyDown);
            // 
            // btnProductSearch
            // 
            this.btnProductSearch.Location = new System.Drawing.Point(186, 14);
            this.btnProductSearch.Name = "btnProductSearch";
            this.btnProductSearch.Size = new System.Drawing.Size(23, 20);
            this.btnProductSearch.TabIndex = 2;
            this.btnProductSearch.TabStop = false;
            this.btnProductSearch.Text = "...";
            this.btnProductSearch.Click += new System.EventHandler(this.btnProductSearch_Click);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Location = new System.Drawing.Point(225, 17);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(42, 13);
            this.lblQuantity.TabIndex = 3;
            this.lblQuantity.Text = "Quantity";
            // 
            // txtQuantity
            // 
            this.txtQuantity.EnterMoveNextControl = true;
            this.txtQuantity.Location = new System.Drawing.Point(276, 14);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(70, 20);
            this.txtQuantity.TabIndex = 4;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(360, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Location = new System.Drawing.Point(441, 12);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteLine.TabIndex = 6;
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // grdBuild
            // 
            this.grdBuild.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBuild.Location = new System.Drawing.Point(0, 48);
            this.grdBuild.MainView = this.grdvwBuild;
            this.grdBuild.Name = "grdBuild";
            this.grdBuild.Size = new System.Drawing.Size(534, 200);
            this.grdBuild.TabIndex = 7;
            this.grdBuild.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwBuild});
            // 
            // grdvwBuild
            // 
            this.grdvwBuild.GridControl = this.grdBuild;
            this.grdvwBuild.Name = "grdvwBuild";
            this.grdvwBuild.OptionsBehavior.Editable = false;
            this.grdvwBuild.OptionsView.ColumnAutoWidth = false;
            this.grdvwBuild.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtLabourOverhead);
            this.panelControl2.Controls.Add(this.lblLabourOverhead);
            this.panelControl2.Controls.Add(this.txtMaterialOverhead);
            this.panelControl2.Controls.Add(this.lblMaterialOverhead);
            this.panelControl2.Controls.Add(this.cboReport);
            this.panelControl2.Controls.Add(this.lblReport);
            this.panelControl2.Controls.Add(this.btnOK);
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 248);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(534, 110);
            this.panelControl2.TabIndex = 8;
            // 
            // lblReport
            // 
            this.lblReport.Location = new System.Drawing.Point(12, 15);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(33, 13);
            this.lblReport.TabIndex = 0;
            this.lblReport.Text = "Report";
            // 
            // cboReport
            // 
            this.cboReport.EnterMoveNextControl = true;
            this.cboReport.Location = new System.Drawing.Point(150, 12);
            this.cboReport.Name = "cboReport";
            this.cboReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReport.Properties.Items.AddRange(new object[] {
            "Requirement List - Assemblies",
            "Requirement List - Components"});
            this.cboReport.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboReport.Size = new System.Drawing.Size(200, 20);
            this.cboReport.TabIndex = 9;
            // 
            // lblMaterialOverhead
            // 
            this.lblMaterialOverhead.Location = new System.Drawing.Point(12, 43);
            this.lblMaterialOverhead.Name = "lblMaterialOverhead";
            this.lblMaterialOverhead.Size = new System.Drawing.Size(112, 13);
            this.lblMaterialOverhead.TabIndex = 2;
            this.lblMaterialOverhead.Text = "Material Overhead (%)";
            // 
            // txtMaterialOverhead
            // 
            this.txtMaterialOverhead.EnterMoveNextControl = true;
            this.txtMaterialOverhead.Location = new System.Drawing.Point(150, 40);
            this.txtMaterialOverhead.Name = "txtMaterialOverhead";
            this.txtMaterialOverhead.Size = new System.Drawing.Size(70, 20);
            this.txtMaterialOverhead.TabIndex = 10;
            // 
            // lblLabourOverhead
            // 
            this.lblLabourOverhead.Location = new System.Drawing.Point(240, 43);
            this.lblLabourOverhead.Name = "lblLabourOverhead";
            this.lblLabourOverhead.Size = new System.Drawing.Size(106, 13);
            this.lblLabourOverhead.TabIndex = 4;
            this.lblLabourOverhead.Text = "Labour Overhead (%)";
            // 
            // txtLabourOverhead
            // 
            this.txtLabourOverhead.EnterMoveNextControl = true;
            this.txtLabourOverhead.Location = new System.Drawing.Point(360, 40);
            this.txtLabourOverhead.Name = "txtLabourOverhead";
            this.txtLabourOverhead.Size = new System.Drawing.Size(70, 20);
            this.txtLabourOverhead.TabIndex = 11;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(366, 76);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(447, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BOMRequirementList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 358);
            this.Controls.Add(this.grdBuild);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BOMRequirementList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Requirement List - Options";
            this.Load += new System.EventHandler(this.BOMRequirementList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBuild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwBuild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabourOverhead.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialOverhead.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReport.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLine;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.TextEdit txtQuantity;
        private DevExpress.XtraEditors.LabelControl lblQuantity;
        private DevExpress.XtraEditors.SimpleButton btnProductSearch;
        private DevExpress.XtraEditors.TextEdit txtProduct;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraGrid.GridControl grdBuild;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwBuild;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtLabourOverhead;
        private DevExpress.XtraEditors.LabelControl lblLabourOverhead;
        private DevExpress.XtraEditors.TextEdit txtMaterialOverhead;
        private DevExpress.XtraEditors.LabelControl lblMaterialOverhead;
        private DevExpress.XtraEditors.ComboBoxEdit cboReport;
        private DevExpress.XtraEditors.LabelControl lblReport;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
