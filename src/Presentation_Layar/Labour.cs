/*
 * Defines a DevExpress form for viewing and editing one labour record. The constructor runs
 * InitializeComponent, which builds every control: a top toolbar with First, Prev, Next and Last
 * buttons, a header panel for code and description, and a three-tab area. The Main tab holds unit,
 * pricing, supplier and ledger fields, Notes is empty, and Activity has period and year pickers
 * above a grid. Add, Edit, Delete and Exit buttons sit along the bottom. The only event the form
 * subscribes to is Load, and its handler is empty, so the controls show no data unless other code
 * fills them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;


namespace ZalmeNia.Presentation_Layar
{
	public class Labour : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Container for the non-control components. imageCollection1 and barManager1 are created
		/// with it, so disposing it releases them too.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Images for the bar items and the lookup buttons, selected by ImageIndex. Keys are set
		/// for positions 0 to 7.
		/// </summary>
		private DevExpress.Utils.ImageCollection imageCollection1;
		/// <summary>
		/// Manages the toolbar bar3, which docks at the top through the four BarDockControl fields.
		/// MaxItemId is 36, above the highest item Id of 35, so ids given to new items don't clash
		/// with existing ones.
		/// </summary>
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar3;
		private DevExpress.XtraBars.BarButtonItem buttonFirst;
		private DevExpress.XtraBars.BarButtonItem buttonPrev;
		private DevExpress.XtraBars.BarButtonItem buttonNext;
		private DevExpress.XtraBars.BarButtonItem buttonLast;
		private DevExpress.XtraBars.BarButtonItem barButReports;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarLargeButtonItem barBtnp45;
		private DevExpress.XtraBars.BarLargeButtonItem brBtnP11NI;
		private DevExpress.XtraBars.BarLargeButtonItem barBtnP11Tax;
		private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
		private DevExpress.XtraBars.BarLargeButtonItem barBtnSSP;
		private DevExpress.XtraBars.BarLargeButtonItem barBtnHistory;
		private DevExpress.XtraBars.BarLargeButtonItem barBtnAbsenceDetails;
		private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintRecord;
		private DevExpress.XtraBars.BarLargeButtonItem barBtnPayslip;
		private DevExpress.XtraBars.BarLargeButtonItem barBtnHelp;
		private DevExpress.XtraBars.BarLargeButtonItem barBtnYTD;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private DevExpress.XtraBars.BarButtonItem barButReport;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btnSchemeReport;
		/// <summary>
		/// Holds the tabs Main, Notes and Activity, with Main selected when the form opens.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		/// <summary>
		/// txtDes and txtCode use upper-case character casing, so whatever is typed or pasted is
		/// stored in capitals.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtDes;
		private DevExpress.XtraEditors.SimpleButton btnWarehouse;
		private DevExpress.XtraEditors.LabelControl lblWarehouse;
		private DevExpress.XtraEditors.TextEdit txtCode;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.TextEdit txtLeadTime;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.TextEdit txtSupplierCode;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.TextEdit txtSupplierRef;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.TextEdit txtVATCode;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit txtPriceHour;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.TextEdit txtUnitSeperator;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit txtPartsPerUnit;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit txtWeightUnit;
		private DevExpress.XtraEditors.LabelControl lbl1;
		private DevExpress.XtraEditors.TextEdit txtUnitOfMeasure;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		/// <summary>
		/// The caption is fixed at "No", and nothing in this form changes it when the box is
		/// checked.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkObsolete;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.SimpleButton simpleButton4;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.TextEdit txtNLAcc;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.TextEdit txtPLProdGroup;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.TextEdit txtSLProdGroup;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.TextEdit txtProdCat;
		private DevExpress.XtraEditors.TextEdit txtNLAccDes;
		private DevExpress.XtraEditors.TextEdit txtPLProdGroupDes;
		private DevExpress.XtraEditors.TextEdit txtSLProdGroupDes;
		private DevExpress.XtraEditors.TextEdit txtProdCatDes;
		/// <summary>
		/// The grid shows grdvwLabour as its main view, with the group panel hidden.
		/// </summary>
		private DevExpress.XtraGrid.GridControl grdLabour;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvwLabour;
		/// <summary>
		/// The Standard text style lets a year be typed as well as picked from the list.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		/// <summary>
		/// The period picker offers "1" to "12" and starts at "12". Its text editor is hidden, so a
		/// value can only be picked from the list.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit cboDefReportType;
		private DevExpress.XtraEditors.LabelControl labelControl44;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraEditors.SimpleButton btnAdd;
		private DevExpress.XtraEditors.SimpleButton btnEdit;
		private DevExpress.XtraEditors.SimpleButton btnDelete;
		private DevExpress.XtraEditors.SimpleButton btnExit;
		public Labour()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Attached to Load at the end of InitializeComponent. Any start-up data loading would go
		/// here, after every control has been created.
		/// </summary>
		private void Labour_Load(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed resources are released only when disposing is true, meaning a call from
			// Dispose rather than from the finalizer.
			if (disposing)
			{
				// Guards against components not having been assigned.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base Form disposes the child controls added to Controls, which components does
			// not track.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Labour));
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.buttonFirst = new DevExpress.XtraBars.BarButtonItem();
			this.buttonPrev = new DevExpress.XtraBars.BarButtonItem();
			this.buttonNext = new DevExpress.XtraBars.BarButtonItem();
			this.buttonLast = new DevExpress.XtraBars.BarButtonItem();
			this.barButReports = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barBtnp45 = new DevExpress.XtraBars.BarLargeButtonItem();
			this.brBtnP11NI = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barBtnP11Tax = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barBtnSSP = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barBtnHistory = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barBtnAbsenceDetails = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barBtnPrintRecord = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barBtnPayslip = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barBtnHelp = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barBtnYTD = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.barButReport = new DevExpress.XtraBars.BarButtonItem();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.btnSchemeReport = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtDes = new DevExpress.XtraEditors.TextEdit();
			this.btnWarehouse = new DevExpress.XtraEditors.SimpleButton();
			this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
			this.txtCode = new DevExpress.XtraEditors.TextEdit();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.txtNLAccDes = new DevExpress.XtraEditors.TextEdit();
			this.txtPLProdGroupDes = new DevExpress.XtraEditors.TextEdit();
			this.txtSLProdGroupDes = new DevExpress.XtraEditors.TextEdit();
			this.txtProdCatDes = new DevExpress.XtraEditors.TextEdit();
			this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.txtNLAcc = new DevExpress.XtraEditors.TextEdit();
			this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.txtPLProdGroup = new DevExpress.XtraEditors.TextEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.txtSLProdGroup = new DevExpress.XtraEditors.TextEdit();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.txtProdCat = new DevExpress.XtraEditors.TextEdit();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
			this.chkObsolete = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.txtLeadTime = new DevExpress.XtraEditors.TextEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.txtSupplierCode = new DevExpress.XtraEditors.TextEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.txtSupplierRef = new DevExpress.XtraEditors.TextEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.txtVATCode = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.txtPriceHour = new DevExpress.XtraEditors.TextEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.txtUnitSeperator = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.txtPartsPerUnit = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txtWeightUnit = new DevExpress.XtraEditors.TextEdit();
			this.lbl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtUnitOfMeasure = new DevExpress.XtraEditors.TextEdit();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.cboDefReportType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
			this.grdLabour = new DevExpress.XtraGrid.GridControl();
			this.grdvwLabour = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
			this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
			this.btnExit = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNLAccDes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPLProdGroupDes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSLProdGroupDes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProdCatDes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNLAcc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPLProdGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSLProdGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProdCat.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkObsolete.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLeadTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSupplierCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSupplierRef.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVATCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriceHour.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnitSeperator.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartsPerUnit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWeightUnit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnitOfMeasure.Properties)).BeginInit();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDefReportType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdLabour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvwLabour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
			this.panelControl4.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			this.imageCollection1.Images.SetKeyName(0, "navigate_beginning 24 - Copy.png");
			this.imageCollection1.Images.SetKeyName(1, "navigate_end 24 - Copy - Copy.png");
			this.imageCollection1.Images.SetKeyName(2, "navigate_left 24.png");
			this.imageCollection1.Images.SetKeyName(3, "navigate_right 24 - Copy.png");
			this.imageCollection1.Images.SetKeyName(4, "find 24.png");
			this.imageCollection1.Images.SetKeyName(5, "BINOCULR.ICO");
			this.imageCollection1.Images.SetKeyName(6, "document_view.png");
			this.imageCollection1.Images.SetKeyName(7, "document_view.png");
			// 
			// barManager1
			// 
			this.barManager1.AllowCustomization = false;
			this.barManager1.AllowMoveBarOnToolbar = false;
			this.barManager1.AllowQuickCustomization = false;
			this.barManager1.AllowShowToolbarsPopup = false;
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
																																 this.bar3});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Images = this.imageCollection1;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
																																					this.buttonFirst,
																																					this.buttonPrev,
																																					this.buttonNext,
																																					this.buttonLast,
																																					this.barBtnp45,
																																					this.brBtnP11NI,
																																					this.barBtnP11Tax,
																																					this.barLargeButtonItem3,
																																					this.barBtnSSP,
																																					this.barBtnHistory,
																																					this.barBtnAbsenceDetails,
																																					this.barBtnPrintRecord,
																																					this.barBtnPayslip,
																																					this.barBtnHelp,
																																					this.barBtnYTD,
																																					this.barButtonItem3,
																																					this.barButReport,
																																					this.barButReports,
																																					this.barButtonItem2});
			this.barManager1.MaxItemId = 36;
			this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																																					 this.repositoryItemTextEdit1});
			// 
			// bar3
			// 
			this.bar3.BarName = "Tools";
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																																											new DevExpress.XtraBars.LinkPersistInfo(this.buttonFirst),
																																											new DevExpress.XtraBars.LinkPersistInfo(this.buttonPrev),
																																											new DevExpress.XtraBars.LinkPersistInfo(this.buttonNext),
																																											new DevExpress.XtraBars.LinkPersistInfo(this.buttonLast),
																																											new DevExpress.XtraBars.LinkPersistInfo(this.barButReports),
																																											new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
			this.bar3.OptionsBar.DisableCustomization = true;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			this.bar3.Text = "Tools";
			// 
			// buttonFirst
			// 
			this.buttonFirst.Caption = "First";
			this.buttonFirst.Description = "First";
			this.buttonFirst.Hint = "Fisrst";
			this.buttonFirst.Id = 0;
			this.buttonFirst.ImageIndex = 0;
			this.buttonFirst.Name = "buttonFirst";
			toolTipItem1.Text = "First";
			superToolTip1.Items.Add(toolTipItem1);
			this.buttonFirst.SuperTip = superToolTip1;
			// 
			// buttonPrev
			// 
			this.buttonPrev.Caption = "Prev";
			this.buttonPrev.Id = 1;
			this.buttonPrev.ImageIndex = 2;
			this.buttonPrev.Name = "buttonPrev";
			toolTipItem2.Text = "Previous";
			superToolTip2.Items.Add(toolTipItem2);
			this.buttonPrev.SuperTip = superToolTip2;
			// 
			// buttonNext
			// 
			this.buttonNext.Caption = "Next";
			this.buttonNext.Description = "Next";
			this.buttonNext.Id = 2;
			this.buttonNext.ImageIndex = 3;
			this.buttonNext.Name = "buttonNext";
			toolTipItem3.Text = "Next";
			superToolTip3.Items.Add(toolTipItem3);
			this.buttonNext.SuperTip = superToolTip3;
			// 
			// buttonLast
			// 
			this.buttonLast.Caption = "Last";
			this.buttonLast.Description = "Last";
			this.buttonLast.Id = 3;
			this.buttonLast.ImageIndex = 1;
			this.buttonLast.Name = "buttonLast";
			toolTipItem4.Text = "Last";
			superToolTip4.Items.Add(toolTipItem4);
			this.buttonLast.SuperTip = superToolTip4;
			// 
			// barButReports
			// 
			this.barButReports.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.barButReports.Id = 33;
			this.barButReports.ImageIndexDisabled = 7;
			this.barButReports.Name = "barButReports";
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Id = 35;
			this.barButtonItem2.ImageIndex = 6;
			this.barButtonItem2.ImageIndexDisabled = 6;
			this.barButtonItem2.Name = "barButtonItem2";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(637, 26);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 431);
			this.barDockControlBottom.Size = new System.Drawing.Size(637, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 405);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(637, 26);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 405);
			// 
			// barBtnp45
			// 
			this.barBtnp45.Caption = "P45";
			this.barBtnp45.Description = "P45";
			this.barBtnp45.Id = 20;
			this.barBtnp45.ImageIndex = 12;
			this.barBtnp45.Name = "barBtnp45";
			toolTipItem5.Text = "P45";
			superToolTip5.Items.Add(toolTipItem5);
			this.barBtnp45.SuperTip = superToolTip5;
			// 
			// brBtnP11NI
			// 
			this.brBtnP11NI.Caption = "P11NI";
			this.brBtnP11NI.Id = 21;
			this.brBtnP11NI.ImageIndex = 2;
			this.brBtnP11NI.LargeImageIndex = 22;
			this.brBtnP11NI.LargeImageIndexDisabled = 22;
			this.brBtnP11NI.LargeImageIndexHot = 22;
			this.brBtnP11NI.Name = "brBtnP11NI";
			toolTipItem6.Text = "P11NI";
			superToolTip6.Items.Add(toolTipItem6);
			this.brBtnP11NI.SuperTip = superToolTip6;
			// 
			// barBtnP11Tax
			// 
			this.barBtnP11Tax.Caption = "P11TAX";
			this.barBtnP11Tax.Id = 22;
			this.barBtnP11Tax.ImageIndex = 1;
			this.barBtnP11Tax.LargeImageIndex = 23;
			this.barBtnP11Tax.Name = "barBtnP11Tax";
			toolTipItem7.Text = "P11TAX";
			superToolTip7.Items.Add(toolTipItem7);
			this.barBtnP11Tax.SuperTip = superToolTip7;
			// 
			// barLargeButtonItem3
			// 
			this.barLargeButtonItem3.Id = 23;
			this.barLargeButtonItem3.Name = "barLargeButtonItem3";
			// 
			// barBtnSSP
			// 
			this.barBtnSSP.Caption = "SSP";
			this.barBtnSSP.Id = 24;
			this.barBtnSSP.ImageIndex = 15;
			this.barBtnSSP.LargeImageIndex = 8;
			this.barBtnSSP.Name = "barBtnSSP";
			toolTipItem8.Text = "SSP";
			superToolTip8.Items.Add(toolTipItem8);
			this.barBtnSSP.SuperTip = superToolTip8;
			this.barBtnSSP.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barBtnHistory
			// 
			this.barBtnHistory.Caption = "History";
			this.barBtnHistory.Id = 25;
			this.barBtnHistory.Name = "barBtnHistory";
			// 
			// barBtnAbsenceDetails
			// 
			this.barBtnAbsenceDetails.Caption = "Attendence\r\n    Details";
			this.barBtnAbsenceDetails.Id = 26;
			this.barBtnAbsenceDetails.LargeImageIndex = 24;
			this.barBtnAbsenceDetails.Name = "barBtnAbsenceDetails";
			toolTipItem9.Text = "Absence Details";
			superToolTip9.Items.Add(toolTipItem9);
			this.barBtnAbsenceDetails.SuperTip = superToolTip9;
			// 
			// barBtnPrintRecord
			// 
			this.barBtnPrintRecord.Caption = "Print\r\nRecord\r\n";
			this.barBtnPrintRecord.Id = 27;
			this.barBtnPrintRecord.LargeImageIndex = 25;
			this.barBtnPrintRecord.Name = "barBtnPrintRecord";
			toolTipItem10.Text = "Print";
			superToolTip10.Items.Add(toolTipItem10);
			this.barBtnPrintRecord.SuperTip = superToolTip10;
			// 
			// barBtnPayslip
			// 
			this.barBtnPayslip.Caption = "PaySlip";
			this.barBtnPayslip.Id = 28;
			this.barBtnPayslip.ImageIndex = 3;
			this.barBtnPayslip.LargeImageIndex = 26;
			this.barBtnPayslip.Name = "barBtnPayslip";
			DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
			toolTipItem11.Text = "Print";
			DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
			superToolTip11.Items.Add(toolTipItem11);
			this.barBtnPayslip.SuperTip = superToolTip11;
			// 
			// barBtnHelp
			// 
			this.barBtnHelp.Caption = "Help";
			this.barBtnHelp.Id = 29;
			this.barBtnHelp.ImageIndex = 16;
			this.barBtnHelp.LargeImageIndex = 19;
			this.barBtnHelp.Name = "barBtnHelp";
			this.barBtnHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barBtnYTD
			// 
			this.barBtnYTD.Caption = "YTD";
			this.barBtnYTD.Description = "YTD";
			this.barBtnYTD.Id = 30;
			this.barBtnYTD.ImageIndex = 17;
			this.barBtnYTD.LargeImageIndex = 24;
			this.barBtnYTD.Name = "barBtnYTD";
			DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
			toolTipItem12.Text = "YTD";
			DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
			superToolTip12.Items.Add(toolTipItem12);
			this.barBtnYTD.SuperTip = superToolTip12;
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Caption = "barButtonItem1";
			this.barButtonItem3.Id = 31;
			this.barButtonItem3.Name = "barButtonItem3";
			// 
			// barButReport
			// 
			this.barButReport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.barButReport.Caption = "barButtonItem2";
			this.barButReport.Id = 32;
			this.barButReport.Name = "barButReport";
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// btnSchemeReport
			// 
			this.btnSchemeReport.Location = new System.Drawing.Point(489, 4);
			this.btnSchemeReport.Name = "btnSchemeReport";
			this.btnSchemeReport.Size = new System.Drawing.Size(95, 23);
			this.btnSchemeReport.TabIndex = 21;
			this.btnSchemeReport.Text = "Scheme Report";
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.txtDes);
			this.panelControl1.Controls.Add(this.btnWarehouse);
			this.panelControl1.Controls.Add(this.lblWarehouse);
			this.panelControl1.Controls.Add(this.txtCode);
			this.panelControl1.Location = new System.Drawing.Point(0, 30);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(637, 60);
			this.panelControl1.TabIndex = 22;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(22, 36);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(60, 13);
			this.labelControl1.TabIndex = 60;
			this.labelControl1.Text = "Description :";
			// 
			// txtDes
			// 
			this.txtDes.Location = new System.Drawing.Point(104, 33);
			this.txtDes.Name = "txtDes";
			this.txtDes.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtDes.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtDes.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtDes.Size = new System.Drawing.Size(344, 20);
			this.txtDes.TabIndex = 59;
			// 
			// btnWarehouse
			// 
			this.btnWarehouse.ImageIndex = 4;
			this.btnWarehouse.ImageList = this.imageCollection1;
			this.btnWarehouse.Location = new System.Drawing.Point(215, 7);
			this.btnWarehouse.Name = "btnWarehouse";
			this.btnWarehouse.Size = new System.Drawing.Size(28, 20);
			this.btnWarehouse.TabIndex = 57;
			// 
			// lblWarehouse
			// 
			this.lblWarehouse.Location = new System.Drawing.Point(50, 10);
			this.lblWarehouse.Name = "lblWarehouse";
			this.lblWarehouse.Size = new System.Drawing.Size(32, 13);
			this.lblWarehouse.TabIndex = 58;
			this.lblWarehouse.Text = "Code :";
			// 
			// txtCode
			// 
			this.txtCode.Location = new System.Drawing.Point(104, 7);
			this.txtCode.Name = "txtCode";
			this.txtCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCode.Size = new System.Drawing.Size(111, 20);
			this.txtCode.TabIndex = 56;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 93);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(637, 287);
			this.xtraTabControl1.TabIndex = 23;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																																										 this.xtraTabPage1,
																																										 this.xtraTabPage2,
																																										 this.xtraTabPage3});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.panelControl3);
			this.xtraTabPage1.Controls.Add(this.panelControl2);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(629, 259);
			this.xtraTabPage1.Text = "Main";
			// 
			// panelControl3
			// 
			this.panelControl3.Controls.Add(this.txtNLAccDes);
			this.panelControl3.Controls.Add(this.txtPLProdGroupDes);
			this.panelControl3.Controls.Add(this.txtSLProdGroupDes);
			this.panelControl3.Controls.Add(this.txtProdCatDes);
			this.panelControl3.Controls.Add(this.simpleButton4);
			this.panelControl3.Controls.Add(this.labelControl13);
			this.panelControl3.Controls.Add(this.txtNLAcc);
			this.panelControl3.Controls.Add(this.simpleButton3);
			this.panelControl3.Controls.Add(this.labelControl12);
			this.panelControl3.Controls.Add(this.txtPLProdGroup);
			this.panelControl3.Controls.Add(this.labelControl11);
			this.panelControl3.Controls.Add(this.txtSLProdGroup);
			this.panelControl3.Controls.Add(this.simpleButton1);
			this.panelControl3.Controls.Add(this.labelControl10);
			this.panelControl3.Controls.Add(this.txtProdCat);
			this.panelControl3.Location = new System.Drawing.Point(1, 146);
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new System.Drawing.Size(625, 111);
			this.panelControl3.TabIndex = 35;
			// 
			// txtNLAccDes
			// 
			this.txtNLAccDes.Location = new System.Drawing.Point(266, 84);
			this.txtNLAccDes.Name = "txtNLAccDes";
			this.txtNLAccDes.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtNLAccDes.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtNLAccDes.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtNLAccDes.Size = new System.Drawing.Size(315, 20);
			this.txtNLAccDes.TabIndex = 74;
			// 
			// txtPLProdGroupDes
			// 
			this.txtPLProdGroupDes.Location = new System.Drawing.Point(266, 59);
			this.txtPLProdGroupDes.Name = "txtPLProdGroupDes";
			this.txtPLProdGroupDes.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtPLProdGroupDes.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtPLProdGroupDes.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPLProdGroupDes.Size = new System.Drawing.Size(315, 20);
			this.txtPLProdGroupDes.TabIndex = 73;
			// 
			// txtSLProdGroupDes
			// 
			this.txtSLProdGroupDes.Location = new System.Drawing.Point(266, 34);
			this.txtSLProdGroupDes.Name = "txtSLProdGroupDes";
			this.txtSLProdGroupDes.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtSLProdGroupDes.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtSLProdGroupDes.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSLProdGroupDes.Size = new System.Drawing.Size(315, 20);
			this.txtSLProdGroupDes.TabIndex = 72;
			// 
			// txtProdCatDes
			// 
			this.txtProdCatDes.Location = new System.Drawing.Point(266, 9);
			this.txtProdCatDes.Name = "txtProdCatDes";
			this.txtProdCatDes.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtProdCatDes.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtProdCatDes.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtProdCatDes.Size = new System.Drawing.Size(315, 20);
			this.txtProdCatDes.TabIndex = 71;
			// 
			// simpleButton4
			// 
			this.simpleButton4.ImageIndex = 4;
			this.simpleButton4.ImageList = this.imageCollection1;
			this.simpleButton4.Location = new System.Drawing.Point(232, 84);
			this.simpleButton4.Name = "simpleButton4";
			this.simpleButton4.Size = new System.Drawing.Size(28, 20);
			this.simpleButton4.TabIndex = 69;
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(41, 87);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(61, 13);
			this.labelControl13.TabIndex = 70;
			this.labelControl13.Text = "NL Account :";
			// 
			// txtNLAcc
			// 
			this.txtNLAcc.Location = new System.Drawing.Point(121, 84);
			this.txtNLAcc.Name = "txtNLAcc";
			this.txtNLAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtNLAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtNLAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtNLAcc.Size = new System.Drawing.Size(111, 20);
			this.txtNLAcc.TabIndex = 68;
			// 
			// simpleButton3
			// 
			this.simpleButton3.ImageIndex = 4;
			this.simpleButton3.ImageList = this.imageCollection1;
			this.simpleButton3.Location = new System.Drawing.Point(232, 59);
			this.simpleButton3.Name = "simpleButton3";
			this.simpleButton3.Size = new System.Drawing.Size(28, 20);
			this.simpleButton3.TabIndex = 66;
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(23, 62);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(79, 13);
			this.labelControl12.TabIndex = 67;
			this.labelControl12.Text = "PL Prod. Group :";
			// 
			// txtPLProdGroup
			// 
			this.txtPLProdGroup.Location = new System.Drawing.Point(121, 59);
			this.txtPLProdGroup.Name = "txtPLProdGroup";
			this.txtPLProdGroup.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtPLProdGroup.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtPLProdGroup.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPLProdGroup.Size = new System.Drawing.Size(111, 20);
			this.txtPLProdGroup.TabIndex = 65;
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(23, 37);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(79, 13);
			this.labelControl11.TabIndex = 64;
			this.labelControl11.Text = "SL Prod. Group :";
			// 
			// txtSLProdGroup
			// 
			this.txtSLProdGroup.Location = new System.Drawing.Point(121, 34);
			this.txtSLProdGroup.Name = "txtSLProdGroup";
			this.txtSLProdGroup.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtSLProdGroup.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtSLProdGroup.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSLProdGroup.Size = new System.Drawing.Size(111, 20);
			this.txtSLProdGroup.TabIndex = 62;
			// 
			// simpleButton1
			// 
			this.simpleButton1.ImageIndex = 4;
			this.simpleButton1.ImageList = this.imageCollection1;
			this.simpleButton1.Location = new System.Drawing.Point(232, 9);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(28, 20);
			this.simpleButton1.TabIndex = 60;
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(10, 12);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(92, 13);
			this.labelControl10.TabIndex = 61;
			this.labelControl10.Text = "Product Category :";
			// 
			// txtProdCat
			// 
			this.txtProdCat.Location = new System.Drawing.Point(121, 9);
			this.txtProdCat.Name = "txtProdCat";
			this.txtProdCat.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtProdCat.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtProdCat.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtProdCat.Size = new System.Drawing.Size(111, 20);
			this.txtProdCat.TabIndex = 59;
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.labelControl20);
			this.panelControl2.Controls.Add(this.chkObsolete);
			this.panelControl2.Controls.Add(this.labelControl6);
			this.panelControl2.Controls.Add(this.txtLeadTime);
			this.panelControl2.Controls.Add(this.labelControl7);
			this.panelControl2.Controls.Add(this.txtSupplierCode);
			this.panelControl2.Controls.Add(this.labelControl8);
			this.panelControl2.Controls.Add(this.txtSupplierRef);
			this.panelControl2.Controls.Add(this.labelControl9);
			this.panelControl2.Controls.Add(this.txtVATCode);
			this.panelControl2.Controls.Add(this.labelControl5);
			this.panelControl2.Controls.Add(this.txtPriceHour);
			this.panelControl2.Controls.Add(this.labelControl4);
			this.panelControl2.Controls.Add(this.txtUnitSeperator);
			this.panelControl2.Controls.Add(this.labelControl3);
			this.panelControl2.Controls.Add(this.txtPartsPerUnit);
			this.panelControl2.Controls.Add(this.labelControl2);
			this.panelControl2.Controls.Add(this.txtWeightUnit);
			this.panelControl2.Controls.Add(this.lbl1);
			this.panelControl2.Controls.Add(this.txtUnitOfMeasure);
			this.panelControl2.Location = new System.Drawing.Point(1, 1);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(626, 142);
			this.panelControl2.TabIndex = 34;
			// 
			// labelControl20
			// 
			this.labelControl20.Location = new System.Drawing.Point(474, 11);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(48, 13);
			this.labelControl20.TabIndex = 51;
			this.labelControl20.Text = "Obsolete?";
			// 
			// chkObsolete
			// 
			this.chkObsolete.Location = new System.Drawing.Point(546, 9);
			this.chkObsolete.Name = "chkObsolete";
			this.chkObsolete.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.chkObsolete.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.chkObsolete.Properties.Caption = "No";
			this.chkObsolete.Size = new System.Drawing.Size(75, 19);
			this.chkObsolete.TabIndex = 50;
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(268, 64);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(55, 13);
			this.labelControl6.TabIndex = 49;
			this.labelControl6.Text = "Lead Time :";
			// 
			// txtLeadTime
			// 
			this.txtLeadTime.Location = new System.Drawing.Point(342, 61);
			this.txtLeadTime.Name = "txtLeadTime";
			this.txtLeadTime.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtLeadTime.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtLeadTime.Size = new System.Drawing.Size(88, 20);
			this.txtLeadTime.TabIndex = 48;
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(250, 38);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(73, 13);
			this.labelControl7.TabIndex = 47;
			this.labelControl7.Text = "Supplier Code :";
			// 
			// txtSupplierCode
			// 
			this.txtSupplierCode.Location = new System.Drawing.Point(342, 35);
			this.txtSupplierCode.Name = "txtSupplierCode";
			this.txtSupplierCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtSupplierCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtSupplierCode.Size = new System.Drawing.Size(88, 20);
			this.txtSupplierCode.TabIndex = 46;
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(254, 90);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(69, 13);
			this.labelControl8.TabIndex = 45;
			this.labelControl8.Text = "Supplier Ref. :";
			// 
			// txtSupplierRef
			// 
			this.txtSupplierRef.Location = new System.Drawing.Point(342, 87);
			this.txtSupplierRef.Name = "txtSupplierRef";
			this.txtSupplierRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtSupplierRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtSupplierRef.Size = new System.Drawing.Size(88, 20);
			this.txtSupplierRef.TabIndex = 44;
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(269, 12);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(54, 13);
			this.labelControl9.TabIndex = 43;
			this.labelControl9.Text = "VAT Code :";
			// 
			// txtVATCode
			// 
			this.txtVATCode.Location = new System.Drawing.Point(342, 9);
			this.txtVATCode.Name = "txtVATCode";
			this.txtVATCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtVATCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtVATCode.Size = new System.Drawing.Size(88, 20);
			this.txtVATCode.TabIndex = 42;
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(45, 116);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(57, 13);
			this.labelControl5.TabIndex = 41;
			this.labelControl5.Text = "Price/Hour :";
			// 
			// txtPriceHour
			// 
			this.txtPriceHour.Location = new System.Drawing.Point(121, 113);
			this.txtPriceHour.Name = "txtPriceHour";
			this.txtPriceHour.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtPriceHour.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtPriceHour.Size = new System.Drawing.Size(88, 20);
			this.txtPriceHour.TabIndex = 40;
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(25, 64);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(77, 13);
			this.labelControl4.TabIndex = 39;
			this.labelControl4.Text = "Unit Seperator :";
			// 
			// txtUnitSeperator
			// 
			this.txtUnitSeperator.Location = new System.Drawing.Point(121, 61);
			this.txtUnitSeperator.Name = "txtUnitSeperator";
			this.txtUnitSeperator.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtUnitSeperator.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtUnitSeperator.Size = new System.Drawing.Size(88, 20);
			this.txtUnitSeperator.TabIndex = 38;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(29, 38);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(73, 13);
			this.labelControl3.TabIndex = 37;
			this.labelControl3.Text = "Parts per Unit :";
			// 
			// txtPartsPerUnit
			// 
			this.txtPartsPerUnit.Location = new System.Drawing.Point(121, 35);
			this.txtPartsPerUnit.Name = "txtPartsPerUnit";
			this.txtPartsPerUnit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtPartsPerUnit.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtPartsPerUnit.Size = new System.Drawing.Size(88, 20);
			this.txtPartsPerUnit.TabIndex = 36;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(38, 90);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(64, 13);
			this.labelControl2.TabIndex = 35;
			this.labelControl2.Text = "Weight/Unit :";
			// 
			// txtWeightUnit
			// 
			this.txtWeightUnit.Location = new System.Drawing.Point(121, 87);
			this.txtWeightUnit.Name = "txtWeightUnit";
			this.txtWeightUnit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtWeightUnit.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtWeightUnit.Size = new System.Drawing.Size(88, 20);
			this.txtWeightUnit.TabIndex = 34;
			// 
			// lbl1
			// 
			this.lbl1.Location = new System.Drawing.Point(19, 11);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(83, 13);
			this.lbl1.TabIndex = 33;
			this.lbl1.Text = "Unit of Measure :";
			// 
			// txtUnitOfMeasure
			// 
			this.txtUnitOfMeasure.Location = new System.Drawing.Point(121, 9);
			this.txtUnitOfMeasure.Name = "txtUnitOfMeasure";
			this.txtUnitOfMeasure.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.txtUnitOfMeasure.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtUnitOfMeasure.Size = new System.Drawing.Size(88, 20);
			this.txtUnitOfMeasure.TabIndex = 32;
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(629, 259);
			this.xtraTabPage2.Text = "Notes";
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.comboBoxEdit1);
			this.xtraTabPage3.Controls.Add(this.labelControl14);
			this.xtraTabPage3.Controls.Add(this.cboDefReportType);
			this.xtraTabPage3.Controls.Add(this.labelControl44);
			this.xtraTabPage3.Controls.Add(this.grdLabour);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(629, 259);
			this.xtraTabPage3.Text = "Activity";
			// 
			// comboBoxEdit1
			// 
			this.comboBoxEdit1.EditValue = "2015";
			this.comboBoxEdit1.Location = new System.Drawing.Point(186, 16);
			this.comboBoxEdit1.Name = "comboBoxEdit1";
			this.comboBoxEdit1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.comboBoxEdit1.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																																					 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
																																	"2015"});
			this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.comboBoxEdit1.Size = new System.Drawing.Size(82, 20);
			this.comboBoxEdit1.TabIndex = 31;
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(151, 19);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(29, 13);
			this.labelControl14.TabIndex = 30;
			this.labelControl14.Text = "Year :";
			// 
			// cboDefReportType
			// 
			this.cboDefReportType.EditValue = "12";
			this.cboDefReportType.Location = new System.Drawing.Point(63, 16);
			this.cboDefReportType.Name = "cboDefReportType";
			this.cboDefReportType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
			this.cboDefReportType.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.cboDefReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																																					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboDefReportType.Properties.Items.AddRange(new object[] {
																																		 "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"});
			this.cboDefReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.cboDefReportType.Size = new System.Drawing.Size(66, 20);
			this.cboDefReportType.TabIndex = 29;
			// 
			// labelControl44
			// 
			this.labelControl44.Location = new System.Drawing.Point(20, 19);
			this.labelControl44.Name = "labelControl44";
			this.labelControl44.Size = new System.Drawing.Size(37, 13);
			this.labelControl44.TabIndex = 28;
			this.labelControl44.Text = "Period :";
			// 
			// grdLabour
			// 
			this.grdLabour.Location = new System.Drawing.Point(0, 51);
			this.grdLabour.MainView = this.grdvwLabour;
			this.grdLabour.Name = "grdLabour";
			this.grdLabour.Size = new System.Drawing.Size(629, 213);
			this.grdLabour.TabIndex = 27;
			this.grdLabour.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																																															this.grdvwLabour});
			// 
			// grdvwLabour
			// 
			this.grdvwLabour.GridControl = this.grdLabour;
			this.grdvwLabour.Name = "grdvwLabour";
			this.grdvwLabour.OptionsView.ShowGroupPanel = false;
			// 
			// panelControl4
			// 
			this.panelControl4.Controls.Add(this.btnAdd);
			this.panelControl4.Controls.Add(this.btnEdit);
			this.panelControl4.Controls.Add(this.btnDelete);
			this.panelControl4.Controls.Add(this.btnExit);
			this.panelControl4.Location = new System.Drawing.Point(3, 379);
			this.panelControl4.Name = "panelControl4";
			this.panelControl4.Size = new System.Drawing.Size(628, 50);
			this.panelControl4.TabIndex = 37;
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(294, 13);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 8;
			this.btnAdd.Text = "Add";
			// 
			// btnEdit
			// 
			this.btnEdit.Location = new System.Drawing.Point(375, 13);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(75, 23);
			this.btnEdit.TabIndex = 9;
			this.btnEdit.Text = "Edit";
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(456, 13);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 23);
			this.btnDelete.TabIndex = 10;
			this.btnDelete.Text = "Delete";
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(537, 13);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(75, 23);
			this.btnExit.TabIndex = 11;
			this.btnExit.Text = "Exit";
			// 
			// Labour
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(637, 431);
			this.Controls.Add(this.panelControl4);
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.btnSchemeReport);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.LookAndFeel.SkinName = "The Asphalt World";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.Name = "Labour";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Labour";
			this.Load += new System.EventHandler(this.Labour_Load);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			this.panelControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNLAccDes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPLProdGroupDes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSLProdGroupDes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProdCatDes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNLAcc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPLProdGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSLProdGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProdCat.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.panelControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkObsolete.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLeadTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSupplierCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSupplierRef.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVATCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriceHour.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnitSeperator.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartsPerUnit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWeightUnit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnitOfMeasure.Properties)).EndInit();
			this.xtraTabPage3.ResumeLayout(false);
			this.xtraTabPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDefReportType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdLabour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvwLabour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
			this.panelControl4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
