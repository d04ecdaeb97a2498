using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using FastReport;

namespace ZalmeNia.Presentation_Layar { 
    public partial class SLPLOptions : DevExpress.XtraEditors.XtraForm
    {

        #region InitializeComponent

        /// <summary>
        /// Account boxes share one Leave and one button Click handler; masks reject quotes, six
        /// upper-case characters at most.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.txtAgeingPeriod4.Properties.Mask.ShowPlaceHolders = false;
            this.txtAgeingPeriod4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAgeingPeriod4.Properties.MaxLength = 3;
            this.txtAgeingPeriod4.Size = new System.Drawing.Size(52, 23);
            this.txtAgeingPeriod4.TabIndex = 6;
            this.txtAgeingPeriod4.Leave += new System.EventHandler(this.txtAgeingPeriod1_Leave);

            this.comboAgeingMethod.EditValue = "Use Invoice Date";
            this.comboAgeingMethod.EnterMoveNextControl = true;
            this.comboAgeingMethod.Location = new System.Drawing.Point(287, 87);
            this.comboAgeingMethod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboAgeingMethod.Name = "comboAgeingMethod";
            this.comboAgeingMethod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.comboAgeingMethod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboAgeingMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboAgeingMethod.Properties.Items.AddRange(new object[] {
            "Use Invoice Date",
            "Use Due Date"});
            this.comboAgeingMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboAgeingMethod.Size = new System.Drawing.Size(135, 23);
            this.comboAgeingMethod.TabIndex = 8;
            // lblagingPeriods
            this.lblagingPeriods.Location = new System.Drawing.Point(10, 55);
            this.lblagingPeriods.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblagingPeriods.Name = "lblagingPeriods";
            this.lblagingPeriods.Size = new System.Drawing.Size(85, 16);
            this.lblagingPeriods.TabIndex = 39;
            this.lblagingPeriods.Text = "Ageing Periods";
            this.lblagingPeriods.Click += new System.EventHandler(this.lblagingPeriods_Click);
            // txtAgeingPeriod1
            this.txtAgeingPeriod1.EditValue = "0";
            this.txtAgeingPeriod1.EnterMoveNextControl = true;
            this.txtAgeingPeriod1.Location = new System.Drawing.Point(287, 52);
            this.txtAgeingPeriod1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAgeingPeriod1.Name = "txtAgeingPeriod1";
            this.txtAgeingPeriod1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAgeingPeriod1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAgeingPeriod1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAgeingPeriod1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAgeingPeriod1.Properties.Mask.EditMask = "[0-9]*";
            this.txtAgeingPeriod1.Properties.Mask.IgnoreMaskBlank = false;
            this.txtAgeingPeriod1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAgeingPeriod1.Properties.Mask.ShowPlaceHolders = false;
            this.txtAgeingPeriod1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAgeingPeriod1.Properties.MaxLength = 3;
            this.txtAgeingPeriod1.Size = new System.Drawing.Size(52, 23);
            this.txtAgeingPeriod1.TabIndex = 3;
            this.txtAgeingPeriod1.Leave += new System.EventHandler(this.txtAgeingPeriod1_Leave);

            //labelControl47
            this.labelControl47.Location = new System.Drawing.Point(10, 129);
            this.labelControl47.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(148, 16);
            this.labelControl47.TabIndex = 37;
            this.labelControl47.Text = "Show Negative in Ageing?";

            //chkShowNegativeAgeing
            this.chkShowNegativeAgeing.EnterMoveNextControl = true;
            this.chkShowNegativeAgeing.Location = new System.Drawing.Point(287, 126);
            this.chkShowNegativeAgeing.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShowNegativeAgeing.Name = "chkShowNegativeAgeing";
            this.chkShowNegativeAgeing.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkShowNegativeAgeing.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkShowNegativeAgeing.Properties.Caption = "No";
            this.chkShowNegativeAgeing.Size = new System.Drawing.Size(87, 20);
            this.chkShowNegativeAgeing.TabIndex = 9;
            this.chkShowNegativeAgeing.CheckedChanged += new System.EventHandler(this.CheckState);


            //labelControl48
            this.labelControl48.Location = new System.Drawing.Point(10, 20);
            this.labelControl48.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(93, 16);
            this.labelControl48.TabIndex = 35;
            this.labelControl48.Text = "Monthly Ageing?";

