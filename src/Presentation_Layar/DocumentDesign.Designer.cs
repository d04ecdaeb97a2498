using System;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DocumentDesign : DevExpress.XtraEditors.XtraForm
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

        
        
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrintEmail8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrintEmail7;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrintEmail6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrintEmail5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrintEmail4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrintEmail3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrintEmail2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrintEmail1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEmailOptions8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEmailOptions7;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEmailOptions6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEmailOptions5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEmailOptions4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEmailOptions3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEmailOptions2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEmailOptions1;
        private DevExpress.XtraEditors.TextEdit strEmailId8;
        private DevExpress.XtraEditors.TextEdit strEmailId7;
        private DevExpress.XtraEditors.TextEdit strEmailId6;
        private DevExpress.XtraEditors.TextEdit strEmailId5;
        private DevExpress.XtraEditors.TextEdit strEmailId4;
        private DevExpress.XtraEditors.TextEdit strEmailId3;
        private DevExpress.XtraEditors.TextEdit strEmailId2;
        private DevExpress.XtraEditors.TextEdit strEmailId1;
        private DevExpress.XtraEditors.LabelControl lblEmailId;

        private void strEmailId2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string[] email;
                if (strEmailId2.Text.Trim().Contains(","))
                {
                    email = strEmailId2.Text.Trim().Split(',');
                }
                else if (strEmailId2.Text.Trim().Contains(";"))
                {
                    email = strEmailId2.Text.Trim().Split(';');
                }
                else
                {
                    email = null;
                }

                if (email != null)
                {
                    foreach (string e1 in email)
                    {
                        System.Text.RegularExpressions.Regex chechMail = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
                        if (e1.Length > 0 && !(chechMail.IsMatch(e1.ToString().Trim())))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            strEmailId2.SelectAll();
                            e.Cancel = true;
                        }

                    }
                }
                else
                {
                    System.Text.RegularExpressions.Regex chechMail = new System.Text.RegularExpressions.Regex(@"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    if (strEmailId2.Text.Length > 0 && !(chechMail.IsMatch(strEmailId2.Text.Trim())))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        strEmailId2.SelectAll();
                        e.Cancel = true;
                    }
                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }

        private void strEmailId3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string[] email;
                if (strEmailId3.Text.Trim().Contains(","))
                {
                    email = strEmailId3.Text.Trim().Split(',');
                }
                else if (strEmailId3.Text.Trim().Contains(";"))
                {
                    email = strEmailId3.Text.Trim().Split(';');
                }
                else
                {
                    email = null;
                }

                if (email != null)
                {
                    foreach (string e1 in email)
                    {
                        System.Text.RegularExpressions.Regex chechMail = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");

                        if (e1.Length > 0 && !(chechMail.IsMatch(e1.ToString().Trim())))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            strEmailId3.SelectAll();
                            e.Cancel = true;
                        }

                    }
                }
                else
                {
                    System.Text.RegularExpressions.Regex chechMail = new System.Text.RegularExpressions.Regex(@"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    if (strEmailId3.Text.Length > 0 && !(chechMail.IsMatch(strEmailId3.Text.Trim())))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        strEmailId3.SelectAll();
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }

        private void strEmailId4_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string[] email;
                if (strEmailId4.Text.Trim().Contains(","))
                {
                    email = strEmailId4.Text.Trim().Split(',');
                }
                else if (strEmailId4.Text.Trim().Contains(";"))
                {
                    email = strEmailId4.Text.Trim().Split(';');
                }
                else
                {
                    email = null;
                }

                if (email != null)
                {
                    foreach (string e1 in email)
                    {
                        System.Text.RegularExpressions.Regex chechMail = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");

                        if (e1.Length > 0 && !(chechMail.IsMatch(e1.ToString().Trim())))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            strEmailId4.SelectAll();
                            e.Cancel = true;
                        }

                    }
                }
                else
                {
                    System.Text.RegularExpressions.Regex chechMail = new System.Text.RegularExpressions.Regex(@"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    if (strEmailId4.Text.Length > 0 && !(chechMail.IsMatch(strEmailId4.Text.Trim())))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        strEmailId4.SelectAll();
                        e.Cancel = true;
                    }

                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }

        private void strEmailId5_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string[] email;
                if (strEmailId5.Text.Trim().Contains(","))
                {
                    email = strEmailId5.Text.Trim().Split(',');
                }
                else if (strEmailId5.Text.Trim().Contains(";"))
                {
                    email = strEmailId5.Text.Trim().Split(';');
                }
                else
                {
                    email = null;
                }

                if (email != null)
                {
                    foreach (string e1 in email)
                    {
                        System.Text.RegularExpressions.Regex chechMail = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");

                        if (e1.Length > 0 && !(chechMail.IsMatch(e1.ToString().Trim())))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            strEmailId5.SelectAll();
                            e.Cancel = true;
                        }

                    }
                }
                else
                {
                    System.Text.RegularExpressions.Regex chechMail = new System.Text.RegularExpressions.Regex(@"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    if (strEmailId5.Text.Length > 0 && !(chechMail.IsMatch(strEmailId5.Text.Trim())))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        strEmailId5.SelectAll();
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }

        private void strEmailId6_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string[] email;
                if (strEmailId6.Text.Trim().Contains(","))
                {
                    email = strEmailId6.Text.Trim().Split(',');
                }
                else if (strEmailId6.Text.Trim().Contains(";"))
                {
                    email = strEmailId6.Text.Trim().Split(';');
                }
                else
                {
                    email = null;
                }

                if (email != null)
                {
                    foreach (string e1 in email)
                    {
                        System.Text.RegularExpressions.Regex chechMail = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");

                        if (e1.Length > 0 && !(chechMail.IsMatch(e1.ToString().Trim())))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            strEmailId6.SelectAll();
                            e.Cancel = true;
                        }

                    }
                }
                else
                {
                    System.Text.RegularExpressions.Regex chechMail = new System.Text.RegularExpressions.Regex(@"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    if (strEmailId6.Text.Length > 0 && !(chechMail.IsMatch(strEmailId6.Text.Trim())))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        strEmailId6.SelectAll();
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }

        private void strEmailId7_TextChanged(object sender, EventArgs e)
        {

        }

        private void strEmailId7_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string[] email;
                if (strEmailId7.Text.Trim().Contains(","))
                {
                    email = strEmailId7.Text.Trim().Split(',');
                }
                else if (strEmailId7.Text.Trim().Contains(";"))
                {
                    email = strEmailId7.Text.Trim().Split(';');
                }
                else
                {
                    email = null;
                }

                if (email != null)
                {
                    foreach (string e1 in email)
                    {
                        System.Text.RegularExpressions.Regex chechMail = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");

                        if (e1.Length > 0 && !(chechMail.IsMatch(e1.ToString().Trim())))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            strEmailId7.SelectAll();
                            e.Cancel = true;
                        }

                    }
                }
                else
                {
                    System.Text.RegularExpressions.Regex chechMail = new System.Text.RegularExpressions.Regex(@"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    if (strEmailId7.Text.Length > 0 && !(chechMail.IsMatch(strEmailId7.Text.Trim())))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        strEmailId7.SelectAll();
                        e.Cancel = true;
                    }

                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }

        private void strEmailId8_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string[] email;
                if (strEmailId8.Text.Trim().Contains(","))
                {
                    email = strEmailId8.Text.Trim().Split(',');
                }
                else if (strEmailId8.Text.Trim().Contains(";"))
                {
                    email = strEmailId8.Text.Trim().Split(';');
                }
                else
                {
                    email = null;
                }

                if (email != null)
                {
                    foreach (string e1 in email)
                    {
                        System.Text.RegularExpressions.Regex chechMail = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");

                        if (e1.Length > 0 && !(chechMail.IsMatch(e1.ToString().Trim())))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            strEmailId8.SelectAll();
                            e.Cancel = true;
                        }

                    }
                }
                else
                {
                    System.Text.RegularExpressions.Regex chechMail = new System.Text.RegularExpressions.Regex(@"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    if (strEmailId8.Text.Length > 0 && !(chechMail.IsMatch(strEmailId8.Text.Trim())))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        strEmailId8.SelectAll();
                        e.Cancel = true;
                    }


                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }

        private void cmbEmailOptions1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbEmailOptions1.SelectedIndex == 1)
                {
                    if (!(lblEmailId.Visible))
                    {
                        lblEmailId.Visible = true;
                    }
                    strEmailId1.Visible = true;

                    if (btnSave.Text == "Save")
                    {
                        strEmailId1.Enabled = true;
                    }
                    else
                    {
                        strEmailId1.Enabled = false;
                    }
                }
                else
                {
                    strEmailId1.Visible = false;
                }

                getLblVisible();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cmbEmailOptions2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbEmailOptions2.SelectedIndex == 1)
                {
                    if (!(lblEmailId.Visible))
                    {
                        lblEmailId.Visible = true;
                    }
                    strEmailId2.Visible = true;

                    if (btnSave.Text == "Save")
                    {
                        strEmailId2.Enabled = true;
                    }
                    else
                    {
                        strEmailId2.Enabled = false;
                    }
                }
                else
                {
                    strEmailId2.Visible = false;
                }

                getLblVisible();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cmbEmailOptions3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbEmailOptions3.SelectedIndex == 1)
                {
                    if (!(lblEmailId.Visible))
                    {
                        lblEmailId.Visible = true;
                    }
                    strEmailId3.Visible = true;

                    if (btnSave.Text == "Save")
                    {
                        strEmailId3.Enabled = true;
                    }
                    else
                    {
                        strEmailId3.Enabled = false;
                    }
                }
                else
                {
                    strEmailId3.Visible = false;
                }

                getLblVisible();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cmbEmailOptions4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbEmailOptions4.SelectedIndex == 1)
                {
                    if (!(lblEmailId.Visible))
                    {
                        lblEmailId.Visible = true;
                    }
                    strEmailId4.Visible = true;

                    if (btnSave.Text == "Save")
                    {
                        strEmailId4.Enabled = true;
                    }
                    else
                    {
                        strEmailId4.Enabled = false;
                    }
                }
                else
                {
                    strEmailId4.Visible = false;
                }

                getLblVisible();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cmbEmailOptions5_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbEmailOptions5.SelectedIndex == 1)
                {
                    if (!(lblEmailId.Visible))
                    {
                        lblEmailId.Visible = true;
                    }
                    strEmailId5.Visible = true;

                    if (btnSave.Text == "Save")
                    {
                        strEmailId5.Enabled = true;
                    }
                    else
                    {
                        strEmailId5.Enabled = false;
                    }
                }
                else
                {
                    strEmailId5.Visible = false;
                }

                getLblVisible();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cmbEmailOptions6_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbEmailOptions6.SelectedIndex == 1)
                {
                    if (!(lblEmailId.Visible))
                    {
                        lblEmailId.Visible = true;
                    }
                    strEmailId6.Visible = true;

                    if (btnSave.Text == "Save")
                    {
                        strEmailId6.Enabled = true;
                    }
                    else
                    {
                        strEmailId6.Enabled = false;
                    }
                }
                else
                {
                    strEmailId6.Visible = false;
                }

                getLblVisible();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cmbEmailOptions7_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbEmailOptions7.SelectedIndex == 1)
                {
                    if (!(lblEmailId.Visible))
                    {
                        lblEmailId.Visible = true;
                    }
                    strEmailId7.Visible = true;

                    if (btnSave.Text == "Save")
                    {
                        strEmailId7.Enabled = true;
                    }
                    else
                    {
                        strEmailId7.Enabled = false;
                    }
                }
                else
                {
                    strEmailId7.Visible = false;
                }

                getLblVisible();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cmbEmailOptions8_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbEmailOptions8.SelectedIndex == 1)
                {
                    if (!(lblEmailId.Visible))
                    {
                        lblEmailId.Visible = true;
                    }
                    strEmailId8.Visible = true;

                    if (btnSave.Text == "Save")
                    {
                        strEmailId8.Enabled = true;
                    }
                    else
                    {
                        strEmailId8.Enabled = false;
                    }
                }
                else
                {
                    strEmailId8.Visible = false;
                }

                getLblVisible();
            }
            catch (Exception)
            {
                throw;
            }
        }


        private void getLblVisible()
        {
            try
            {
                bool l = false;
                if (cmbPrintEmail1.SelectedIndex == 1 && cmbEmailOptions1.SelectedIndex == 1)
                {
                    l = true;
                }

                if (cmbPrintEmail2.SelectedIndex == 1 && cmbEmailOptions2.SelectedIndex == 1)
                {
                    l = true;
                }

                if (cmbPrintEmail3.SelectedIndex == 1 && cmbEmailOptions3.SelectedIndex == 1)
                {
                    l = true;
                }

                if (cmbPrintEmail4.SelectedIndex == 1 && cmbEmailOptions4.SelectedIndex == 1)
                {
                    l = true;
                }

                if (cmbPrintEmail5.SelectedIndex == 1 && cmbEmailOptions5.SelectedIndex == 1)
                {
                    l = true;
                }

                if (cmbPrintEmail6.SelectedIndex == 1 && cmbEmailOptions6.SelectedIndex == 1)
                {
                    l = true;
                }

                if (cmbPrintEmail7.SelectedIndex == 1 && cmbEmailOptions7.SelectedIndex == 1)
                {
                    l = true;
                }

                if (cmbPrintEmail8.SelectedIndex == 1 && cmbEmailOptions8.SelectedIndex == 1)
                {
                    l = true;
                }


                if (l)
                {
                    lblEmailId.Visible = true;
                }
                else
                {
                    lblEmailId.Visible = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void VisibleEmailText(DevExpress.XtraEditors.TextEdit strEmailId, bool flag)
        {
            try
            {
                strEmailId.Visible = flag;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void EnableEmailText(DevExpress.XtraEditors.TextEdit strEmailId, bool flag)
        {
            try
            {
                strEmailId.Enabled = flag;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cmbProtocols_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void chkCofirmEmail_CheckedChanged(object sender, EventArgs e)
        {

        }

    }
}
