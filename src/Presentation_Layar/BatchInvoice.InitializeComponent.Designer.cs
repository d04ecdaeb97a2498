namespace ZalmeNia.Presentation_Layar
{
    partial class BatchInvoice
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblAcount = new DevExpress.XtraEditors.LabelControl();
            this.txtAccountName = new DevExpress.XtraEditors.TextEdit();
            this.lblAccName = new DevExpress.XtraEditors.LabelControl();
            this.txtNLAccName = new DevExpress.XtraEditors.TextEdit();
            this.lblLastEntryno = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.grdBatchInv = new DevExpress.XtraGrid.GridControl();
            this.grdvwBatchInv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBatchInvoice = new DevExpress.XtraEditors.GroupControl();
            this.btnInsertLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.lblDeleteGridLine = new DevExpress.XtraEditors.LabelControl();
            this.lblExtraDesc = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lblVatRate = new DevExpress.XtraEditors.LabelControl();
            this.txtVarRate = new DevExpress.XtraEditors.TextEdit();
            this.lblBatchTotal = new DevExpress.XtraEditors.LabelControl();
            this.txtBatchTotal = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemorize = new DevExpress.XtraEditors.SimpleButton();
            this.btnRecall = new DevExpress.XtraEditors.SimpleButton();
            this.btnStore = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLAccName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBatchInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwBatchInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBatchInvoice)).BeginInit();
            this.groupBatchInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVarRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAcount
            // 
            this.lblAcount.Location = new System.Drawing.Point(12, 13);
            this.lblAcount.Name = "lblAcount";
            this.lblAcount.Size = new System.Drawing.Size(76, 13);
            this.lblAcount.TabIndex = 0;
            this.lblAcount.Text = "Account Name";
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(114, 10);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Properties.ReadOnly = true;
            this.txtAccountName.Size = new System.Drawing.Size(300, 20);
            this.txtAccountName.TabIndex = 1;
            // 
            // lblAccName
            // 
            this.lblAccName.Location = new System.Drawing.Point(12, 41);
            this.lblAccName.Name = "lblAccName";
            this.lblAccName.Size = new System.Drawing.Size(94, 13);
            this.lblAccName.TabIndex = 2;
            this.lblAccName.Text = "NL Account Name";
            // 
            // txtNLAccName
            // 
            this.txtNLAccName.Location = new System.Drawing.Point(114, 38);
            this.txtNLAccName.Name = "txtNLAccName";
            this.txtNLAccName.Properties.ReadOnly = true;
            this.txtNLAccName.Size = new System.Drawing.Size(300, 20);
            this.txtNLAccName.TabIndex = 3;
            // 
            // lblLastEntryno
            // 
            this.lblLastEntryno.Location = new System.Drawing.Point(12, 66);
            this.lblLastEntryno.Name = "lblLastEntryno";
            this.lblLastEntryno.Size = new System.Drawing.Size(20, 13);
            this.lblLastEntryno.TabIndex = 4;
            this.lblLastEntryno.Text = "";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblAcount);
            this.panelControl1.Controls.Add(this.txtAccountName);
            this.panelControl1.Controls.Add(this.lblAccName);
            this.panelControl1.Controls.Add(this.txtNLAccName);
            this.panelControl1.Controls.Add(this.lblLastEntryno);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(432, 98);
            this.panelControl1.TabIndex = 5;
            // 
            // grdBatchInv
            // 
            this.grdBatchInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBatchInv.Location = new System.Drawing.Point(12, 28);
            this.grdBatchInv.MainView = this.grdvwBatchInv;
            this.grdBatchInv.Name = "grdBatchInv";
            this.grdBatchInv.Size = new System.Drawing.Size(600, 250);
            this.grdBatchInv.TabIndex = 6;
            this.grdBatchInv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwBatchInv});
            this.grdBatchInv.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdBatchInv_ProcessGridKey);
            // 
            // grdvwBatchInv
            // 
            this.grdvwBatchInv.GridControl = this.grdBatchInv;
            this.grdvwBatchInv.Name = "grdvwBatchInv";
            this.grdvwBatchInv.OptionsView.ShowGroupPanel = false;
            this.grdvwBatchInv.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvwBatchInv_ValidatingEditor);
            this.grdvwBatchInv.ColumnPositionChanged += new System.EventHandler(this.grdvwBatchInv_ColumnPositionChanged);
            this.grdvwBatchInv.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdvwBatchInv_ColumnWidthChanged);
            this.grdvwBatchInv.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwBatchInv_CellValueChanged);
            this.grdvwBatchInv.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwBatchInv_ShowingEditor);
            this.grdvwBatchInv.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwBatchInv_CustomRowCellEdit);
            this.grdvwBatchInv.GotFocus += new System.EventHandler(this.grdvwBatchInv_GotFocus);
            this.grdvwBatchInv.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdvwBatchInv_CustomDrawRowIndicator);
            this.grdvwBatchInv.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwBatchInv_CustomColumnDisplayText);
            this.grdvwBatchInv.LostFocus += new System.EventHandler(this.grdvwBatchInv_LostFocus);
            this.grdvwBatchInv.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdvwBatchInv_CustomDrawColumnHeader);
            this.grdvwBatchInv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdvwBatchInv_MouseDown);
            this.grdvwBatchInv.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdvwBatchInv_MouseMove);
            this.grdvwBatchInv.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdvwBatchInv_MouseUp);
            // 
            // groupBatchInvoice
            // 
            this.groupBatchInvoice.Controls.Add(this.grdBatchInv);
            this.groupBatchInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBatchInvoice.Location = new System.Drawing.Point(0, 98);
            this.groupBatchInvoice.Name = "groupBatchInvoice";
            this.groupBatchInvoice.Size = new System.Drawing.Size(624, 288);
            this.groupBatchInvoice.TabIndex = 7;
            this.groupBatchInvoice.Text = "Batch Invoice";
            // 
            // btnInsertLine
            // 
            this.btnInsertLine.Location = new System.Drawing.Point(12, 10);
            this.btnInsertLine.Name = "btnInsertLine";
            this.btnInsertLine.Size = new System.Drawing.Size(93, 23);
            this.btnInsertLine.TabIndex = 8;
            this.btnInsertLine.Text = "Insert Line";
            this.btnInsertLine.Click += new System.EventHandler(this.btnInsertLine_Click);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Location = new System.Drawing.Point(111, 10);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(93, 23);
            this.btnDeleteLine.TabIndex = 9;
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // lblDeleteGridLine
            // 
            this.lblDeleteGridLine.Location = new System.Drawing.Point(210, 10);
            this.lblDeleteGridLine.Name = "lblDeleteGridLine";
            this.lblDeleteGridLine.Size = new System.Drawing.Size(100, 13);
            this.lblDeleteGridLine.TabIndex = 10;
            this.lblDeleteGridLine.Text = "Delete Grid Line";
            // 
            // lblExtraDesc
            // 
            this.lblExtraDesc.Location = new System.Drawing.Point(12, 41);
            this.lblExtraDesc.Name = "lblExtraDesc";
            this.lblExtraDesc.Size = new System.Drawing.Size(20, 13);
            this.lblExtraDesc.TabIndex = 11;
            this.lblExtraDesc.Text = "";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnInsertLine);
            this.panelControl3.Controls.Add(this.btnDeleteLine);
            this.panelControl3.Controls.Add(this.lblDeleteGridLine);
            this.panelControl3.Controls.Add(this.lblExtraDesc);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 386);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(328, 73);
            this.panelControl3.TabIndex = 12;
            // 
            // lblVatRate
            // 
            this.lblVatRate.Location = new System.Drawing.Point(12, 13);
            this.lblVatRate.Name = "lblVatRate";
            this.lblVatRate.Size = new System.Drawing.Size(58, 13);
            this.lblVatRate.TabIndex = 13;
            this.lblVatRate.Text = "VAT Rate";
            // 
            // txtVarRate
            // 
            this.txtVarRate.Location = new System.Drawing.Point(90, 10);
            this.txtVarRate.Name = "txtVarRate";
            this.txtVarRate.Properties.ReadOnly = true;
            this.txtVarRate.Size = new System.Drawing.Size(200, 20);
            this.txtVarRate.TabIndex = 14;
            // 
            // lblBatchTotal
            // 
            this.lblBatchTotal.Location = new System.Drawing.Point(12, 41);
            this.lblBatchTotal.Name = "lblBatchTotal";
            this.lblBatchTotal.Size = new System.Drawing.Size(70, 13);
            this.lblBatchTotal.TabIndex = 15;
            this.lblBatchTotal.Text = "Batch Total";
            // 
            // txtBatchTotal
            // 
            this.txtBatchTotal.Location = new System.Drawing.Point(90, 38);
            this.txtBatchTotal.Name = "txtBatchTotal";
            this.txtBatchTotal.Properties.ReadOnly = true;
            this.txtBatchTotal.Size = new System.Drawing.Size(200, 20);
            this.txtBatchTotal.TabIndex = 16;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 66);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnMemorize
            // 
            this.btnMemorize.Location = new System.Drawing.Point(93, 66);
            this.btnMemorize.Name = "btnMemorize";
            this.btnMemorize.Size = new System.Drawing.Size(75, 23);
            this.btnMemorize.TabIndex = 18;
            this.btnMemorize.Text = "Memorize";
            this.btnMemorize.Click += new System.EventHandler(this.btnMemorize_Click);
            // 
            // btnRecall
            // 
            this.btnRecall.Location = new System.Drawing.Point(174, 66);
            this.btnRecall.Name = "btnRecall";
            this.btnRecall.Size = new System.Drawing.Size(75, 23);
            this.btnRecall.TabIndex = 19;
            this.btnRecall.Text = "Recall";
            this.btnRecall.Click += new System.EventHandler(this.btnRecall_Click);
            // 
            // btnStore
            // 
            this.btnStore.Location = new System.Drawing.Point(255, 66);
            this.btnStore.Name = "btnStore";
            this.btnStore.Size = new System.Drawing.Size(75, 23);
            this.btnStore.TabIndex = 20;
            this.btnStore.Text = "Store";
            this.btnStore.Click += new System.EventHandler(this.btnStore_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(336, 66);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(417, 66);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 22;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblVatRate);
            this.panelControl2.Controls.Add(this.txtVarRate);
            this.panelControl2.Controls.Add(this.lblBatchTotal);
            this.panelControl2.Controls.Add(this.txtBatchTotal);
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Controls.Add(this.btnMemorize);
            this.panelControl2.Controls.Add(this.btnRecall);
            this.panelControl2.Controls.Add(this.btnStore);
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.btnFinish);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 459);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(510, 101);
            this.panelControl2.TabIndex = 23;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 0);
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
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 600);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 600);
            // 
            // BatchInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.groupBatchInvoice);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.KeyPreview = true;
            this.Name = "BatchInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Batch Invoice";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BatchInvoice_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BatchInvoice_FormClosing);
            this.Load += new System.EventHandler(this.BatchInvoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLAccName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBatchInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwBatchInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBatchInvoice)).EndInit();
            this.groupBatchInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtVarRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