            //chkMonthlyAgeing
            this.chkMonthlyAgeing.EnterMoveNextControl = true;
            this.chkMonthlyAgeing.Location = new System.Drawing.Point(286, 16);
            this.chkMonthlyAgeing.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkMonthlyAgeing.Name = "chkMonthlyAgeing";
            this.chkMonthlyAgeing.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkMonthlyAgeing.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkMonthlyAgeing.Properties.Caption = "No";
            this.chkMonthlyAgeing.Size = new System.Drawing.Size(87, 20);
            this.chkMonthlyAgeing.TabIndex = 2;
            this.chkMonthlyAgeing.CheckedChanged += new System.EventHandler(this.chkMonthlyAgeing_CheckedChanged);

            //labelControl49
            this.labelControl49.Location = new System.Drawing.Point(10, 91);
            this.labelControl49.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(85, 16);
            this.labelControl49.TabIndex = 33;
            this.labelControl49.Text = "Ageing Method";

            //xtraTabPage4
            this.xtraTabPage4.Controls.Add(this.panelControl6);
            this.xtraTabPage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(688, 487);
            this.xtraTabPage4.Text = "NL Integration";

            //panelControl6
            this.panelControl6.Controls.Add(this.panelControl12);
            this.panelControl6.Controls.Add(this.labelControl41);
            this.panelControl6.Controls.Add(this.checkIntegrateNominalLedger);
            this.panelControl6.Controls.Add(this.groupControl7);
            this.panelControl6.Location = new System.Drawing.Point(3, 4);
            this.panelControl6.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(653, 465);
            this.panelControl6.TabIndex = 0;

            //panelControl12
            this.panelControl12.Controls.Add(this.cboTer);
            this.panelControl12.Controls.Add(this.lblNLAccLookup2);
            this.panelControl12.Controls.Add(this.lblNLAccLookup3);
            this.panelControl12.Controls.Add(this.labelControl44);
            this.panelControl12.Controls.Add(this.cboSec);
            this.panelControl12.Controls.Add(this.labelControl45);
            this.panelControl12.Controls.Add(this.comboNLAccount);
            this.panelControl12.Controls.Add(this.cboPrimary);
            this.panelControl12.Controls.Add(this.lblNLAccLookup1);
            this.panelControl12.Location = new System.Drawing.Point(6, 319);
            this.panelControl12.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(642, 128);
            this.panelControl12.TabIndex = 21;

            //cboTer
            this.cboTer.EnterMoveNextControl = true;
            this.cboTer.Location = new System.Drawing.Point(402, 98);
            this.cboTer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTer.Name = "cboTer";
            this.cboTer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboTer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboTer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTer.Size = new System.Drawing.Size(164, 23);
            this.cboTer.TabIndex = 25;
            this.cboTer.Visible = false;
          
            //lblNLAccLookup2
            this.lblNLAccLookup2.Location = new System.Drawing.Point(325, 70);
            this.lblNLAccLookup2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNLAccLookup2.Name = "lblNLAccLookup2";
            this.lblNLAccLookup2.Size = new System.Drawing.Size(63, 16);
            this.lblNLAccLookup2.TabIndex = 35;
            this.lblNLAccLookup2.Text = "NL Account";
            this.lblNLAccLookup2.Visible = false;
            
            //lblNLAccLookup3
            this.lblNLAccLookup3.Location = new System.Drawing.Point(325, 102);
            this.lblNLAccLookup3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNLAccLookup3.Name = "lblNLAccLookup3";
            this.lblNLAccLookup3.Size = new System.Drawing.Size(63, 16);
            this.lblNLAccLookup3.TabIndex = 37;
            this.lblNLAccLookup3.Text = "NL Account";
            this.lblNLAccLookup3.Visible = false;

            //labelControl44
            this.labelControl44.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl44.Appearance.Options.UseFont = true;
            this.labelControl44.Location = new System.Drawing.Point(2, 9);
            this.labelControl44.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(425, 17);
            this.labelControl44.TabIndex = 26;
            this.labelControl44.Text = "When entering invoices , how should the following be derived ";

