namespace ZalmeNia.Presentation_Layar
{
    partial class ZoomNLJournal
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZoomNLJournal));
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grdNLJrnl = new DevExpress.XtraGrid.GridControl();
            this.grdvwNLJrnl = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositryChkAlloNull = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtTrandate = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.lblExchange = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrency = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblTemplate = new DevExpress.XtraEditors.LabelControl();
            this.txtTemplate = new DevExpress.XtraEditors.TextEdit();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtNLJrnlNo = new DevExpress.XtraEditors.TextEdit();
            this.lblJrnlNo = new DevExpress.XtraEditors.LabelControl();
            this.btnInvDoc = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnSLEntry = new DevExpress.XtraEditors.SimpleButton();
            this.txtINVDocNo = new DevExpress.XtraEditors.TextEdit();
            this.lblINVDocumentNo = new DevExpress.XtraEditors.LabelControl();
            this.txtEntryNo = new DevExpress.XtraEditors.TextEdit();
            this.lblEntryNo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNLJrnl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwNLJrnl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositryChkAlloNull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrandate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLJrnlNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtINVDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(704, 441);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 12;
            this.btnFinish.Text = "Exit";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.grdNLJrnl);
            this.groupControl2.Location = new System.Drawing.Point(0, 165);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(787, 270);
            this.groupControl2.TabIndex = 11;
            this.groupControl2.Text = "Journal Entry";
            // 
            // grdNLJrnl
            // 
            this.grdNLJrnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNLJrnl.Location = new System.Drawing.Point(2, 22);
            this.grdNLJrnl.MainView = this.grdvwNLJrnl;
            this.grdNLJrnl.Name = "grdNLJrnl";
            this.grdNLJrnl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositryChkAlloNull});
            this.grdNLJrnl.Size = new System.Drawing.Size(783, 246);
            this.grdNLJrnl.TabIndex = 3;
            this.grdNLJrnl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwNLJrnl});
            // 
            // grdvwNLJrnl
            // 
            this.grdvwNLJrnl.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwNLJrnl.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwNLJrnl.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwNLJrnl.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwNLJrnl.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.grdvwNLJrnl.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwNLJrnl.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwNLJrnl.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwNLJrnl.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.grdvwNLJrnl.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwNLJrnl.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwNLJrnl.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwNLJrnl.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.grdvwNLJrnl.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwNLJrnl.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwNLJrnl.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwNLJrnl.GridControl = this.grdNLJrnl;
            this.grdvwNLJrnl.Name = "grdvwNLJrnl";
            this.grdvwNLJrnl.OptionsCustomization.AllowSort = false;
            this.grdvwNLJrnl.OptionsView.ShowFooter = true;
            this.grdvwNLJrnl.OptionsView.ShowGroupPanel = false;
            // 
            // repositryChkAlloNull
            // 
            this.repositryChkAlloNull.AutoHeight = false;
            this.repositryChkAlloNull.Name = "repositryChkAlloNull";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.txtTrandate);
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Controls.Add(this.lblDescription);
            this.groupControl1.Controls.Add(this.txtExchangeRate);
            this.groupControl1.Controls.Add(this.lblExchange);
            this.groupControl1.Controls.Add(this.txtCurrency);
            this.groupControl1.Controls.Add(this.lblCurrency);
            this.groupControl1.Controls.Add(this.txtPeriod);
            this.groupControl1.Controls.Add(this.lblPeriod);
            this.groupControl1.Controls.Add(this.lblDate);
            this.groupControl1.Controls.Add(this.lblTemplate);
            this.groupControl1.Controls.Add(this.txtTemplate);
            this.groupControl1.Location = new System.Drawing.Point(0, 35);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(794, 139);
            this.groupControl1.TabIndex = 8;
            this.groupControl1.Text = "Journal Details";
            // 
            // txtTrandate
            // 
            this.txtTrandate.Location = new System.Drawing.Point(96, 60);
            this.txtTrandate.Name = "txtTrandate";
            this.txtTrandate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtTrandate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTrandate.Properties.Mask.EditMask = "d";
            this.txtTrandate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtTrandate.Properties.ReadOnly = true;
            this.txtTrandate.Size = new System.Drawing.Size(100, 20);
            this.txtTrandate.TabIndex = 6;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(309, 91);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDescription.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDescription.Properties.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(175, 20);
            this.txtDescription.TabIndex = 10;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(224, 91);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(53, 13);
            this.lblDescription.TabIndex = 12;
            this.lblDescription.Text = "Description";
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.Location = new System.Drawing.Point(309, 61);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtExchangeRate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtExchangeRate.Properties.ReadOnly = true;
            this.txtExchangeRate.Size = new System.Drawing.Size(110, 20);
            this.txtExchangeRate.TabIndex = 9;
            // 
            // lblExchange
            // 
            this.lblExchange.Location = new System.Drawing.Point(224, 64);
            this.lblExchange.Name = "lblExchange";
            this.lblExchange.Size = new System.Drawing.Size(73, 13);
            this.lblExchange.TabIndex = 10;
            this.lblExchange.Text = "Exchange Rate";
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(309, 31);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurrency.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurrency.Properties.ReadOnly = true;
            this.txtCurrency.Size = new System.Drawing.Size(79, 20);
            this.txtCurrency.TabIndex = 8;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Location = new System.Drawing.Point(224, 34);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(44, 13);
            this.lblCurrency.TabIndex = 7;
            this.lblCurrency.Text = "Currency";
            // 
            // txtPeriod
            // 
            this.txtPeriod.Location = new System.Drawing.Point(96, 87);
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriod.Properties.ReadOnly = true;
            this.txtPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtPeriod.TabIndex = 7;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(13, 94);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(30, 13);
            this.lblPeriod.TabIndex = 5;
            this.lblPeriod.Text = "Period";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(13, 63);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(23, 13);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "Date";
            // 
            // lblTemplate
            // 
            this.lblTemplate.Location = new System.Drawing.Point(13, 34);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(44, 13);
            this.lblTemplate.TabIndex = 1;
            this.lblTemplate.Text = "Template";
            // 
            // txtTemplate
            // 
            this.txtTemplate.Location = new System.Drawing.Point(96, 31);
            this.txtTemplate.Name = "txtTemplate";
            this.txtTemplate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtTemplate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTemplate.Properties.ReadOnly = true;
            this.txtTemplate.Size = new System.Drawing.Size(100, 20);
            this.txtTemplate.TabIndex = 5;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 472);
            this.barDockControlBottom.Manager = null;
            this.barDockControlBottom.Size = new System.Drawing.Size(788, 0);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtNLJrnlNo);
            this.panelControl2.Controls.Add(this.lblJrnlNo);
            this.panelControl2.Controls.Add(this.btnInvDoc);
            this.panelControl2.Controls.Add(this.btnSLEntry);
            this.panelControl2.Controls.Add(this.txtINVDocNo);
            this.panelControl2.Controls.Add(this.lblINVDocumentNo);
            this.panelControl2.Controls.Add(this.txtEntryNo);
            this.panelControl2.Controls.Add(this.lblEntryNo);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(788, 34);
            this.panelControl2.TabIndex = 102;
            // 
            // txtNLJrnlNo
            // 
            this.txtNLJrnlNo.Location = new System.Drawing.Point(96, 7);
            this.txtNLJrnlNo.Name = "txtNLJrnlNo";
            this.txtNLJrnlNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNLJrnlNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNLJrnlNo.Properties.ReadOnly = true;
            this.txtNLJrnlNo.Size = new System.Drawing.Size(83, 20);
            this.txtNLJrnlNo.TabIndex = 0;
            // 
            // lblJrnlNo
            // 
            this.lblJrnlNo.Location = new System.Drawing.Point(13, 10);
            this.lblJrnlNo.Name = "lblJrnlNo";
            this.lblJrnlNo.Size = new System.Drawing.Size(70, 13);
            this.lblJrnlNo.TabIndex = 32;
            this.lblJrnlNo.Text = "NL Journal No.";
            // 
            // btnInvDoc
            // 
            this.btnInvDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInvDoc.ImageOptions.ImageIndex = 0;
            this.btnInvDoc.ImageOptions.ImageList = this.imageCollection1;
            this.btnInvDoc.Location = new System.Drawing.Point(742, 7);
            this.btnInvDoc.Name = "btnInvDoc";
            this.btnInvDoc.Size = new System.Drawing.Size(25, 20);
            this.btnInvDoc.TabIndex = 4;
            this.btnInvDoc.Click += new System.EventHandler(this.btnInvDoc_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // btnSLEntry
            // 
            this.btnSLEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSLEntry.ImageOptions.ImageIndex = 0;
            this.btnSLEntry.ImageOptions.ImageList = this.imageCollection1;
            this.btnSLEntry.Location = new System.Drawing.Point(415, 9);
            this.btnSLEntry.Name = "btnSLEntry";
            this.btnSLEntry.Size = new System.Drawing.Size(25, 20);
            this.btnSLEntry.TabIndex = 2;
            this.btnSLEntry.Click += new System.EventHandler(this.btnSLEntry_Click);
            // 
            // txtINVDocNo
            // 
            this.txtINVDocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtINVDocNo.Location = new System.Drawing.Point(636, 7);
            this.txtINVDocNo.Name = "txtINVDocNo";
            this.txtINVDocNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtINVDocNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtINVDocNo.Properties.ReadOnly = true;
            this.txtINVDocNo.Size = new System.Drawing.Size(100, 20);
            this.txtINVDocNo.TabIndex = 3;
            // 
            // lblINVDocumentNo
            // 
            this.lblINVDocumentNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblINVDocumentNo.Location = new System.Drawing.Point(530, 10);
            this.lblINVDocumentNo.Name = "lblINVDocumentNo";
            this.lblINVDocumentNo.Size = new System.Drawing.Size(91, 13);
            this.lblINVDocumentNo.TabIndex = 30;
            this.lblINVDocumentNo.Text = "Inv. Document No.";
            // 
            // txtEntryNo
            // 
            this.txtEntryNo.Location = new System.Drawing.Point(309, 9);
            this.txtEntryNo.Name = "txtEntryNo";
            this.txtEntryNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtEntryNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtEntryNo.Properties.ReadOnly = true;
            this.txtEntryNo.Size = new System.Drawing.Size(100, 20);
            this.txtEntryNo.TabIndex = 1;
            // 
            // lblEntryNo
            // 
            this.lblEntryNo.Location = new System.Drawing.Point(224, 11);
            this.lblEntryNo.Name = "lblEntryNo";
            this.lblEntryNo.Size = new System.Drawing.Size(60, 13);
            this.lblEntryNo.TabIndex = 26;
            this.lblEntryNo.Text = "PL Entry No.";
            // 
            // ZoomNLJournal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 472);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MinimumSize = new System.Drawing.Size(794, 500);
            this.Name = "ZoomNLJournal";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZoomNLJournal";
            this.Load += new System.EventHandler(this.ZoomNLJournal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNLJrnl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwNLJrnl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositryChkAlloNull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrandate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLJrnlNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtINVDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl grdNLJrnl;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwNLJrnl;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositryChkAlloNull;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit txtExchangeRate;
        private DevExpress.XtraEditors.LabelControl lblExchange;
        private DevExpress.XtraEditors.TextEdit txtCurrency;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.TextEdit txtPeriod;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblTemplate;
        private DevExpress.XtraEditors.TextEdit txtTemplate;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnInvDoc;
        private DevExpress.XtraEditors.SimpleButton btnSLEntry;
        private DevExpress.XtraEditors.TextEdit txtINVDocNo;
        private DevExpress.XtraEditors.LabelControl lblINVDocumentNo;
        private DevExpress.XtraEditors.TextEdit txtEntryNo;
        private DevExpress.XtraEditors.LabelControl lblEntryNo;
        private DevExpress.XtraEditors.TextEdit txtNLJrnlNo;
        private DevExpress.XtraEditors.LabelControl lblJrnlNo;
        private DevExpress.XtraEditors.TextEdit txtTrandate;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
