namespace ZalmeNia.Presentation_Layar
{
    partial class SLPLChangeCode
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SLPLChangeCode));
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.grdChangeCode = new DevExpress.XtraGrid.GridControl();
            this.grdVwChangeCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdEx = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdChangeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwChangeCode)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(5, 345);
            this.btnDelete.LookAndFeel.SkinName = "The Asphalt World";
            this.btnDelete.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(387, 345);
            this.btnOk.LookAndFeel.SkinName = "The Asphalt World";
            this.btnOk.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(470, 345);
            this.btnCancel.LookAndFeel.SkinName = "The Asphalt World";
            this.btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grdChangeCode
            // 
            this.grdChangeCode.Location = new System.Drawing.Point(2, 2);
            this.grdChangeCode.LookAndFeel.SkinName = "The Asphalt World";
            this.grdChangeCode.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdChangeCode.MainView = this.grdVwChangeCode;
            this.grdChangeCode.Name = "grdChangeCode";
            this.grdChangeCode.Size = new System.Drawing.Size(547, 335);
            this.grdChangeCode.TabIndex = 2;
            this.grdChangeCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVwChangeCode});
            this.grdChangeCode.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdVw_ProcessGridKey);
            this.grdChangeCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown);
            this.grdChangeCode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMove);
            this.grdChangeCode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // grdVwChangeCode
            // 
            this.grdVwChangeCode.CustomizationFormBounds = new System.Drawing.Rectangle(393, 244, 208, 171);
            this.grdVwChangeCode.GridControl = this.grdChangeCode;
            this.grdVwChangeCode.Name = "grdVwChangeCode";
            this.grdVwChangeCode.OptionsCustomization.AllowSort = false;
            this.grdVwChangeCode.OptionsDetail.AllowExpandEmptyDetails = true;
            this.grdVwChangeCode.OptionsLayout.StoreDataSettings = false;
            this.grdVwChangeCode.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdVwChangeCode.OptionsSelection.MultiSelect = true;
            this.grdVwChangeCode.OptionsView.ShowGroupPanel = false;
            this.grdVwChangeCode.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdvwChange_CustomDrawColumnHeader);
            this.grdVwChangeCode.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwChangeCode_CustomRowCellEdit);
            this.grdVwChangeCode.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdVwChangeCode_ShowingEditor);
            this.grdVwChangeCode.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdVwChangedCode_FocusedRowChanged);
            this.grdVwChangeCode.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdVwChangeCode_CellValueChanged);
            this.grdVwChangeCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdVwChangeCode_MouseDown);
            this.grdVwChangeCode.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdVwChangeCode_ValidatingEditor);
            // 
            // grdEx
            // 
            this.grdEx.Caption = "Existing Code";
            this.grdEx.Name = "grdEx";
            // 
            // SLPLChangeCode
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 374);
            this.Controls.Add(this.grdChangeCode);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "London Liquid Sky";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SLPLChangeCode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SLPLChangeCode";
            this.Load += new System.EventHandler(this.SLPLChangeCode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdChangeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwChangeCode)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl grdChangeCode;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVwChangeCode;
        private DevExpress.XtraGrid.Columns.GridColumn grdEx;
    }
}
