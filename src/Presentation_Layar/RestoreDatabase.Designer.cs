using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using System.Configuration;
using System.IO;

namespace ZalmeNia.Presentation_Layar
{
    public class RestoreDatabase : DevExpress.XtraEditors.XtraForm
    {
        #region Global Veriables

        SqlConnection xtCon = Connection.getDbConnXT();

        #endregion

        #region Designer Veriables

        private System.ComponentModel.IContainer components = null;
        internal DevExpress.XtraEditors.GroupControl groupControl1;
        internal System.Windows.Forms.Button btnRebrowse;
        internal DevExpress.XtraEditors.TextEdit txtRestoreFileLocation;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        internal System.Windows.Forms.Button btnRetore;
        internal System.Windows.Forms.Button btnCancel;

        #endregion

        #region Constructors

        public RestoreDatabase()
        {
            InitializeComponent();
        }

        #endregion

        #region Button Events

        private void btnRebrowse_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog OpenDialog = new OpenFileDialog();
                OpenDialog.Filter = "Backup Files(*.bak)|*.bak|All Files(*.*)|*.*";
                OpenDialog.FilterIndex = 0;

                //If Open File Dialog set to OK do the following...
                if (OpenDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtRestoreFileLocation.Text = OpenDialog.FileName;
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnRetore_Click(object sender, EventArgs e)
        {
            SqlConnection xSvrCon = new SqlConnection();
            string strFrom = "";

            try
            {
                if (txtRestoreFileLocation.Text.Trim() != "")
                {
                    int FileNameStartPositionToTake = txtRestoreFileLocation.Text.LastIndexOfAny(new char[] { '\\', '/' }) + 1;
                    int FileNameLastPosition = txtRestoreFileLocation.Text.LastIndexOf('.');
                    if (FileNameLastPosition < 0)
                    {
                        txtRestoreFileLocation.Text += ".bak";
                        FileNameLastPosition = txtRestoreFileLocation.Text.LastIndexOf('.');
                    }
                    String NewFileName = txtRestoreFileLocation.Text.Substring(FileNameStartPositionToTake, FileNameLastPosition - FileNameStartPositionToTake);
                    String NewPath = txtRestoreFileLocation.Text.Substring(0, FileNameStartPositionToTake - 1);

                    string constr = ConfigurationManager.ConnectionStrings["connectionString"].ToString();
                    SqlConnectionStringBuilder ConStrbuilder = new SqlConnectionStringBuilder(constr);
                    String Servername;
                    Servername = ConStrbuilder.DataSource;

                    String machinename = System.Environment.MachineName, Instancename;

                    Instancename = String.Empty;

                    xSvrCon = Connection.getDbConn();

                    if (XtraMessageBox.Show("Warning: Restoring data will overwrite your existing data \n\t\t\t\t Wish to proceed?", "Database Restore", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }

                    Cursor.Current = Cursors.WaitCursor;

                    string CurrentDirectory = System.Windows.Forms.Application.StartupPath.ToString();

                    string ComputerName = System.Environment.GetEnvironmentVariable("COMPUTERNAME");

                    if (Servername == ("." ) || Servername.Contains(machinename))
                    {
                        strFrom = txtRestoreFileLocation.Text.Trim();
                    }
                    else
                    {
                        if (getServerSharedPath() != "")
                        {
                            File.Copy(NewPath + "\\" + NewFileName + ".bak",
                                      getServerSharedPath() + "\\" + NewFileName + ".bak", true);

                            strFrom = getServerSharedPath() + "\\" + NewFileName + ".bak";

                        }
                        else
                        {
                            ServerSharedPath dicServerPath = new ServerSharedPath();
                            dicServerPath.ShowDialog();
                            if (getServerSharedPath() == "")
                            {
                                XtraMessageBox.Show("Please select a shared drive/folder on the server [" + Servername + "] ", "ZalmeNia Software");
                                return;
                            }
                            File.Copy(NewPath + "\\" + NewFileName + ".bak",
                                      getServerSharedPath() + "\\" + NewFileName + ".bak", true);
                            strFrom = getServerSharedPath() + "\\" + NewFileName + ".bak";
                        }

                    }

                    //*** SET SINGLE_USER 
                    //**************************************
                    try
                    {
                        xSvrCon.Open();
                        string strSetUser = "ALTER DATABASE [" + GlobalVeriables.DBName.Replace("]", "]]") + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE";
                        SqlCommand SrmCommBank = new SqlCommand(strSetUser, xSvrCon);
                        SrmCommBank.ExecuteNonQuery();
                    }
                    catch (Exception xt)
                    {
                        MessageBox.Show("Test" + xt);
                    }
                    finally
                    {
                        xSvrCon.Close();
                    }

                    //*** RESTORE DATABASE
                    bool restoreFailed = false;
                    //******************************************
                    try
                    {
                        xSvrCon.Open();
                        string strRefore = "Use master RESTORE DATABASE [" + GlobalVeriables.DBName.Replace("]", "]]") + "] " +
                                                "FROM DISK = @Disk " +
                                                "WITH REPLACE";
                        SqlCommand SrmCommBank = new SqlCommand(strRefore, xSvrCon);
                        SrmCommBank.Parameters.AddWithValue("@Disk", strFrom);
                        SrmCommBank.CommandTimeout = 500;
                        SrmCommBank.ExecuteNonQuery();
                    }
                    catch (Exception xt)
                    {
                        restoreFailed = true;
                        MessageBox.Show("Test" + xt);
                    }
                    finally
                    {
                        xSvrCon.Close();
                    }

                    //*** SET MULTI_USER
                    //**************************************
                    try
                    {
                        xSvrCon.Open();
                        string strSetMultiUser = "ALTER DATABASE [" + GlobalVeriables.DBName.Replace("]", "]]") + "] SET MULTI_USER";

                        SqlCommand SrmCommBank = new SqlCommand(strSetMultiUser, xSvrCon);
                        SrmCommBank.ExecuteNonQuery();

                       
                    }
                    catch (Exception xt)
                    {
                        MessageBox.Show("Test" + xt);
                    }
                    finally
                    {
                        xSvrCon.Close();
                    }

                    Cursor.Current = Cursors.Default;
                    if (restoreFailed)
                    {
                        return;
                    }
                    DevExpress.XtraEditors.XtraMessageBox.Show("Database restored successfully.", "Database Restore", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                    DevExpress.XtraEditors.XtraMessageBox.Show("User: " + GlobalVeriables.UserID +" going to logged out." , GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    Application.Restart();
                    // Under Mono the exit ends only the innermost dialog loop, and this process
                    // would stay behind the new one, holding its connections.
                    Environment.Exit(0);
                    return;
                }

                return;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while restoring data.", "ZalmeNia Software");
                return;
            }
            finally
            {
                xSvrCon.Close();
            }
        }

        private String getServerSharedPath()
        {
            String ServerSharedPath = "";
            try
            {
                SqlDataAdapter ad = new SqlDataAdapter();
                DataTable dT = new DataTable();
                xtCon.Open();
                ad = new SqlDataAdapter("select ServerNetworkPath from TblPrdtSrno", xtCon);
                ad.Fill(dT);
                if (dT.Rows.Count > 0)
                {
                    ServerSharedPath = dT.Rows[0]["ServerNetworkPath"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                xtCon.Close();
            }

            return ServerSharedPath;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Methods/Functions

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int KeyCode = 0;
            try
            {
                if (keyData == (Keys)(Int32.Parse(GlobalVeriables.Exit)))
                {
                    KeyCode = 1;
                    this.Close();
                    this.Dispose();

                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }

            catch (Exception)
            {
                if (KeyCode == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }

                else
                {
                    XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
                }
            }

            finally
            {
                Cursor.Current = Cursors.Default;
            }

            return base.ProcessCmdKey(ref msg, keyData);

        }


        #endregion

        #region Designer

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestoreDatabase));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnRebrowse = new System.Windows.Forms.Button();
            this.txtRestoreFileLocation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnRetore = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRestoreFileLocation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnRebrowse);
            this.groupControl1.Controls.Add(this.txtRestoreFileLocation);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Location = new System.Drawing.Point(6, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(477, 63);
            this.groupControl1.TabIndex = 238;
            this.groupControl1.Text = "Restore Database";
            // 
            // btnRebrowse
            // 
            this.btnRebrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRebrowse.Location = new System.Drawing.Point(425, 24);
            this.btnRebrowse.Name = "btnRebrowse";
            this.btnRebrowse.Size = new System.Drawing.Size(38, 22);
            this.btnRebrowse.TabIndex = 239;
            this.btnRebrowse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRebrowse.UseVisualStyleBackColor = true;
            this.btnRebrowse.Click += new System.EventHandler(this.btnRebrowse_Click);
            // 
            // txtRestoreFileLocation
            // 
            this.txtRestoreFileLocation.EnterMoveNextControl = true;
            this.txtRestoreFileLocation.Location = new System.Drawing.Point(81, 26);
            this.txtRestoreFileLocation.Name = "txtRestoreFileLocation";
            this.txtRestoreFileLocation.Properties.DisplayFormat.FormatString = "  /  /    ";
            this.txtRestoreFileLocation.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtRestoreFileLocation.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtRestoreFileLocation.Properties.Mask.EditMask = "##/##/####    ";
            this.txtRestoreFileLocation.Properties.Mask.PlaceHolder = ' ';
            this.txtRestoreFileLocation.Properties.MaxLength = 100;
            this.txtRestoreFileLocation.Size = new System.Drawing.Size(338, 20);
            this.txtRestoreFileLocation.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(69, 13);
            this.labelControl2.TabIndex = 236;
            this.labelControl2.Text = "&Restore From:";
            // 
            // btnRetore
            // 
            this.btnRetore.Location = new System.Drawing.Point(317, 74);
            this.btnRetore.Name = "btnRetore";
            this.btnRetore.Size = new System.Drawing.Size(80, 30);
            this.btnRetore.TabIndex = 3;
            this.btnRetore.Text = "&Restore";
            this.btnRetore.UseVisualStyleBackColor = true;
            this.btnRetore.Click += new System.EventHandler(this.btnRetore_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(403, 74);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 239;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // RestoreDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 110);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnRetore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RestoreDatabase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Restore Database";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRestoreFileLocation.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
