/*
 * A dialog that edits the saved print margins, orientation and VAT display flag for one report,
 * looked up by ReportType and ReportName. On load it shows the stored row read-only, or defaults
 * in editable form if no row exists. The Save button's caption tells it which mode it is in:
 * "Edit" unlocks the controls, and "Save" writes the values and closes the dialog. The margin
 * editors round their values to two decimals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PrintCustomizationOptions : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Data-access object that reads, inserts and updates the print customization rows.
        /// </summary>
        BussinessLogic.globalDataSet objGlobal = new BussinessLogic.globalDataSet();

        /// <summary>
        /// ReportType and ReportName form the lookup key, so they must be set before the form
        /// loads.
        /// </summary>
        public String ReportType;
        public String ReportName;
        public Boolean IsShowVATRegn;
        /// <summary>
        /// Read on load to decide whether the VAT checkbox is visible.
        /// </summary>
        public Boolean IsShowCheckEdit;
        public PrintCustomizationOptions()
        {
            InitializeComponent();
        }

        private void PrintCustomizationOptions_Load(object sender, EventArgs e)
        {
            try
            {
                // Defaults first, so any column that is empty in the stored row keeps 0.2 inches
                // and Landscape, item 0.
                spLeftMargin.Value = Convert.ToDecimal(0.2);
                spRightMargin.Value = Convert.ToDecimal(0.2);
                spTopMargin.Value = Convert.ToDecimal(0.2);
                spBottomMargin.Value = Convert.ToDecimal(0.2);
                cmbOrientation.SelectedIndex = 0;

                if (IsShowCheckEdit)
                    chkShowVAT.Visible = true;
                else
                    chkShowVAT.Visible = false;

                DataSet dsPrintCustomize = null;
                dsPrintCustomize = objGlobal.getPrintCustomization(ReportType, ReportName);

                // A stored row means the settings already exist, so they are shown locked behind
                // the "Edit" caption.
                if (dsPrintCustomize != null && dsPrintCustomize.Tables[0].Rows.Count > 0)
                {
                    // A DBNull value gives "" from ToString, so null columns are skipped instead
                    // of failing in Convert.
                    if (dsPrintCustomize.Tables[0].Rows[0]["LeftMargin"].ToString() != "")
                        spLeftMargin.Value = Convert.ToDecimal(dsPrintCustomize.Tables[0].Rows[0]["LeftMargin"]);

                    if (dsPrintCustomize.Tables[0].Rows[0]["RightMargin"].ToString() != "")
                        spRightMargin.Value = Convert.ToDecimal(dsPrintCustomize.Tables[0].Rows[0]["RightMargin"]);

                    if (dsPrintCustomize.Tables[0].Rows[0]["TopMargin"].ToString() != "")
                        spTopMargin.Value = Convert.ToDecimal(dsPrintCustomize.Tables[0].Rows[0]["TopMargin"]);

                    if (dsPrintCustomize.Tables[0].Rows[0]["BottomMargin"].ToString() != "")
                        spBottomMargin.Value = Convert.ToDecimal(dsPrintCustomize.Tables[0].Rows[0]["BottomMargin"]);

                    // Orientation is stored as the combo index, where 0 is Landscape and 1 is
                    // Portrait, matching the order of the designer's items.
                    if (dsPrintCustomize.Tables[0].Rows[0]["Orientation"].ToString() != "")
                        cmbOrientation.SelectedIndex = Convert.ToInt32(dsPrintCustomize.Tables[0].Rows[0]["Orientation"]);

                    if (dsPrintCustomize.Tables[0].Rows[0]["fIsShowVatRegnNo"].ToString() != "")
                        chkShowVAT.Checked = Convert.ToBoolean(dsPrintCustomize.Tables[0].Rows[0]["fIsShowVatRegnNo"]);

                    // Shows the saved values read-only until the user presses Edit.
                    EnableDisableControls(false);

                    btnSave.Text = "Edit";
                }
                else
                {
                    // No row exists yet, so the defaults are set again and the controls are left
                    // editable for a first Save.
                    spLeftMargin.Value = Convert.ToDecimal(0.2);
                    spRightMargin.Value = Convert.ToDecimal(0.2);
                    spTopMargin.Value = Convert.ToDecimal(0.2);
                    spBottomMargin.Value = Convert.ToDecimal(0.2);
                    cmbOrientation.SelectedIndex = 0;

                    EnableDisableControls(true);

                    btnSave.Text = "Save";
                }
            }
            catch (System.Exception)
            {

                throw;
            }
        }

        void EnableDisableControls(Boolean enabled)
        {
            try
            {
                spLeftMargin.Enabled = enabled;
                spRightMargin.Enabled = enabled;
                spTopMargin.Enabled = enabled;
                spBottomMargin.Enabled = enabled;
                cmbOrientation.Enabled = enabled;
                chkShowVAT.Enabled = enabled;
            }
            catch (System.Exception)
            {               
                throw;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The caption is the only mode state. An "Edit" click just unlocks the fields and
                // does not save.
                if (btnSave.Text == "Edit")
                {
                    EnableDisableControls(true);

                    btnSave.Text = "Save";
                }
                else
                {
                    // Persists only when neither key equals an empty string. The dialog still
                    // closes when they do.
                    if (ReportType != "" && ReportName != "")
                    {
                        DataSet dsPrintCustomize = null;
                        // Queries again at save time to choose between update and insert, instead
                        // of relying on what Load saw.
                        dsPrintCustomize = objGlobal.getPrintCustomization(ReportType, ReportName);

                        if (dsPrintCustomize != null && dsPrintCustomize.Tables[0].Rows.Count > 0)
                        {
                            // Updates the existing row by its Id. The checkbox is stored as 0 or 1
                            // and orientation as the combo index.
                            objGlobal.UpdatePrintCustomization(Convert.ToInt32(dsPrintCustomize.Tables[0].Rows[0]["Id"]), ReportType, ReportName, spLeftMargin.Value,
                                spRightMargin.Value, spTopMargin.Value, spBottomMargin.Value, cmbOrientation.SelectedIndex, Convert.ToInt32(chkShowVAT.Checked));
                        }
                        else
                        {
                            objGlobal.InsertPrintCustomization(ReportType, ReportName, spLeftMargin.Value,
                                spRightMargin.Value, spTopMargin.Value, spBottomMargin.Value, cmbOrientation.SelectedIndex, Convert.ToInt32(chkShowVAT.Checked));
                        }
                    }
                    // Closes the dialog after a save or a skipped save.
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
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

        private void cmbOrientation_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each margin's Leave rounds to two decimals away from zero, so 0.125 becomes 0.13 rather
        /// than banker's 0.12.
        /// </summary>
        private void spLeftMargin_Leave(object sender, EventArgs e)
        {
            try
            {
                spLeftMargin.Value = Math.Round(Convert.ToDecimal(spLeftMargin.Value), 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void spRightMargin_Leave(object sender, EventArgs e)
        {
            try
            {
                spRightMargin.Value = Math.Round(Convert.ToDecimal(spRightMargin.Value), 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void spTopMargin_Leave(object sender, EventArgs e)
        {
            try
            {
                spTopMargin.Value = Math.Round(Convert.ToDecimal(spTopMargin.Value), 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void spBottomMargin_Leave(object sender, EventArgs e)
        {
            try
            {
                spBottomMargin.Value = Math.Round(Convert.ToDecimal(spBottomMargin.Value), 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The left margin is also rounded on every value change, not only when focus leaves. Once
        /// rounded, the assignment gives the same value again.
        /// </summary>
        private void spLeftMargin_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                spLeftMargin.Value = Math.Round(Convert.ToDecimal(spLeftMargin.Value), 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
