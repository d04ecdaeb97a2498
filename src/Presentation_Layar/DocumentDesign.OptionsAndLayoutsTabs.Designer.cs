using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DocumentDesign : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart2()
        {
            this.labelControl8.Size = new System.Drawing.Size(192, 16);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "Number Documents Automatically";
            this.labelControl11.Location = new System.Drawing.Point(23, 306);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(218, 16);
            this.labelControl11.TabIndex = 10;
            this.labelControl11.Text = "Document Entry in Table Entry Mode ?";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.chkCofirmEmail);
            this.xtraTabPage2.Controls.Add(this.labelControl42);
            this.xtraTabPage2.Controls.Add(this.chkShowEmailPrev);
            this.xtraTabPage2.Controls.Add(this.lblEmailPreview);
            this.xtraTabPage2.Controls.Add(this.labelControl38);
            this.xtraTabPage2.Controls.Add(this.labelControl37);
            this.xtraTabPage2.Controls.Add(this.labelControl36);
            this.xtraTabPage2.Controls.Add(this.labelControl35);
            this.xtraTabPage2.Controls.Add(this.labelControl34);
            this.xtraTabPage2.Controls.Add(this.labelControl33);
            this.xtraTabPage2.Controls.Add(this.labelControl32);
            this.xtraTabPage2.Controls.Add(this.chkBatchNo);
            this.xtraTabPage2.Controls.Add(this.chkAmendDocEntry);
            this.xtraTabPage2.Controls.Add(this.chkPostStockInsufficient);
            this.xtraTabPage2.Controls.Add(this.chkStockInsufficient);
            this.xtraTabPage2.Controls.Add(this.chkExceedCreditLimit);
            this.xtraTabPage2.Controls.Add(this.chkPriceStock);
            this.xtraTabPage2.Controls.Add(this.chkCostandMargin);
            this.xtraTabPage2.Controls.Add(this.chkWarnBeforePrint);
            this.xtraTabPage2.Controls.Add(this.labelControl39);
            this.xtraTabPage2.Controls.Add(this.chkSelPrinter);
            this.xtraTabPage2.Controls.Add(this.chkShowPrev);
            this.xtraTabPage2.Controls.Add(this.chkPrCurrSys);
            this.xtraTabPage2.Controls.Add(this.chkPDNoPrefix);
            this.xtraTabPage2.Controls.Add(this.labelControl17);
            this.xtraTabPage2.Controls.Add(this.labelControl16);
            this.xtraTabPage2.Controls.Add(this.labelControl15);
            this.xtraTabPage2.Controls.Add(this.cmbPrintDocTo);
            this.xtraTabPage2.Controls.Add(this.labelControl13);
            this.xtraTabPage2.Controls.Add(this.labelControl14);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(851, 540);
            this.xtraTabPage2.Text = "Validation Setting";
            // 
            // chkCofirmEmail
            // 
            this.chkCofirmEmail.Enabled = false;
            this.chkCofirmEmail.Location = new System.Drawing.Point(254, 294);
            this.chkCofirmEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkCofirmEmail.MenuManager = this.barManager1;
            this.chkCofirmEmail.Name = "chkCofirmEmail";
            this.chkCofirmEmail.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkCofirmEmail.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkCofirmEmail.Properties.Caption = "";
            this.chkCofirmEmail.Size = new System.Drawing.Size(63, 19);
            this.chkCofirmEmail.TabIndex = 291;
            this.chkCofirmEmail.CheckedChanged += new System.EventHandler(this.chkCofirmEmail_CheckedChanged);
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(23, 298);
            this.labelControl42.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(205, 16);
            this.labelControl42.TabIndex = 292;
            this.labelControl42.Text = "Confirm Message After Email Send?";
            // 
            // chkShowEmailPrev
            // 
            this.chkShowEmailPrev.Enabled = false;
            this.chkShowEmailPrev.Location = new System.Drawing.Point(254, 256);
            this.chkShowEmailPrev.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShowEmailPrev.MenuManager = this.barManager1;
            this.chkShowEmailPrev.Name = "chkShowEmailPrev";
            this.chkShowEmailPrev.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkShowEmailPrev.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkShowEmailPrev.Properties.Caption = "";
            this.chkShowEmailPrev.Size = new System.Drawing.Size(63, 19);
            this.chkShowEmailPrev.TabIndex = 289;
            // 
            // lblEmailPreview
            // 
            this.lblEmailPreview.Location = new System.Drawing.Point(23, 260);
            this.lblEmailPreview.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblEmailPreview.Name = "lblEmailPreview";
            this.lblEmailPreview.Size = new System.Drawing.Size(171, 16);
            this.lblEmailPreview.TabIndex = 290;
            this.lblEmailPreview.Text = "Confirm Email After Preview ?";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(414, 298);
            this.labelControl38.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(111, 16);
            this.labelControl38.TabIndex = 49;
            this.labelControl38.Text = "Batch No Not Used?";
            this.labelControl38.Visible = false;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(414, 263);
            this.labelControl37.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(272, 16);
            this.labelControl37.TabIndex = 48;
            this.labelControl37.Text = "Disallow Price Amendments in Document Entry?";
            this.labelControl37.Visible = false;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(414, 228);
            this.labelControl36.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(285, 16);
            this.labelControl36.TabIndex = 47;
            this.labelControl36.Text = "Disallow Document Posting If Stock is Insufficient?";
            this.labelControl36.Visible = false;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(414, 191);
            this.labelControl35.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(163, 16);
            this.labelControl35.TabIndex = 46;
            this.labelControl35.Text = "Warn If Stock is Insufficient?";
            this.labelControl35.Visible = false;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(414, 150);
            this.labelControl34.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(227, 16);
            this.labelControl34.TabIndex = 45;
            this.labelControl34.Text = "Warn If Customer Exceeds Credit Limit?";
            this.labelControl34.Visible = false;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(414, 113);
            this.labelControl33.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(184, 16);
            this.labelControl33.TabIndex = 44;
            this.labelControl33.Text = "Disallow Zero Price stock Items?";
            this.labelControl33.Visible = false;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(414, 75);
            this.labelControl32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(291, 16);
            this.labelControl32.TabIndex = 43;
            this.labelControl32.Text = "Show Cost and Margin on Document Entry Screen?";
            this.labelControl32.Visible = false;
            // 
            // chkBatchNo
            // 
            this.chkBatchNo.Location = new System.Drawing.Point(722, 294);
            this.chkBatchNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkBatchNo.MenuManager = this.barManager1;
            this.chkBatchNo.Name = "chkBatchNo";
            this.chkBatchNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkBatchNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkBatchNo.Properties.Caption = "";
            this.chkBatchNo.Size = new System.Drawing.Size(29, 19);
            this.chkBatchNo.TabIndex = 42;
            this.chkBatchNo.Visible = false;
            // 
            // chkAmendDocEntry
            // 
            this.chkAmendDocEntry.Location = new System.Drawing.Point(722, 261);
            this.chkAmendDocEntry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAmendDocEntry.MenuManager = this.barManager1;
            this.chkAmendDocEntry.Name = "chkAmendDocEntry";
            this.chkAmendDocEntry.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkAmendDocEntry.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkAmendDocEntry.Properties.Caption = "";
            this.chkAmendDocEntry.Size = new System.Drawing.Size(29, 19);
            this.chkAmendDocEntry.TabIndex = 41;
            this.chkAmendDocEntry.Visible = false;
            // 
            // chkPostStockInsufficient
            // 
            this.chkPostStockInsufficient.Location = new System.Drawing.Point(722, 220);
            this.chkPostStockInsufficient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPostStockInsufficient.MenuManager = this.barManager1;
            this.chkPostStockInsufficient.Name = "chkPostStockInsufficient";
            this.chkPostStockInsufficient.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkPostStockInsufficient.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkPostStockInsufficient.Properties.Caption = "";
            this.chkPostStockInsufficient.Size = new System.Drawing.Size(29, 19);
            this.chkPostStockInsufficient.TabIndex = 40;
            this.chkPostStockInsufficient.Visible = false;
            // 
            // chkStockInsufficient
            // 
            this.chkStockInsufficient.Location = new System.Drawing.Point(722, 188);
            this.chkStockInsufficient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkStockInsufficient.MenuManager = this.barManager1;
            this.chkStockInsufficient.Name = "chkStockInsufficient";
            this.chkStockInsufficient.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkStockInsufficient.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkStockInsufficient.Properties.Caption = "";
            this.chkStockInsufficient.Size = new System.Drawing.Size(29, 19);
            this.chkStockInsufficient.TabIndex = 39;
            this.chkStockInsufficient.Visible = false;
            // 
            // chkExceedCreditLimit
            // 
            this.chkExceedCreditLimit.Location = new System.Drawing.Point(722, 148);
            this.chkExceedCreditLimit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkExceedCreditLimit.MenuManager = this.barManager1;
            this.chkExceedCreditLimit.Name = "chkExceedCreditLimit";
            this.chkExceedCreditLimit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkExceedCreditLimit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkExceedCreditLimit.Properties.Caption = "";
            this.chkExceedCreditLimit.Size = new System.Drawing.Size(29, 19);
            this.chkExceedCreditLimit.TabIndex = 38;
            this.chkExceedCreditLimit.Visible = false;
            // 
            // chkPriceStock
            // 
            this.chkPriceStock.Location = new System.Drawing.Point(722, 110);
            this.chkPriceStock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPriceStock.MenuManager = this.barManager1;
            this.chkPriceStock.Name = "chkPriceStock";
            this.chkPriceStock.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkPriceStock.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkPriceStock.Properties.Caption = "";
            this.chkPriceStock.Size = new System.Drawing.Size(29, 19);
            this.chkPriceStock.TabIndex = 37;
            this.chkPriceStock.Visible = false;
            // 
            // chkCostandMargin
            // 
            this.chkCostandMargin.Location = new System.Drawing.Point(722, 71);
            this.chkCostandMargin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkCostandMargin.MenuManager = this.barManager1;
            this.chkCostandMargin.Name = "chkCostandMargin";
            this.chkCostandMargin.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkCostandMargin.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkCostandMargin.Properties.Caption = "";
            this.chkCostandMargin.Size = new System.Drawing.Size(29, 19);
            this.chkCostandMargin.TabIndex = 36;
            this.chkCostandMargin.Visible = false;
            // 
            // chkWarnBeforePrint
            // 
            this.chkWarnBeforePrint.Location = new System.Drawing.Point(254, 220);
            this.chkWarnBeforePrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkWarnBeforePrint.MenuManager = this.barManager1;
            this.chkWarnBeforePrint.Name = "chkWarnBeforePrint";
            this.chkWarnBeforePrint.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkWarnBeforePrint.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkWarnBeforePrint.Properties.Caption = "";
            this.chkWarnBeforePrint.Size = new System.Drawing.Size(63, 19);
            this.chkWarnBeforePrint.TabIndex = 21;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(23, 224);
            this.labelControl39.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(125, 16);
            this.labelControl39.TabIndex = 22;
            this.labelControl39.Text = "Warn before printing?";
            // 
            // chkSelPrinter
            // 
            this.chkSelPrinter.Location = new System.Drawing.Point(254, 183);
            this.chkSelPrinter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSelPrinter.MenuManager = this.barManager1;
            this.chkSelPrinter.Name = "chkSelPrinter";
            this.chkSelPrinter.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkSelPrinter.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkSelPrinter.Properties.Caption = "";
            this.chkSelPrinter.Size = new System.Drawing.Size(63, 19);
            this.chkSelPrinter.TabIndex = 8;
            this.chkSelPrinter.CheckedChanged += new System.EventHandler(this.chkSelPrinter_CheckedChanged);
            // 
            // chkShowPrev
            // 
            this.chkShowPrev.Location = new System.Drawing.Point(254, 146);
            this.chkShowPrev.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShowPrev.MenuManager = this.barManager1;
            this.chkShowPrev.Name = "chkShowPrev";
            this.chkShowPrev.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkShowPrev.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkShowPrev.Properties.Caption = "";
            this.chkShowPrev.Size = new System.Drawing.Size(63, 19);
            this.chkShowPrev.TabIndex = 7;
            this.chkShowPrev.CheckedChanged += new System.EventHandler(this.chkShowPrev_CheckedChanged);
            // 
            // chkPrCurrSys
            // 
            this.chkPrCurrSys.Location = new System.Drawing.Point(254, 110);
            this.chkPrCurrSys.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPrCurrSys.MenuManager = this.barManager1;
            this.chkPrCurrSys.Name = "chkPrCurrSys";
            this.chkPrCurrSys.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkPrCurrSys.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkPrCurrSys.Properties.Caption = "";
            this.chkPrCurrSys.Size = new System.Drawing.Size(63, 19);
            this.chkPrCurrSys.TabIndex = 6;
            // 
            // chkPDNoPrefix
            // 
            this.chkPDNoPrefix.Location = new System.Drawing.Point(254, 71);
            this.chkPDNoPrefix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPDNoPrefix.MenuManager = this.barManager1;
            this.chkPDNoPrefix.Name = "chkPDNoPrefix";
            this.chkPDNoPrefix.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkPDNoPrefix.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkPDNoPrefix.Properties.Caption = "";
            this.chkPDNoPrefix.Size = new System.Drawing.Size(63, 19);
            this.chkPDNoPrefix.TabIndex = 5;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(23, 187);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(175, 16);
            this.labelControl17.TabIndex = 20;
            this.labelControl17.Text = "Select Printer Before Printing ?";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(23, 150);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(91, 16);
            this.labelControl16.TabIndex = 19;
            this.labelControl16.Text = "Show Preview ?";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(23, 113);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(137, 16);
            this.labelControl15.TabIndex = 18;
            this.labelControl15.Text = "Print Currency Symbol ?";
            // 
            // cmbPrintDocTo
            // 
            this.cmbPrintDocTo.Location = new System.Drawing.Point(254, 25);
            this.cmbPrintDocTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbPrintDocTo.Name = "cmbPrintDocTo";
            this.cmbPrintDocTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbPrintDocTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbPrintDocTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrintDocTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPrintDocTo.Size = new System.Drawing.Size(292, 23);
            this.cmbPrintDocTo.TabIndex = 4;
            this.cmbPrintDocTo.Visible = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(23, 75);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(182, 16);
            this.labelControl13.TabIndex = 16;
            this.labelControl13.Text = "Print Document Number Prefix ?";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(23, 33);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(106, 16);
            this.labelControl14.TabIndex = 15;
            this.labelControl14.Text = "Print Document To";
            this.labelControl14.Visible = false;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.PageVisible = false;
            this.xtraTabPage5.Size = new System.Drawing.Size(851, 540);
            this.xtraTabPage5.Text = "Validation Rule";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.lblLayout);
            this.xtraTabPage3.Controls.Add(this.cmbLayout8);
            this.xtraTabPage3.Controls.Add(this.cmbLayout7);
            this.xtraTabPage3.Controls.Add(this.cmbLayout6);
            this.xtraTabPage3.Controls.Add(this.cmbLayout5);
            this.xtraTabPage3.Controls.Add(this.cmbLayout4);
            this.xtraTabPage3.Controls.Add(this.cmbLayout3);
            this.xtraTabPage3.Controls.Add(this.cmbLayout2);
            this.xtraTabPage3.Controls.Add(this.cmbLayout1);
            this.xtraTabPage3.Controls.Add(this.lblEmailId);
            this.xtraTabPage3.Controls.Add(this.strEmailId8);
            this.xtraTabPage3.Controls.Add(this.strEmailId7);
            this.xtraTabPage3.Controls.Add(this.strEmailId6);
            this.xtraTabPage3.Controls.Add(this.strEmailId5);
            this.xtraTabPage3.Controls.Add(this.strEmailId4);
            this.xtraTabPage3.Controls.Add(this.strEmailId3);
            this.xtraTabPage3.Controls.Add(this.strEmailId2);
            this.xtraTabPage3.Controls.Add(this.strEmailId1);
            this.xtraTabPage3.Controls.Add(this.cmbEmailOptions8);
            this.xtraTabPage3.Controls.Add(this.cmbEmailOptions7);
            this.xtraTabPage3.Controls.Add(this.cmbEmailOptions6);
            this.xtraTabPage3.Controls.Add(this.cmbEmailOptions5);
            this.xtraTabPage3.Controls.Add(this.cmbEmailOptions4);
            this.xtraTabPage3.Controls.Add(this.cmbEmailOptions3);
            this.xtraTabPage3.Controls.Add(this.cmbEmailOptions2);
            this.xtraTabPage3.Controls.Add(this.cmbEmailOptions1);
            this.xtraTabPage3.Controls.Add(this.groupControl1);
            this.xtraTabPage3.Controls.Add(this.labelControl40);
            this.xtraTabPage3.Controls.Add(this.cmbPrintEmail8);
            this.xtraTabPage3.Controls.Add(this.cmbPrintEmail7);
            this.xtraTabPage3.Controls.Add(this.cmbPrintEmail6);
            this.xtraTabPage3.Controls.Add(this.cmbPrintEmail5);
            this.xtraTabPage3.Controls.Add(this.cmbPrintEmail4);
            this.xtraTabPage3.Controls.Add(this.cmbPrintEmail3);
            this.xtraTabPage3.Controls.Add(this.cmbPrintEmail2);
            this.xtraTabPage3.Controls.Add(this.cmbPrintEmail1);
            this.xtraTabPage3.Controls.Add(this.labelControl25);
            this.xtraTabPage3.Controls.Add(this.labelControl26);
            this.xtraTabPage3.Controls.Add(this.labelControl27);
            this.xtraTabPage3.Controls.Add(this.labelControl28);
            this.xtraTabPage3.Controls.Add(this.labelControl24);
            this.xtraTabPage3.Controls.Add(this.labelControl23);
            this.xtraTabPage3.Controls.Add(this.labelControl22);
            this.xtraTabPage3.Controls.Add(this.labelControl21);
            this.xtraTabPage3.Controls.Add(this.cmbCopyPrinterName8);
            this.xtraTabPage3.Controls.Add(this.cmbCopyPrinterName7);
            this.xtraTabPage3.Controls.Add(this.cmbCopyPrinterName6);
            this.xtraTabPage3.Controls.Add(this.cmbCopyPrinterName5);
            this.xtraTabPage3.Controls.Add(this.cmbCopyPrinterName4);
            this.xtraTabPage3.Controls.Add(this.cmbCopyPrinterName3);
            this.xtraTabPage3.Controls.Add(this.cmbCopyPrinterName2);
            this.xtraTabPage3.Controls.Add(this.cmbCopyPrinterName1);
            this.xtraTabPage3.Controls.Add(this.txtNameCopy8);
            this.xtraTabPage3.Controls.Add(this.txtNameCopy7);
            this.xtraTabPage3.Controls.Add(this.txtNameCopy6);
            this.xtraTabPage3.Controls.Add(this.txtNameCopy5);
            this.xtraTabPage3.Controls.Add(this.txtNameCopy4);
            this.xtraTabPage3.Controls.Add(this.txtNameCopy3);
            this.xtraTabPage3.Controls.Add(this.txtNameCopy2);
            this.xtraTabPage3.Controls.Add(this.txtNameCopy1);
            this.xtraTabPage3.Controls.Add(this.labelControl20);
            this.xtraTabPage3.Controls.Add(this.labelControl19);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(851, 540);
            this.xtraTabPage3.Text = "Print Setting";
            // 
            // lblLayout
            // 
            this.lblLayout.Location = new System.Drawing.Point(496, 140);
            this.lblLayout.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblLayout.Name = "lblLayout";
            this.lblLayout.Size = new System.Drawing.Size(93, 16);
            this.lblLayout.TabIndex = 324;
            this.lblLayout.Text = "Layout Selection";
            // 
            // cmbLayout8
            // 
            this.cmbLayout8.Location = new System.Drawing.Point(496, 386);
            this.cmbLayout8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbLayout8.MenuManager = this.barManager1;
            this.cmbLayout8.Name = "cmbLayout8";
            this.cmbLayout8.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbLayout8.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbLayout8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLayout8.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLayout8.Size = new System.Drawing.Size(146, 23);
            this.cmbLayout8.TabIndex = 45;
            // 
            // cmbLayout7
            // 
            this.cmbLayout7.Location = new System.Drawing.Point(496, 356);
            this.cmbLayout7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbLayout7.MenuManager = this.barManager1;
            this.cmbLayout7.Name = "cmbLayout7";
            this.cmbLayout7.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbLayout7.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbLayout7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLayout7.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLayout7.Size = new System.Drawing.Size(146, 23);
            this.cmbLayout7.TabIndex = 40;
            // 
            // cmbLayout6
            // 
            this.cmbLayout6.Location = new System.Drawing.Point(496, 324);
            this.cmbLayout6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbLayout6.MenuManager = this.barManager1;
            this.cmbLayout6.Name = "cmbLayout6";
            this.cmbLayout6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbLayout6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbLayout6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLayout6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLayout6.Size = new System.Drawing.Size(146, 23);
            this.cmbLayout6.TabIndex = 35;
            // 
            // cmbLayout5
            // 
            this.cmbLayout5.Location = new System.Drawing.Point(496, 292);
            this.cmbLayout5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbLayout5.MenuManager = this.barManager1;
            this.cmbLayout5.Name = "cmbLayout5";
            this.cmbLayout5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbLayout5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbLayout5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLayout5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLayout5.Size = new System.Drawing.Size(146, 23);
            this.cmbLayout5.TabIndex = 30;
            // 
            // cmbLayout4
            // 
            this.cmbLayout4.Location = new System.Drawing.Point(496, 260);
            this.cmbLayout4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbLayout4.MenuManager = this.barManager1;
            this.cmbLayout4.Name = "cmbLayout4";
            this.cmbLayout4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbLayout4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbLayout4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLayout4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLayout4.Size = new System.Drawing.Size(146, 23);
            this.cmbLayout4.TabIndex = 25;
            // 
            // cmbLayout3
            // 
            this.cmbLayout3.Location = new System.Drawing.Point(496, 228);
            this.cmbLayout3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbLayout3.MenuManager = this.barManager1;
            this.cmbLayout3.Name = "cmbLayout3";
            this.cmbLayout3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbLayout3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbLayout3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLayout3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLayout3.Size = new System.Drawing.Size(146, 23);
            this.cmbLayout3.TabIndex = 20;
            // 
            // cmbLayout2
            // 
            this.cmbLayout2.Location = new System.Drawing.Point(496, 196);
            this.cmbLayout2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbLayout2.MenuManager = this.barManager1;
            this.cmbLayout2.Name = "cmbLayout2";
            this.cmbLayout2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbLayout2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbLayout2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLayout2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLayout2.Size = new System.Drawing.Size(146, 23);
            this.cmbLayout2.TabIndex = 15;
            // 
            // cmbLayout1
            // 
            this.cmbLayout1.Location = new System.Drawing.Point(496, 164);
            this.cmbLayout1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbLayout1.MenuManager = this.barManager1;
            this.cmbLayout1.Name = "cmbLayout1";
            this.cmbLayout1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbLayout1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbLayout1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLayout1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLayout1.Size = new System.Drawing.Size(146, 23);
            this.cmbLayout1.TabIndex = 11;
            // 
            // lblEmailId
            // 
            this.lblEmailId.Location = new System.Drawing.Point(652, 140);
            this.lblEmailId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblEmailId.Name = "lblEmailId";
            this.lblEmailId.Size = new System.Drawing.Size(46, 16);
            this.lblEmailId.TabIndex = 307;
            this.lblEmailId.Text = "Email Id";
            this.lblEmailId.Visible = false;
            // 
            // strEmailId8
            // 
            this.strEmailId8.Enabled = false;
            this.strEmailId8.Location = new System.Drawing.Point(652, 386);
            this.strEmailId8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.strEmailId8.MenuManager = this.barManager1;
            this.strEmailId8.Name = "strEmailId8";
            this.strEmailId8.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.strEmailId8.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.strEmailId8.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.strEmailId8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.strEmailId8.Size = new System.Drawing.Size(197, 23);
            this.strEmailId8.TabIndex = 46;
            this.strEmailId8.Visible = false;
            this.strEmailId8.Validating += new System.ComponentModel.CancelEventHandler(this.strEmailId8_Validating);
            // 
            // strEmailId7
            // 
            this.strEmailId7.Enabled = false;
            this.strEmailId7.Location = new System.Drawing.Point(652, 356);
            this.strEmailId7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.strEmailId7.MenuManager = this.barManager1;
            this.strEmailId7.Name = "strEmailId7";
            this.strEmailId7.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.strEmailId7.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.strEmailId7.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.strEmailId7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.strEmailId7.Size = new System.Drawing.Size(197, 23);
            this.strEmailId7.TabIndex = 41;
            this.strEmailId7.Visible = false;
            this.strEmailId7.TextChanged += new System.EventHandler(this.strEmailId7_TextChanged);
            this.strEmailId7.Validating += new System.ComponentModel.CancelEventHandler(this.strEmailId7_Validating);
            // 
            // strEmailId6
            // 
            this.strEmailId6.Enabled = false;
            this.strEmailId6.Location = new System.Drawing.Point(652, 324);
            this.strEmailId6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.strEmailId6.MenuManager = this.barManager1;
            this.strEmailId6.Name = "strEmailId6";
            this.strEmailId6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.strEmailId6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.strEmailId6.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.strEmailId6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.strEmailId6.Size = new System.Drawing.Size(197, 23);
            this.strEmailId6.TabIndex = 36;
            this.strEmailId6.Visible = false;
            this.strEmailId6.Validating += new System.ComponentModel.CancelEventHandler(this.strEmailId6_Validating);
            // 
            // strEmailId5
            // 
            this.strEmailId5.Enabled = false;
            this.strEmailId5.Location = new System.Drawing.Point(652, 292);
            this.strEmailId5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.strEmailId5.MenuManager = this.barManager1;
            this.strEmailId5.Name = "strEmailId5";
            this.strEmailId5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.strEmailId5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.strEmailId5.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.strEmailId5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.strEmailId5.Size = new System.Drawing.Size(197, 23);
            this.strEmailId5.TabIndex = 31;
            this.strEmailId5.Visible = false;
            this.strEmailId5.Validating += new System.ComponentModel.CancelEventHandler(this.strEmailId5_Validating);
            // 
            // strEmailId4
            // 
            this.strEmailId4.Enabled = false;
            this.strEmailId4.Location = new System.Drawing.Point(652, 260);
            this.strEmailId4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.strEmailId4.MenuManager = this.barManager1;
            this.strEmailId4.Name = "strEmailId4";
            this.strEmailId4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.strEmailId4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.strEmailId4.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.strEmailId4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.strEmailId4.Size = new System.Drawing.Size(197, 23);
            this.strEmailId4.TabIndex = 26;
            this.strEmailId4.Visible = false;
            this.strEmailId4.Validating += new System.ComponentModel.CancelEventHandler(this.strEmailId4_Validating);
            // 
            // strEmailId3
            // 
            this.strEmailId3.Enabled = false;
            this.strEmailId3.Location = new System.Drawing.Point(652, 228);
            this.strEmailId3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.strEmailId3.MenuManager = this.barManager1;
            this.strEmailId3.Name = "strEmailId3";
            this.strEmailId3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.strEmailId3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.strEmailId3.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.strEmailId3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.strEmailId3.Size = new System.Drawing.Size(197, 23);
            this.strEmailId3.TabIndex = 21;
            this.strEmailId3.Visible = false;
            this.strEmailId3.Validating += new System.ComponentModel.CancelEventHandler(this.strEmailId3_Validating);
            // 
            // strEmailId2
            // 
            this.strEmailId2.Enabled = false;
            this.strEmailId2.Location = new System.Drawing.Point(652, 196);
            this.strEmailId2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.strEmailId2.MenuManager = this.barManager1;
            this.strEmailId2.Name = "strEmailId2";
            this.strEmailId2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.strEmailId2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.strEmailId2.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.strEmailId2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.strEmailId2.Size = new System.Drawing.Size(197, 23);
            this.strEmailId2.TabIndex = 16;
            this.strEmailId2.Visible = false;
            this.strEmailId2.Validating += new System.ComponentModel.CancelEventHandler(this.strEmailId2_Validating);
            // 
            // strEmailId1
            // 
            this.strEmailId1.Enabled = false;
            this.strEmailId1.Location = new System.Drawing.Point(652, 164);
            this.strEmailId1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        }
    }
}
