namespace ZalmeNia.Presentation_Layar
{
    partial class InternalStockTransfer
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InternalStockTransfer));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtMoveTranNo = new DevExpress.XtraEditors.TextEdit();
            this.btnFindMovementRef = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.txtDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblDesc = new DevExpress.XtraEditors.LabelControl();
            this.txtMovRef = new DevExpress.XtraEditors.TextEdit();
            this.lblMovRef = new DevExpress.XtraEditors.LabelControl();
            this.dateEditPeriod = new DevExpress.XtraEditors.TextEdit();
            this.dateEditDate = new DevExpress.XtraEditors.DateEdit();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblDocRef = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grdDorrevikTransfer = new DevExpress.XtraGrid.GridControl();
            this.grdvwDorrevikTransfer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.btnFirst = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrev = new DevExpress.XtraBars.BarButtonItem();
            this.btnNext = new DevExpress.XtraBars.BarButtonItem();
            this.btnLast = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsertLine = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveTranNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDorrevikTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDorrevikTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtMoveTranNo);
            this.panelControl1.Controls.Add(this.btnFindMovementRef);
            this.panelControl1.Controls.Add(this.txtDesc);
            this.panelControl1.Controls.Add(this.lblDesc);
            this.panelControl1.Controls.Add(this.txtMovRef);
            this.panelControl1.Controls.Add(this.lblMovRef);
            this.panelControl1.Controls.Add(this.dateEditPeriod);
            this.panelControl1.Controls.Add(this.dateEditDate);
            this.panelControl1.Controls.Add(this.txtDocNo);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.lblDate);
            this.panelControl1.Controls.Add(this.lblDocRef);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 31);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(718, 100);
            this.panelControl1.TabIndex = 0;
            // 
            // txtMoveTranNo
            // 
            this.txtMoveTranNo.Enabled = false;
            this.txtMoveTranNo.Location = new System.Drawing.Point(676, 6);
            this.txtMoveTranNo.Name = "txtMoveTranNo";
            this.txtMoveTranNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMoveTranNo.Size = new System.Drawing.Size(10, 20);
            this.txtMoveTranNo.TabIndex = 30;
            this.txtMoveTranNo.Visible = false;
            this.txtMoveTranNo.TextChanged += new System.EventHandler(this.txtMoveTranNo_TextChanged);
            // 
            // btnFindMovementRef
            // 
            this.btnFindMovementRef.ImageOptions.ImageIndex = 0;
            this.btnFindMovementRef.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindMovementRef.Location = new System.Drawing.Point(534, 6);
            this.btnFindMovementRef.Name = "btnFindMovementRef";
            this.btnFindMovementRef.Size = new System.Drawing.Size(23, 20);
            this.btnFindMovementRef.TabIndex = 5;
            this.btnFindMovementRef.TabStop = false;
            this.btnFindMovementRef.Click += new System.EventHandler(this.btnFindMovementRef_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            this.imageCollection1.Images.SetKeyName(1, "navigate_beginning 16 - Copy.png");
            this.imageCollection1.Images.SetKeyName(2, "navigate_left 16.png");
            this.imageCollection1.Images.SetKeyName(3, "navigate_right 16.png");
            this.imageCollection1.Images.SetKeyName(4, "navigate_end 16.png");
            // 
            // txtDesc
            // 
            this.txtDesc.Enabled = false;
            this.txtDesc.EnterMoveNextControl = true;
            this.txtDesc.Location = new System.Drawing.Point(426, 36);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDesc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDesc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDesc.Properties.MaxLength = 25;
            this.txtDesc.Size = new System.Drawing.Size(225, 20);
            this.txtDesc.TabIndex = 6;
            this.txtDesc.Enter += new System.EventHandler(this.txtDocNo_Enter);
            this.txtDesc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtDocNo_MouseDown);
            this.txtDesc.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtDocNo_MouseUp);
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(340, 39);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(53, 13);
            this.lblDesc.TabIndex = 29;
            this.lblDesc.Text = "Description";
            // 
            // txtMovRef
            // 
            this.txtMovRef.EnterMoveNextControl = true;
            this.txtMovRef.Location = new System.Drawing.Point(426, 6);
            this.txtMovRef.Name = "txtMovRef";
            this.txtMovRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtMovRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMovRef.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMovRef.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtMovRef.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMovRef.Size = new System.Drawing.Size(100, 20);
            this.txtMovRef.TabIndex = 4;
            this.txtMovRef.Enter += new System.EventHandler(this.txtDocNo_Enter);
            this.txtMovRef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMovRef_KeyDown);
            this.txtMovRef.Leave += new System.EventHandler(this.txtMovRef_Leave);
            this.txtMovRef.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtDocNo_MouseDown);
            this.txtMovRef.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtDocNo_MouseUp);
            // 
            // lblMovRef
            // 
            this.lblMovRef.Location = new System.Drawing.Point(340, 9);
            this.lblMovRef.Name = "lblMovRef";
            this.lblMovRef.Size = new System.Drawing.Size(74, 13);
            this.lblMovRef.TabIndex = 25;
            this.lblMovRef.Text = "Movement Ref.";
            // 
            // dateEditPeriod
            // 
            this.dateEditPeriod.EnterMoveNextControl = true;
            this.dateEditPeriod.Location = new System.Drawing.Point(102, 66);
            this.dateEditPeriod.Name = "dateEditPeriod";
            this.dateEditPeriod.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.dateEditPeriod.Properties.Mask.EditMask = "(0?[1-9]|[1-9][0-9])/([123][0-9])[0-9][0-9]";
            this.dateEditPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateEditPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.dateEditPeriod.Size = new System.Drawing.Size(100, 20);
            this.dateEditPeriod.TabIndex = 3;
            this.dateEditPeriod.Enter += new System.EventHandler(this.txtDocNo_Enter);
            this.dateEditPeriod.Leave += new System.EventHandler(this.dateEditPeriod_Leave);
            this.dateEditPeriod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtDocNo_MouseDown);
            this.dateEditPeriod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtDocNo_MouseUp);
            // 
            // dateEditDate
            // 
            this.dateEditDate.EditValue = null;
            this.dateEditDate.EnterMoveNextControl = true;
            this.dateEditDate.Location = new System.Drawing.Point(102, 38);
            this.dateEditDate.Name = "dateEditDate";
            this.dateEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.dateEditDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateEditDate.Properties.Mask.ShowPlaceHolders = false;
            this.dateEditDate.Size = new System.Drawing.Size(100, 20);
            this.dateEditDate.TabIndex = 2;
            this.dateEditDate.TextChanged += new System.EventHandler(this.dateEditDate_TextChanged);
            this.dateEditDate.Enter += new System.EventHandler(this.dateEditDate_Enter);
            this.dateEditDate.Leave += new System.EventHandler(this.dateEditDate_Leave);
            this.dateEditDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateEditDate_MouseDown);
            this.dateEditDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dateEditDate_MouseUp);
            // 
            // txtDocNo
            // 
            this.txtDocNo.EnterMoveNextControl = true;
            this.txtDocNo.Location = new System.Drawing.Point(102, 10);
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDocNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDocNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocNo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDocNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDocNo.Properties.Mask.ShowPlaceHolders = false;
            this.txtDocNo.Size = new System.Drawing.Size(100, 20);
            this.txtDocNo.TabIndex = 1;
            this.txtDocNo.Enter += new System.EventHandler(this.txtDocNo_Enter);
            this.txtDocNo.Leave += new System.EventHandler(this.txtDocNo_Leave);
            this.txtDocNo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtDocNo_MouseDown);
            this.txtDocNo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtDocNo_MouseUp);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(30, 13);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "Period";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 41);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(23, 13);
            this.lblDate.TabIndex = 16;
            this.lblDate.Text = "Date";
            // 
            // lblDocRef
            // 
            this.lblDocRef.Location = new System.Drawing.Point(12, 9);
            this.lblDocRef.Name = "lblDocRef";
            this.lblDocRef.Size = new System.Drawing.Size(71, 13);
            this.lblDocRef.TabIndex = 15;
            this.lblDocRef.Text = "Doc Reference";
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Location = new System.Drawing.Point(0, 133);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(706, 251);
            this.panelControl2.TabIndex = 6;
            // 
            // grdDorrevikTransfer
            // 
            this.grdDorrevikTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDorrevikTransfer.Location = new System.Drawing.Point(0, 131);
            this.grdDorrevikTransfer.MainView = this.grdvwDorrevikTransfer;
            this.grdDorrevikTransfer.Name = "grdDorrevikTransfer";
            this.grdDorrevikTransfer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.grdDorrevikTransfer.Size = new System.Drawing.Size(718, 255);
            this.grdDorrevikTransfer.TabIndex = 7;
            this.grdDorrevikTransfer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwDorrevikTransfer});
            this.grdDorrevikTransfer.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdDorrevikTransfer_ProcessGridKey);
            // 
            // grdvwDorrevikTransfer
            // 
            this.grdvwDorrevikTransfer.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwDorrevikTransfer.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwDorrevikTransfer.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwDorrevikTransfer.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwDorrevikTransfer.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.grdvwDorrevikTransfer.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwDorrevikTransfer.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwDorrevikTransfer.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwDorrevikTransfer.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.grdvwDorrevikTransfer.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwDorrevikTransfer.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwDorrevikTransfer.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwDorrevikTransfer.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.grdvwDorrevikTransfer.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwDorrevikTransfer.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwDorrevikTransfer.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwDorrevikTransfer.GridControl = this.grdDorrevikTransfer;
            this.grdvwDorrevikTransfer.Name = "grdvwDorrevikTransfer";
            this.grdvwDorrevikTransfer.OptionsCustomization.AllowSort = false;
            this.grdvwDorrevikTransfer.OptionsDetail.AllowExpandEmptyDetails = true;
            this.grdvwDorrevikTransfer.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwDorrevikTransfer.OptionsView.ShowFooter = true;
            this.grdvwDorrevikTransfer.OptionsView.ShowGroupPanel = false;
            this.grdvwDorrevikTransfer.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdvwDorrevikTransfer_CustomDrawColumnHeader);
            this.grdvwDorrevikTransfer.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwDorrevikTransfer_CustomRowCellEdit);
            this.grdvwDorrevikTransfer.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwDorrevikTransfer_ShowingEditor);
            this.grdvwDorrevikTransfer.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwDorrevikTransfer_CellValueChanged);
            this.grdvwDorrevikTransfer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdvwDorrevikTransfer_MouseDown);
            this.grdvwDorrevikTransfer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdvwDorrevikTransfer_MouseUp);
            this.grdvwDorrevikTransfer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdvwDorrevikTransfer_MouseMove);
            this.grdvwDorrevikTransfer.GotFocus += new System.EventHandler(this.grdvwDorrevikTransfer_GotFocus);
            this.grdvwDorrevikTransfer.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvwDorrevikTransfer_ValidatingEditor);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnInsertLine);
            this.panelControl3.Controls.Add(this.btnPrint);
            this.panelControl3.Controls.Add(this.btnDeleteLine);
            this.panelControl3.Controls.Add(this.btnFinish);
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Controls.Add(this.btnSave);
            this.panelControl3.Controls.Add(this.btnAdd);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 386);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(718, 41);
            this.panelControl3.TabIndex = 8;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(174, 9);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 14;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteLine.Location = new System.Drawing.Point(12, 9);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteLine.TabIndex = 13;
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.Location = new System.Drawing.Point(626, 9);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 12;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(538, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(451, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(363, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = null;
            this.barDockControl1.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl2.Location = new System.Drawing.Point(0, 0);
            this.barDockControl2.Manager = null;
            this.barDockControl2.Size = new System.Drawing.Size(0, 0);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar5});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.btnFirst,
            this.btnPrev,
            this.btnNext,
            this.btnLast,
            this.btnSearch});
            this.barManager1.MaxItemId = 6;
            // 
            // bar5
            // 
            this.bar5.BarName = "BarNevigation";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.FloatLocation = new System.Drawing.Point(111, 167);
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnFirst, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrev),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSearch)});
            this.bar5.OptionsBar.MultiLine = true;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = "BarNevigation";
            // 
            // btnFirst
            // 
            this.btnFirst.Caption = "First";
            this.btnFirst.Id = 1;
            this.btnFirst.ImageOptions.ImageIndex = 1;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFirst_ItemClick);
            // 
            // btnPrev
            // 
            this.btnPrev.Caption = "Prev";
            this.btnPrev.Id = 2;
            this.btnPrev.ImageOptions.ImageIndex = 2;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrev_ItemClick);
            // 
            // btnNext
            // 
            this.btnNext.Caption = "Next";
            this.btnNext.Id = 3;
            this.btnNext.ImageOptions.ImageIndex = 3;
            this.btnNext.Name = "btnNext";
            this.btnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNext_ItemClick);
            // 
            // btnLast
            // 
            this.btnLast.Caption = "Last";
            this.btnLast.Id = 4;
            this.btnLast.ImageOptions.ImageIndex = 4;
            this.btnLast.Name = "btnLast";
            this.btnLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLast_ItemClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Caption = "Search";
            this.btnSearch.Id = 5;
            this.btnSearch.ImageOptions.ImageIndex = 0;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearch_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(718, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 427);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(718, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 396);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(718, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 396);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnInsertLine
            // 
            this.btnInsertLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnInsertLine.Location = new System.Drawing.Point(93, 9);
            this.btnInsertLine.Name = "btnInsertLine";
            this.btnInsertLine.Size = new System.Drawing.Size(75, 23);
            this.btnInsertLine.TabIndex = 16;
            this.btnInsertLine.Text = "Insert Line";
            this.btnInsertLine.Click += new System.EventHandler(this.btnInsertLine_Click);
            // 
            // InternalStockTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 427);
            this.Controls.Add(this.grdDorrevikTransfer);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MinimumSize = new System.Drawing.Size(734, 465);
            this.Name = "InternalStockTransfer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Internal Stock Transfer";
            this.Load += new System.EventHandler(this.InternalStockTransfer_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InternalStockTransfer_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveTranNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDorrevikTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDorrevikTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnFindMovementRef;
        private DevExpress.XtraEditors.TextEdit txtDesc;
        private DevExpress.XtraEditors.LabelControl lblDesc;
        private DevExpress.XtraEditors.TextEdit txtMovRef;
        private DevExpress.XtraEditors.LabelControl lblMovRef;
        private DevExpress.XtraEditors.TextEdit dateEditPeriod;
        private DevExpress.XtraEditors.DateEdit dateEditDate;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblDocRef;
        private DevExpress.XtraGrid.GridControl grdDorrevikTransfer;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwDorrevikTransfer;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarButtonItem btnFirst;
        private DevExpress.XtraBars.BarButtonItem btnPrev;
        private DevExpress.XtraBars.BarButtonItem btnNext;
        private DevExpress.XtraBars.BarButtonItem btnLast;
        private DevExpress.XtraBars.BarButtonItem btnSearch;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLine;
        private DevExpress.XtraEditors.TextEdit txtMoveTranNo;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnInsertLine;
    }
}
