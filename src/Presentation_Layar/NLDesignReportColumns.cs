/*
 * Dialog for choosing what each of six report columns shows, its printed heading and its width,
 * plus the width of the description column. A caller fills the public fields, shows the form, then
 * reads them back. Load copies strColDetails, descColWidth, layoutCode and description into the
 * controls. Each combo's SelectedIndexChanged handler refreshes its own row's heading and width
 * boxes. OK writes every row back into strColDetails and sets isUpdateData, while Cancel only
 * clears isUpdateData and closes. Every handler catches any exception, shows a message box
 * captioned with GlobalVeriables.CompanyName and resets the cursor.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class NLDesignReportColumns : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One row per report column, 0 to 5: [i,0] is the selected combo item text, [i,1] the
        /// printed heading and [i,2] the width as text. A null in [i,0] marks a column with no
        /// saved setting. Load and the combo handlers then derive defaults instead of reading [i,1]
        /// and [i,2].
        /// </summary>
        public string[,] strColDetails = new string[6, 3];
        /// <summary>
        /// OK sets this to true and Cancel sets it to false, so the caller can tell whether
        /// strColDetails and descColWidth hold new values.
        /// </summary>
        public bool isUpdateData;
        /// <summary>
        /// The designer disables txtLayoutCode and txtDescription, so layoutCode and description
        /// are only displayed and never read back.
        /// </summary>
        public string layoutCode = string.Empty;
        public string description = string.Empty;
        /// <summary>
        /// Shown in txtDescColWidth on load and parsed back from it on OK.
        /// </summary>
        public int descColWidth;

        #region Publics

        public NLDesignReportColumns()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void NLDesignReportColumns_Load(object sender, EventArgs e)
        {
            try
            {

                // A null first cell selects the list's first item, "This Period Actual". Otherwise
                // the saved item text is selected by matching it against the list entries.
                cboColHead1.SelectedItem = strColDetails[0, 0] == null ? cboColHead1.Properties.Items[0] : strColDetails[0, 0];
                // Blank Column has no heading or width, so both boxes are emptied and disabled. OK
                // then stores empty strings for that row.
                if (cboColHead1.SelectedItem.ToString() == "Blank Column")
                {
                    txtColHead1.Text = txtColWidth1.Text = "";
                    txtColHead1.Enabled = txtColWidth1.Enabled = false;
                }
                else
                {
                    // With no saved row, the heading is the first 15 characters of the item,
                    // matching the box's MaxLength: "This Period Actual" becomes "This Period
                    // Act". A saved row restores its own heading and width.
                    txtColHead1.Text = strColDetails[0, 0] == null ? cboColHead1.SelectedItem.ToString().Substring(0, 15) : strColDetails[0, 1];
                    txtColWidth1.Text = strColDetails[0, 0] == null ? "15" : strColDetails[0, 2];
                    txtColHead1.Enabled = txtColWidth1.Enabled = true;
                }

                cboColHead2.SelectedItem = strColDetails[1, 0] == null ? cboColHead2.Properties.Items[0] : strColDetails[1, 0];
                if (cboColHead2.SelectedItem.ToString() == "Blank Column")
                {
                    txtColHead2.Text = txtColWidth2.Text = "";
                    txtColHead2.Enabled = txtColWidth2.Enabled = false;
                }
                else
                {
                    txtColHead2.Text = strColDetails[1, 0] == null ? cboColHead2.SelectedItem.ToString().Substring(0, 15) : strColDetails[1, 1];
                    txtColWidth2.Text = strColDetails[1, 0] == null ? "15" : strColDetails[1, 2];
                    txtColHead2.Enabled = txtColWidth2.Enabled = true;
                }

                cboColHead3.SelectedItem = strColDetails[2, 0] == null ? cboColHead3.Properties.Items[0] : strColDetails[2, 0];
                if (cboColHead3.SelectedItem.ToString() == "Blank Column")
                {
                    txtColHead3.Text = txtColWidth3.Text = "";
                    txtColHead3.Enabled = txtColWidth3.Enabled = false;
                }
                else
                {
                    txtColHead3.Text = strColDetails[2, 0] == null ? cboColHead2.SelectedItem.ToString().Substring(0, 15) : strColDetails[2, 1];
                    txtColWidth3.Text = strColDetails[2, 0] == null ? "15" : strColDetails[2, 2];
                    txtColHead3.Enabled = txtColWidth3.Enabled = true;
                }

                // With no saved row, columns 4 to 6 get item 10 of cboColHead2's list, which is
                // "Blank Column". The same text is in cboColHead4's list, so that entry is
                // selected and the row starts blank and disabled.
                cboColHead4.SelectedItem = strColDetails[3, 0] == null ? cboColHead2.Properties.Items[10] : strColDetails[3, 0];
                if (cboColHead4.SelectedItem.ToString() == "Blank Column")
                {
                    txtColHead4.Text = txtColWidth4.Text = "";
                    txtColHead4.Enabled = txtColWidth4.Enabled = false;
                }
                else
                {
                    txtColHead4.Text = strColDetails[3, 0] == null ? cboColHead4.SelectedItem.ToString().Substring(0, 15) : strColDetails[3, 1];
                    txtColWidth4.Text = strColDetails[3, 0] == null ? "15" : strColDetails[3, 2];
                    txtColHead4.Enabled = txtColWidth4.Enabled = true;
                }

                cboColHead5.SelectedItem = strColDetails[4, 0] == null ? cboColHead2.Properties.Items[10] : strColDetails[4, 0];
                if (cboColHead5.SelectedItem.ToString() == "Blank Column")
                {
                    txtColHead5.Text = txtColWidth5.Text = "";
                    txtColHead5.Enabled = txtColWidth5.Enabled = false;
                }
                else
                {
                    txtColHead5.Text = strColDetails[4, 0] == null ? cboColHead5.SelectedItem.ToString().Substring(0, 15) : strColDetails[4, 1];
                    txtColWidth5.Text = strColDetails[4, 0] == null ? "15" : strColDetails[4, 2];
                    txtColHead5.Enabled = txtColWidth5.Enabled = true;
                }

                cboColHead6.SelectedItem = strColDetails[5, 0] == null ? cboColHead2.Properties.Items[10] : strColDetails[5, 0];
                if (cboColHead6.SelectedItem.ToString() == "Blank Column")
                {
                    txtColHead6.Text = txtColWidth6.Text = "";
                    txtColHead6.Enabled = txtColWidth6.Enabled = false;
                }
                else
                {
                    txtColHead6.Text = strColDetails[5, 0] == null ? cboColHead6.SelectedItem.ToString().Substring(0, 15) : strColDetails[5, 1];
                    txtColWidth6.Text = strColDetails[5, 0] == null ? "15" : strColDetails[5, 2];
                    txtColHead6.Enabled = txtColWidth6.Enabled = true;
                }

                // descColWidth is 0 if the caller never sets it, so the box then shows "0".
                txtDescColWidth.Text = (descColWidth).ToString();
                txtLayoutCode.Text = layoutCode;
                txtDescription.Text = description;

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The cursor is reset on every path, including after a caught exception.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies all six rows from the controls into strColDetails in order, then parses the
        /// description width.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is set before any row is copied, so it is already true if a later step
                // throws.
                isUpdateData = true;

                strColDetails[0, 0] = cboColHead1.SelectedItem.ToString();
                strColDetails[0, 1] = txtColHead1.Text;
                strColDetails[0, 2] = txtColWidth1.Text;

                strColDetails[1, 0] = cboColHead2.SelectedItem.ToString();
                strColDetails[1, 1] = txtColHead2.Text;
                strColDetails[1, 2] = txtColWidth2.Text;

                strColDetails[2, 0] = cboColHead3.SelectedItem.ToString();
                strColDetails[2, 1] = txtColHead3.Text;
                strColDetails[2, 2] = txtColWidth3.Text;

                strColDetails[3, 0] = cboColHead4.SelectedItem.ToString();
                strColDetails[3, 1] = txtColHead4.Text;
                strColDetails[3, 2] = txtColWidth4.Text;

                strColDetails[4, 0] = cboColHead5.SelectedItem.ToString();
                strColDetails[4, 1] = txtColHead5.Text;
                strColDetails[4, 2] = txtColWidth5.Text;

                strColDetails[5, 0] = cboColHead6.SelectedItem.ToString();
                strColDetails[5, 1] = txtColHead6.Text;
                strColDetails[5, 2] = txtColWidth6.Text;

                // The digits-only mask and MaxLength of 3 keep the text within 0 to 999. An empty
                // box makes Convert.ToInt32 throw, and the catch then shows the message. The form
                // stays open with isUpdateData and strColDetails already updated.
                descColWidth = Convert.ToInt32(txtDescColWidth.Text);

                // The caller reads the public fields after the dialog ends. They stay readable as
                // plain fields after Dispose.
                this.Close();
                this.Dispose();

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting layout columns.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Leaves strColDetails and descColWidth as they were. Only isUpdateData tells the caller
        /// to ignore them.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                isUpdateData = false;
                this.Close();
                this.Dispose();              
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region ComboEvents

        /// <summary>
        /// Runs whenever column 1's selection changes. Once strColDetails[0,0] holds a value,
        /// switching to any non-blank item restores the saved heading and width instead of deriving
        /// new ones. The heading therefore does not follow the newly chosen item until the row's
        /// first cell is null again.
        /// </summary>
        private void cboColHead1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboColHead1.SelectedItem.ToString() == "Blank Column")
                {
                    txtColHead1.Text = txtColWidth1.Text = "";
                    txtColHead1.Enabled = txtColWidth1.Enabled = false;
                }
                else
                {
                    txtColHead1.Text = strColDetails[0, 0] == null ? cboColHead1.SelectedItem.ToString().Substring(0, 15) : strColDetails[0, 1];
                    txtColWidth1.Text = strColDetails[0, 0] == null ? "15" : strColDetails[0, 2];
                    txtColHead1.Enabled = txtColWidth1.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting column 1 field.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same steps as the column 1 handler, for row 1 of strColDetails. Its 13-item list has no
        /// Variance or Percentage.
        /// </summary>
        private void cboColHead2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboColHead2.SelectedItem.ToString() == "Blank Column")
                {
                    txtColHead2.Text = txtColWidth2.Text = "";
                    txtColHead2.Enabled = txtColWidth2.Enabled = false;
                }
                else
                {
                    txtColHead2.Text = strColDetails[1, 0] == null ? cboColHead2.SelectedItem.ToString().Substring(0, 15) : strColDetails[1, 1];
                    txtColWidth2.Text = strColDetails[1, 0] == null ? "15" : strColDetails[1, 2];
                    txtColHead2.Enabled = txtColWidth2.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting column 2 field.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Row 2's handler. Its list adds Variance and Percentage, whose text is shorter than 15
        /// characters.
        /// </summary>
        private void cboColHead3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboColHead3.SelectedItem.ToString() == "Blank Column")
                {
                    txtColHead3.Text = txtColWidth3.Text = "";
                    txtColHead3.Enabled = txtColWidth3.Enabled = false;
                }
                else
                {
                    // Math.Min caps the cut at the item length. A short item such as "Variance" (8
                    // characters) is used whole, while "Previous Year Period Actual" becomes
                    // "Previous Year P".
                    txtColHead3.Text = strColDetails[2, 0] == null ? cboColHead3.SelectedItem.ToString().Substring(0, Math.Min(15, cboColHead3.SelectedItem.ToString().Length)) : strColDetails[2, 1];
                    txtColWidth3.Text = strColDetails[2, 0] == null ? "15" : strColDetails[2, 2];
                    txtColHead3.Enabled = txtColWidth3.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting column 3 field.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Row 3's handler, with the same capped heading derivation as column 3.
        /// </summary>
        private void cboColHead4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboColHead4.SelectedItem.ToString() == "Blank Column")
                {
                    txtColHead4.Text = txtColWidth4.Text = "";
                    txtColHead4.Enabled = txtColWidth4.Enabled = false;
                }
                else
                {
                    txtColHead4.Text = strColDetails[3, 0] == null ? cboColHead4.SelectedItem.ToString().Substring(0, Math.Min(15, cboColHead4.SelectedItem.ToString().Length)) : strColDetails[3, 1];
                    txtColWidth4.Text = strColDetails[3, 0] == null ? "15" : strColDetails[3, 2];
                    txtColHead4.Enabled = txtColWidth4.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting column 4 field.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Row 4's handler. Without a saved row, switching away from the default Blank Column fills
        /// a capped heading and a width of "15".
        /// </summary>
        private void cboColHead5_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboColHead5.SelectedItem.ToString() == "Blank Column")
                {
                    txtColHead5.Text = txtColWidth5.Text = "";
                    txtColHead5.Enabled = txtColWidth5.Enabled = false;
                }
                else
                {
                    txtColHead5.Text = strColDetails[4, 0] == null ? cboColHead5.SelectedItem.ToString().Substring(0, Math.Min(15, cboColHead5.SelectedItem.ToString().Length)) : strColDetails[4, 1];
                    txtColWidth5.Text = strColDetails[4, 0] == null ? "15" : strColDetails[4, 2];
                    txtColHead5.Enabled = txtColWidth5.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting column 5field.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Row 5's handler, identical in shape to columns 3 to 5.
        /// </summary>
        private void cboColHead6_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboColHead6.SelectedItem.ToString() == "Blank Column")
                {
                    txtColHead6.Text = txtColWidth6.Text = "";
                    txtColHead6.Enabled = txtColWidth6.Enabled = false;
                }
                else
                {
                    txtColHead6.Text = strColDetails[5, 0] == null ? cboColHead6.SelectedItem.ToString().Substring(0, Math.Min(15, cboColHead6.SelectedItem.ToString().Length)) : strColDetails[5, 1];
                    txtColWidth6.Text = strColDetails[5, 0] == null ? "15" : strColDetails[5, 2];
                    txtColHead6.Enabled = txtColWidth6.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting column 6 field.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
