using DevExpress.XtraEditors;
namespace ZalmeNia.Presentation_Layar
{
    partial class PaymentReallocateForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentReallocateForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            this.txtPeriodTo = new DevExpress.XtraEditors.TextEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrency = new DevExpress.XtraEditors.TextEdit();
            this.txtAccDesc = new DevExpress.XtraEditors.TextEdit();
            this.txtPeriodFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.btnFindAccount = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lblAcount = new DevExpress.XtraEditors.LabelControl();
            this.txtAccount = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grdReallocate = new DevExpress.XtraGrid.GridControl();
            this.grdvwReallocate = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReallocate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwReallocate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnShow);
            this.panelControl1.Controls.Add(this.txtPeriodTo);
            this.panelControl1.Controls.Add(this.lblTo);
            this.panelControl1.Controls.Add(this.lblCurrency);
            this.panelControl1.Controls.Add(this.txtCurrency);
            this.panelControl1.Controls.Add(this.txtAccDesc);
            this.panelControl1.Controls.Add(this.txtPeriodFrom);
            this.panelControl1.Controls.Add(this.lblPeriod);
            this.panelControl1.Controls.Add(this.btnFindAccount);
            this.panelControl1.Controls.Add(this.lblAcount);
            this.panelControl1.Controls.Add(this.txtAccount);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(976, 76);
            this.panelControl1.TabIndex = 1;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(891, 48);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(73, 20);
            this.btnShow.TabIndex = 5;
            this.btnShow.Text = "Show";
            this.btnShow.Visible = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // txtPeriodTo
            // 
            this.txtPeriodTo.EnterMoveNextControl = true;
            this.txtPeriodTo.Location = new System.Drawing.Point(222, 49);
            this.txtPeriodTo.Name = "txtPeriodTo";
            this.txtPeriodTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriodTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriodTo.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriodTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriodTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriodTo.Size = new System.Drawing.Size(100, 20);
            this.txtPeriodTo.TabIndex = 4;
            this.txtPeriodTo.Leave += new System.EventHandler(this.txtPeriodTo_Leave);
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(188, 51);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(12, 13);
            this.lblTo.TabIndex = 70;
            this.lblTo.Text = "To";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrency.Location = new System.Drawing.Point(414, 51);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(47, 13);
            this.lblCurrency.TabIndex = 69;
            this.lblCurrency.Text = "Currency ";
            // 
            // txtCurrency
            // 
            this.txtCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrency.Location = new System.Drawing.Point(478, 48);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCurrency.Properties.Appearance.Options.UseBackColor = true;
            this.txtCurrency.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurrency.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurrency.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrency.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCurrency.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCurrency.Properties.ReadOnly = true;
            this.txtCurrency.Size = new System.Drawing.Size(100, 20);
            this.txtCurrency.TabIndex = 58;
            // 
            // txtAccDesc
            // 
            this.txtAccDesc.Enabled = false;
            this.txtAccDesc.EnterMoveNextControl = true;
            this.txtAccDesc.Location = new System.Drawing.Point(222, 11);
            this.txtAccDesc.Name = "txtAccDesc";
            this.txtAccDesc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAccDesc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccDesc.Properties.Appearance.Options.UseBackColor = true;
            this.txtAccDesc.Properties.Appearance.Options.UseFont = true;
            this.txtAccDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAccDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAccDesc.Size = new System.Drawing.Size(356, 20);
            this.txtAccDesc.TabIndex = 56;
            // 
            // txtPeriodFrom
            // 
            this.txtPeriodFrom.EnterMoveNextControl = true;
            this.txtPeriodFrom.Location = new System.Drawing.Point(73, 48);
            this.txtPeriodFrom.Name = "txtPeriodFrom";
            this.txtPeriodFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriodFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriodFrom.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriodFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriodFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriodFrom.Size = new System.Drawing.Size(100, 20);
            this.txtPeriodFrom.TabIndex = 3;
            this.txtPeriodFrom.Leave += new System.EventHandler(this.txtPeriodFrom_Leave);
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(17, 51);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(33, 13);
            this.lblPeriod.TabIndex = 67;
            this.lblPeriod.Text = "Period ";
            // 
            // btnFindAccount
            // 
            this.btnFindAccount.ImageOptions.ImageIndex = 0;
            this.btnFindAccount.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindAccount.Location = new System.Drawing.Point(182, 11);
            this.btnFindAccount.Name = "btnFindAccount";
            this.btnFindAccount.Size = new System.Drawing.Size(25, 20);
            this.btnFindAccount.TabIndex = 2;
            this.btnFindAccount.Click += new System.EventHandler(this.btnFindAccount_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24 - Copy.png");
            // 
            // lblAcount
            // 
            this.lblAcount.Location = new System.Drawing.Point(17, 14);
            this.lblAcount.Name = "lblAcount";
            this.lblAcount.Size = new System.Drawing.Size(42, 13);
            this.lblAcount.TabIndex = 64;
            this.lblAcount.Text = "Account ";
            // 
            // txtAccount
            // 
            this.txtAccount.EnterMoveNextControl = true;
            this.txtAccount.Location = new System.Drawing.Point(73, 12);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAccount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAccount.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAccount.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtAccount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAccount.Size = new System.Drawing.Size(100, 20);
            this.txtAccount.TabIndex = 1;
            this.txtAccount.TextChanged += new System.EventHandler(this.txtAccount_TextChanged);
            this.txtAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccount_KeyDown);
            this.txtAccount.Leave += new System.EventHandler(this.txtAccount_Leave);
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.grdReallocate);
            this.panelControl2.Location = new System.Drawing.Point(2, 79);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(975, 320);
            this.panelControl2.TabIndex = 2;
            // 
            // grdReallocate
            // 
            this.grdReallocate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReallocate.LookAndFeel.SkinName = "The Asphalt World";
            this.grdReallocate.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdReallocate.Location = new System.Drawing.Point(2, 2);
            this.grdReallocate.MainView = this.grdvwReallocate;
            this.grdReallocate.Name = "grdReallocate";
            this.grdReallocate.Size = new System.Drawing.Size(971, 316);
            this.grdReallocate.TabIndex = 6;
            this.grdReallocate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwReallocate});
            // 
            // grdvwReallocate
            // 
            this.grdvwReallocate.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwReallocate.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwReallocate.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwReallocate.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwReallocate.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.grdvwReallocate.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwReallocate.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwReallocate.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwReallocate.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.grdvwReallocate.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwReallocate.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwReallocate.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwReallocate.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.grdvwReallocate.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwReallocate.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwReallocate.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwReallocate.GridControl = this.grdReallocate;
            this.grdvwReallocate.Name = "grdvwReallocate";
            this.grdvwReallocate.OptionsCustomization.AllowSort = false;
            this.grdvwReallocate.OptionsDetail.AllowExpandEmptyDetails = true;
            this.grdvwReallocate.OptionsLayout.StoreDataSettings = false;
            this.grdvwReallocate.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwReallocate.OptionsView.ShowFooter = true;
            this.grdvwReallocate.OptionsView.ShowGroupPanel = false;
            this.grdvwReallocate.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwReallocate_CustomRowCellEdit);
            this.grdvwReallocate.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwReallocate_ShowingEditor);
            this.grdvwReallocate.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwReallocate_CellValueChanged);
            this.grdvwReallocate.GotFocus += new System.EventHandler(this.grdvwReallocate_GotFocus);
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl3.Controls.Add(this.txtDescription);
            this.panelControl3.Controls.Add(this.btnExit);
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Controls.Add(this.btnSave);
            this.panelControl3.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Location = new System.Drawing.Point(2, 401);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(973, 36);
            this.panelControl3.TabIndex = 3;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDescription.Enabled = false;
            this.txtDescription.Location = new System.Drawing.Point(10, 10);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescription.Properties.Appearance.Options.UseFont = true;
            this.txtDescription.Size = new System.Drawing.Size(533, 20);
            this.txtDescription.TabIndex = 70;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(891, 8);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(73, 23);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(812, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(733, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(73, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // PaymentReallocateForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 438);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "Office 2007 Silver";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimumSize = new System.Drawing.Size(992, 476);
            this.Name = "PaymentReallocateForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PaymentReallocateForm";
            this.Load += new System.EventHandler(this.PaymentReallocateForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReallocate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwReallocate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        // Declarations 
        ZalmeNia.BussinessLogic.PLProperties PL = new ZalmeNia.BussinessLogic.PLProperties();             // PL Business Logic Instance Declaration
        ZalmeNia.BussinessLogic.SLCustList SL = new ZalmeNia.BussinessLogic.SLCustList();                 // SL Business Logic Instance Declaration
        ZalmeNia.BussinessLogic.NLAccListProperties NlProp = new ZalmeNia.BussinessLogic.NLAccListProperties();            // Nl Business Logic Instance Declaration

        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");                       // Culture Info Declaration
        public int length = 20;        // Field length property declaration
        private string curCode = string.Empty;                                          // Currency Code
        private string PaymentOutstanding;        // Column name
        private string InvoiceAmount;        // Column name
        private string PreviousAllocation;        // Column name
        private string InvoiceOutstanding;        // Column name
        private string NewAllocation;        // Column name
        string strMirrorAcc = string.Empty;
        #region Declration

        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtPeriodTo;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.TextEdit txtCurrency;
        private DevExpress.XtraEditors.TextEdit txtAccDesc;
        private DevExpress.XtraEditors.TextEdit txtPeriodFrom;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.SimpleButton btnFindAccount;
        private DevExpress.XtraEditors.LabelControl lblAcount;
        private DevExpress.XtraEditors.TextEdit txtAccount;
        private DevExpress.XtraEditors.SimpleButton btnShow;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl grdReallocate;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwReallocate;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtDescription;

        #endregion Declaration
    }
}
