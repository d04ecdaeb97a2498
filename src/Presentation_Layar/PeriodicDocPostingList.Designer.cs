namespace ZalmeNia.Presentation_Layar
{
    partial class PeriodicDocPostingList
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
            this.grdPostingList = new DevExpress.XtraGrid.GridControl();
            this.grdvwPostingList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnPost = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdPostingList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPostingList)).BeginInit();
            this.SuspendLayout();
            // 
            // grdPostingList
            // 
            this.grdPostingList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPostingList.Location = new System.Drawing.Point(6, 6);
            this.grdPostingList.MainView = this.grdvwPostingList;
            this.grdPostingList.Name = "grdPostingList";
            this.grdPostingList.Size = new System.Drawing.Size(748, 319);
            this.grdPostingList.TabIndex = 0;
            this.grdPostingList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPostingList});
            // 
            // grdvwPostingList
            // 
            this.grdvwPostingList.GridControl = this.grdPostingList;
            this.grdvwPostingList.Name = "grdvwPostingList";
            this.grdvwPostingList.OptionsView.ShowGroupPanel = false;
            // 
            // btnPost
            // 
            this.btnPost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPost.Location = new System.Drawing.Point(592, 331);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(75, 23);
            this.btnPost.TabIndex = 1;
            this.btnPost.Text = "Post";
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(673, 331);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // PeriodicDocPostingList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 360);
            this.Controls.Add(this.grdPostingList);
            this.Controls.Add(this.btnPost);
            this.Controls.Add(this.btnExit);
            this.MinimizeBox = false;
            this.Name = "PeriodicDocPostingList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Periodic Documents Due for Posting";
            this.Load += new System.EventHandler(this.PeriodicDocPostingList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdPostingList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPostingList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdPostingList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwPostingList;
        private DevExpress.XtraEditors.SimpleButton btnPost;
        private DevExpress.XtraEditors.SimpleButton btnExit;
    }
}
