namespace ZalmeNia.Presentation_Layar
{
    partial class BankPayment
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnFirst = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrev = new DevExpress.XtraBars.BarButtonItem();
            this.btnNext = new DevExpress.XtraBars.BarButtonItem();
            this.btnLast = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.txtBankAcc = new DevExpress.XtraEditors.TextEdit();
            this.btnAccSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtBankAccountDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblBankIntAmt = new DevExpress.XtraEditors.LabelControl();
            this.txtBankIntAmt = new DevExpress.XtraEditors.TextEdit();
            this.lblEntryDetails = new DevExpress.XtraEditors.LabelControl();
            this.txtBankJournalNo = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grdBankPayment = new DevExpress.XtraGrid.GridControl();
            this.grdvwBankPayment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblInputTotal = new DevExpress.XtraEditors.LabelControl();
            this.txtInputTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblControlTotal = new DevExpress.XtraEditors.LabelControl();
            this.txtControlTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblAccDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblAnalysisDesc = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsertLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnBankRule = new DevExpress.XtraEditors.SimpleButton();
            this.btnReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccountDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankIntAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankJournalNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBankPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwBankPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControlTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnFirst,
            this.btnPrev,
            this.btnNext,
            this.btnLast,
            this.barbtnSearch});
            this.barManager1.MaxItemId = 5;
            // 
            // bar2
            // 
            this.bar2.BarName = "Navigation";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnFirst, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPrev, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnNext, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnLast, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barbtnSearch, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Navigation";
            // 
            // btnFirst
            // 
            this.btnFirst.Caption = "First";
            this.btnFirst.Id = 0;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFirst_ItemClick);
            // 
            // btnPrev
            // 
            this.btnPrev.Caption = "Previous";
            this.btnPrev.Id = 1;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrevious_ItemClick);
            // 
            // btnNext
            // 
            this.btnNext.Caption = "Next";
            this.btnNext.Id = 2;
            this.btnNext.Name = "btnNext";
            this.btnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNext_ItemClick);
            // 
            // btnLast
            // 
            this.btnLast.Caption = "Last";
            this.btnLast.Id = 3;
            this.btnLast.Name = "btnLast";
            this.btnLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLast_ItemClick);
            // 
            // barbtnSearch
            // 
            this.barbtnSearch.Caption = "Search";
            this.barbtnSearch.Id = 4;
            this.barbtnSearch.Name = "barbtnSearch";
            this.barbtnSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnSearch_ItemClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panelControl2);
            this.splitContainer1.Panel2.Controls.Add(this.grdBankPayment);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Size = new System.Drawing.Size(800, 400);
            this.splitContainer1.SplitterDistance = 130;
            this.splitContainer1.TabIndex = 12;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 13);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(52, 13);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Bank A/C";
            // 
            // txtBankAcc
            // 
            this.txtBankAcc.Location = new System.Drawing.Point(72, 10);
            this.txtBankAcc.Name = "txtBankAcc";
            this.txtBankAcc.Size = new System.Drawing.Size(200, 20);
            this.txtBankAcc.TabIndex = 1;
            this.txtBankAcc.Leave += new System.EventHandler(this.txtBankAcc_Leave);
            this.txtBankAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBankAcc_KeyDown);
            this.txtBankAcc.TextChanged += new System.EventHandler(this.txtBankAcc_TextChanged);
            this.txtBankAcc.Validating += new System.ComponentModel.CancelEventHandler(this.txtBankAcc_Validating);
            // 
            // btnAccSearch
            // 
            this.btnAccSearch.Location = new System.Drawing.Point(278, 10);
            this.btnAccSearch.Name = "btnAccSearch";
            this.btnAccSearch.Size = new System.Drawing.Size(28, 20);
            this.btnAccSearch.TabIndex = 2;
            this.btnAccSearch.Text = "...";
            this.btnAccSearch.Click += new System.EventHandler(this.btnAccSearch_Click);
            // 
            // txtBankAccountDesc
            // 
            this.txtBankAccountDesc.Location = new System.Drawing.Point(312, 10);
            this.txtBankAccountDesc.Name = "txtBankAccountDesc";
            this.txtBankAccountDesc.Size = new System.Drawing.Size(220, 20);
            this.txtBankAccountDesc.TabIndex = 3;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(12, 41);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(40, 13);
            this.lblPeriod.TabIndex = 4;
            this.lblPeriod.Text = "Period";
            // 
            // txtPeriod
            // 
            this.txtPeriod.Location = new System.Drawing.Point(72, 38);
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Size = new System.Drawing.Size(200, 20);
            this.txtPeriod.TabIndex = 5;
            // 
            // lblBankIntAmt
            // 
            this.lblBankIntAmt.Location = new System.Drawing.Point(12, 69);
            this.lblBankIntAmt.Name = "lblBankIntAmt";
            this.lblBankIntAmt.Size = new System.Drawing.Size(40, 13);
            this.lblBankIntAmt.TabIndex = 6;
            this.lblBankIntAmt.Text = "Amount";
            // 
            // txtBankIntAmt
            // 
            this.txtBankIntAmt.Location = new System.Drawing.Point(72, 66);
            this.txtBankIntAmt.Name = "txtBankIntAmt";
            this.txtBankIntAmt.Size = new System.Drawing.Size(200, 20);
            this.txtBankIntAmt.TabIndex = 7;
            // 
            // lblEntryDetails
            // 
            this.lblEntryDetails.Location = new System.Drawing.Point(12, 94);
            this.lblEntryDetails.Name = "lblEntryDetails";
            this.lblEntryDetails.Size = new System.Drawing.Size(70, 13);
            this.lblEntryDetails.TabIndex = 8;
            this.lblEntryDetails.Text = "Entry No. :";
            this.lblEntryDetails.TextChanged += new System.EventHandler(this.lblEntryDetails_TextChanged);
            // 
            // txtBankJournalNo
            // 
            this.txtBankJournalNo.Location = new System.Drawing.Point(88, 94);
            this.txtBankJournalNo.Name = "txtBankJournalNo";
            this.txtBankJournalNo.Size = new System.Drawing.Size(200, 20);
            this.txtBankJournalNo.TabIndex = 9;
            this.txtBankJournalNo.TextChanged += new System.EventHandler(this.txtBankJournalNo_TextChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblCode);
            this.panelControl2.Controls.Add(this.txtBankAcc);
            this.panelControl2.Controls.Add(this.btnAccSearch);
            this.panelControl2.Controls.Add(this.txtBankAccountDesc);
            this.panelControl2.Controls.Add(this.lblPeriod);
            this.panelControl2.Controls.Add(this.txtPeriod);
            this.panelControl2.Controls.Add(this.lblBankIntAmt);
            this.panelControl2.Controls.Add(this.txtBankIntAmt);
            this.panelControl2.Controls.Add(this.lblEntryDetails);
            this.panelControl2.Controls.Add(this.txtBankJournalNo);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(550, 126);
            this.panelControl2.TabIndex = 10;
            // 
            // grdBankPayment
            // 
            this.grdBankPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBankPayment.Location = new System.Drawing.Point(0, 0);
            this.grdBankPayment.MainView = this.grdvwBankPayment;
            this.grdBankPayment.Name = "grdBankPayment";
            this.grdBankPayment.Size = new System.Drawing.Size(600, 250);
            this.grdBankPayment.TabIndex = 11;
            this.grdBankPayment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwBankPayment});
            this.grdBankPayment.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdBankPayment_ProcessGridKey);
            // 
            // grdvwBankPayment
            // 
            this.grdvwBankPayment.GridControl = this.grdBankPayment;
            this.grdvwBankPayment.Name = "grdvwBankPayment";
            this.grdvwBankPayment.OptionsView.ShowGroupPanel = false;
            this.grdvwBankPayment.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwBankPayment_CustomRowCellEdit);
            this.grdvwBankPayment.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwBankPayment_CellValueChanged);
            this.grdvwBankPayment.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwBankPayment_ShowingEditor);
            this.grdvwBankPayment.GotFocus += new System.EventHandler(this.grdvwBankPayment_GotFocus);
            this.grdvwBankPayment.Click += new System.EventHandler(this.grdvwBankPayment_Click);
            this.grdvwBankPayment.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwBankPayment_CellValueChanging);
            this.grdvwBankPayment.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdvwBankPayment_CustomDrawColumnHeader);
            this.grdvwBankPayment.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdvwBankPayment_MouseDown);
            this.grdvwBankPayment.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdvwBankPayment_MouseMove);
            this.grdvwBankPayment.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdvwBankPayment_MouseUp);
            this.grdvwBankPayment.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvwBankPayment_ValidatingEditor);
            // 
            // lblInputTotal
            // 
            this.lblInputTotal.Location = new System.Drawing.Point(12, 13);
            this.lblInputTotal.Name = "lblInputTotal";
            this.lblInputTotal.Size = new System.Drawing.Size(70, 13);
            this.lblInputTotal.TabIndex = 13;
            this.lblInputTotal.Text = "Input Total";
            // 
            // txtInputTotal
            // 
            this.txtInputTotal.Location = new System.Drawing.Point(102, 10);
            this.txtInputTotal.Name = "txtInputTotal";
            this.txtInputTotal.Properties.ReadOnly = true;
            this.txtInputTotal.Size = new System.Drawing.Size(200, 20);
            this.txtInputTotal.TabIndex = 14;
            this.txtInputTotal.Leave += new System.EventHandler(this.txtInputTotal_Leave);
            // 
            // lblControlTotal
            // 
            this.lblControlTotal.Location = new System.Drawing.Point(12, 41);
            this.lblControlTotal.Name = "lblControlTotal";
            this.lblControlTotal.Size = new System.Drawing.Size(82, 13);
            this.lblControlTotal.TabIndex = 15;
            this.lblControlTotal.Text = "Control Total";
            // 
            // txtControlTotal
            // 
            this.txtControlTotal.Location = new System.Drawing.Point(102, 38);
            this.txtControlTotal.Name = "txtControlTotal";
            this.txtControlTotal.Size = new System.Drawing.Size(200, 20);
            this.txtControlTotal.TabIndex = 16;
            this.txtControlTotal.Leave += new System.EventHandler(this.txtControlTotal_Leave);
            this.txtControlTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtControlTotal_KeyDown);
            // 
            // lblAccDesc
            // 
            this.lblAccDesc.Location = new System.Drawing.Point(12, 66);
            this.lblAccDesc.Name = "lblAccDesc";
            this.lblAccDesc.Size = new System.Drawing.Size(20, 13);
            this.lblAccDesc.TabIndex = 17;
            this.lblAccDesc.Text = "";
            // 
            // lblAnalysisDesc
            // 
            this.lblAnalysisDesc.Location = new System.Drawing.Point(12, 94);
            this.lblAnalysisDesc.Name = "lblAnalysisDesc";
            this.lblAnalysisDesc.Size = new System.Drawing.Size(20, 13);
            this.lblAnalysisDesc.TabIndex = 18;
            this.lblAnalysisDesc.Text = "";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 122);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 19;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnInsertLine
            // 
            this.btnInsertLine.Location = new System.Drawing.Point(93, 122);
            this.btnInsertLine.Name = "btnInsertLine";
            this.btnInsertLine.Size = new System.Drawing.Size(93, 23);
            this.btnInsertLine.TabIndex = 20;
            this.btnInsertLine.Text = "Insert Line";
            this.btnInsertLine.Click += new System.EventHandler(this.btnInsertLine_Click);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Location = new System.Drawing.Point(192, 122);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(93, 23);
            this.btnDeleteLine.TabIndex = 21;
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // btnBankRule
            // 
            this.btnBankRule.Location = new System.Drawing.Point(291, 122);
            this.btnBankRule.Name = "btnBankRule";
            this.btnBankRule.Size = new System.Drawing.Size(79, 23);
            this.btnBankRule.TabIndex = 22;
            this.btnBankRule.Text = "Bank Rule";
            this.btnBankRule.Click += new System.EventHandler(this.btnBankRule_Click);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(376, 122);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 23;
            this.btnReport.Text = "Report";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(457, 122);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 24;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(538, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(619, 122);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 26;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lblInputTotal);
            this.panelControl3.Controls.Add(this.txtInputTotal);
            this.panelControl3.Controls.Add(this.lblControlTotal);
            this.panelControl3.Controls.Add(this.txtControlTotal);
            this.panelControl3.Controls.Add(this.lblAccDesc);
            this.panelControl3.Controls.Add(this.lblAnalysisDesc);
            this.panelControl3.Controls.Add(this.btnAdd);
            this.panelControl3.Controls.Add(this.btnInsertLine);
            this.panelControl3.Controls.Add(this.btnDeleteLine);
            this.panelControl3.Controls.Add(this.btnBankRule);
            this.panelControl3.Controls.Add(this.btnReport);
            this.panelControl3.Controls.Add(this.btnSave);
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Controls.Add(this.btnFinish);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 400);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(712, 157);
            this.panelControl3.TabIndex = 27;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 576);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 576);
            // 
            // BankPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.KeyPreview = true;
            this.Name = "BankPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank Payment";
            this.Load += new System.EventHandler(this.BankPayment_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BankPayment_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BankPayment_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccountDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankIntAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankJournalNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBankPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwBankPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControlTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
