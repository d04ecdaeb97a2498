using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptProfitAndLossOptionForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Name, title and analysis fields reject apostrophes; combo boxes cannot be typed into.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptProfitAndLossOptionForm));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.chkGridLines = new DevExpress.XtraEditors.CheckEdit();
            this.lblGridLines = new DevExpress.XtraEditors.LabelControl();
            this.datToDate = new DevExpress.XtraEditors.DateEdit();
            this.datFromDate = new DevExpress.XtraEditors.DateEdit();
            this.cboScalingFactor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblScalingFactor = new DevExpress.XtraEditors.LabelControl();
            this.chkCostCentreZeroBalance = new DevExpress.XtraEditors.CheckEdit();
            this.chkWithZeroBalance = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrintInvalidAccList = new DevExpress.XtraEditors.CheckEdit();
            this.btnToAnal3 = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnToAnal2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnToAnal1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnFromAnal3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnFromAnal2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnFromAnal1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNameList = new DevExpress.XtraEditors.SimpleButton();
            this.lblSecondTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtSecondaryTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblMainTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtMainTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblToAnal1 = new DevExpress.XtraEditors.LabelControl();
            this.txtToAnal1 = new DevExpress.XtraEditors.TextEdit();
            this.lblFromAnal1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFromAnal1 = new DevExpress.XtraEditors.TextEdit();
            this.lblToAnal2 = new DevExpress.XtraEditors.LabelControl();
            this.txtToAnal2 = new DevExpress.XtraEditors.TextEdit();
            this.lblFromAnal2 = new DevExpress.XtraEditors.LabelControl();
            this.txtFromAnal2 = new DevExpress.XtraEditors.TextEdit();
            this.lblToAnal3 = new DevExpress.XtraEditors.LabelControl();
            this.txtToAnal3 = new DevExpress.XtraEditors.TextEdit();
            this.lblFromAnal3 = new DevExpress.XtraEditors.LabelControl();
            this.txtFromAnal3 = new DevExpress.XtraEditors.TextEdit();
            this.lblToPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtToPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblFromPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtFromPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cboReportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblReportType = new DevExpress.XtraEditors.LabelControl();
            this.cboReportName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblReportName = new DevExpress.XtraEditors.LabelControl();
            this.cboSelectBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSelectBy = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridLines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboScalingFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCostCentreZeroBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWithZeroBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintInvalidAccList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecondaryTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.chkGridLines);
            this.groupControl2.Controls.Add(this.lblGridLines);
            this.groupControl2.Controls.Add(this.datToDate);
            this.groupControl2.Controls.Add(this.datFromDate);
            this.groupControl2.Controls.Add(this.cboScalingFactor);
            this.groupControl2.Controls.Add(this.lblScalingFactor);
            this.groupControl2.Controls.Add(this.chkCostCentreZeroBalance);
            this.groupControl2.Controls.Add(this.chkWithZeroBalance);
            this.groupControl2.Controls.Add(this.chkPrintInvalidAccList);
            this.groupControl2.Controls.Add(this.btnToAnal3);
            this.groupControl2.Controls.Add(this.btnToAnal2);
            this.groupControl2.Controls.Add(this.btnToAnal1);
            this.groupControl2.Controls.Add(this.btnFromAnal3);
            this.groupControl2.Controls.Add(this.btnFromAnal2);
            this.groupControl2.Controls.Add(this.btnFromAnal1);
            this.groupControl2.Controls.Add(this.btnNameList);
            this.groupControl2.Controls.Add(this.lblSecondTitle);
            this.groupControl2.Controls.Add(this.txtSecondaryTitle);
            this.groupControl2.Controls.Add(this.lblMainTitle);
            this.groupControl2.Controls.Add(this.txtMainTitle);
            this.groupControl2.Controls.Add(this.lblToAnal1);
            this.groupControl2.Controls.Add(this.txtToAnal1);
            this.groupControl2.Controls.Add(this.lblFromAnal1);
            this.groupControl2.Controls.Add(this.txtFromAnal1);
            this.groupControl2.Controls.Add(this.lblToAnal2);
            this.groupControl2.Controls.Add(this.txtToAnal2);
            this.groupControl2.Controls.Add(this.lblFromAnal2);
            this.groupControl2.Controls.Add(this.txtFromAnal2);
            this.groupControl2.Controls.Add(this.lblToAnal3);
            this.groupControl2.Controls.Add(this.txtToAnal3);
            this.groupControl2.Controls.Add(this.lblFromAnal3);
            this.groupControl2.Controls.Add(this.txtFromAnal3);
            this.groupControl2.Controls.Add(this.lblToPeriod);
            this.groupControl2.Controls.Add(this.txtToPeriod);
            this.groupControl2.Controls.Add(this.lblFromPeriod);
            this.groupControl2.Controls.Add(this.txtFromPeriod);
            this.groupControl2.Controls.Add(this.lblName);
            this.groupControl2.Controls.Add(this.txtName);
            this.groupControl2.Location = new System.Drawing.Point(2, 88);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(474, 335);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "Select Range";
            // 
            // chkGridLines
            // 
            this.chkGridLines.EnterMoveNextControl = true;
            this.chkGridLines.Location = new System.Drawing.Point(144, 310);
            this.chkGridLines.Name = "chkGridLines";
            this.chkGridLines.Properties.Caption = "";
            this.chkGridLines.Size = new System.Drawing.Size(51, 19);
            this.chkGridLines.TabIndex = 849;
            this.chkGridLines.Visible = false;
            this.chkGridLines.CheckedChanged += new System.EventHandler(this.chkGridLines_CheckedChanged);
            // 
            // lblGridLines
            // 
            this.lblGridLines.Location = new System.Drawing.Point(20, 313);
            this.lblGridLines.Name = "lblGridLines";
            this.lblGridLines.Size = new System.Drawing.Size(80, 13);
            this.lblGridLines.TabIndex = 848;
            this.lblGridLines.Text = "Show Grid Lines?";
            this.lblGridLines.Visible = false;
            // 
            // datToDate
            // 
            this.datToDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.datToDate.EditValue = null;
            this.datToDate.EnterMoveNextControl = true;
            this.datToDate.Location = new System.Drawing.Point(305, 78);
            this.datToDate.Name = "datToDate";
            this.datToDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datToDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datToDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datToDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datToDate.Size = new System.Drawing.Size(100, 20);
            this.datToDate.TabIndex = 10;
            this.datToDate.Leave += new System.EventHandler(this.datToDate_Leave);
            // 
            // datFromDate
            // 
            this.datFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.datFromDate.EditValue = null;
            this.datFromDate.EnterMoveNextControl = true;
            this.datFromDate.Location = new System.Drawing.Point(104, 78);
            this.datFromDate.Name = "datFromDate";
            this.datFromDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datFromDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datFromDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datFromDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datFromDate.Size = new System.Drawing.Size(100, 20);
            this.datFromDate.TabIndex = 9;
            this.datFromDate.Leave += new System.EventHandler(this.datFromDate_Leave);
            // 
            // cboScalingFactor
            // 
            this.cboScalingFactor.EditValue = "0";
            this.cboScalingFactor.EnterMoveNextControl = true;
            this.cboScalingFactor.Location = new System.Drawing.Point(104, 253);
            this.cboScalingFactor.Name = "cboScalingFactor";
            this.cboScalingFactor.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboScalingFactor.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboScalingFactor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboScalingFactor.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "10",
            "100",
            "1000",
            "10000"});
            this.cboScalingFactor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboScalingFactor.Size = new System.Drawing.Size(87, 20);
            this.cboScalingFactor.TabIndex = 25;
            // 
            // lblScalingFactor
            // 
            this.lblScalingFactor.Location = new System.Drawing.Point(20, 256);
            this.lblScalingFactor.Name = "lblScalingFactor";
            this.lblScalingFactor.Size = new System.Drawing.Size(74, 13);
            this.lblScalingFactor.TabIndex = 54;
            this.lblScalingFactor.Text = "Scaling Factor :";
            // 
            // chkCostCentreZeroBalance
            // 
            this.chkCostCentreZeroBalance.EditValue = true;
            this.chkCostCentreZeroBalance.EnterMoveNextControl = true;
            this.chkCostCentreZeroBalance.Location = new System.Drawing.Point(268, 253);
            this.chkCostCentreZeroBalance.Name = "chkCostCentreZeroBalance";
            this.chkCostCentreZeroBalance.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkCostCentreZeroBalance.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkCostCentreZeroBalance.Properties.Caption = "Cost Centre Include Zero Balance ?";
            this.chkCostCentreZeroBalance.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkCostCentreZeroBalance.Size = new System.Drawing.Size(194, 19);
            this.chkCostCentreZeroBalance.TabIndex = 26;
            // 
            // chkWithZeroBalance
            // 
            this.chkWithZeroBalance.EditValue = true;
            this.chkWithZeroBalance.EnterMoveNextControl = true;
            this.chkWithZeroBalance.Location = new System.Drawing.Point(18, 288);
            this.chkWithZeroBalance.Name = "chkWithZeroBalance";
            this.chkWithZeroBalance.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkWithZeroBalance.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkWithZeroBalance.Properties.Caption = "Include Zero Balance ?";
            this.chkWithZeroBalance.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkWithZeroBalance.Size = new System.Drawing.Size(143, 19);
            this.chkWithZeroBalance.TabIndex = 27;
            // 
            // chkPrintInvalidAccList
            // 
            this.chkPrintInvalidAccList.EnterMoveNextControl = true;
            this.chkPrintInvalidAccList.Location = new System.Drawing.Point(270, 288);
            this.chkPrintInvalidAccList.Name = "chkPrintInvalidAccList";
            this.chkPrintInvalidAccList.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkPrintInvalidAccList.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkPrintInvalidAccList.Properties.Caption = "Print Missing/Invalid Account List? ";
            this.chkPrintInvalidAccList.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPrintInvalidAccList.Size = new System.Drawing.Size(194, 19);
            this.chkPrintInvalidAccList.TabIndex = 28;
            // 
            // btnToAnal3
            // 
            this.btnToAnal3.ImageOptions.ImageIndex = 0;
            this.btnToAnal3.ImageOptions.ImageList = this.imageCollection1;
            this.btnToAnal3.Location = new System.Drawing.Point(408, 164);
            this.btnToAnal3.Name = "btnToAnal3";
            this.btnToAnal3.Size = new System.Drawing.Size(24, 20);
            this.btnToAnal3.TabIndex = 22;
            this.btnToAnal3.TabStop = false;
            this.btnToAnal3.Text = "simpleButton1";
            this.btnToAnal3.Click += new System.EventHandler(this.btnToAnal3_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // btnToAnal2
            // 
            this.btnToAnal2.ImageOptions.ImageIndex = 0;
            this.btnToAnal2.ImageOptions.ImageList = this.imageCollection1;
            this.btnToAnal2.Location = new System.Drawing.Point(408, 140);
            this.btnToAnal2.Name = "btnToAnal2";
            this.btnToAnal2.Size = new System.Drawing.Size(24, 20);
            this.btnToAnal2.TabIndex = 18;
            this.btnToAnal2.TabStop = false;
            this.btnToAnal2.Text = "simpleButton1";
            this.btnToAnal2.Click += new System.EventHandler(this.btnToAnal2_Click);
            // 
            // btnToAnal1
            // 
            this.btnToAnal1.ImageOptions.ImageIndex = 0;
            this.btnToAnal1.ImageOptions.ImageList = this.imageCollection1;
            this.btnToAnal1.Location = new System.Drawing.Point(408, 111);
            this.btnToAnal1.Name = "btnToAnal1";
            this.btnToAnal1.Size = new System.Drawing.Size(24, 20);
            this.btnToAnal1.TabIndex = 14;
            this.btnToAnal1.TabStop = false;
            this.btnToAnal1.Text = "simpleButton1";
            this.btnToAnal1.Click += new System.EventHandler(this.btnToAnal1_Click);
            // 
            // btnFromAnal3
            // 
            this.btnFromAnal3.ImageOptions.ImageIndex = 0;
            this.btnFromAnal3.ImageOptions.ImageList = this.imageCollection1;
            this.btnFromAnal3.Location = new System.Drawing.Point(211, 164);
            this.btnFromAnal3.Name = "btnFromAnal3";
            this.btnFromAnal3.Size = new System.Drawing.Size(24, 20);
            this.btnFromAnal3.TabIndex = 20;
            this.btnFromAnal3.TabStop = false;
            this.btnFromAnal3.Text = "simpleButton1";
            this.btnFromAnal3.Click += new System.EventHandler(this.btnFromAnal3_Click);
            // 
            // btnFromAnal2
            // 
            this.btnFromAnal2.ImageOptions.ImageIndex = 0;
            this.btnFromAnal2.ImageOptions.ImageList = this.imageCollection1;
            this.btnFromAnal2.Location = new System.Drawing.Point(211, 137);
            this.btnFromAnal2.Name = "btnFromAnal2";
            this.btnFromAnal2.Size = new System.Drawing.Size(24, 20);
            this.btnFromAnal2.TabIndex = 16;
            this.btnFromAnal2.TabStop = false;
            this.btnFromAnal2.Text = "simpleButton1";
            this.btnFromAnal2.Click += new System.EventHandler(this.btnFromAnal2_Click);
            // 
            // btnFromAnal1
            // 
            this.btnFromAnal1.ImageOptions.ImageIndex = 0;
            this.btnFromAnal1.ImageOptions.ImageList = this.imageCollection1;
            this.btnFromAnal1.Location = new System.Drawing.Point(211, 111);
            this.btnFromAnal1.Name = "btnFromAnal1";
            this.btnFromAnal1.Size = new System.Drawing.Size(24, 20);
            this.btnFromAnal1.TabIndex = 12;
            this.btnFromAnal1.TabStop = false;
            this.btnFromAnal1.Text = "simpleButton1";
            this.btnFromAnal1.Click += new System.EventHandler(this.btnFromAnal1_Click);
            // 
            // btnNameList
            // 
            this.btnNameList.ImageOptions.ImageIndex = 0;
            this.btnNameList.ImageOptions.ImageList = this.imageCollection1;
            this.btnNameList.Location = new System.Drawing.Point(296, 28);
            this.btnNameList.Name = "btnNameList";
            this.btnNameList.Size = new System.Drawing.Size(24, 20);
            this.btnNameList.TabIndex = 6;
            this.btnNameList.TabStop = false;
            this.btnNameList.Text = "simpleButton1";
            this.btnNameList.Click += new System.EventHandler(this.btnNameList_Click);
            // 
            // lblSecondTitle
            // 
            this.lblSecondTitle.Location = new System.Drawing.Point(20, 221);
            this.lblSecondTitle.Name = "lblSecondTitle";
            this.lblSecondTitle.Size = new System.Drawing.Size(84, 13);
            this.lblSecondTitle.TabIndex = 43;
            this.lblSecondTitle.Text = "Secondary Title : ";
            // 
            // txtSecondaryTitle
            // 
            this.txtSecondaryTitle.EnterMoveNextControl = true;
            this.txtSecondaryTitle.Location = new System.Drawing.Point(105, 218);
            this.txtSecondaryTitle.Name = "txtSecondaryTitle";
            this.txtSecondaryTitle.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSecondaryTitle.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSecondaryTitle.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSecondaryTitle.Properties.Mask.EditMask = "[^\\\']+";
            this.txtSecondaryTitle.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSecondaryTitle.Properties.Mask.ShowPlaceHolders = false;
            this.txtSecondaryTitle.Size = new System.Drawing.Size(185, 20);
            this.txtSecondaryTitle.TabIndex = 34;
            // 
            // lblMainTitle
            // 
            this.lblMainTitle.Location = new System.Drawing.Point(20, 199);
            this.lblMainTitle.Name = "lblMainTitle";
            this.lblMainTitle.Size = new System.Drawing.Size(55, 13);
            this.lblMainTitle.TabIndex = 41;
            this.lblMainTitle.Text = "Main Title : ";
            // 
            // txtMainTitle
            // 
            this.txtMainTitle.EnterMoveNextControl = true;
            this.txtMainTitle.Location = new System.Drawing.Point(105, 196);
            this.txtMainTitle.Name = "txtMainTitle";
            this.txtMainTitle.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtMainTitle.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMainTitle.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMainTitle.Properties.Mask.EditMask = "[^\\\']+";
            this.txtMainTitle.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMainTitle.Properties.Mask.ShowPlaceHolders = false;
            this.txtMainTitle.Size = new System.Drawing.Size(185, 20);
            this.txtMainTitle.TabIndex = 23;
            // 
            // lblToAnal1
            // 
            this.lblToAnal1.Location = new System.Drawing.Point(273, 114);
            this.lblToAnal1.Name = "lblToAnal1";
            this.lblToAnal1.Size = new System.Drawing.Size(19, 13);
            this.lblToAnal1.TabIndex = 39;
            this.lblToAnal1.Text = "To :";
            // 
            // txtToAnal1
            // 
            this.txtToAnal1.EnterMoveNextControl = true;
            this.txtToAnal1.Location = new System.Drawing.Point(305, 111);
            this.txtToAnal1.Name = "txtToAnal1";
            this.txtToAnal1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtToAnal1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtToAnal1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToAnal1.Properties.Mask.EditMask = "[^\\\']+";
            this.txtToAnal1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToAnal1.Properties.Mask.ShowPlaceHolders = false;
            this.txtToAnal1.Size = new System.Drawing.Size(100, 20);
            this.txtToAnal1.TabIndex = 13;
            this.txtToAnal1.TextChanged += new System.EventHandler(this.txtToAnal1_TextChanged);
            this.txtToAnal1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToAnal1_KeyDown);
            this.txtToAnal1.Leave += new System.EventHandler(this.txtToAnal1_Leave);
            // 
            // lblFromAnal1
            // 
            this.lblFromAnal1.Location = new System.Drawing.Point(20, 114);
            this.lblFromAnal1.Name = "lblFromAnal1";
            this.lblFromAnal1.Size = new System.Drawing.Size(65, 13);
            this.lblFromAnal1.TabIndex = 38;
            this.lblFromAnal1.Text = "Analysis - 1 : ";
            // 
            // txtFromAnal1
            // 
            this.txtFromAnal1.EnterMoveNextControl = true;
            this.txtFromAnal1.Location = new System.Drawing.Point(105, 111);
            this.txtFromAnal1.Name = "txtFromAnal1";
            this.txtFromAnal1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFromAnal1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFromAnal1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromAnal1.Properties.Mask.EditMask = "[^\\\']+";
            this.txtFromAnal1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromAnal1.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromAnal1.Size = new System.Drawing.Size(100, 20);
            this.txtFromAnal1.TabIndex = 11;
            this.txtFromAnal1.TextChanged += new System.EventHandler(this.txtFromAnal1_TextChanged);
            this.txtFromAnal1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromAnal1_KeyDown);
            this.txtFromAnal1.Leave += new System.EventHandler(this.txtFromAnal1_Leave);
            // 
            // lblToAnal2
            // 
            this.lblToAnal2.Location = new System.Drawing.Point(273, 140);
            this.lblToAnal2.Name = "lblToAnal2";
            this.lblToAnal2.Size = new System.Drawing.Size(19, 13);
            this.lblToAnal2.TabIndex = 35;
            this.lblToAnal2.Text = "To :";
            // 
            // txtToAnal2
            // 
            this.txtToAnal2.EnterMoveNextControl = true;
            this.txtToAnal2.Location = new System.Drawing.Point(305, 137);
            this.txtToAnal2.Name = "txtToAnal2";
            this.txtToAnal2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtToAnal2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtToAnal2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToAnal2.Properties.Mask.EditMask = "[^\\\']+";
            this.txtToAnal2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToAnal2.Properties.Mask.ShowPlaceHolders = false;
            this.txtToAnal2.Size = new System.Drawing.Size(100, 20);
            this.txtToAnal2.TabIndex = 17;
            this.txtToAnal2.TextChanged += new System.EventHandler(this.txtToAnal2_TextChanged);
            this.txtToAnal2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToAnal2_KeyDown);
            this.txtToAnal2.Leave += new System.EventHandler(this.txtToAnal2_Leave);
            // 
            // lblFromAnal2
            // 
            this.lblFromAnal2.Location = new System.Drawing.Point(20, 140);
            this.lblFromAnal2.Name = "lblFromAnal2";
            this.lblFromAnal2.Size = new System.Drawing.Size(65, 13);
            this.lblFromAnal2.TabIndex = 34;
            this.lblFromAnal2.Text = "Analysis - 2 : ";
            // 
            // txtFromAnal2
            // 
            this.txtFromAnal2.EnterMoveNextControl = true;
            this.txtFromAnal2.Location = new System.Drawing.Point(105, 137);
            this.txtFromAnal2.Name = "txtFromAnal2";
            this.txtFromAnal2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFromAnal2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFromAnal2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromAnal2.Properties.Mask.EditMask = "[^\\\']+";
            this.txtFromAnal2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromAnal2.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromAnal2.Size = new System.Drawing.Size(100, 20);
            this.txtFromAnal2.TabIndex = 15;
            this.txtFromAnal2.TextChanged += new System.EventHandler(this.txtFromAnal2_TextChanged);
            this.txtFromAnal2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromAnal2_KeyDown);
            this.txtFromAnal2.Leave += new System.EventHandler(this.txtFromAnal2_Leave);
            // 
            // lblToAnal3
            // 
            this.lblToAnal3.Location = new System.Drawing.Point(273, 167);
            this.lblToAnal3.Name = "lblToAnal3";
            this.lblToAnal3.Size = new System.Drawing.Size(19, 13);
            this.lblToAnal3.TabIndex = 31;
            this.lblToAnal3.Text = "To :";
            // 
            // txtToAnal3
            // 
            this.txtToAnal3.EnterMoveNextControl = true;
            this.txtToAnal3.Location = new System.Drawing.Point(305, 164);
            this.txtToAnal3.Name = "txtToAnal3";
            this.txtToAnal3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtToAnal3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtToAnal3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToAnal3.Properties.Mask.EditMask = "[^\\\']+";
            this.txtToAnal3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToAnal3.Properties.Mask.ShowPlaceHolders = false;
            this.txtToAnal3.Size = new System.Drawing.Size(100, 20);
            this.txtToAnal3.TabIndex = 21;
            this.txtToAnal3.TextChanged += new System.EventHandler(this.txtToAnal3_TextChanged);
            this.txtToAnal3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToAnal3_KeyDown);
            this.txtToAnal3.Leave += new System.EventHandler(this.txtToAnal3_Leave);
            // 
            // lblFromAnal3
            // 
            this.lblFromAnal3.Location = new System.Drawing.Point(20, 167);
            this.lblFromAnal3.Name = "lblFromAnal3";
            this.lblFromAnal3.Size = new System.Drawing.Size(65, 13);
            this.lblFromAnal3.TabIndex = 30;
            this.lblFromAnal3.Text = "Analysis - 3 : ";
            // 
            // txtFromAnal3
            // 
            this.txtFromAnal3.EnterMoveNextControl = true;
            this.txtFromAnal3.Location = new System.Drawing.Point(105, 164);
            this.txtFromAnal3.Name = "txtFromAnal3";
            this.txtFromAnal3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFromAnal3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFromAnal3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromAnal3.Properties.Mask.EditMask = "[^\\\']+";
            this.txtFromAnal3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromAnal3.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromAnal3.Size = new System.Drawing.Size(100, 20);
            this.txtFromAnal3.TabIndex = 19;
            this.txtFromAnal3.TextChanged += new System.EventHandler(this.txtFromAnal3_TextChanged);
            this.txtFromAnal3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromAnal3_KeyDown);
            this.txtFromAnal3.Leave += new System.EventHandler(this.txtFromAnal3_Leave);
            // 
            // lblToPeriod
            // 
            this.lblToPeriod.Location = new System.Drawing.Point(273, 59);
            this.lblToPeriod.Name = "lblToPeriod";
            this.lblToPeriod.Size = new System.Drawing.Size(19, 13);
            this.lblToPeriod.TabIndex = 27;
            this.lblToPeriod.Text = "To :";
            // 
            // txtToPeriod
            // 
            this.txtToPeriod.EnterMoveNextControl = true;
            this.txtToPeriod.Location = new System.Drawing.Point(305, 56);
            this.txtToPeriod.Name = "txtToPeriod";
            this.txtToPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtToPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtToPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtToPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtToPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtToPeriod.TabIndex = 8;
            this.txtToPeriod.Leave += new System.EventHandler(this.txtToPeriod_Leave);
            this.txtToPeriod.Validating += new System.ComponentModel.CancelEventHandler(this.txtToPeriod_Validating);
            // 
            // lblFromPeriod
            // 
            this.lblFromPeriod.Location = new System.Drawing.Point(20, 59);
            this.lblFromPeriod.Name = "lblFromPeriod";
            this.lblFromPeriod.Size = new System.Drawing.Size(40, 13);
            this.lblFromPeriod.TabIndex = 24;
            this.lblFromPeriod.Text = "Period : ";
            // 
            // txtFromPeriod
            // 
            this.txtFromPeriod.EnterMoveNextControl = true;
            this.txtFromPeriod.Location = new System.Drawing.Point(105, 56);
            this.txtFromPeriod.Name = "txtFromPeriod";
            this.txtFromPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFromPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFromPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtFromPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtFromPeriod.TabIndex = 7;
            this.txtFromPeriod.Leave += new System.EventHandler(this.txtFromPeriod_Leave);
            this.txtFromPeriod.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromPeriod_Validating);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(20, 31);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(34, 13);
            this.lblName.TabIndex = 17;
            this.lblName.Text = "Name :";
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(105, 28);
            this.txtName.Name = "txtName";
            this.txtName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtName.Properties.Mask.EditMask = "[^\\\']+";
            this.txtName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtName.Properties.Mask.ShowPlaceHolders = false;
            this.txtName.Size = new System.Drawing.Size(185, 20);
            this.txtName.TabIndex = 5;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cboReportType);
            this.panelControl1.Controls.Add(this.lblReportType);
            this.panelControl1.Controls.Add(this.cboReportName);
            this.panelControl1.Controls.Add(this.lblReportName);
            this.panelControl1.Controls.Add(this.cboSelectBy);
            this.panelControl1.Controls.Add(this.lblSelectBy);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(478, 82);
            this.panelControl1.TabIndex = 0;
            // 
            // cboReportType
            // 
            this.cboReportType.EditValue = "Customisable";
            this.cboReportType.EnterMoveNextControl = true;
            this.cboReportType.Location = new System.Drawing.Point(106, 43);
            this.cboReportType.Name = "cboReportType";
            this.cboReportType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboReportType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReportType.Properties.Items.AddRange(new object[] {
            "Fixed",
            "Customisable"});
            this.cboReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboReportType.Size = new System.Drawing.Size(136, 20);
            this.cboReportType.TabIndex = 2;
            this.cboReportType.SelectedIndexChanged += new System.EventHandler(this.cboReportType_SelectedIndexChanged);
            // 
            // lblReportType
            // 
            this.lblReportType.Location = new System.Drawing.Point(22, 46);
            this.lblReportType.Name = "lblReportType";
            this.lblReportType.Size = new System.Drawing.Size(70, 13);
            this.lblReportType.TabIndex = 16;
            this.lblReportType.Text = "Report Type : ";
            // 
            // cboReportName
            // 
            this.cboReportName.EditValue = "Monthly Analysis";
            this.cboReportName.EnterMoveNextControl = true;
            this.cboReportName.Location = new System.Drawing.Point(106, 12);
            this.cboReportName.Name = "cboReportName";
            this.cboReportName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboReportName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboReportName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReportName.Properties.Items.AddRange(new object[] {
            "Standard",
            "Monthly Analysis",
            "Cost Centre Analysis"});
            this.cboReportName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboReportName.Size = new System.Drawing.Size(217, 20);
            this.cboReportName.TabIndex = 1;
            this.cboReportName.SelectedIndexChanged += new System.EventHandler(this.cboReportName_SelectedIndexChanged);
            // 
            // lblReportName
            // 
            this.lblReportName.Location = new System.Drawing.Point(22, 15);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(70, 13);
            this.lblReportName.TabIndex = 14;
            this.lblReportName.Text = "Report Name :";
            // 
            // cboSelectBy
            // 
            this.cboSelectBy.EditValue = "Date";
            this.cboSelectBy.EnterMoveNextControl = true;
            this.cboSelectBy.Location = new System.Drawing.Point(330, 43);
            this.cboSelectBy.Name = "cboSelectBy";
            this.cboSelectBy.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboSelectBy.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboSelectBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSelectBy.Properties.Items.AddRange(new object[] {
            "Date",
            "Period"});
            this.cboSelectBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSelectBy.Size = new System.Drawing.Size(140, 20);
            this.cboSelectBy.TabIndex = 3;
            this.cboSelectBy.SelectedIndexChanged += new System.EventHandler(this.cboSelectBy_SelectedIndexChanged);
            // 
            // lblSelectBy
            // 
            this.lblSelectBy.Location = new System.Drawing.Point(273, 46);
            this.lblSelectBy.Name = "lblSelectBy";
            this.lblSelectBy.Size = new System.Drawing.Size(51, 13);
            this.lblSelectBy.TabIndex = 12;
            this.lblSelectBy.Text = "Select By :";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.btnOk);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 429);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(478, 41);
            this.panelControl2.TabIndex = 29;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(370, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(272, 9);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 30;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // rptProfitAndLossOptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 470);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rptProfitAndLossOptionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Profit & Loss -Options";
            this.Activated += new System.EventHandler(this.rptProfitAndLossOptionForm_Activated);
            this.Load += new System.EventHandler(this.rptProfitAndLossOptionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridLines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboScalingFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCostCentreZeroBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWithZeroBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintInvalidAccList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecondaryTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
