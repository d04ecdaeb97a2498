namespace ZalmeNia.Presentation_Layar
{
    partial class NLDesignReportLineProperties
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NLDesignReportLineProperties));
            this.cboLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblText = new DevExpress.XtraEditors.LabelControl();
            this.lblLevel = new DevExpress.XtraEditors.LabelControl();
            this.txtLineText = new DevExpress.XtraEditors.TextEdit();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.txtLineNo = new DevExpress.XtraEditors.TextEdit();
            this.lblLineNo = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grdAccounts = new DevExpress.XtraGrid.GridControl();
            this.grdvwAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lblAccRanges = new DevExpress.XtraEditors.LabelControl();
            this.chkAccRanges = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtFooterNotes = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.cboType = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccRanges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooterNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cboLevel
            // 
            this.cboLevel.EditValue = "1";
            this.cboLevel.EnterMoveNextControl = true;
            this.cboLevel.Location = new System.Drawing.Point(121, 68);
            this.cboLevel.Name = "cboLevel";
            this.cboLevel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboLevel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLevel.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cboLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboLevel.Size = new System.Drawing.Size(64, 20);
            this.cboLevel.TabIndex = 3;
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(46, 99);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(22, 13);
            this.lblText.TabIndex = 79;
            this.lblText.Text = "Text";
            // 
            // lblLevel
            // 
            this.lblLevel.Location = new System.Drawing.Point(46, 71);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(25, 13);
            this.lblLevel.TabIndex = 78;
            this.lblLevel.Text = "Level";
            // 
            // txtLineText
            // 
            this.txtLineText.EnterMoveNextControl = true;
            this.txtLineText.Location = new System.Drawing.Point(121, 96);
            this.txtLineText.Name = "txtLineText";
            this.txtLineText.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtLineText.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLineText.Properties.Mask.EditMask = "[^\\']+";
            this.txtLineText.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLineText.Properties.Mask.ShowPlaceHolders = false;
            this.txtLineText.Properties.MaxLength = 25;
            this.txtLineText.Size = new System.Drawing.Size(185, 20);
            this.txtLineText.TabIndex = 4;
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(46, 43);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(24, 13);
            this.lblType.TabIndex = 77;
            this.lblType.Text = "Type";
            // 
            // txtLineNo
            // 
            this.txtLineNo.EnterMoveNextControl = true;
            this.txtLineNo.Location = new System.Drawing.Point(121, 12);
            this.txtLineNo.Name = "txtLineNo";
            this.txtLineNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtLineNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLineNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLineNo.Properties.Mask.EditMask = "[0-9]*";
            this.txtLineNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLineNo.Properties.Mask.ShowPlaceHolders = false;
            this.txtLineNo.Properties.MaxLength = 6;
            this.txtLineNo.Size = new System.Drawing.Size(64, 20);
            this.txtLineNo.TabIndex = 1;
            this.txtLineNo.Leave += new System.EventHandler(this.txtLineNo_Leave);
            // 
            // lblLineNo
            // 
            this.lblLineNo.Appearance.Options.UseTextOptions = true;
            this.lblLineNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLineNo.Location = new System.Drawing.Point(46, 15);
            this.lblLineNo.Name = "lblLineNo";
            this.lblLineNo.Size = new System.Drawing.Size(59, 13);
            this.lblLineNo.TabIndex = 76;
            this.lblLineNo.Text = "Line Number";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grdAccounts);
            this.groupControl1.Controls.Add(this.lblAccRanges);
            this.groupControl1.Controls.Add(this.chkAccRanges);
            this.groupControl1.Location = new System.Drawing.Point(12, 129);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(284, 246);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Accounts";
            // 
            // grdAccounts
            // 
            this.grdAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdAccounts.Location = new System.Drawing.Point(5, 56);
            this.grdAccounts.MainView = this.grdvwAccounts;
            this.grdAccounts.Name = "grdAccounts";
            this.grdAccounts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.grdAccounts.Size = new System.Drawing.Size(274, 183);
            this.grdAccounts.TabIndex = 7;
            this.grdAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwAccounts});
            // 
            // grdvwAccounts
            // 
            this.grdvwAccounts.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwAccounts.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwAccounts.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwAccounts.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwAccounts.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.grdvwAccounts.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwAccounts.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwAccounts.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwAccounts.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.grdvwAccounts.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwAccounts.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwAccounts.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwAccounts.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.grdvwAccounts.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwAccounts.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwAccounts.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwAccounts.GridControl = this.grdAccounts;
            this.grdvwAccounts.IndicatorWidth = 40;
            this.grdvwAccounts.Name = "grdvwAccounts";
            this.grdvwAccounts.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.grdvwAccounts.OptionsCustomization.AllowSort = false;
            this.grdvwAccounts.OptionsDetail.AllowExpandEmptyDetails = true;
            this.grdvwAccounts.OptionsLayout.StoreDataSettings = false;
            this.grdvwAccounts.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwAccounts.OptionsView.ShowFooter = true;
            this.grdvwAccounts.OptionsView.ShowGroupPanel = false;
            this.grdvwAccounts.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdvwAccounts_CustomDrawColumnHeader);
            this.grdvwAccounts.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwAccounts_ShowingEditor);
            this.grdvwAccounts.ColumnFilterChanged += new System.EventHandler(this.grdvwAccounts_ColumnFilterChanged);
            this.grdvwAccounts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdvwAccounts_MouseDown);
            this.grdvwAccounts.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdvwAccounts_MouseUp);
            this.grdvwAccounts.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdvwAccounts_MouseMove);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // lblAccRanges
            // 
            this.lblAccRanges.Location = new System.Drawing.Point(34, 34);
            this.lblAccRanges.Name = "lblAccRanges";
            this.lblAccRanges.Size = new System.Drawing.Size(143, 13);
            this.lblAccRanges.TabIndex = 80;
            this.lblAccRanges.Text = "Specify Accounts as Ranges ?";
            // 
            // chkAccRanges
            // 
            this.chkAccRanges.Location = new System.Drawing.Point(183, 31);
            this.chkAccRanges.Name = "chkAccRanges";
            this.chkAccRanges.Properties.Caption = "No";
            this.chkAccRanges.Size = new System.Drawing.Size(46, 19);
            this.chkAccRanges.TabIndex = 6;
            this.chkAccRanges.CheckedChanged += new System.EventHandler(this.chkAccRanges_CheckedChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtFooterNotes);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.txtID);
            this.groupControl2.Location = new System.Drawing.Point(302, 129);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(284, 246);
            this.groupControl2.TabIndex = 8;
            this.groupControl2.Text = "Footer Notes";
            // 
            // txtFooterNotes
            // 
            this.txtFooterNotes.Location = new System.Drawing.Point(51, 63);
            this.txtFooterNotes.Name = "txtFooterNotes";
            this.txtFooterNotes.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtFooterNotes.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtFooterNotes.Size = new System.Drawing.Size(214, 176);
            this.txtFooterNotes.TabIndex = 10;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 65);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(22, 13);
            this.labelControl3.TabIndex = 83;
            this.labelControl3.Text = "Text";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(11, 13);
            this.labelControl2.TabIndex = 81;
            this.labelControl2.Text = "ID";
            // 
            // txtID
            // 
            this.txtID.EnterMoveNextControl = true;
            this.txtID.Location = new System.Drawing.Point(51, 31);
            this.txtID.Name = "txtID";
            this.txtID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtID.Properties.Mask.EditMask = "[^\\']+";
            this.txtID.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtID.Properties.Mask.ShowPlaceHolders = false;
            this.txtID.Properties.MaxLength = 25;
            this.txtID.Size = new System.Drawing.Size(62, 20);
            this.txtID.TabIndex = 9;
            this.txtID.Leave += new System.EventHandler(this.txtID_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(511, 383);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(430, 383);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cboType
            // 
            this.cboType.EditValue = "Item";
            this.cboType.EnterMoveNextControl = true;
            this.cboType.Location = new System.Drawing.Point(121, 40);
            this.cboType.Name = "cboType";
            this.cboType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboType.Properties.Items.AddRange(new object[] {
            "Item",
            "Narrative",
            "Blank Space",
            "Total",
            "Sign Change",
            "Column Change",
            "New Page"});
            this.cboType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboType.Size = new System.Drawing.Size(120, 20);
            this.cboType.TabIndex = 2;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // NLDesignReportLineProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 418);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.cboLevel);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblLevel);
            this.Controls.Add(this.txtLineText);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtLineNo);
            this.Controls.Add(this.lblLineNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NLDesignReportLineProperties";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Design Reports -Line Properties";
            this.Load += new System.EventHandler(this.NLDesignReportLineProperties_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccRanges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooterNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit cboLevel;
        private DevExpress.XtraEditors.LabelControl lblText;
        private DevExpress.XtraEditors.LabelControl lblLevel;
        private DevExpress.XtraEditors.TextEdit txtLineText;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.TextEdit txtLineNo;
        private DevExpress.XtraEditors.LabelControl lblLineNo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.ComboBoxEdit cboType;
        private DevExpress.XtraEditors.LabelControl lblAccRanges;
        private DevExpress.XtraEditors.CheckEdit chkAccRanges;
        private DevExpress.XtraGrid.GridControl grdAccounts;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwAccounts;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.MemoEdit txtFooterNotes;
    }
}
