#pragma warning disable 1591

namespace ZalmeNia.Presentation_Layar
{
    partial class SalesAnalysisSummaryOption
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesAnalysisSummaryOption));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.grpGroupingOptions = new DevExpress.XtraEditors.GroupControl();
            this.btnFindCustAnalTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindLocalAnalysisTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindCustAccTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindProdgroupTo = new DevExpress.XtraEditors.SimpleButton();
            this.cmbCustAnalysis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCustAccount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbLocalAnalysis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbProductGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCustAnalysisTo = new DevExpress.XtraEditors.TextEdit();
            this.txtLocalAnalysisTo = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerAccTo = new DevExpress.XtraEditors.TextEdit();
            this.txtProductGroupTo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnFindCustAnalysis = new DevExpress.XtraEditors.SimpleButton();
            this.lblCustAnalysis = new DevExpress.XtraEditors.LabelControl();
            this.txtCustAnalysis = new DevExpress.XtraEditors.TextEdit();
            this.btnSearchLocalAnal = new DevExpress.XtraEditors.SimpleButton();
            this.lblLocalAnalysis = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalAnalysis = new DevExpress.XtraEditors.TextEdit();
            this.btnFindCustAcc = new DevExpress.XtraEditors.SimpleButton();
            this.lblCustomerAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerAcc = new DevExpress.XtraEditors.TextEdit();
            this.btnProdGroup = new DevExpress.XtraEditors.SimpleButton();
            this.txtProdGroup = new DevExpress.XtraEditors.TextEdit();
            this.lblProductGroup = new DevExpress.XtraEditors.LabelControl();
            this.grpYearRange = new DevExpress.XtraEditors.GroupControl();
            this.datEditToYear = new DevExpress.XtraEditors.DateEdit();
            this.datEditFromYear = new DevExpress.XtraEditors.DateEdit();
            this.lblToY = new DevExpress.XtraEditors.LabelControl();
            this.lblFromY = new DevExpress.XtraEditors.LabelControl();
            this.grpPeriodRange = new DevExpress.XtraEditors.GroupControl();
            this.txtPeriodTo = new DevExpress.XtraEditors.TextEdit();
            this.lblToP = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriodFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblFromP = new DevExpress.XtraEditors.LabelControl();
            this.grpPeriodSummary = new DevExpress.XtraEditors.GroupControl();
            this.cmbThirdColumn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSecondColumn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbFirstColumn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblThirdColumn = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblFirstColumn = new DevExpress.XtraEditors.LabelControl();
            this.txtSummaryPeriodTo = new DevExpress.XtraEditors.TextEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.txtSummaryPeriodFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriodRange = new DevExpress.XtraEditors.LabelControl();
            this.grpReportType = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkRangeofYears = new DevExpress.XtraEditors.CheckEdit();
            this.chkRangeofPeriod = new DevExpress.XtraEditors.CheckEdit();
            this.chkPeriodSummary = new DevExpress.XtraEditors.CheckEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.chkShowFCAmt = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpGroupingOptions)).BeginInit();
            this.grpGroupingOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocalAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAnalysisTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysisTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAccTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductGroupTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpYearRange)).BeginInit();
            this.grpYearRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datEditToYear.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditToYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditFromYear.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditFromYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodRange)).BeginInit();
            this.grpPeriodRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodSummary)).BeginInit();
            this.grpPeriodSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbThirdColumn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecondColumn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirstColumn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummaryPeriodTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummaryPeriodFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReportType)).BeginInit();
            this.grpReportType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRangeofYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRangeofPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPeriodSummary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFCAmt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(537, 573);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(114, 29);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(404, 573);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(114, 29);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // grpGroupingOptions
            // 
            this.grpGroupingOptions.AppearanceCaption.Options.UseFont = true;
            this.grpGroupingOptions.Controls.Add(this.btnFindCustAnalTo);
            this.grpGroupingOptions.Controls.Add(this.btnFindLocalAnalysisTo);
            this.grpGroupingOptions.Controls.Add(this.btnFindCustAccTo);
            this.grpGroupingOptions.Controls.Add(this.btnFindProdgroupTo);
            this.grpGroupingOptions.Controls.Add(this.cmbCustAnalysis);
            this.grpGroupingOptions.Controls.Add(this.cmbCustAccount);
            this.grpGroupingOptions.Controls.Add(this.cmbLocalAnalysis);
            this.grpGroupingOptions.Controls.Add(this.cmbProductGroup);
            this.grpGroupingOptions.Controls.Add(this.txtCustAnalysisTo);
            this.grpGroupingOptions.Controls.Add(this.txtLocalAnalysisTo);
            this.grpGroupingOptions.Controls.Add(this.txtCustomerAccTo);
            this.grpGroupingOptions.Controls.Add(this.txtProductGroupTo);
            this.grpGroupingOptions.Controls.Add(this.labelControl9);
            this.grpGroupingOptions.Controls.Add(this.labelControl8);
            this.grpGroupingOptions.Controls.Add(this.labelControl7);
            this.grpGroupingOptions.Controls.Add(this.labelControl6);
            this.grpGroupingOptions.Controls.Add(this.btnFindCustAnalysis);
            this.grpGroupingOptions.Controls.Add(this.lblCustAnalysis);
            this.grpGroupingOptions.Controls.Add(this.txtCustAnalysis);
            this.grpGroupingOptions.Controls.Add(this.btnSearchLocalAnal);
            this.grpGroupingOptions.Controls.Add(this.lblLocalAnalysis);
            this.grpGroupingOptions.Controls.Add(this.txtLocalAnalysis);
            this.grpGroupingOptions.Controls.Add(this.btnFindCustAcc);
            this.grpGroupingOptions.Controls.Add(this.lblCustomerAcc);
            this.grpGroupingOptions.Controls.Add(this.txtCustomerAcc);
            this.grpGroupingOptions.Controls.Add(this.btnProdGroup);
            this.grpGroupingOptions.Controls.Add(this.txtProdGroup);
            this.grpGroupingOptions.Controls.Add(this.lblProductGroup);
            this.grpGroupingOptions.Location = new System.Drawing.Point(248, 302);
            this.grpGroupingOptions.Name = "grpGroupingOptions";
            this.grpGroupingOptions.Size = new System.Drawing.Size(676, 234);
            this.grpGroupingOptions.TabIndex = 5;
            this.grpGroupingOptions.Text = "Grouping Options";
            // 
            // btnFindCustAnalTo
            // 
            this.btnFindCustAnalTo.Enabled = false;
            this.btnFindCustAnalTo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFindCustAnalTo.ImageOptions.Image")));
            this.btnFindCustAnalTo.Location = new System.Drawing.Point(349, 196);
            this.btnFindCustAnalTo.Name = "btnFindCustAnalTo";
            this.btnFindCustAnalTo.Size = new System.Drawing.Size(25, 20);
            this.btnFindCustAnalTo.TabIndex = 24;
            // 
            // btnFindLocalAnalysisTo
            // 
            this.btnFindLocalAnalysisTo.Enabled = false;
            this.btnFindLocalAnalysisTo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFindLocalAnalysisTo.ImageOptions.Image")));
            this.btnFindLocalAnalysisTo.Location = new System.Drawing.Point(349, 107);
            this.btnFindLocalAnalysisTo.Name = "btnFindLocalAnalysisTo";
            this.btnFindLocalAnalysisTo.Size = new System.Drawing.Size(25, 20);
            this.btnFindLocalAnalysisTo.TabIndex = 21;
            this.btnFindLocalAnalysisTo.Click += new System.EventHandler(this.btnFindLocalAnalysisTo_Click);
            // 
            // btnFindCustAccTo
            // 
            this.btnFindCustAccTo.Enabled = false;
            this.btnFindCustAccTo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFindCustAccTo.ImageOptions.Image")));
            this.btnFindCustAccTo.Location = new System.Drawing.Point(349, 195);
            this.btnFindCustAccTo.Name = "btnFindCustAccTo";
            this.btnFindCustAccTo.Size = new System.Drawing.Size(25, 20);
            this.btnFindCustAccTo.TabIndex = 23;
            this.btnFindCustAccTo.Click += new System.EventHandler(this.btnFindCustAccTo_Click);
            // 
            // btnFindProdgroupTo
            // 
            this.btnFindProdgroupTo.Enabled = false;
            this.btnFindProdgroupTo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFindProdgroupTo.ImageOptions.Image")));
            this.btnFindProdgroupTo.Location = new System.Drawing.Point(349, 26);
            this.btnFindProdgroupTo.Name = "btnFindProdgroupTo";
            this.btnFindProdgroupTo.Size = new System.Drawing.Size(25, 20);
            this.btnFindProdgroupTo.TabIndex = 19;
            this.btnFindProdgroupTo.Click += new System.EventHandler(this.btnFindProdgroupTo_Click);
            // 
            // cmbCustAnalysis
            // 
            this.cmbCustAnalysis.Enabled = false;
            this.cmbCustAnalysis.Location = new System.Drawing.Point(413, 163);
            this.cmbCustAnalysis.Name = "cmbCustAnalysis";
            this.cmbCustAnalysis.Properties.AllowMouseWheel = false;
            this.cmbCustAnalysis.Properties.AutoHeight = false;
            this.cmbCustAnalysis.Properties.SelectAllOnMouseUp = DevExpress.Utils.DefaultBoolean.False;
            this.cmbCustAnalysis.Size = new System.Drawing.Size(234, 20);
            this.cmbCustAnalysis.TabIndex = 30;
            // 
            // cmbCustAccount
            // 
            this.cmbCustAccount.Location = new System.Drawing.Point(412, 225);
            this.cmbCustAccount.Name = "cmbCustAccount";
            this.cmbCustAccount.Properties.AllowMouseWheel = false;
            this.cmbCustAccount.Properties.AutoHeight = false;
            this.cmbCustAccount.Properties.SelectAllOnMouseUp = DevExpress.Utils.DefaultBoolean.False;
            this.cmbCustAccount.Size = new System.Drawing.Size(234, 20);
            this.cmbCustAccount.TabIndex = 32;
            // 
            // cmbLocalAnalysis
            // 
            this.cmbLocalAnalysis.Enabled = false;
            this.cmbLocalAnalysis.Location = new System.Drawing.Point(413, 84);
            this.cmbLocalAnalysis.Name = "cmbLocalAnalysis";
            this.cmbLocalAnalysis.Properties.AllowMouseWheel = false;
            this.cmbLocalAnalysis.Properties.AutoHeight = false;
            this.cmbLocalAnalysis.Properties.SelectAllOnMouseUp = DevExpress.Utils.DefaultBoolean.False;
            this.cmbLocalAnalysis.Size = new System.Drawing.Size(234, 20);
            this.cmbLocalAnalysis.TabIndex = 28;
            // 
            // cmbProductGroup
            // 
            this.cmbProductGroup.Enabled = false;
            this.cmbProductGroup.Location = new System.Drawing.Point(413, 5);
            this.cmbProductGroup.Name = "cmbProductGroup";
            this.cmbProductGroup.Properties.AllowMouseWheel = false;
            this.cmbProductGroup.Properties.AutoHeight = false;
            this.cmbProductGroup.Properties.SelectAllOnMouseUp = DevExpress.Utils.DefaultBoolean.False;
            this.cmbProductGroup.Size = new System.Drawing.Size(234, 20);
            this.cmbProductGroup.TabIndex = 26;
            // 
            // txtCustAnalysisTo
            // 
            this.txtCustAnalysisTo.Enabled = false;
            this.txtCustAnalysisTo.Location = new System.Drawing.Point(253, 196);
            this.txtCustAnalysisTo.Name = "txtCustAnalysisTo";
            this.txtCustAnalysisTo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCustAnalysisTo.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtCustAnalysisTo.Size = new System.Drawing.Size(90, 20);
            this.txtCustAnalysisTo.TabIndex = 22;
            // 
            // txtLocalAnalysisTo
            // 
            this.txtLocalAnalysisTo.Enabled = false;
            this.txtLocalAnalysisTo.Location = new System.Drawing.Point(253, 107);
            this.txtLocalAnalysisTo.Name = "txtLocalAnalysisTo";
            this.txtLocalAnalysisTo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLocalAnalysisTo.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtLocalAnalysisTo.Size = new System.Drawing.Size(90, 20);
            this.txtLocalAnalysisTo.TabIndex = 20;
            this.txtLocalAnalysisTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLocalAnalysisTo_KeyPress);
            // 
            // txtCustomerAccTo
            // 
            this.txtCustomerAccTo.Enabled = false;
            this.txtCustomerAccTo.Location = new System.Drawing.Point(253, 195);
            this.txtCustomerAccTo.Name = "txtCustomerAccTo";
            this.txtCustomerAccTo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCustomerAccTo.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtCustomerAccTo.Size = new System.Drawing.Size(90, 20);
            this.txtCustomerAccTo.TabIndex = 21;
            // 
            // txtProductGroupTo
            // 
            this.txtProductGroupTo.Enabled = false;
            this.txtProductGroupTo.Location = new System.Drawing.Point(253, 26);
            this.txtProductGroupTo.Name = "txtProductGroupTo";
            this.txtProductGroupTo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProductGroupTo.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtProductGroupTo.Size = new System.Drawing.Size(90, 20);
            this.txtProductGroupTo.TabIndex = 18;
            this.txtProductGroupTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProductGroupTo_KeyPress);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl9.Enabled = false;
            this.labelControl9.Location = new System.Drawing.Point(227, 201);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(15, 13);
            this.labelControl9.TabIndex = 38;
            this.labelControl9.Text = "To";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.labelControl8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl8.Location = new System.Drawing.Point(227, 174);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(15, 13);
            this.labelControl8.TabIndex = 38;
            this.labelControl8.Text = "To";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.labelControl7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl7.Enabled = false;
            this.labelControl7.Location = new System.Drawing.Point(227, 113);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(15, 13);
            this.labelControl7.TabIndex = 38;
            this.labelControl7.Text = "To";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl6.Enabled = false;
            this.labelControl6.Location = new System.Drawing.Point(226, 34);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(15, 13);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "To";
            // 
            // btnFindCustAnalysis
            // 
            this.btnFindCustAnalysis.Location = new System.Drawing.Point(648, 163);
            this.btnFindCustAnalysis.Name = "btnFindCustAnalysis";
            this.btnFindCustAnalysis.Size = new System.Drawing.Size(25, 20);
            this.btnFindCustAnalysis.TabIndex = 29;
            // 
            // lblCustAnalysis
            // 
            this.lblCustAnalysis.Appearance.Options.UseTextOptions = true;
            this.lblCustAnalysis.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.lblCustAnalysis.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblCustAnalysis.Location = new System.Drawing.Point(29, 174);
            this.lblCustAnalysis.Name = "lblCustAnalysis";
            this.lblCustAnalysis.Size = new System.Drawing.Size(192, 13);
            this.lblCustAnalysis.TabIndex = 36;
            this.lblCustAnalysis.Text = "Customer/Supplier Anal Category From";
            // 
            // txtCustAnalysis
            // 
            this.txtCustAnalysis.Enabled = false;
            this.txtCustAnalysis.Location = new System.Drawing.Point(151, 163);
            this.txtCustAnalysis.Name = "txtCustAnalysis";
            this.txtCustAnalysis.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCustAnalysis.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtCustAnalysis.Size = new System.Drawing.Size(72, 20);
            this.txtCustAnalysis.TabIndex = 17;
            this.txtCustAnalysis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustAnalysis_KeyPress);
            // 
            // btnSearchLocalAnal
            // 
            this.btnSearchLocalAnal.Location = new System.Drawing.Point(648, 84);
            this.btnSearchLocalAnal.Name = "btnSearchLocalAnal";
            this.btnSearchLocalAnal.Size = new System.Drawing.Size(25, 20);
            this.btnSearchLocalAnal.TabIndex = 27;
            this.btnSearchLocalAnal.Click += new System.EventHandler(this.btnSearchLocalAnal_Click);
            // 
            // lblLocalAnalysis
            // 
            this.lblLocalAnalysis.Appearance.Options.UseTextOptions = true;
            this.lblLocalAnalysis.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.lblLocalAnalysis.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblLocalAnalysis.Enabled = false;
            this.lblLocalAnalysis.Location = new System.Drawing.Point(29, 85);
            this.lblLocalAnalysis.Name = "lblLocalAnalysis";
            this.lblLocalAnalysis.Size = new System.Drawing.Size(75, 13);
            this.lblLocalAnalysis.TabIndex = 26;
            this.lblLocalAnalysis.Text = "Local Analysis";
            // 
            // txtLocalAnalysis
            // 
            this.txtLocalAnalysis.Enabled = false;
            this.txtLocalAnalysis.Location = new System.Drawing.Point(151, 84);
            this.txtLocalAnalysis.Name = "txtLocalAnalysis";
            this.txtLocalAnalysis.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLocalAnalysis.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtLocalAnalysis.Size = new System.Drawing.Size(71, 20);
            this.txtLocalAnalysis.TabIndex = 19;
            this.txtLocalAnalysis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLocalAnalysis_KeyPress);
            // 
            // btnFindCustAcc
            // 
            this.btnFindCustAcc.Location = new System.Drawing.Point(648, 225);
            this.btnFindCustAcc.Name = "btnFindCustAcc";
            this.btnFindCustAcc.Size = new System.Drawing.Size(25, 20);
            this.btnFindCustAcc.TabIndex = 31;
            // 
            // lblCustomerAcc
            // 
            this.lblCustomerAcc.Appearance.Options.UseTextOptions = true;
            this.lblCustomerAcc.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.lblCustomerAcc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblCustomerAcc.Location = new System.Drawing.Point(29, 200);
            this.lblCustomerAcc.Name = "lblCustomerAcc";
            this.lblCustomerAcc.Size = new System.Drawing.Size(122, 13);
            this.lblCustomerAcc.TabIndex = 28;
            this.lblCustomerAcc.Text = "Customer Account From";
            // 
            // txtCustomerAcc
            // 
            this.txtCustomerAcc.Enabled = false;
            this.txtCustomerAcc.Location = new System.Drawing.Point(151, 195);
            this.txtCustomerAcc.Name = "txtCustomerAcc";
            this.txtCustomerAcc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCustomerAcc.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtCustomerAcc.Size = new System.Drawing.Size(72, 20);
            this.txtCustomerAcc.TabIndex = 18;
            this.txtCustomerAcc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustomerAcc_KeyPress);
            // 
            // btnProdGroup
            // 
            this.btnProdGroup.Location = new System.Drawing.Point(648, 5);
            this.btnProdGroup.Name = "btnProdGroup";
            this.btnProdGroup.Size = new System.Drawing.Size(25, 20);
            this.btnProdGroup.TabIndex = 25;
            this.btnProdGroup.Click += new System.EventHandler(this.btnProdGroup_Click);
            // 
            // txtProdGroup
            // 
            this.txtProdGroup.Enabled = false;
            this.txtProdGroup.Location = new System.Drawing.Point(151, 26);
            this.txtProdGroup.Name = "txtProdGroup";
            this.txtProdGroup.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProdGroup.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtProdGroup.Size = new System.Drawing.Size(72, 20);
            this.txtProdGroup.TabIndex = 16;
            this.txtProdGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProdGroup_KeyPress);
            // 
            // lblProductGroup
            // 
            this.lblProductGroup.Appearance.Options.UseTextOptions = true;
            this.lblProductGroup.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.lblProductGroup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblProductGroup.Enabled = false;
            this.lblProductGroup.Location = new System.Drawing.Point(29, 32);
            this.lblProductGroup.Name = "lblProductGroup";
            this.lblProductGroup.Size = new System.Drawing.Size(70, 13);
            this.lblProductGroup.TabIndex = 16;
            this.lblProductGroup.Text = "Product Group";
            // 
            // grpYearRange
            // 
            this.grpYearRange.AppearanceCaption.Options.UseFont = true;
            this.grpYearRange.Controls.Add(this.datEditToYear);
            this.grpYearRange.Controls.Add(this.datEditFromYear);
            this.grpYearRange.Controls.Add(this.lblToY);
            this.grpYearRange.Controls.Add(this.lblFromY);
            this.grpYearRange.Location = new System.Drawing.Point(248, 228);
            this.grpYearRange.Name = "grpYearRange";
            this.grpYearRange.Size = new System.Drawing.Size(324, 68);
            this.grpYearRange.TabIndex = 4;
            this.grpYearRange.Text = "Range of Years";
            // 
            // datEditToYear
            // 
            this.datEditToYear.EditValue = null;
            this.datEditToYear.Enabled = false;
            this.datEditToYear.Location = new System.Drawing.Point(202, 36);
            this.datEditToYear.Name = "datEditToYear";
            this.datEditToYear.Properties.AllowMouseWheel = false;
            this.datEditToYear.Properties.AutoHeight = false;
            this.datEditToYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datEditToYear.Properties.CalendarTimeProperties.AllowMouseWheel = false;
            this.datEditToYear.Properties.EditFormat.FormatString = "yyyy";
            this.datEditToYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datEditToYear.Properties.Mask.EditMask = "\\d\\d\\d\\d";
            this.datEditToYear.Properties.MaxLength = 4;
            this.datEditToYear.Properties.SelectAllOnMouseUp = DevExpress.Utils.DefaultBoolean.False;
            this.datEditToYear.Size = new System.Drawing.Size(110, 20);
            this.datEditToYear.TabIndex = 16;
            this.datEditToYear.ToolTipController = this.datEditFromYear.ToolTipController;
            // 
            // datEditFromYear
            // 
            this.datEditFromYear.EditValue = null;
            this.datEditFromYear.Location = new System.Drawing.Point(49, 36);
            this.datEditFromYear.Name = "datEditFromYear";
            this.datEditFromYear.Properties.AllowMouseWheel = false;
            this.datEditFromYear.Properties.AutoHeight = false;
            this.datEditFromYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datEditFromYear.Properties.CalendarTimeProperties.AllowMouseWheel = false;
            this.datEditFromYear.Properties.CalendarTimeProperties.ShowClear = false;
            this.datEditFromYear.Properties.CalendarTimeProperties.ShowToday = false;
            this.datEditFromYear.Properties.EditFormat.FormatString = "yyyy";
            this.datEditFromYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datEditFromYear.Properties.Mask.EditMask = "\\d\\d\\d\\d";
            this.datEditFromYear.Properties.MaxLength = 4;
            this.datEditFromYear.Properties.SelectAllOnMouseUp = DevExpress.Utils.DefaultBoolean.False;
            this.datEditFromYear.Size = new System.Drawing.Size(94, 20);
            this.datEditFromYear.TabIndex = 15;
            this.datEditFromYear.ToolTip = "You need to enter (or) choose a year from four digits Format. (Eg: 2009, 2010 and" +
    " etc.)";
            // 
            // lblToY
            // 
            this.lblToY.Location = new System.Drawing.Point(168, 39);
            this.lblToY.Name = "lblToY";
            this.lblToY.Size = new System.Drawing.Size(15, 13);
            this.lblToY.TabIndex = 21;
            this.lblToY.Text = "To";
            // 
            // lblFromY
            // 
            this.lblFromY.Location = new System.Drawing.Point(14, 38);
            this.lblFromY.Name = "lblFromY";
            this.lblFromY.Size = new System.Drawing.Size(26, 13);
            this.lblFromY.TabIndex = 18;
            this.lblFromY.Text = "From";
            // 
            // grpPeriodRange
            // 
            this.grpPeriodRange.AppearanceCaption.Options.UseFont = true;
            this.grpPeriodRange.Controls.Add(this.txtPeriodTo);
            this.grpPeriodRange.Controls.Add(this.lblToP);
            this.grpPeriodRange.Controls.Add(this.txtPeriodFrom);
            this.grpPeriodRange.Controls.Add(this.lblFromP);
            this.grpPeriodRange.Location = new System.Drawing.Point(248, 187);
            this.grpPeriodRange.Name = "grpPeriodRange";
            this.grpPeriodRange.Size = new System.Drawing.Size(324, 68);
            this.grpPeriodRange.TabIndex = 3;
            this.grpPeriodRange.Text = "Range of Periods";
            // 
            // txtPeriodTo
            // 
            this.txtPeriodTo.Location = new System.Drawing.Point(204, 36);
            this.txtPeriodTo.Name = "txtPeriodTo";
            this.txtPeriodTo.Properties.AllowMouseWheel = false;
            this.txtPeriodTo.Properties.AutoHeight = false;
            this.txtPeriodTo.Properties.MaxLength = 7;
            this.txtPeriodTo.Size = new System.Drawing.Size(110, 20);
            this.txtPeriodTo.TabIndex = 14;
            // 
            // lblToP
            // 
            this.lblToP.Location = new System.Drawing.Point(169, 39);
            this.lblToP.Name = "lblToP";
            this.lblToP.Size = new System.Drawing.Size(15, 13);
            this.lblToP.TabIndex = 17;
            this.lblToP.Text = "To";
            // 
            // txtPeriodFrom
            // 
            this.txtPeriodFrom.Location = new System.Drawing.Point(40, 36);
            this.txtPeriodFrom.Name = "txtPeriodFrom";
            this.txtPeriodFrom.Properties.AllowMouseWheel = false;
            this.txtPeriodFrom.Properties.AutoHeight = false;
            this.txtPeriodFrom.Properties.MaxLength = 7;
            this.txtPeriodFrom.Size = new System.Drawing.Size(103, 20);
            this.txtPeriodFrom.TabIndex = 13;
            this.txtPeriodFrom.ToolTip = "You need to enter (or) choose periods in mmm/yyyy format.(Eg: 11/2014,12/2014)";
            // 
            // lblFromP
            // 
            this.lblFromP.Location = new System.Drawing.Point(14, 39);
            this.lblFromP.Name = "lblFromP";
            this.lblFromP.Size = new System.Drawing.Size(26, 13);
            this.lblFromP.TabIndex = 15;
            this.lblFromP.Text = "From";
            // 
            // grpPeriodSummary
            // 
            this.grpPeriodSummary.AppearanceCaption.Options.UseFont = true;
            this.grpPeriodSummary.Controls.Add(this.cmbThirdColumn);
            this.grpPeriodSummary.Controls.Add(this.cmbSecondColumn);
            this.grpPeriodSummary.Controls.Add(this.cmbFirstColumn);
            this.grpPeriodSummary.Controls.Add(this.lblThirdColumn);
            this.grpPeriodSummary.Controls.Add(this.labelControl5);
            this.grpPeriodSummary.Controls.Add(this.lblFirstColumn);
            this.grpPeriodSummary.Controls.Add(this.txtSummaryPeriodTo);
            this.grpPeriodSummary.Controls.Add(this.lblTo);
            this.grpPeriodSummary.Controls.Add(this.txtSummaryPeriodFrom);
            this.grpPeriodSummary.Controls.Add(this.lblPeriodRange);
            this.grpPeriodSummary.Location = new System.Drawing.Point(248, 87);
            this.grpPeriodSummary.Name = "grpPeriodSummary";
            this.grpPeriodSummary.Size = new System.Drawing.Size(679, 88);
            this.grpPeriodSummary.TabIndex = 2;
            this.grpPeriodSummary.Text = "Period Summary";
            // 
            // cmbThirdColumn
            // 
            this.cmbThirdColumn.Location = new System.Drawing.Point(214, 53);
            this.cmbThirdColumn.Name = "cmbThirdColumn";
            this.cmbThirdColumn.Properties.AllowMouseWheel = false;
            this.cmbThirdColumn.Properties.AutoHeight = false;
            this.cmbThirdColumn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbThirdColumn.Properties.Items.AddRange(new object[] {
            "This Year",
            "This Year To Date",
            "Same Period Last Year",
            "Same Period Last Year To Date",
            "Last Year Total",
            "Last Year To Date",
            "Budget for This Period",
            "Budget for This Year",
            "Budget for This Year To Date",
            "Variance"});
            this.cmbThirdColumn.Properties.SelectAllOnMouseUp = DevExpress.Utils.DefaultBoolean.False;
            this.cmbThirdColumn.Size = new System.Drawing.Size(235, 20);
            this.cmbThirdColumn.TabIndex = 12;
            // 
            // cmbSecondColumn
            // 
            this.cmbSecondColumn.Location = new System.Drawing.Point(214, 28);
            this.cmbSecondColumn.Name = "cmbSecondColumn";
            this.cmbSecondColumn.Properties.AllowMouseWheel = false;
            this.cmbSecondColumn.Properties.AutoHeight = false;
            this.cmbSecondColumn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSecondColumn.Properties.Items.AddRange(new object[] {
            "This Year",
            "This Year To Date",
            "Same Period Last Year",
            "Same Period Last Year To Date",
            "Last Year Total",
            "Last Year To Date",
            "Budget for This Period",
            "Budget for This Year",
            "Budget for This Year To Date",
            "Variance"});
            this.cmbSecondColumn.Properties.SelectAllOnMouseUp = DevExpress.Utils.DefaultBoolean.False;
            this.cmbSecondColumn.Size = new System.Drawing.Size(235, 20);
            this.cmbSecondColumn.TabIndex = 9;
            // 
            // cmbFirstColumn
            // 
            this.cmbFirstColumn.Location = new System.Drawing.Point(214, 3);
            this.cmbFirstColumn.Name = "cmbFirstColumn";
            this.cmbFirstColumn.Properties.AllowMouseWheel = false;
            this.cmbFirstColumn.Properties.AutoHeight = false;
            this.cmbFirstColumn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFirstColumn.Properties.Items.AddRange(new object[] {
            "This Year",
            "This Year To Date",
            "Same Period Last Year",
            "Same Period Last Year To Date",
            "Last Year Total",
            "Last Year To Date",
            "Budget for This Period",
            "Budget for This Year",
            "Budget for This Year To Date",
            "Variance"});
            this.cmbFirstColumn.Properties.SelectAllOnMouseUp = DevExpress.Utils.DefaultBoolean.False;
            this.cmbFirstColumn.Size = new System.Drawing.Size(235, 20);
            this.cmbFirstColumn.TabIndex = 5;
            // 
            // lblThirdColumn
            // 
            this.lblThirdColumn.Appearance.Options.UseTextOptions = true;
            this.lblThirdColumn.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.lblThirdColumn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblThirdColumn.Location = new System.Drawing.Point(34, 58);
            this.lblThirdColumn.Name = "lblThirdColumn";
            this.lblThirdColumn.Size = new System.Drawing.Size(85, 13);
            this.lblThirdColumn.TabIndex = 11;
            this.lblThirdColumn.Text = "Show in 3rd Column";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(34, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(85, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Show in 2nd Column";
            // 
            // lblFirstColumn
            // 
            this.lblFirstColumn.Appearance.Options.UseTextOptions = true;
            this.lblFirstColumn.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.lblFirstColumn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblFirstColumn.Location = new System.Drawing.Point(34, 8);
            this.lblFirstColumn.Name = "lblFirstColumn";
            this.lblFirstColumn.Size = new System.Drawing.Size(78, 13);
            this.lblFirstColumn.TabIndex = 7;
            this.lblFirstColumn.Text = "Show in 1st Column";
            // 
            // txtSummaryPeriodTo
            // 
            this.txtSummaryPeriodTo.Location = new System.Drawing.Point(454, 3);
            this.txtSummaryPeriodTo.Name = "txtSummaryPeriodTo";
            this.txtSummaryPeriodTo.Properties.AllowMouseWheel = false;
            this.txtSummaryPeriodTo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSummaryPeriodTo.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtSummaryPeriodTo.Properties.AutoHeight = false;
            this.txtSummaryPeriodTo.Properties.MaxLength = 7;
            this.txtSummaryPeriodTo.Size = new System.Drawing.Size(110, 20);
            this.txtSummaryPeriodTo.TabIndex = 6;
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(426, 6);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(15, 13);
            this.lblTo.TabIndex = 9;
            this.lblTo.Text = "To";
            // 
            // txtSummaryPeriodFrom
            // 
            this.txtSummaryPeriodFrom.Location = new System.Drawing.Point(656, 3);
            this.txtSummaryPeriodFrom.Name = "txtSummaryPeriodFrom";
            this.txtSummaryPeriodFrom.Properties.AllowMouseWheel = false;
            this.txtSummaryPeriodFrom.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSummaryPeriodFrom.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtSummaryPeriodFrom.Properties.AutoHeight = false;
            this.txtSummaryPeriodFrom.Properties.MaxLength = 7;
            this.txtSummaryPeriodFrom.Size = new System.Drawing.Size(103, 20);
            this.txtSummaryPeriodFrom.TabIndex = 5;
            this.txtSummaryPeriodFrom.ToolTip = "You need to enter (or) choose periods in mmm/yyyy format.(Eg: 11/2014,12/2014)";
            // 
            // lblPeriodRange
            // 
            this.lblPeriodRange.Appearance.Options.UseTextOptions = true;
            this.lblPeriodRange.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.lblPeriodRange.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblPeriodRange.Location = new System.Drawing.Point(614, 8);
            this.lblPeriodRange.Name = "lblPeriodRange";
            this.lblPeriodRange.Size = new System.Drawing.Size(36, 13);
            this.lblPeriodRange.TabIndex = 7;
            this.lblPeriodRange.Text = "Period";
            // 
            // grpReportType
            // 
            this.grpReportType.AppearanceCaption.Options.UseFont = true;
            this.grpReportType.Controls.Add(this.labelControl3);
            this.grpReportType.Controls.Add(this.labelControl2);
            this.grpReportType.Controls.Add(this.labelControl1);
            this.grpReportType.Controls.Add(this.chkRangeofYears);
            this.grpReportType.Controls.Add(this.chkRangeofPeriod);
            this.grpReportType.Controls.Add(this.chkPeriodSummary);
            this.grpReportType.Location = new System.Drawing.Point(248, 11);
            this.grpReportType.Name = "grpReportType";
            this.grpReportType.Size = new System.Drawing.Size(676, 70);
            this.grpReportType.TabIndex = 1;
            this.grpReportType.Text = "Report Type";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.Location = new System.Drawing.Point(287, 37);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(356, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "printed in the last column.";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.Location = new System.Drawing.Point(109, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(485, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "screen, with each period in one column. In addition, the totals for all selected " +
    "periods will be";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.Location = new System.Drawing.Point(109, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(536, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Display / Print the Sales Analysis total in a Spread sheet style, where the data " +
    "will be arranged in";
            // 
            // chkRangeofYears
            // 
            this.chkRangeofYears.Location = new System.Drawing.Point(14, 23);
            this.chkRangeofYears.Name = "chkRangeofYears";
            this.chkRangeofYears.Properties.Appearance.Options.UseTextOptions = true;
            this.chkRangeofYears.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkRangeofYears.Properties.AutoWidth = true;
            this.chkRangeofYears.Properties.Caption = "Range of Years";
            this.chkRangeofYears.Size = new System.Drawing.Size(89, 19);
            this.chkRangeofYears.TabIndex = 1;
            this.chkRangeofYears.Click += new System.EventHandler(this.chkRangeofYears_Click);
            // 
            // chkRangeofPeriod
            // 
            this.chkRangeofPeriod.Location = new System.Drawing.Point(14, 9);
            this.chkRangeofPeriod.Name = "chkRangeofPeriod";
            this.chkRangeofPeriod.Properties.Appearance.Options.UseTextOptions = true;
            this.chkRangeofPeriod.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkRangeofPeriod.Properties.AutoWidth = true;
            this.chkRangeofPeriod.Properties.Caption = "Range of Period";
            this.chkRangeofPeriod.Size = new System.Drawing.Size(92, 19);
            this.chkRangeofPeriod.TabIndex = 0;
            this.chkRangeofPeriod.Click += new System.EventHandler(this.chkRangeofPeriod_Click);
            // 
            // chkPeriodSummary
            // 
            this.chkPeriodSummary.Location = new System.Drawing.Point(14, 37);
            this.chkPeriodSummary.Name = "chkPeriodSummary";
            this.chkPeriodSummary.Properties.Appearance.Options.UseTextOptions = true;
            this.chkPeriodSummary.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkPeriodSummary.Properties.AutoWidth = true;
            this.chkPeriodSummary.Properties.Caption = "Period Summary";
            this.chkPeriodSummary.Size = new System.Drawing.Size(95, 19);
            this.chkPeriodSummary.TabIndex = 2;
            this.chkPeriodSummary.Click += new System.EventHandler(this.chkPeriodSummary_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "edit-find-3.png");
            // 
            // chkShowFCAmt
            // 
            this.chkShowFCAmt.Location = new System.Drawing.Point(691, 545);
            this.chkShowFCAmt.Name = "chkShowFCAmt";
            this.chkShowFCAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.chkShowFCAmt.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkShowFCAmt.Properties.Caption = "Show in Foreign Amount";
            this.chkShowFCAmt.Properties.ValueChecked = "1";
            this.chkShowFCAmt.Properties.ValueUnchecked = "0";
            this.chkShowFCAmt.Size = new System.Drawing.Size(147, 19);
            this.chkShowFCAmt.TabIndex = 39;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.labelControl11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl11.Location = new System.Drawing.Point(596, 547);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(89, 17);
            this.labelControl11.TabIndex = 38;
            this.labelControl11.Text = "Show in Currency";
            this.labelControl11.Visible = false;
            // 
            // SalesAnalysisSummaryOption
            // 
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(940, 607);
            this.Controls.Add(this.chkShowFCAmt);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.grpReportType);
            this.Controls.Add(this.grpPeriodSummary);
            this.Controls.Add(this.grpPeriodRange);
            this.Controls.Add(this.grpYearRange);
            this.Controls.Add(this.grpGroupingOptions);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SalesAnalysisSummaryOption.IconOptions.Icon")));
            this.LookAndFeel.SkinName = "Darkroom";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalesAnalysisSummaryOption";
            this.OptionsLayout.AddNewControls = true;
            this.OptionsLayout.LayoutVersion = "10.1";
            this.OptionsLayout.StoreDefaultPaintStyleName = true;
            this.OptionsLayout.StoreLocationFlags = ((DevExpress.Utils.StoreLocationFlags)(((DevExpress.Utils.StoreLocationFlags.Location | DevExpress.Utils.StoreLocationFlags.Size) 
            | DevExpress.Utils.StoreLocationFlags.WindowState)));
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Type";
            this.Load += new System.EventHandler(this.SalesAnalysisSummaryOption_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpGroupingOptions)).EndInit();
            this.grpGroupingOptions.ResumeLayout(false);
            this.grpGroupingOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocalAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAnalysisTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysisTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAccTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductGroupTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpYearRange)).EndInit();
            this.grpYearRange.ResumeLayout(false);
            this.grpYearRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datEditToYear.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditToYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditFromYear.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditFromYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodRange)).EndInit();
            this.grpPeriodRange.ResumeLayout(false);
            this.grpPeriodRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodSummary)).EndInit();
            this.grpPeriodSummary.ResumeLayout(false);
            this.grpPeriodSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbThirdColumn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecondColumn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirstColumn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummaryPeriodTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummaryPeriodFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReportType)).EndInit();
            this.grpReportType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkRangeofYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRangeofPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPeriodSummary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFCAmt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.GroupControl grpGroupingOptions;
        private DevExpress.XtraEditors.SimpleButton btnFindCustAnalTo;
        private DevExpress.XtraEditors.SimpleButton btnFindLocalAnalysisTo;
        private DevExpress.XtraEditors.SimpleButton btnFindCustAccTo;
        private DevExpress.XtraEditors.SimpleButton btnFindProdgroupTo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCustAnalysis;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCustAccount;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLocalAnalysis;
        private DevExpress.XtraEditors.ComboBoxEdit cmbProductGroup;
        private DevExpress.XtraEditors.TextEdit txtCustAnalysisTo;
        private DevExpress.XtraEditors.TextEdit txtLocalAnalysisTo;
        private DevExpress.XtraEditors.TextEdit txtCustomerAccTo;
        private DevExpress.XtraEditors.TextEdit txtProductGroupTo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnFindCustAnalysis;
        private DevExpress.XtraEditors.LabelControl lblCustAnalysis;
        private DevExpress.XtraEditors.TextEdit txtCustAnalysis;
        private DevExpress.XtraEditors.SimpleButton btnSearchLocalAnal;
        private DevExpress.XtraEditors.LabelControl lblLocalAnalysis;
        private DevExpress.XtraEditors.TextEdit txtLocalAnalysis;
        private DevExpress.XtraEditors.SimpleButton btnFindCustAcc;
        private DevExpress.XtraEditors.LabelControl lblCustomerAcc;
        private DevExpress.XtraEditors.TextEdit txtCustomerAcc;
        private DevExpress.XtraEditors.SimpleButton btnProdGroup;
        private DevExpress.XtraEditors.TextEdit txtProdGroup;
        private DevExpress.XtraEditors.LabelControl lblProductGroup;
        private DevExpress.XtraEditors.GroupControl grpYearRange;
        private DevExpress.XtraEditors.DateEdit datEditToYear;
        private DevExpress.XtraEditors.DateEdit datEditFromYear;
        private DevExpress.XtraEditors.LabelControl lblToY;
        private DevExpress.XtraEditors.LabelControl lblFromY;
        private DevExpress.XtraEditors.GroupControl grpPeriodRange;
        private DevExpress.XtraEditors.TextEdit txtPeriodTo;
        private DevExpress.XtraEditors.LabelControl lblToP;
        private DevExpress.XtraEditors.TextEdit txtPeriodFrom;
        private DevExpress.XtraEditors.LabelControl lblFromP;
        private DevExpress.XtraEditors.GroupControl grpPeriodSummary;
        private DevExpress.XtraEditors.ComboBoxEdit cmbThirdColumn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSecondColumn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFirstColumn;
        private DevExpress.XtraEditors.LabelControl lblThirdColumn;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblFirstColumn;
        private DevExpress.XtraEditors.TextEdit txtSummaryPeriodTo;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.TextEdit txtSummaryPeriodFrom;
        private DevExpress.XtraEditors.LabelControl lblPeriodRange;
        private DevExpress.XtraEditors.GroupControl grpReportType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkRangeofYears;
        private DevExpress.XtraEditors.CheckEdit chkRangeofPeriod;
        private DevExpress.XtraEditors.CheckEdit chkPeriodSummary;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.CheckEdit chkShowFCAmt;
        private DevExpress.XtraEditors.LabelControl labelControl11;
    }
}

#pragma warning restore 1591