            //cboSec
            this.cboSec.EnterMoveNextControl = true;
            this.cboSec.Location = new System.Drawing.Point(402, 66);
            this.cboSec.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboSec.Name = "cboSec";
            this.cboSec.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboSec.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboSec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSec.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSec.Size = new System.Drawing.Size(164, 23);
            this.cboSec.TabIndex = 24;
            this.cboSec.Visible = false;

            //labelControl45
            this.labelControl45.Location = new System.Drawing.Point(12, 38);
            this.labelControl45.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(63, 16);
            this.labelControl45.TabIndex = 31;
            this.labelControl45.Text = "NL Account";

            //comboNLAccount
            this.comboNLAccount.EnterMoveNextControl = true;
            this.comboNLAccount.Location = new System.Drawing.Point(85, 34);
            this.comboNLAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboNLAccount.Name = "comboNLAccount";
            this.comboNLAccount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.comboNLAccount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboNLAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboNLAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboNLAccount.Size = new System.Drawing.Size(169, 23);
            this.comboNLAccount.TabIndex = 22;

            //cboPrimary
            this.cboPrimary.EnterMoveNextControl = true;
            this.cboPrimary.Location = new System.Drawing.Point(402, 34);
            this.cboPrimary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboPrimary.Name = "cboPrimary";
            this.cboPrimary.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboPrimary.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboPrimary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPrimary.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPrimary.Size = new System.Drawing.Size(164, 23);
            this.cboPrimary.TabIndex = 23;
            this.cboPrimary.Visible = false;

            //lblNLAccLookup1
            this.lblNLAccLookup1.Location = new System.Drawing.Point(325, 38);
            this.lblNLAccLookup1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNLAccLookup1.Name = "lblNLAccLookup1";
            this.lblNLAccLookup1.Size = new System.Drawing.Size(63, 16);
            this.lblNLAccLookup1.TabIndex = 33;
            this.lblNLAccLookup1.Text = "NL Account";
            this.lblNLAccLookup1.Visible = false;

            //labelControl41
            this.labelControl41.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl41.Appearance.Options.UseFont = true;
            this.labelControl41.Location = new System.Drawing.Point(15, 20);
            this.labelControl41.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(221, 17);
            this.labelControl41.TabIndex = 25;
            this.labelControl41.Text = "Integrate with Nominal Ledger?";

            //checkIntegrateNominalLedger
            this.checkIntegrateNominalLedger.EnterMoveNextControl = true;
            this.checkIntegrateNominalLedger.Location = new System.Drawing.Point(237, 16);
            this.checkIntegrateNominalLedger.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkIntegrateNominalLedger.Name = "checkIntegrateNominalLedger";
            this.checkIntegrateNominalLedger.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.checkIntegrateNominalLedger.Properties.Appearance.Options.UseFont = true;
            this.checkIntegrateNominalLedger.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.checkIntegrateNominalLedger.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.checkIntegrateNominalLedger.Properties.Caption = "No";
            this.checkIntegrateNominalLedger.Size = new System.Drawing.Size(87, 21);
            this.checkIntegrateNominalLedger.TabIndex = 1;
            this.checkIntegrateNominalLedger.CheckedChanged += new System.EventHandler(this.checkIntegrateNominalLedger_CheckedChanged);

            //groupControl7
            this.groupControl7.Controls.Add(this.txtPLControlAcc);
            this.groupControl7.Controls.Add(this.btnForexFlucAcc);
            this.groupControl7.Controls.Add(this.txtForexFlucAccDes);
            this.groupControl7.Controls.Add(this.txtForexFlucAcc);
            this.groupControl7.Controls.Add(this.labelControl43);
            this.groupControl7.Controls.Add(this.btnDefaultCashAcc);
            this.groupControl7.Controls.Add(this.txtDefaultCashAccDes);
            this.groupControl7.Controls.Add(this.txtDefaultCashAcc);
            this.groupControl7.Controls.Add(this.labelControl42);
            this.groupControl7.Controls.Add(this.btnDefaultBankAcc);
            this.groupControl7.Controls.Add(this.btnVATAcc);
            this.groupControl7.Controls.Add(this.btnPLDiscountAcc);
            this.groupControl7.Controls.Add(this.btnPLControlAcc);
            this.groupControl7.Controls.Add(this.txtDefaultBankAccDesc);
            this.groupControl7.Controls.Add(this.txtVATAccDesc);
            this.groupControl7.Controls.Add(this.txtPLDiscountAccDesc);
            this.groupControl7.Controls.Add(this.txtPLControlAccDesc);
            this.groupControl7.Controls.Add(this.txtDefaultBankAcc);
            this.groupControl7.Controls.Add(this.txVATAcc);
            this.groupControl7.Controls.Add(this.txtPLDiscountAcc);
            this.groupControl7.Controls.Add(this.lblNomAcc);
            this.groupControl7.Controls.Add(this.labelControl40);
            this.groupControl7.Controls.Add(this.lblDiscAcc);
            this.groupControl7.Controls.Add(this.lblControlAcc);
            this.groupControl7.Location = new System.Drawing.Point(5, 54);
            this.groupControl7.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(645, 260);
            this.groupControl7.TabIndex = 2;
            this.groupControl7.Text = "Nominal Ledger Accounts";

