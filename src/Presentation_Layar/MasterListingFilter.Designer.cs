namespace ZalmeNia.Presentation_Layar
{
    partial class MasterListingFilter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterListingFilter));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnTo = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.txtTo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtFrom = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnTo);
            this.groupControl1.Controls.Add(this.txtTo);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.btnFrom);
            this.groupControl1.Controls.Add(this.txtFrom);
            this.groupControl1.Location = new System.Drawing.Point(3, 6);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(322, 74);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Select Range";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(178, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 13);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "To";
            // 
            // btnTo
            // 
            this.btnTo.ImageOptions.ImageIndex = 0;
            this.btnTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnTo.Location = new System.Drawing.Point(283, 35);
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new System.Drawing.Size(24, 20);
            this.btnTo.TabIndex = 4;
            this.btnTo.TabStop = false;
            this.btnTo.Click += new System.EventHandler(this.btnCountryTO_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // txtTo
            // 
            this.txtTo.EnterMoveNextControl = true;
            this.txtTo.Location = new System.Drawing.Point(200, 35);
            this.txtTo.Name = "txtTo";
            this.txtTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTo.Size = new System.Drawing.Size(79, 20);
            this.txtTo.TabIndex = 3;
            this.txtTo.Enter += new System.EventHandler(this.txtFrom_Enter);
            this.txtTo.Leave += new System.EventHandler(this.txtTo_Leave);
            this.txtTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFrom_MouseDown);
            this.txtTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtFrom_MouseUp);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 13);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "From";
            // 
            // btnFrom
            // 
            this.btnFrom.ImageOptions.ImageIndex = 0;
            this.btnFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnFrom.Location = new System.Drawing.Point(135, 35);
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(24, 20);
            this.btnFrom.TabIndex = 2;
            this.btnFrom.TabStop = false;
            this.btnFrom.Click += new System.EventHandler(this.btnCountryFrom_Click);
            // 
            // txtFrom
            // 
            this.txtFrom.EnterMoveNextControl = true;
            this.txtFrom.Location = new System.Drawing.Point(52, 35);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFrom.Size = new System.Drawing.Size(79, 20);
            this.txtFrom.TabIndex = 1;
            this.txtFrom.Enter += new System.EventHandler(this.txtFrom_Enter);
            this.txtFrom.Leave += new System.EventHandler(this.txtCountryFrom_Leave);
            this.txtFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFrom_MouseDown);
            this.txtFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtFrom_MouseUp);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(166, 86);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(247, 86);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // MasterListingFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 116);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MasterListingFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MasterListingFilter";
            this.Load += new System.EventHandler(this.MasterListingFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrom.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnTo;
        private DevExpress.XtraEditors.TextEdit txtTo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnFrom;
        private DevExpress.XtraEditors.TextEdit txtFrom;
    }
}
