namespace ZalmeNia.Presentation_Layar
{
    partial class DeleteStockMovements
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
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            this.datToDate = new DevExpress.XtraEditors.DateEdit();
            this.lblToDate = new DevExpress.XtraEditors.LabelControl();
            this.datFromDate = new DevExpress.XtraEditors.DateEdit();
            this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
            this.txtToMoveNo = new DevExpress.XtraEditors.TextEdit();
            this.lblToMoveNo = new DevExpress.XtraEditors.LabelControl();
            this.txtFromMoveNo = new DevExpress.XtraEditors.TextEdit();
            this.lblFromMoveNo = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.grdMovements = new DevExpress.XtraGrid.GridControl();
            this.grdvwMovements = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToMoveNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromMoveNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMovements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwMovements)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnShow);
            this.panelControl1.Controls.Add(this.datToDate);
            this.panelControl1.Controls.Add(this.lblToDate);
            this.panelControl1.Controls.Add(this.datFromDate);
            this.panelControl1.Controls.Add(this.lblFromDate);
            this.panelControl1.Controls.Add(this.txtToMoveNo);
            this.panelControl1.Controls.Add(this.lblToMoveNo);
            this.panelControl1.Controls.Add(this.txtFromMoveNo);
            this.panelControl1.Controls.Add(this.lblFromMoveNo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(784, 80);
            this.panelControl1.TabIndex = 0;
            // 
            // lblFromMoveNo
            // 
            this.lblFromMoveNo.Location = new System.Drawing.Point(12, 15);
            this.lblFromMoveNo.Name = "lblFromMoveNo";
            this.lblFromMoveNo.Size = new System.Drawing.Size(100, 13);
            this.lblFromMoveNo.TabIndex = 0;
            this.lblFromMoveNo.Text = "From Movement No.";
            // 
            // txtFromMoveNo
            // 
            this.txtFromMoveNo.EnterMoveNextControl = true;
            this.txtFromMoveNo.Location = new System.Drawing.Point(125, 12);
            this.txtFromMoveNo.Name = "txtFromMoveNo";
            this.txtFromMoveNo.Size = new System.Drawing.Size(110, 20);
            this.txtFromMoveNo.TabIndex = 1;
            this.txtFromMoveNo.EditValueChanged += new System.EventHandler(this.range_EditValueChanged);
            // 
            // lblToMoveNo
            // 
            this.lblToMoveNo.Location = new System.Drawing.Point(260, 15);
            this.lblToMoveNo.Name = "lblToMoveNo";
            this.lblToMoveNo.Size = new System.Drawing.Size(90, 13);
            this.lblToMoveNo.TabIndex = 2;
            this.lblToMoveNo.Text = "To Movement No.";
            // 
            // txtToMoveNo
            // 
            this.txtToMoveNo.EnterMoveNextControl = true;
            this.txtToMoveNo.Location = new System.Drawing.Point(360, 12);
            this.txtToMoveNo.Name = "txtToMoveNo";
            this.txtToMoveNo.Size = new System.Drawing.Size(110, 20);
            this.txtToMoveNo.TabIndex = 3;
            this.txtToMoveNo.EditValueChanged += new System.EventHandler(this.range_EditValueChanged);
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(12, 47);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(52, 13);
            this.lblFromDate.TabIndex = 4;
            this.lblFromDate.Text = "From Date";
            // 
            // datFromDate
            // 
            this.datFromDate.EditValue = null;
            this.datFromDate.EnterMoveNextControl = true;
            this.datFromDate.Location = new System.Drawing.Point(125, 44);
            this.datFromDate.Name = "datFromDate";
            this.datFromDate.Size = new System.Drawing.Size(110, 20);
            this.datFromDate.TabIndex = 5;
            this.datFromDate.EditValueChanged += new System.EventHandler(this.range_EditValueChanged);
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(260, 47);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(40, 13);
            this.lblToDate.TabIndex = 6;
            this.lblToDate.Text = "To Date";
            // 
            // datToDate
            // 
            this.datToDate.EditValue = null;
            this.datToDate.EnterMoveNextControl = true;
            this.datToDate.Location = new System.Drawing.Point(360, 44);
            this.datToDate.Name = "datToDate";
            this.datToDate.Size = new System.Drawing.Size(110, 20);
            this.datToDate.TabIndex = 7;
            this.datToDate.EditValueChanged += new System.EventHandler(this.range_EditValueChanged);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(495, 42);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 8;
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblCount);
            this.panelControl2.Controls.Add(this.btnDelete);
            this.panelControl2.Controls.Add(this.btnExit);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 421);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(784, 40);
            this.panelControl2.TabIndex = 2;
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(12, 14);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 13);
            this.lblCount.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(616, 9);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(697, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // grdMovements
            // 
            this.grdMovements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMovements.Location = new System.Drawing.Point(0, 80);
            this.grdMovements.MainView = this.grdvwMovements;
            this.grdMovements.Name = "grdMovements";
            this.grdMovements.Size = new System.Drawing.Size(784, 341);
            this.grdMovements.TabIndex = 9;
            this.grdMovements.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwMovements});
            // 
            // grdvwMovements
            // 
            this.grdvwMovements.GridControl = this.grdMovements;
            this.grdvwMovements.Name = "grdvwMovements";
            this.grdvwMovements.OptionsBehavior.Editable = false;
            this.grdvwMovements.OptionsView.ColumnAutoWidth = false;
            this.grdvwMovements.OptionsView.ShowGroupPanel = false;
            // 
            // DeleteStockMovements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.grdMovements);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleteStockMovements";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Delete Stock Movements";
            this.Load += new System.EventHandler(this.DeleteStockMovements_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToMoveNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromMoveNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMovements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwMovements)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnShow;
        private DevExpress.XtraEditors.DateEdit datToDate;
        private DevExpress.XtraEditors.LabelControl lblToDate;
        private DevExpress.XtraEditors.DateEdit datFromDate;
        private DevExpress.XtraEditors.LabelControl lblFromDate;
        private DevExpress.XtraEditors.TextEdit txtToMoveNo;
        private DevExpress.XtraEditors.LabelControl lblToMoveNo;
        private DevExpress.XtraEditors.TextEdit txtFromMoveNo;
        private DevExpress.XtraEditors.LabelControl lblFromMoveNo;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraGrid.GridControl grdMovements;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwMovements;
    }
}