            //txtPLControlAcc
            this.txtPLControlAcc.EnterMoveNextControl = true;
            this.txtPLControlAcc.Location = new System.Drawing.Point(178, 52);
            this.txtPLControlAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPLControlAcc.Name = "txtPLControlAcc";
            this.txtPLControlAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPLControlAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPLControlAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPLControlAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtPLControlAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPLControlAcc.Properties.MaxLength = 6;
            this.txtPLControlAcc.Size = new System.Drawing.Size(103, 23);
            this.txtPLControlAcc.TabIndex = 3;
            this.txtPLControlAcc.Leave += new System.EventHandler(this.txtPLControlAcc_Leave);

            //btnForexFlucAcc
            this.btnForexFlucAcc.ImageOptions.ImageIndex = 4;
            this.btnForexFlucAcc.ImageOptions.ImageList = imageCollection1;
            this.btnForexFlucAcc.Location = new System.Drawing.Point(290, 214);
            this.btnForexFlucAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnForexFlucAcc.Name = "btnForexFlucAcc";
            this.btnForexFlucAcc.Size = new System.Drawing.Size(29, 25);
            this.btnForexFlucAcc.TabIndex = 19;
            this.btnForexFlucAcc.TabStop = false;
            this.btnForexFlucAcc.Click += new System.EventHandler(this.btnPLControlAcc_Click);

            //txtForexFlucAccDes
            this.txtForexFlucAccDes.EnterMoveNextControl = true;
            this.txtForexFlucAccDes.Location = new System.Drawing.Point(327, 214);
            this.txtForexFlucAccDes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtForexFlucAccDes.Name = "txtForexFlucAccDes";
            this.txtForexFlucAccDes.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtForexFlucAccDes.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtForexFlucAccDes.Size = new System.Drawing.Size(308, 23);
            this.txtForexFlucAccDes.TabIndex = 20;

            //txtForexFlucAcc
            this.txtForexFlucAcc.EnterMoveNextControl = true;
            this.txtForexFlucAcc.Location = new System.Drawing.Point(178, 214);
            this.txtForexFlucAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtForexFlucAcc.Name = "txtForexFlucAcc";
            this.txtForexFlucAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtForexFlucAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtForexFlucAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtForexFlucAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtForexFlucAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtForexFlucAcc.Properties.MaxLength = 6;
            this.txtForexFlucAcc.Size = new System.Drawing.Size(103, 23);
            this.txtForexFlucAcc.TabIndex = 18;
            this.txtForexFlucAcc.Leave += new System.EventHandler(this.txtPLControlAcc_Leave);

            //labelControl43
            this.labelControl43.Location = new System.Drawing.Point(13, 218);
            this.labelControl43.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(125, 16);
            this.labelControl43.TabIndex = 45;
            this.labelControl43.Text = "Forex Fluctuation A/c.";

            this.btnDefaultCashAcc.ImageOptions.ImageIndex = 4;
            this.btnDefaultCashAcc.ImageOptions.ImageList = imageCollection1;
            this.btnDefaultCashAcc.Location = new System.Drawing.Point(290, 181);
            this.btnDefaultCashAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDefaultCashAcc.Name = "btnDefaultCashAcc";
            this.btnDefaultCashAcc.Size = new System.Drawing.Size(29, 25);
            this.btnDefaultCashAcc.TabIndex = 16;
            this.btnDefaultCashAcc.TabStop = false;
            this.btnDefaultCashAcc.Click += new System.EventHandler(this.btnPLControlAcc_Click);

