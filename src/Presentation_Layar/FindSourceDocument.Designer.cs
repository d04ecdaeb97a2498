namespace ZalmeNia.Presentation_Layar
{
    partial class FindSourceDocument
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindSourceDocument));
            this.grControlSouDoc = new DevExpress.XtraEditors.GroupControl();
            this.btnAcoountSearch = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.textAccountSearch = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAccount = new DevExpress.XtraEditors.LabelControl();
            this.ListBoxControlSouDoc = new DevExpress.XtraEditors.ListBoxControl();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grControlSouDoc)).BeginInit();
            this.grControlSouDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAccountSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxControlSouDoc)).BeginInit();
            this.SuspendLayout();
            // 
            // grControlSouDoc
            // 
            this.grControlSouDoc.Controls.Add(this.btnAcoountSearch);
            this.grControlSouDoc.Controls.Add(this.textAccountSearch);
            this.grControlSouDoc.Controls.Add(this.labelControlAccount);
            this.grControlSouDoc.Controls.Add(this.ListBoxControlSouDoc);
            this.grControlSouDoc.Location = new System.Drawing.Point(9, 9);
            this.grControlSouDoc.LookAndFeel.SkinName = "The Asphalt World";
            this.grControlSouDoc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grControlSouDoc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grControlSouDoc.Name = "grControlSouDoc";
            this.grControlSouDoc.Size = new System.Drawing.Size(284, 180);
            this.grControlSouDoc.TabIndex = 0;
            this.grControlSouDoc.Text = "Source Document";
            // 
            // btnAcoountSearch
            // 
            this.btnAcoountSearch.ImageOptions.ImageIndex = 0;
            this.btnAcoountSearch.ImageOptions.ImageList = this.imageCollection1;
            this.btnAcoountSearch.Location = new System.Drawing.Point(168, 149);
            this.btnAcoountSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAcoountSearch.Name = "btnAcoountSearch";
            this.btnAcoountSearch.Size = new System.Drawing.Size(25, 23);
            this.btnAcoountSearch.TabIndex = 3;
            this.btnAcoountSearch.Click += new System.EventHandler(this.btnAcoountSearch_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // textAccountSearch
            // 
            this.textAccountSearch.Location = new System.Drawing.Point(71, 150);
            this.textAccountSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textAccountSearch.Name = "textAccountSearch";
            this.textAccountSearch.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.textAccountSearch.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textAccountSearch.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textAccountSearch.Size = new System.Drawing.Size(86, 20);
            this.textAccountSearch.TabIndex = 2;
            this.textAccountSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textAccountSearch_KeyDown);
            this.textAccountSearch.Leave += new System.EventHandler(this.textAccountSearch_Leave);
            // 
            // labelControlAccount
            // 
            this.labelControlAccount.Location = new System.Drawing.Point(15, 152);
            this.labelControlAccount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControlAccount.Name = "labelControlAccount";
            this.labelControlAccount.Size = new System.Drawing.Size(51, 13);
            this.labelControlAccount.TabIndex = 1;
            this.labelControlAccount.Text = "Accounts :";
            // 
            // ListBoxControlSouDoc
            // 
            this.ListBoxControlSouDoc.Items.AddRange(new object[] {
            "All Documents",
            "Outstanding Documents",
            "Templates",
            "Link SOP Document"});
            this.ListBoxControlSouDoc.Location = new System.Drawing.Point(15, 30);
            this.ListBoxControlSouDoc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ListBoxControlSouDoc.Name = "ListBoxControlSouDoc";
            this.ListBoxControlSouDoc.Size = new System.Drawing.Size(253, 110);
            this.ListBoxControlSouDoc.TabIndex = 1;
            this.ListBoxControlSouDoc.SelectedIndexChanged += new System.EventHandler(this.ListBoxControlSouDoc_SelectedIndexChanged);
            this.ListBoxControlSouDoc.DoubleClick += new System.EventHandler(this.ListBoxControlSouDoc_DoubleClick);
            this.ListBoxControlSouDoc.Enter += new System.EventHandler(this.ListBoxControlSouDoc_Enter);
            this.ListBoxControlSouDoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListBoxControlSouDoc_KeyDown);
            // 
            // btnHelp
            // 
            this.btnHelp.Enabled = false;
            this.btnHelp.Location = new System.Drawing.Point(9, 195);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(50, 23);
            this.btnHelp.TabIndex = 6;
            this.btnHelp.Text = "Help";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(187, 195);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(50, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(243, 195);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(50, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FindSourceDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(303, 225);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.grControlSouDoc);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindSourceDocument";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Source Document No.";
            this.Load += new System.EventHandler(this.FindSourceDocument_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FindSourceDocument_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grControlSouDoc)).EndInit();
            this.grControlSouDoc.ResumeLayout(false);
            this.grControlSouDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAccountSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxControlSouDoc)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl grControlSouDoc;
        private DevExpress.XtraEditors.SimpleButton btnAcoountSearch;
        private DevExpress.XtraEditors.TextEdit textAccountSearch;
        private DevExpress.XtraEditors.LabelControl labelControlAccount;
        private DevExpress.XtraEditors.ListBoxControl ListBoxControlSouDoc;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
