namespace ZalmeNia.Presentation_Layar
{
    partial class PostHoldInvoices
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rdbPeriod = new System.Windows.Forms.RadioButton();
            this.lblFromPeriod = new DevExpress.XtraEditors.LabelControl();
            this.dateEditPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblToPeriod = new DevExpress.XtraEditors.LabelControl();
            this.datEditToPeriod = new DevExpress.XtraEditors.TextEdit();
            this.rdbDate = new System.Windows.Forms.RadioButton();
            this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDate = new DevExpress.XtraEditors.DateEdit();
            this.lblToDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditToDate = new DevExpress.XtraEditors.DateEdit();
            this.lblCustomerAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerAcc = new DevExpress.XtraEditors.TextEdit();
            this.btnFindDeliveryAcc = new DevExpress.XtraEditors.SimpleButton();
            this.txtCustDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblNLAccCode = new DevExpress.XtraEditors.LabelControl();
            this.txtNLAccCode = new DevExpress.XtraEditors.TextEdit();
            this.btnNLAcc = new DevExpress.XtraEditors.SimpleButton();
            this.lblNLAnal = new DevExpress.XtraEditors.LabelControl();
            this.txtNLAnal = new DevExpress.XtraEditors.TextEdit();
            this.btnNLAnal = new DevExpress.XtraEditors.SimpleButton();
            this.lblReferenceDesc = new DevExpress.XtraEditors.LabelControl();
            this.txtReferenceDesc = new DevExpress.XtraEditors.TextEdit();
            this.btnReference = new DevExpress.XtraEditors.SimpleButton();
            this.lblCSVPath = new DevExpress.XtraEditors.LabelControl();
            this.txtBoxCSVPath = new DevExpress.XtraEditors.TextEdit();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoadInv = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.panelFilter = new DevExpress.XtraEditors.PanelControl();
            this.grdPostHoldInv = new DevExpress.XtraGrid.GridControl();
            this.grdvwPostHoldInv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelGrid = new DevExpress.XtraEditors.PanelControl();
            this.btnPost = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLAccCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLAnal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxCSVPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFilter)).BeginInit();
            this.panelFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPostHoldInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPostHoldInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdbPeriod
            // 
            this.rdbPeriod.Location = new System.Drawing.Point(12, 10);
            this.rdbPeriod.Name = "rdbPeriod";
            this.rdbPeriod.Size = new System.Drawing.Size(150, 19);
            this.rdbPeriod.TabIndex = 0;
            this.rdbPeriod.Text = "Period";
            this.rdbPeriod.CheckedChanged += new System.EventHandler(this.rdbPeriod_CheckedChanged);
            // 
            // lblFromPeriod
            // 
            this.lblFromPeriod.Location = new System.Drawing.Point(12, 41);
            this.lblFromPeriod.Name = "lblFromPeriod";
            this.lblFromPeriod.Size = new System.Drawing.Size(28, 13);
            this.lblFromPeriod.TabIndex = 1;
            this.lblFromPeriod.Text = "From";
            // 
            // dateEditPeriod
            // 
            this.dateEditPeriod.Location = new System.Drawing.Point(90, 38);
            this.dateEditPeriod.Name = "dateEditPeriod";
            this.dateEditPeriod.Size = new System.Drawing.Size(90, 20);
            this.dateEditPeriod.TabIndex = 2;
            this.dateEditPeriod.Leave += new System.EventHandler(this.dateEditPeriod_Leave);
            this.dateEditPeriod.Enter += new System.EventHandler(this.dateEditPeriod_Enter);
            this.dateEditPeriod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateEditPeriod_MouseDown);
            this.dateEditPeriod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dateEditPeriod_MouseUp);
            // 
            // lblToPeriod
            // 
            this.lblToPeriod.Location = new System.Drawing.Point(186, 38);
            this.lblToPeriod.Name = "lblToPeriod";
            this.lblToPeriod.Size = new System.Drawing.Size(20, 13);
            this.lblToPeriod.TabIndex = 3;
            this.lblToPeriod.Text = "To";
            // 
            // datEditToPeriod
            // 
            this.datEditToPeriod.Location = new System.Drawing.Point(212, 38);
            this.datEditToPeriod.Name = "datEditToPeriod";
            this.datEditToPeriod.Size = new System.Drawing.Size(90, 20);
            this.datEditToPeriod.TabIndex = 4;
            this.datEditToPeriod.Leave += new System.EventHandler(this.datEditToPeriod_Leave);
            this.datEditToPeriod.Enter += new System.EventHandler(this.datEditToPeriod_Enter);
            this.datEditToPeriod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datEditToPeriod_MouseDown);
            this.datEditToPeriod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datEditToPeriod_MouseUp);
            // 
            // rdbDate
            // 
            this.rdbDate.Location = new System.Drawing.Point(12, 66);
            this.rdbDate.Name = "rdbDate";
            this.rdbDate.Size = new System.Drawing.Size(150, 19);
            this.rdbDate.TabIndex = 5;
            this.rdbDate.Text = "Date";
            this.rdbDate.CheckedChanged += new System.EventHandler(this.rdbDate_CheckedChanged);
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(12, 97);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(28, 13);
            this.lblFromDate.TabIndex = 6;
            this.lblFromDate.Text = "From";
            // 
            // dateEditDate
            // 
            this.dateEditDate.EditValue = null;
            this.dateEditDate.Location = new System.Drawing.Point(90, 94);
            this.dateEditDate.Name = "dateEditDate";
            this.dateEditDate.Size = new System.Drawing.Size(110, 20);
            this.dateEditDate.TabIndex = 7;
            this.dateEditDate.Leave += new System.EventHandler(this.dateEditDate_Leave);
            this.dateEditDate.Enter += new System.EventHandler(this.dateEditDate_Enter);
            this.dateEditDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateEditDate_MouseDown);
            this.dateEditDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dateEditDate_MouseUp);
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(206, 94);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 8;
            this.lblToDate.Text = "To";
            // 
            // dateEditToDate
            // 
            this.dateEditToDate.EditValue = null;
            this.dateEditToDate.Location = new System.Drawing.Point(232, 94);
            this.dateEditToDate.Name = "dateEditToDate";
            this.dateEditToDate.Size = new System.Drawing.Size(110, 20);
            this.dateEditToDate.TabIndex = 9;
            this.dateEditToDate.Leave += new System.EventHandler(this.dateEditToDate_Leave);
            this.dateEditToDate.Enter += new System.EventHandler(this.dateEditToDate_Enter);
            this.dateEditToDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateEditToDate_MouseDown);
            this.dateEditToDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dateEditToDate_MouseUp);
            // 
            // lblCustomerAcc
            // 
            this.lblCustomerAcc.Location = new System.Drawing.Point(372, 13);
            this.lblCustomerAcc.Name = "lblCustomerAcc";
            this.lblCustomerAcc.Size = new System.Drawing.Size(46, 13);
            this.lblCustomerAcc.TabIndex = 10;
            this.lblCustomerAcc.Text = "Account";
            // 
            // txtCustomerAcc
            // 
            this.txtCustomerAcc.Location = new System.Drawing.Point(450, 10);
            this.txtCustomerAcc.Name = "txtCustomerAcc";
            this.txtCustomerAcc.Size = new System.Drawing.Size(200, 20);
            this.txtCustomerAcc.TabIndex = 11;
            this.txtCustomerAcc.Enter += new System.EventHandler(this.txtCustomerAcc_Enter);
            this.txtCustomerAcc.Validating += new System.ComponentModel.CancelEventHandler(this.txtCustomerAcc_Validating);
            this.txtCustomerAcc.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCustomerAcc_MouseUp);
            this.txtCustomerAcc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCustomerAcc_MouseDown);
            // 
            // btnFindDeliveryAcc
            // 
            this.btnFindDeliveryAcc.Location = new System.Drawing.Point(656, 10);
            this.btnFindDeliveryAcc.Name = "btnFindDeliveryAcc";
            this.btnFindDeliveryAcc.Size = new System.Drawing.Size(28, 20);
            this.btnFindDeliveryAcc.TabIndex = 12;
            this.btnFindDeliveryAcc.Text = "...";
            this.btnFindDeliveryAcc.Click += new System.EventHandler(this.btnFindDeliveryAcc_Click);
            // 
            // txtCustDesc
            // 
            this.txtCustDesc.Location = new System.Drawing.Point(690, 10);
            this.txtCustDesc.Name = "txtCustDesc";
            this.txtCustDesc.Size = new System.Drawing.Size(220, 20);
            this.txtCustDesc.TabIndex = 13;
            // 
            // lblNLAccCode
            // 
            this.lblNLAccCode.Location = new System.Drawing.Point(372, 41);
            this.lblNLAccCode.Name = "lblNLAccCode";
            this.lblNLAccCode.Size = new System.Drawing.Size(64, 13);
            this.lblNLAccCode.TabIndex = 14;
            this.lblNLAccCode.Text = "NL Account";
            // 
            // txtNLAccCode
            // 
            this.txtNLAccCode.Location = new System.Drawing.Point(450, 38);
            this.txtNLAccCode.Name = "txtNLAccCode";
            this.txtNLAccCode.Size = new System.Drawing.Size(200, 20);
            this.txtNLAccCode.TabIndex = 15;
            this.txtNLAccCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNLAccCode_KeyDown);
            this.txtNLAccCode.Leave += new System.EventHandler(this.txtNLAccCode_Leave);
            this.txtNLAccCode.Enter += new System.EventHandler(this.txtNLAccCode_Enter);
            this.txtNLAccCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtNLAccCode_MouseDown);
            this.txtNLAccCode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtNLAccCode_MouseUp);
            this.txtNLAccCode.Validating += new System.ComponentModel.CancelEventHandler(this.txtCustomerAcc_Validating);
            // 
            // btnNLAcc
            // 
            this.btnNLAcc.Location = new System.Drawing.Point(656, 38);
            this.btnNLAcc.Name = "btnNLAcc";
            this.btnNLAcc.Size = new System.Drawing.Size(28, 20);
            this.btnNLAcc.TabIndex = 16;
            this.btnNLAcc.Text = "...";
            this.btnNLAcc.Click += new System.EventHandler(this.btnNLAcc_Click);
            // 
            // lblNLAnal
            // 
            this.lblNLAnal.Location = new System.Drawing.Point(372, 69);
            this.lblNLAnal.Name = "lblNLAnal";
            this.lblNLAnal.Size = new System.Drawing.Size(70, 13);
            this.lblNLAnal.TabIndex = 17;
            this.lblNLAnal.Text = "NL Analysis";
            // 
            // txtNLAnal
            // 
            this.txtNLAnal.Location = new System.Drawing.Point(450, 66);
            this.txtNLAnal.Name = "txtNLAnal";
            this.txtNLAnal.Size = new System.Drawing.Size(200, 20);
            this.txtNLAnal.TabIndex = 18;
            this.txtNLAnal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNLAnal_KeyDown);
            this.txtNLAnal.Leave += new System.EventHandler(this.txtNLAnal_Leave);
            this.txtNLAnal.Enter += new System.EventHandler(this.txtNLAnal_Enter);
            this.txtNLAnal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtNLAnal_MouseDown);
            this.txtNLAnal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtNLAnal_MouseUp);
            this.txtNLAnal.Validating += new System.ComponentModel.CancelEventHandler(this.txtCustomerAcc_Validating);
            // 
            // btnNLAnal
            // 
            this.btnNLAnal.Location = new System.Drawing.Point(656, 66);
            this.btnNLAnal.Name = "btnNLAnal";
            this.btnNLAnal.Size = new System.Drawing.Size(28, 20);
            this.btnNLAnal.TabIndex = 19;
            this.btnNLAnal.Text = "...";
            this.btnNLAnal.Click += new System.EventHandler(this.btnNLAnal_Click);
            // 
            // lblReferenceDesc
            // 
            this.lblReferenceDesc.Location = new System.Drawing.Point(372, 97);
            this.lblReferenceDesc.Name = "lblReferenceDesc";
            this.lblReferenceDesc.Size = new System.Drawing.Size(58, 13);
            this.lblReferenceDesc.TabIndex = 20;
            this.lblReferenceDesc.Text = "Reference";
            // 
            // txtReferenceDesc
            // 
            this.txtReferenceDesc.Location = new System.Drawing.Point(450, 94);
            this.txtReferenceDesc.Name = "txtReferenceDesc";
            this.txtReferenceDesc.Size = new System.Drawing.Size(200, 20);
            this.txtReferenceDesc.TabIndex = 21;
            this.txtReferenceDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReferenceDesc_KeyDown);
            this.txtReferenceDesc.Leave += new System.EventHandler(this.txtReferenceDesc_Leave);
            this.txtReferenceDesc.Enter += new System.EventHandler(this.txtReferenceDesc_Enter);
            this.txtReferenceDesc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtReferenceDesc_MouseDown);
            this.txtReferenceDesc.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtReferenceDesc_MouseUp);
            // 
            // btnReference
            // 
            this.btnReference.Location = new System.Drawing.Point(656, 94);
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(28, 20);
            this.btnReference.TabIndex = 22;
            this.btnReference.Text = "...";
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // lblCSVPath
            // 
            this.lblCSVPath.Location = new System.Drawing.Point(372, 125);
            this.lblCSVPath.Name = "lblCSVPath";
            this.lblCSVPath.Size = new System.Drawing.Size(70, 13);
            this.lblCSVPath.TabIndex = 23;
            this.lblCSVPath.Text = "Import File";
            // 
            // txtBoxCSVPath
            // 
            this.txtBoxCSVPath.Location = new System.Drawing.Point(450, 122);
            this.txtBoxCSVPath.Name = "txtBoxCSVPath";
            this.txtBoxCSVPath.Size = new System.Drawing.Size(200, 20);
            this.txtBoxCSVPath.TabIndex = 24;
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(656, 122);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 20);
            this.btnImport.TabIndex = 25;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnLoadInv
            // 
            this.btnLoadInv.Location = new System.Drawing.Point(372, 150);
            this.btnLoadInv.Name = "btnLoadInv";
            this.btnLoadInv.Size = new System.Drawing.Size(75, 23);
            this.btnLoadInv.TabIndex = 26;
            this.btnLoadInv.Text = "Load";
            this.btnLoadInv.Click += new System.EventHandler(this.btnLoadInv_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(453, 150);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 27;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.rdbPeriod);
            this.panelFilter.Controls.Add(this.lblFromPeriod);
            this.panelFilter.Controls.Add(this.dateEditPeriod);
            this.panelFilter.Controls.Add(this.lblToPeriod);
            this.panelFilter.Controls.Add(this.datEditToPeriod);
            this.panelFilter.Controls.Add(this.rdbDate);
            this.panelFilter.Controls.Add(this.lblFromDate);
            this.panelFilter.Controls.Add(this.dateEditDate);
            this.panelFilter.Controls.Add(this.lblToDate);
            this.panelFilter.Controls.Add(this.dateEditToDate);
            this.panelFilter.Controls.Add(this.lblCustomerAcc);
            this.panelFilter.Controls.Add(this.txtCustomerAcc);
            this.panelFilter.Controls.Add(this.btnFindDeliveryAcc);
            this.panelFilter.Controls.Add(this.txtCustDesc);
            this.panelFilter.Controls.Add(this.lblNLAccCode);
            this.panelFilter.Controls.Add(this.txtNLAccCode);
            this.panelFilter.Controls.Add(this.btnNLAcc);
            this.panelFilter.Controls.Add(this.lblNLAnal);
            this.panelFilter.Controls.Add(this.txtNLAnal);
            this.panelFilter.Controls.Add(this.btnNLAnal);
            this.panelFilter.Controls.Add(this.lblReferenceDesc);
            this.panelFilter.Controls.Add(this.txtReferenceDesc);
            this.panelFilter.Controls.Add(this.btnReference);
            this.panelFilter.Controls.Add(this.lblCSVPath);
            this.panelFilter.Controls.Add(this.txtBoxCSVPath);
            this.panelFilter.Controls.Add(this.btnImport);
            this.panelFilter.Controls.Add(this.btnLoadInv);
            this.panelFilter.Controls.Add(this.btnClear);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(928, 185);
            this.panelFilter.TabIndex = 28;
            // 
            // grdPostHoldInv
            // 
            this.grdPostHoldInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPostHoldInv.Location = new System.Drawing.Point(12, 10);
            this.grdPostHoldInv.MainView = this.grdvwPostHoldInv;
            this.grdPostHoldInv.Name = "grdPostHoldInv";
            this.grdPostHoldInv.Size = new System.Drawing.Size(600, 250);
            this.grdPostHoldInv.TabIndex = 29;
            this.grdPostHoldInv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPostHoldInv});
            // 
            // grdvwPostHoldInv
            // 
            this.grdvwPostHoldInv.GridControl = this.grdPostHoldInv;
            this.grdvwPostHoldInv.Name = "grdvwPostHoldInv";
            this.grdvwPostHoldInv.OptionsView.ShowGroupPanel = false;
            this.grdvwPostHoldInv.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwPostHoldInv_CellValueChanging);
            this.grdvwPostHoldInv.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdvwPostHoldInv_CustomDrawRowIndicator);
            this.grdvwPostHoldInv.ColumnPositionChanged += new System.EventHandler(this.grdvwPostHoldInv_ColumnPositionChanged);
            this.grdvwPostHoldInv.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdvwPostHoldInv_ColumnWidthChanged);
            this.grdvwPostHoldInv.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwPostHoldInv_ShowingEditor);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.grdPostHoldInv);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 185);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(624, 270);
            this.panelGrid.TabIndex = 30;
            // 
            // btnPost
            // 
            this.btnPost.Location = new System.Drawing.Point(12, 10);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(75, 23);
            this.btnPost.TabIndex = 31;
            this.btnPost.Text = "Post";
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(93, 10);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 32;
            this.btnEdit.Text = "Edit";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(174, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 33;
            this.btnPrint.Text = "Print";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(255, 10);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 34;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(336, 10);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 35;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnPost);
            this.panelButtons.Controls.Add(this.btnEdit);
            this.panelButtons.Controls.Add(this.btnPrint);
            this.panelButtons.Controls.Add(this.btnDelete);
            this.panelButtons.Controls.Add(this.btnExit);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 455);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(429, 45);
            this.panelButtons.TabIndex = 36;
            // 
            // PostHoldInvoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.panelFilter);
            this.Controls.Add(this.panelButtons);
            this.KeyPreview = true;
            this.Name = "PostHoldInvoices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Post Hold Invoices";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PostHoldInvoices_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PostHoldInvoices_KeyDown);
            this.Activated += new System.EventHandler(this.PostHoldInvoices_Activated);
            this.Load += new System.EventHandler(this.PostHoldInvoices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLAccCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLAnal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxCSVPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFilter)).EndInit();
            this.panelFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPostHoldInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPostHoldInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraEditors.PanelControl panelGrid;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private System.Windows.Forms.RadioButton rdbPeriod;
        private System.Windows.Forms.RadioButton rdbDate;
        private DevExpress.XtraEditors.TextEdit dateEditPeriod;
        private DevExpress.XtraEditors.TextEdit datEditToPeriod;
        private DevExpress.XtraEditors.DateEdit dateEditDate;
        private DevExpress.XtraEditors.DateEdit dateEditToDate;
        private DevExpress.XtraEditors.LabelControl lblFromPeriod;
        private DevExpress.XtraEditors.LabelControl lblToPeriod;
        private DevExpress.XtraEditors.LabelControl lblFromDate;
        private DevExpress.XtraEditors.LabelControl lblToDate;
        private DevExpress.XtraEditors.TextEdit txtCustomerAcc;
        private DevExpress.XtraEditors.SimpleButton btnFindDeliveryAcc;
        private DevExpress.XtraEditors.TextEdit txtCustDesc;
        private DevExpress.XtraEditors.TextEdit txtNLAccCode;
        private DevExpress.XtraEditors.SimpleButton btnNLAcc;
        private DevExpress.XtraEditors.TextEdit txtNLAnal;
        private DevExpress.XtraEditors.SimpleButton btnNLAnal;
        private DevExpress.XtraEditors.TextEdit txtReferenceDesc;
        private DevExpress.XtraEditors.SimpleButton btnReference;
        private DevExpress.XtraEditors.SimpleButton btnLoadInv;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.TextEdit txtBoxCSVPath;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraGrid.GridControl grdPostHoldInv;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwPostHoldInv;
        private DevExpress.XtraEditors.SimpleButton btnPost;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.LabelControl lblCustomerAcc;
        private DevExpress.XtraEditors.LabelControl lblNLAccCode;
        private DevExpress.XtraEditors.LabelControl lblNLAnal;
        private DevExpress.XtraEditors.LabelControl lblReferenceDesc;
        private DevExpress.XtraEditors.LabelControl lblCSVPath;
    }
}