            //txtDefaultCashAccDes
            this.txtDefaultCashAccDes.EnterMoveNextControl = true;
            this.txtDefaultCashAccDes.Location = new System.Drawing.Point(327, 180);
            this.txtDefaultCashAccDes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDefaultCashAccDes.Name = "txtDefaultCashAccDes";
            this.txtDefaultCashAccDes.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDefaultCashAccDes.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDefaultCashAccDes.Size = new System.Drawing.Size(308, 23);
            this.txtDefaultCashAccDes.TabIndex = 17;

            //txtDefaultCashAcc
            this.txtDefaultCashAcc.EnterMoveNextControl = true;
            this.txtDefaultCashAcc.Location = new System.Drawing.Point(178, 181);
            this.txtDefaultCashAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDefaultCashAcc.Name = "txtDefaultCashAcc";
            this.txtDefaultCashAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDefaultCashAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDefaultCashAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDefaultCashAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDefaultCashAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDefaultCashAcc.Properties.MaxLength = 6;
            this.txtDefaultCashAcc.Size = new System.Drawing.Size(103, 23);
            this.txtDefaultCashAcc.TabIndex = 15;
            this.txtDefaultCashAcc.Leave += new System.EventHandler(this.txtPLControlAcc_Leave);

            //labelControl42
            this.labelControl42.Location = new System.Drawing.Point(13, 185);
            this.labelControl42.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(99, 16);
            this.labelControl42.TabIndex = 41;
            this.labelControl42.Text = "Default Cash A/c.";

            //btnDefaultBankAcc
            this.btnDefaultBankAcc.ImageOptions.ImageIndex = 4;
            this.btnDefaultBankAcc.ImageOptions.ImageList = imageCollection1;
            this.btnDefaultBankAcc.Location = new System.Drawing.Point(290, 149);
            this.btnDefaultBankAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDefaultBankAcc.Name = "btnDefaultBankAcc";
            this.btnDefaultBankAcc.Size = new System.Drawing.Size(29, 25);
            this.btnDefaultBankAcc.TabIndex = 13;
            this.btnDefaultBankAcc.TabStop = false;
            this.btnDefaultBankAcc.Click += new System.EventHandler(this.btnPLControlAcc_Click);

            //btnVATAcc
            this.btnVATAcc.ImageOptions.ImageIndex = 4;
            this.btnVATAcc.ImageOptions.ImageList = imageCollection1;
            this.btnVATAcc.Location = new System.Drawing.Point(290, 118);
            this.btnVATAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnVATAcc.Name = "btnVATAcc";
            this.btnVATAcc.Size = new System.Drawing.Size(29, 25);
            this.btnVATAcc.TabIndex = 10;
            this.btnVATAcc.TabStop = false;
            this.btnVATAcc.Click += new System.EventHandler(this.btnPLControlAcc_Click);

            //btnPLDiscountAcc
            this.btnPLDiscountAcc.ImageOptions.ImageIndex = 4;
            this.btnPLDiscountAcc.ImageOptions.ImageList = imageCollection1;
            this.btnPLDiscountAcc.Location = new System.Drawing.Point(290, 85);
            this.btnPLDiscountAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPLDiscountAcc.Name = "btnPLDiscountAcc";
            this.btnPLDiscountAcc.Size = new System.Drawing.Size(29, 25);
            this.btnPLDiscountAcc.TabIndex = 7;
            this.btnPLDiscountAcc.TabStop = false;
            this.btnPLDiscountAcc.Click += new System.EventHandler(this.btnPLControlAcc_Click);

            //btnPLControlAcc
            this.btnPLControlAcc.ImageOptions.ImageIndex = 4;
            this.btnPLControlAcc.ImageOptions.ImageList = imageCollection1;
            this.btnPLControlAcc.Location = new System.Drawing.Point(290, 52);
            this.btnPLControlAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPLControlAcc.Name = "btnPLControlAcc";
            this.btnPLControlAcc.Size = new System.Drawing.Size(29, 25);
            this.btnPLControlAcc.TabIndex = 4;
            this.btnPLControlAcc.TabStop = false;
            this.btnPLControlAcc.Click += new System.EventHandler(this.btnPLControlAcc_Click);

