namespace ZalmeNia.Presentation_Layar
{
    partial class AutoPaySelectAutoForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoPaySelectAutoForm));
            this.btnSuppAccSearchFrom = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lblSuppCode = new DevExpress.XtraEditors.LabelControl();
            this.txtSuppAccFrom = new DevExpress.XtraEditors.TextEdit();
            this.btnSuppAccSearchTo = new DevExpress.XtraEditors.SimpleButton();
            this.txtSuppCodeTo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnCurrencySearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelCurrency = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrency = new DevExpress.XtraEditors.TextEdit();
            this.lblPriority = new DevExpress.XtraEditors.LabelControl();
            this.txtPriorityFrom = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkSettdisc = new DevExpress.XtraEditors.CheckEdit();
            this.datDatePaySett = new DevExpress.XtraEditors.DateEdit();
            this.datDateINVDue = new DevExpress.XtraEditors.DateEdit();
            this.lblRoutineStat1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSettDisc = new DevExpress.XtraEditors.LabelControl();
            this.lblPayDate = new DevExpress.XtraEditors.LabelControl();
            this.lblInv = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPriorityTo = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppAccFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppCodeTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriorityFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSettdisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDatePaySett.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDatePaySett.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateINVDue.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateINVDue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriorityTo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSuppAccSearchFrom
            // 
            this.btnSuppAccSearchFrom.ImageIndex = 4;
            this.btnSuppAccSearchFrom.ImageList = this.imageCollection1;
            this.btnSuppAccSearchFrom.Location = new System.Drawing.Point(185, 45);
            this.btnSuppAccSearchFrom.Name = "btnSuppAccSearchFrom";
            this.btnSuppAccSearchFrom.Size = new System.Drawing.Size(23, 23);
            this.btnSuppAccSearchFrom.TabIndex = 4;
            this.btnSuppAccSearchFrom.TabStop = false;
            this.btnSuppAccSearchFrom.Click += new System.EventHandler(this.btnSuppAccSearchFrom_Click);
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
            // 
            // lblSuppCode
            // 
            this.lblSuppCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSuppCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSuppCode.Location = new System.Drawing.Point(4, 48);
            this.lblSuppCode.Name = "lblSuppCode";
            this.lblSuppCode.Size = new System.Drawing.Size(46, 13);
            this.lblSuppCode.TabIndex = 5;
            this.lblSuppCode.Text = "Supplier";
            // 
            // txtSuppAccFrom
            // 
            this.txtSuppAccFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSuppAccFrom.EnterMoveNextControl = true;
            this.txtSuppAccFrom.Location = new System.Drawing.Point(65, 45);
            this.txtSuppAccFrom.Name = "txtSuppAccFrom";
            this.txtSuppAccFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSuppAccFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSuppAccFrom.Size = new System.Drawing.Size(111, 20);
            this.txtSuppAccFrom.TabIndex = 3;
            this.txtSuppAccFrom.Enter += new System.EventHandler(this.txtCurrency_Enter);
            this.txtSuppAccFrom.Leave += new System.EventHandler(this.txtSuppAccFrom_Leave);
            this.txtSuppAccFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCurrency_MouseDown);
            this.txtSuppAccFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCurrency_MouseUp);
            // 
            // btnSuppAccSearchTo
            // 
            this.btnSuppAccSearchTo.ImageIndex = 4;
            this.btnSuppAccSearchTo.ImageList = this.imageCollection1;
            this.btnSuppAccSearchTo.Location = new System.Drawing.Point(372, 45);
            this.btnSuppAccSearchTo.Name = "btnSuppAccSearchTo";
            this.btnSuppAccSearchTo.Size = new System.Drawing.Size(23, 23);
            this.btnSuppAccSearchTo.TabIndex = 6;
            this.btnSuppAccSearchTo.TabStop = false;
            this.btnSuppAccSearchTo.Click += new System.EventHandler(this.btnSuppAccSearchTo_Click);
            // 
            // txtSuppCodeTo
            // 
            this.txtSuppCodeTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSuppCodeTo.EnterMoveNextControl = true;
            this.txtSuppCodeTo.Location = new System.Drawing.Point(252, 45);
            this.txtSuppCodeTo.Name = "txtSuppCodeTo";
            this.txtSuppCodeTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSuppCodeTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSuppCodeTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSuppCodeTo.Size = new System.Drawing.Size(111, 20);
            this.txtSuppCodeTo.TabIndex = 5;
            this.txtSuppCodeTo.Enter += new System.EventHandler(this.txtCurrency_Enter);
            this.txtSuppCodeTo.Leave += new System.EventHandler(this.txtSuppCodeTo_Leave);
            this.txtSuppCodeTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCurrency_MouseDown);
            this.txtSuppCodeTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCurrency_MouseUp);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(226, 49);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "To";
            // 
            // btnCurrencySearch
            // 
            this.btnCurrencySearch.ImageIndex = 4;
            this.btnCurrencySearch.ImageList = this.imageCollection1;
            this.btnCurrencySearch.Location = new System.Drawing.Point(185, 10);
            this.btnCurrencySearch.Name = "btnCurrencySearch";
            this.btnCurrencySearch.Size = new System.Drawing.Size(23, 23);
            this.btnCurrencySearch.TabIndex = 2;
            this.btnCurrencySearch.TabStop = false;
            this.btnCurrencySearch.Click += new System.EventHandler(this.btnCurrencySearch_Click);
            // 
            // labelCurrency
            // 
            this.labelCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCurrency.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrency.Location = new System.Drawing.Point(4, 13);
            this.labelCurrency.Name = "labelCurrency";
            this.labelCurrency.Size = new System.Drawing.Size(51, 13);
            this.labelCurrency.TabIndex = 11;
            this.labelCurrency.Text = "Currency";
            // 
            // txtCurrency
            // 
            this.txtCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCurrency.EnterMoveNextControl = true;
            this.txtCurrency.Location = new System.Drawing.Point(65, 10);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrency.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCurrency.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCurrency.Size = new System.Drawing.Size(111, 20);
            this.txtCurrency.TabIndex = 1;
            this.txtCurrency.Enter += new System.EventHandler(this.txtCurrency_Enter);
            this.txtCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurrency_KeyDown);
            this.txtCurrency.Leave += new System.EventHandler(this.txtCurrency_Leave);
            this.txtCurrency.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCurrency_MouseDown);
            this.txtCurrency.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCurrency_MouseUp);
            // 
            // lblPriority
            // 
            this.lblPriority.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPriority.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriority.Location = new System.Drawing.Point(4, 83);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new System.Drawing.Size(34, 13);
            this.lblPriority.TabIndex = 13;
            this.lblPriority.Text = "Priority";
            // 
            // txtPriorityFrom
            // 
            this.txtPriorityFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPriorityFrom.EditValue = "0";
            this.txtPriorityFrom.EnterMoveNextControl = true;
            this.txtPriorityFrom.Location = new System.Drawing.Point(65, 80);
            this.txtPriorityFrom.Name = "txtPriorityFrom";
            this.txtPriorityFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPriorityFrom.Properties.Mask.EditMask = "[0-9]";
            this.txtPriorityFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPriorityFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriorityFrom.Size = new System.Drawing.Size(111, 20);
            this.txtPriorityFrom.TabIndex = 7;
            this.txtPriorityFrom.Enter += new System.EventHandler(this.txtCurrency_Enter);
            this.txtPriorityFrom.Leave += new System.EventHandler(this.txtPriorityFrom_Leave);
            this.txtPriorityFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCurrency_MouseDown);
            this.txtPriorityFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCurrency_MouseUp);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkSettdisc);
            this.panelControl1.Controls.Add(this.datDatePaySett);
            this.panelControl1.Controls.Add(this.datDateINVDue);
            this.panelControl1.Controls.Add(this.lblRoutineStat1);
            this.panelControl1.Controls.Add(this.lblSettDisc);
            this.panelControl1.Controls.Add(this.lblPayDate);
            this.panelControl1.Controls.Add(this.lblInv);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtPriorityTo);
            this.panelControl1.Controls.Add(this.labelCurrency);
            this.panelControl1.Controls.Add(this.lblPriority);
            this.panelControl1.Controls.Add(this.txtSuppAccFrom);
            this.panelControl1.Controls.Add(this.txtPriorityFrom);
            this.panelControl1.Controls.Add(this.lblSuppCode);
            this.panelControl1.Controls.Add(this.btnCurrencySearch);
            this.panelControl1.Controls.Add(this.btnSuppAccSearchFrom);
            this.panelControl1.Controls.Add(this.txtSuppCodeTo);
            this.panelControl1.Controls.Add(this.txtCurrency);
            this.panelControl1.Controls.Add(this.btnSuppAccSearchTo);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(13, 10);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(421, 336);
            this.panelControl1.TabIndex = 0;
            // 
            // chkSettdisc
            // 
            this.chkSettdisc.EditValue = true;
            this.chkSettdisc.EnterMoveNextControl = true;
            this.chkSettdisc.Location = new System.Drawing.Point(248, 171);
            this.chkSettdisc.Name = "chkSettdisc";
            this.chkSettdisc.Properties.Caption = "Yes";
            this.chkSettdisc.Size = new System.Drawing.Size(75, 19);
            this.chkSettdisc.TabIndex = 11;
            this.chkSettdisc.CheckedChanged += new System.EventHandler(this.chkSettdisc_CheckedChanged);
            // 
            // datDatePaySett
            // 
            this.datDatePaySett.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.datDatePaySett.EditValue = null;
            this.datDatePaySett.EnterMoveNextControl = true;
            this.datDatePaySett.Location = new System.Drawing.Point(252, 142);
            this.datDatePaySett.Name = "datDatePaySett";
            this.datDatePaySett.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datDatePaySett.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datDatePaySett.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datDatePaySett.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datDatePaySett.Size = new System.Drawing.Size(100, 20);
            this.datDatePaySett.TabIndex = 10;
            this.datDatePaySett.Enter += new System.EventHandler(this.datDateINVDue_Enter);
            this.datDatePaySett.Leave += new System.EventHandler(this.datDatePaySett_Leave);
            this.datDatePaySett.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datDateINVDue_MouseDown);
            this.datDatePaySett.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datDateINVDue_MouseUp);
            // 
            // datDateINVDue
            // 
            this.datDateINVDue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.datDateINVDue.EditValue = null;
            this.datDateINVDue.EnterMoveNextControl = true;
            this.datDateINVDue.Location = new System.Drawing.Point(252, 115);
            this.datDateINVDue.Name = "datDateINVDue";
            this.datDateINVDue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datDateINVDue.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datDateINVDue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datDateINVDue.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datDateINVDue.Size = new System.Drawing.Size(100, 20);
            this.datDateINVDue.TabIndex = 9;
            this.datDateINVDue.Enter += new System.EventHandler(this.datDateINVDue_Enter);
            this.datDateINVDue.Leave += new System.EventHandler(this.datDateINVDue_Leave);
            this.datDateINVDue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datDateINVDue_MouseDown);
            this.datDateINVDue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datDateINVDue_MouseUp);
            // 
            // lblRoutineStat1
            // 
            this.lblRoutineStat1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRoutineStat1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoutineStat1.Location = new System.Drawing.Point(4, 194);
            this.lblRoutineStat1.Name = "lblRoutineStat1";
            this.lblRoutineStat1.Size = new System.Drawing.Size(379, 130);
            this.lblRoutineStat1.TabIndex = 19;
            this.lblRoutineStat1.Text = resources.GetString("lblRoutineStat1.Text");
            // 
            // lblSettDisc
            // 
            this.lblSettDisc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSettDisc.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettDisc.Location = new System.Drawing.Point(4, 172);
            this.lblSettDisc.Name = "lblSettDisc";
            this.lblSettDisc.Size = new System.Drawing.Size(131, 13);
            this.lblSettDisc.TabIndex = 18;
            this.lblSettDisc.Text = "Apply Settlement Discount?";
            // 
            // lblPayDate
            // 
            this.lblPayDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPayDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayDate.Location = new System.Drawing.Point(4, 145);
            this.lblPayDate.Name = "lblPayDate";
            this.lblPayDate.Size = new System.Drawing.Size(226, 13);
            this.lblPayDate.TabIndex = 17;
            this.lblPayDate.Text = "Payment Date for Settlement Discount Purpose";
            // 
            // lblInv
            // 
            this.lblInv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblInv.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInv.Location = new System.Drawing.Point(4, 118);
            this.lblInv.Name = "lblInv";
            this.lblInv.Size = new System.Drawing.Size(161, 13);
            this.lblInv.TabIndex = 16;
            this.lblInv.Text = "Select Invoices Due On Or Before";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Location = new System.Drawing.Point(226, 83);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 13);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "To";
            // 
            // txtPriorityTo
            // 
            this.txtPriorityTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPriorityTo.EditValue = "9";
            this.txtPriorityTo.EnterMoveNextControl = true;
            this.txtPriorityTo.Location = new System.Drawing.Point(252, 80);
            this.txtPriorityTo.Name = "txtPriorityTo";
            this.txtPriorityTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPriorityTo.Properties.Mask.EditMask = "[0-9]";
            this.txtPriorityTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPriorityTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriorityTo.Size = new System.Drawing.Size(111, 20);
            this.txtPriorityTo.TabIndex = 8;
            this.txtPriorityTo.Enter += new System.EventHandler(this.txtCurrency_Enter);
            this.txtPriorityTo.Leave += new System.EventHandler(this.txtPriorityTo_Leave);
            this.txtPriorityTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCurrency_MouseDown);
            this.txtPriorityTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCurrency_MouseUp);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(350, 351);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Exit";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(267, 351);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(77, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // AutoPaySelectAutoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 375);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoPaySelectAutoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generate Payment List";
            this.Load += new System.EventHandler(this.AutoPaySelectAutoForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AutoPaySelectAutoForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppAccFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppCodeTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriorityFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSettdisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDatePaySett.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDatePaySett.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateINVDue.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDateINVDue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriorityTo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSuppAccSearchFrom;
        private DevExpress.XtraEditors.LabelControl lblSuppCode;
        private DevExpress.XtraEditors.TextEdit txtSuppAccFrom;
        private DevExpress.XtraEditors.SimpleButton btnSuppAccSearchTo;
        private DevExpress.XtraEditors.TextEdit txtSuppCodeTo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnCurrencySearch;
        private DevExpress.XtraEditors.LabelControl labelCurrency;
        private DevExpress.XtraEditors.TextEdit txtCurrency;
        private DevExpress.XtraEditors.LabelControl lblPriority;
        private DevExpress.XtraEditors.TextEdit txtPriorityFrom;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtPriorityTo;
        private DevExpress.XtraEditors.LabelControl lblRoutineStat1;
        private DevExpress.XtraEditors.LabelControl lblSettDisc;
        private DevExpress.XtraEditors.LabelControl lblPayDate;
        private DevExpress.XtraEditors.LabelControl lblInv;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.DateEdit datDatePaySett;
        private DevExpress.XtraEditors.DateEdit datDateINVDue;
        private DevExpress.XtraEditors.CheckEdit chkSettdisc;
    }
}
