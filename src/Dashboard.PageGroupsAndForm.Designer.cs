namespace ZalmeNia
{
    public partial class Dashboard : DevExpress.XtraBars.Ribbon.RibbonForm {


        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dashboard));
            this.ribbonPGClosePeriodDORREVIK.ItemLinks.Add(this.barLargeButDorrevikTake);
            this.ribbonPGClosePeriodDORREVIK.ItemLinks.Add(this.barSubIReportStock, true);
            this.ribbonPGClosePeriodDORREVIK.ItemLinks.Add(this.barBtnDORREVIKClosePeriod, true);
            this.ribbonPGClosePeriodDORREVIK.ItemLinks.Add(this.barSubISetupStock);
            this.ribbonPGClosePeriodDORREVIK.ItemLinks.Add(this.barbtnCloseCompStock);
            this.ribbonPGClosePeriodDORREVIK.Name = "ribbonPGClosePeriodDORREVIK";
            this.ribbonPGClosePeriodDORREVIK.ShowCaptionButton = false;
            this.ribbonPGClosePeriodDORREVIK.Text = "Stock Menu";
            this.ribbonPageGViewStock.ItemLinks.Add(this.barSubItem4);
            this.ribbonPageGViewStock.Name = "ribbonPageGViewStock";
            this.ribbonPageGViewStock.ShowCaptionButton = false;
            this.ribbonPageGViewStock.Visible = false;
            this.ribbonPageGExceptionStock.Name = "ribbonPageGExceptionStock";
            this.ribbonPageGExceptionStock.ShowCaptionButton = false;
            this.ribbonPageGExceptionStock.Visible = false;
            this.ribbonPageInvSales.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.ribbonPageGroup9,
                this.ribbonPageGroup6,
                this.ribbonPageGroup7,
                this.ribbonPageGroup8});
            this.ribbonPageInvSales.Name = "ribbonPageInvSales";
            this.ribbonPageInvSales.Text = "Inv. Sale";
            this.ribbonPageGroup9.ItemLinks.Add(this.barButDocListInv);
            this.ribbonPageGroup9.ItemLinks.Add(this.brbtnInvDesign, true);
            this.ribbonPageGroup9.ItemLinks.Add(this.brbtnInvEnter);
            this.ribbonPageGroup9.ItemLinks.Add(this.brbtnInvPrint);
            this.ribbonPageGroup9.ItemLinks.Add(this.brbtnInvEdit);
            this.ribbonPageGroup9.ItemLinks.Add(this.brbtnInvProduct, true);
            this.ribbonPageGroup9.ItemLinks.Add(this.brbtnInvCustomer);
            this.ribbonPageGroup9.ItemLinks.Add(this.barSubIReportsInv, true);
            this.ribbonPageGroup9.ItemLinks.Add(this.barBtnINDiscountMatrix, true);
            this.ribbonPageGroup9.ItemLinks.Add(this.barBtnDeleteDocumentIN);
            this.ribbonPageGroup9.ItemLinks.Add(this.brbtnInvSetup);
            this.ribbonPageGroup9.ItemLinks.Add(this.barbtnCloseCompInv);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.ShowCaptionButton = false;
            this.ribbonPageGroup9.Text = "Invoice Menu";
            this.ribbonPageGroup6.ItemLinks.Add(this.barSubIViewInv);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            this.ribbonPageGroup6.Visible = false;
            this.ribbonPageGroup7.ItemLinks.Add(this.barSubISetUpInv);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.ShowCaptionButton = false;
            this.ribbonPageGroup7.Visible = false;
            this.ribbonPageGroup8.ItemLinks.Add(this.barSubITransactionInv);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.ShowCaptionButton = false;
            this.ribbonPageGroup8.Visible = false;
            this.ribbonPageSOP.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGViewSOP,
            this.ribbonPageGSetUpSOP,
            this.ribbonPageGTransactionSOP,
            this.ribbonPageGExceptionSOP});
            this.ribbonPageSOP.Name = "ribbonPageSOP";
            this.ribbonPageSOP.Text = "SOP";
            this.ribbonPageGViewSOP.ItemLinks.Add(this.barSubIViewSOP);
            this.ribbonPageGViewSOP.Name = "ribbonPageGViewSOP";
            this.ribbonPageGViewSOP.ShowCaptionButton = false;
            this.ribbonPageGViewSOP.Visible = false;
            this.ribbonPageGSetUpSOP.ItemLinks.Add(this.barSubISetupSOP);
            this.ribbonPageGSetUpSOP.Name = "ribbonPageGSetUpSOP";
            this.ribbonPageGSetUpSOP.ShowCaptionButton = false;
            this.ribbonPageGSetUpSOP.Visible = false;
            this.ribbonPageGTransactionSOP.ItemLinks.Add(this.barSubITransactionSOP);
            this.ribbonPageGTransactionSOP.Name = "ribbonPageGTransactionSOP";
            this.ribbonPageGTransactionSOP.ShowCaptionButton = false;
            this.ribbonPageGTransactionSOP.Visible = false;
            this.ribbonPageGExceptionSOP.ItemLinks.Add(this.barSubIExceptionSOP);
            this.ribbonPageGExceptionSOP.Name = "ribbonPageGExceptionSOP";
            this.ribbonPageGExceptionSOP.ShowCaptionButton = false;
            this.ribbonPageGExceptionSOP.Visible = false;
            this.ribbonPagePOP.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnpAgeGrpPOP,
            this.ribbonPageGViewOPO,
            this.ribbonPageGSetupPOP,
            this.ribbonPageGTransactionPOP,
            this.ribbonPageGroup12});
            this.ribbonPagePOP.Name = "ribbonPagePOP";
            this.ribbonPagePOP.Text = "POP";
            this.ribbonPageGViewOPO.ItemLinks.Add(this.barSubIViewPOP);
            this.ribbonPageGViewOPO.Name = "ribbonPageGViewOPO";
            this.ribbonPageGViewOPO.ShowCaptionButton = false;
            this.ribbonPageGViewOPO.Visible = false;
            this.ribbonPageGSetupPOP.ItemLinks.Add(this.barSubISetupPOP);
            this.ribbonPageGSetupPOP.Name = "ribbonPageGSetupPOP";
            this.ribbonPageGSetupPOP.ShowCaptionButton = false;
            this.ribbonPageGSetupPOP.Visible = false;
            this.ribbonPageGTransactionPOP.ItemLinks.Add(this.barSubITrasactionPOP);
            this.ribbonPageGTransactionPOP.Name = "ribbonPageGTransactionPOP";
            this.ribbonPageGTransactionPOP.ShowCaptionButton = false;
            this.ribbonPageGTransactionPOP.Visible = false;
            this.ribbonPageGroup12.ItemLinks.Add(this.barSubIExceptionOPO);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.ShowCaptionButton = false;
            this.ribbonPageGroup12.Visible = false;
            this.ribbonPageWindow.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup11});
            this.ribbonPageWindow.Name = "ribbonPageWindow";
            this.ribbonPageWindow.Text = "Window";
            this.ribbonPageGroup5.ItemLinks.Add(this.barBtnSage100ToSys);
            this.ribbonPageGroup5.ItemLinks.Add(this.barSubMenuDataCorrection);
            this.ribbonPageGroup5.ItemLinks.Add(this.barbtnImportRules);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonImport);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonExport);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.ShowCaptionButton = false;
            this.ribbonPageHelp.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGContents,
            this.ribbonPageGSearchForHelpOn});
            this.ribbonPageHelp.Name = "ribbonPageHelp";
            this.ribbonPageHelp.Text = "Help";
            this.ribbonPageGContents.ItemLinks.Add(this.barButContents);
            this.ribbonPageGContents.ItemLinks.Add(this.barBtnRunQuery);
            this.ribbonPageGContents.ItemLinks.Add(this.barBtnControlTB);
            this.ribbonPageGContents.Name = "ribbonPageGContents";
            this.ribbonPageGContents.ShowCaptionButton = false;
            this.ribbonPageGContents.Text = "Note";
            this.ribbonPageGSearchForHelpOn.ItemLinks.Add(this.barButtonItem14);
            this.ribbonPageGSearchForHelpOn.Name = "ribbonPageGSearchForHelpOn";
            this.ribbonPageGSearchForHelpOn.ShowCaptionButton = false;
            this.ribbonPageGSearchForHelpOn.Text = "Help";
            this.ribbonPageGSearchForHelpOn.Visible = false;
            this.ribbonPageClose.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGComapany,
            this.ribbonPageGExitsoftwr});
            this.ribbonPageClose.Name = "ribbonPageClose";
            this.ribbonPageClose.Text = "Close";
            this.ribbonPageGComapany.ItemLinks.Add(this.barButCloseCompany);
            this.ribbonPageGComapany.Name = "ribbonPageGComapany";
            this.ribbonPageGComapany.ShowCaptionButton = false;
            this.ribbonPageGExitsoftwr.ItemLinks.Add(this.barButExitSoft);
            this.ribbonPageGExitsoftwr.Name = "ribbonPageGExitsoftwr";
            this.ribbonPageGExitsoftwr.ShowCaptionButton = false;
            this.ribbonStatusBarShortcuts.ItemLinks.Add(this.barButSave1);
            this.ribbonStatusBarShortcuts.ItemLinks.Add(this.barButtExit1, true);
            this.ribbonStatusBarShortcuts.ItemLinks.Add(this.barButSearch1, true);
            this.ribbonStatusBarShortcuts.ItemLinks.Add(this.barButDelCurLine1, true);
            this.ribbonStatusBarShortcuts.ItemLinks.Add(this.barButRepPreLine1, true);
            this.ribbonStatusBarShortcuts.ItemLinks.Add(this.barButRepPreCell1, true);
            this.ribbonStatusBarShortcuts.ItemLinks.Add(this.barBtnVersionNo, true);
            this.ribbonStatusBarShortcuts.ItemLinks.Add(this.brbtnUser, true);
            this.ribbonStatusBarShortcuts.ItemLinks.Add(this.barBtnServerName, true);
            this.ribbonStatusBarShortcuts.ItemLinks.Add(this.barBtnDatabase, true);
            this.ribbonStatusBarShortcuts.Location = new System.Drawing.Point(0, 555);
            this.ribbonStatusBarShortcuts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBarShortcuts.Name = "ribbonStatusBarShortcuts";
            this.ribbonStatusBarShortcuts.Ribbon = this.ribbon;
            this.ribbonStatusBarShortcuts.Size = new System.Drawing.Size(1275, 30);
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "The Asphalt World";
            this.barButtonItem4.Caption = "Optimise Data";
            this.barButtonItem4.Id = 45;
            this.barButtonItem4.Name = "barButtonItem4";
            this.ribbonPageGroup10.ItemLinks.Add(this.barSubIException);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.ShowCaptionButton = false;
            this.ribbonPageGroup10.Visible = false;
            this.barButtonItem21.Caption = "Close Period";
            this.barButtonItem21.Id = 560;
            this.barButtonItem21.ImageOptions.ImageIndex = 27;
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem21.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.imgFormsImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgFormsImages.ImageStream")));
            this.popupMenuSetup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnOptions)});
            this.popupMenuSetup.Manager = this.barManager1;
            this.popupMenuSetup.Name = "popupMenuSetup";
            this.popupMenuReports.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAuditTrail),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButStatement),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIAgedAnalysis)});
            this.popupMenuReports.Manager = this.barManager1;
            this.popupMenuReports.Name = "popupMenuReports";
            this.barSubItem11.Caption = "Report";
            this.barSubItem11.Id = 377;
            this.barSubItem11.ImageOptions.ImageIndex = 16;
            this.barSubItem11.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDocListRptPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPendingDocListRptPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPurchaseAnlRptPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPeriodicSummRptPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIReportDisgnPOP, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPurchAnlByQtyRptPOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButTrackChagesRptPOP, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtPurchRecommRptPOP, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnPPDocReport)});
            this.barSubItem11.Name = "barSubItem11";
            this.barSubItem11.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnFcGainOrLoss.Caption = "FC Gain Or Loss";
            this.barBtnFcGainOrLoss.Id = 411;
            this.barBtnFcGainOrLoss.Name = "barBtnFcGainOrLoss";
            this.barBtnFcGainOrLoss.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFcGainOrLoss_ItemClick);
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1275, 585);
            this.Controls.Add(this.ribbonStatusBarShortcuts);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Dashboard";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBarShortcuts;
            this.Text = "Systematics Accounting";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Dashboard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCreditNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAutoPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuBOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFormsImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuReports)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