            //txtDefaultBankAccDesc
            this.txtDefaultBankAccDesc.EnterMoveNextControl = true;
            this.txtDefaultBankAccDesc.Location = new System.Drawing.Point(327, 148);
            this.txtDefaultBankAccDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDefaultBankAccDesc.Name = "txtDefaultBankAccDesc";
            this.txtDefaultBankAccDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDefaultBankAccDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDefaultBankAccDesc.Size = new System.Drawing.Size(308, 23);
            this.txtDefaultBankAccDesc.TabIndex = 14;
            //txtVATAccDesc
            this.txtVATAccDesc.EnterMoveNextControl = true;
            this.txtVATAccDesc.Location = new System.Drawing.Point(327, 114);
            this.txtVATAccDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVATAccDesc.Name = "txtVATAccDesc";
            this.txtVATAccDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtVATAccDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtVATAccDesc.Size = new System.Drawing.Size(308, 23);
            this.txtVATAccDesc.TabIndex = 11;
            //txtPLDiscountAccDesc
            this.txtPLDiscountAccDesc.EnterMoveNextControl = true;
            this.txtPLDiscountAccDesc.Location = new System.Drawing.Point(327, 82);
            this.txtPLDiscountAccDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPLDiscountAccDesc.Name = "txtPLDiscountAccDesc";
            this.txtPLDiscountAccDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPLDiscountAccDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPLDiscountAccDesc.Size = new System.Drawing.Size(308, 23);
            this.txtPLDiscountAccDesc.TabIndex = 8;
            //txtPLControlAccDesc
            this.txtPLControlAccDesc.EnterMoveNextControl = true;
            this.txtPLControlAccDesc.Location = new System.Drawing.Point(327, 50);
            this.txtPLControlAccDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPLControlAccDesc.Name = "txtPLControlAccDesc";
            this.txtPLControlAccDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPLControlAccDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPLControlAccDesc.Size = new System.Drawing.Size(308, 23);
            this.txtPLControlAccDesc.TabIndex = 5;
            //txtDefaultBankAcc
            this.txtDefaultBankAcc.EnterMoveNextControl = true;
            this.txtDefaultBankAcc.Location = new System.Drawing.Point(178, 149);
            this.txtDefaultBankAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDefaultBankAcc.Name = "txtDefaultBankAcc";
            this.txtDefaultBankAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDefaultBankAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDefaultBankAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDefaultBankAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDefaultBankAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDefaultBankAcc.Properties.MaxLength = 6;
            this.txtDefaultBankAcc.Size = new System.Drawing.Size(103, 23);
            this.txtDefaultBankAcc.TabIndex = 12;
            this.txtDefaultBankAcc.Leave += new System.EventHandler(this.txtPLControlAcc_Leave);
            //txVATAcc
            this.txVATAcc.EnterMoveNextControl = true;
            this.txVATAcc.Location = new System.Drawing.Point(178, 116);
            this.txVATAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txVATAcc.Name = "txVATAcc";
            this.txVATAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txVATAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txVATAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txVATAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txVATAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txVATAcc.Properties.MaxLength = 6;
            this.txVATAcc.Size = new System.Drawing.Size(103, 23);
            this.txVATAcc.TabIndex = 9;
            this.txVATAcc.Leave += new System.EventHandler(this.txtPLControlAcc_Leave);
            //txtPLDiscountAcc
            this.txtPLDiscountAcc.EnterMoveNextControl = true;
            this.txtPLDiscountAcc.Location = new System.Drawing.Point(178, 84);
            this.txtPLDiscountAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPLDiscountAcc.Name = "txtPLDiscountAcc";
            this.txtPLDiscountAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPLDiscountAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPLDiscountAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPLDiscountAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtPLDiscountAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPLDiscountAcc.Properties.MaxLength = 6;
            this.txtPLDiscountAcc.Size = new System.Drawing.Size(103, 23);
            this.txtPLDiscountAcc.TabIndex = 6;
            this.txtPLDiscountAcc.Leave += new System.EventHandler(this.txtPLControlAcc_Leave);
            //lblNomAcc
            this.lblNomAcc.Location = new System.Drawing.Point(13, 153);
            this.lblNomAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNomAcc.Name = "lblNomAcc";
            this.lblNomAcc.Size = new System.Drawing.Size(98, 16);
            this.lblNomAcc.TabIndex = 34;
            this.lblNomAcc.Text = "Default Bank A/c.";
            //labelControl40
            this.labelControl40.Location = new System.Drawing.Point(13, 118);
            this.labelControl40.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(51, 16);
            this.labelControl40.TabIndex = 33;
            this.labelControl40.Text = "VAT A/c.";
            //lblDiscAcc
            this.lblDiscAcc.Location = new System.Drawing.Point(13, 86);
            this.lblDiscAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDiscAcc.Name = "lblDiscAcc";
            this.lblDiscAcc.Size = new System.Drawing.Size(101, 16);
            this.lblDiscAcc.TabIndex = 32;
            this.lblDiscAcc.Text = "P/L Discount A/c. ";
            //lblControlAcc
            this.lblControlAcc.Location = new System.Drawing.Point(13, 54);
            this.lblControlAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblControlAcc.Name = "lblControlAcc";
            this.lblControlAcc.Size = new System.Drawing.Size(152, 16);
            this.lblControlAcc.TabIndex = 31;
            this.lblControlAcc.Text = "P/L Control (Creditors) A/c";
            //xtraTabPage3
            this.xtraTabPage3.Controls.Add(this.groupControl6);
            this.xtraTabPage3.Controls.Add(this.groupControl5);
            this.xtraTabPage3.Controls.Add(this.panelControl2);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(688, 487);
            this.xtraTabPage3.Text = "VAT && Statement";
            //groupControl6
            this.groupControl6.Controls.Add(this.txtStmMessage);
            this.groupControl6.Controls.Add(this.btnSetFontStat);
            this.groupControl6.Controls.Add(this.btnEditLayoutStat);
            this.groupControl6.Controls.Add(this.btnSetPaperState);
            this.groupControl6.Controls.Add(this.comboStationeryTypes);
            this.groupControl6.Controls.Add(this.comboTypeofitems);
            this.groupControl6.Controls.Add(this.lblStatMsg);
            this.groupControl6.Controls.Add(this.labelControl38);
            this.groupControl6.Controls.Add(this.chkPrintAgedAnalysis);
            this.groupControl6.Controls.Add(this.labelControl37);
            this.groupControl6.Controls.Add(this.chkPrintYourAddress);
            this.groupControl6.Controls.Add(this.labelControl36);
            this.groupControl6.Controls.Add(this.labelControl35);
            this.groupControl6.Location = new System.Drawing.Point(9, 169);
            this.groupControl6.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(370, 282);
            this.groupControl6.TabIndex = 6;
            this.groupControl6.Text = "Statement Options";
            //txtStmMessage
            this.txtStmMessage.EnterMoveNextControl = true;
            this.txtStmMessage.Location = new System.Drawing.Point(166, 187);
            this.txtStmMessage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtStmMessage.Name = "txtStmMessage";
            this.txtStmMessage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtStmMessage.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtStmMessage.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtStmMessage.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtStmMessage.Properties.MaxLength = 150;
            this.txtStmMessage.Size = new System.Drawing.Size(198, 23);
            this.txtStmMessage.TabIndex = 11;
            this.txtStmMessage.Visible = false;
            //btnSetFontStat
            this.btnSetFontStat.Location = new System.Drawing.Point(276, 234);
            this.btnSetFontStat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSetFontStat.Name = "btnSetFontStat";
            this.btnSetFontStat.Size = new System.Drawing.Size(87, 28);
            this.btnSetFontStat.TabIndex = 14;
            this.btnSetFontStat.Text = "Font";
            this.btnSetFontStat.Visible = false;
            this.btnSetFontStat.Click += new System.EventHandler(this.btnSetFontStat_Click);
            //btnEditLayoutStat
            this.btnEditLayoutStat.Location = new System.Drawing.Point(182, 234);
            this.btnEditLayoutStat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEditLayoutStat.Name = "btnEditLayoutStat";
            this.btnEditLayoutStat.Size = new System.Drawing.Size(87, 28);
            this.btnEditLayoutStat.TabIndex = 13;
            this.btnEditLayoutStat.Text = "Edit Layout";
            this.btnEditLayoutStat.Visible = false;
            this.btnEditLayoutStat.Click += new System.EventHandler(this.btnEditLayoutStat_Click);
            //btnSetPaperState
            this.btnSetPaperState.Location = new System.Drawing.Point(82, 234);
            this.btnSetPaperState.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSetPaperState.Name = "btnSetPaperState";
            this.btnSetPaperState.Size = new System.Drawing.Size(93, 28);
            this.btnSetPaperState.TabIndex = 12;
            this.btnSetPaperState.Text = "Set Paper Size";
            this.btnSetPaperState.Visible = false;
            //comboStationeryTypes
            this.comboStationeryTypes.EditValue = "Plain Paper";
            this.comboStationeryTypes.EnterMoveNextControl = true;
            this.comboStationeryTypes.Location = new System.Drawing.Point(166, 81);
            this.comboStationeryTypes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboStationeryTypes.Name = "comboStationeryTypes";
            this.comboStationeryTypes.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.comboStationeryTypes.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboStationeryTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboStationeryTypes.Properties.Items.AddRange(new object[] {
            "Plain Paper",
            "Pre-Printed Continuous",
            "Pre-Printed A4 Sheet"});
            this.comboStationeryTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboStationeryTypes.Size = new System.Drawing.Size(198, 23);
            this.comboStationeryTypes.TabIndex = 8;
            this.comboStationeryTypes.SelectedIndexChanged += new System.EventHandler(this.comboStationeryTypes_SelectedIndexChanged);
            //comboTypeofitems
            this.comboTypeofitems.EditValue = "All Items ";
            this.comboTypeofitems.EnterMoveNextControl = true;
            this.comboTypeofitems.Location = new System.Drawing.Point(166, 44);
            this.comboTypeofitems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboTypeofitems.Name = "comboTypeofitems";
            this.comboTypeofitems.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.comboTypeofitems.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboTypeofitems.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTypeofitems.Properties.Items.AddRange(new object[] {
            "All Items ",
            "Outstanding Items Only",
            "Previous Due and Current All Items"});
            this.comboTypeofitems.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTypeofitems.Size = new System.Drawing.Size(198, 23);
            this.comboTypeofitems.TabIndex = 7;
            //lblStatMsg
            this.lblStatMsg.Location = new System.Drawing.Point(14, 191);
            this.lblStatMsg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblStatMsg.Name = "lblStatMsg";
            this.lblStatMsg.Size = new System.Drawing.Size(113, 16);
            this.lblStatMsg.TabIndex = 29;
            this.lblStatMsg.Text = "Statement Message";
            this.lblStatMsg.Visible = false;
            //labelControl38
            this.labelControl38.Location = new System.Drawing.Point(14, 158);
            this.labelControl38.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(115, 16);
            this.labelControl38.TabIndex = 27;
            this.labelControl38.Text = "Print Aged Analysis?";
            //chkPrintAgedAnalysis
            this.chkPrintAgedAnalysis.EnterMoveNextControl = true;
            this.chkPrintAgedAnalysis.Location = new System.Drawing.Point(166, 156);
            this.chkPrintAgedAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPrintAgedAnalysis.Name = "chkPrintAgedAnalysis";
            this.chkPrintAgedAnalysis.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkPrintAgedAnalysis.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkPrintAgedAnalysis.Properties.Caption = "No";
            this.chkPrintAgedAnalysis.Size = new System.Drawing.Size(105, 20);
            this.chkPrintAgedAnalysis.TabIndex = 10;
            this.chkPrintAgedAnalysis.CheckedChanged += new System.EventHandler(this.CheckState);
            //labelControl37
            this.labelControl37.Location = new System.Drawing.Point(14, 123);
            this.labelControl37.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(111, 16);
            this.labelControl37.TabIndex = 25;
            this.labelControl37.Text = "Print your Address?";
            //chkPrintYourAddress
            this.chkPrintYourAddress.EnterMoveNextControl = true;
            this.chkPrintYourAddress.Location = new System.Drawing.Point(166, 119);
            this.chkPrintYourAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPrintYourAddress.Name = "chkPrintYourAddress";
            this.chkPrintYourAddress.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
        }
        #endregion

    }
}
