/*
 * Edits the formatting of five report levels (indent, skip, font name, size, bold) held in a
 * DataTable supplied through public fields. Load copies rows 0 to 4 into the five rows of
 * controls, and fills the code and description boxes. OK writes the controls back into the same
 * rows, sets isUpdateData and closes, while Cancel only clears the flag and closes. The five font
 * buttons share one handler that reads the level from the button's name, opens a font dialog,
 * writes the choice straight into the table row whose numLevelNo matches, then updates that
 * level's font and size boxes. Because every change is made in place on the supplied table, font
 * dialog changes stay in it even when the form is cancelled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class NLDesignReportLevels : XtraForm
    {
        /// <summary>
        /// False until OK finishes its writes without an exception; Cancel or a failed OK leaves it
        /// false.
        /// </summary>
        public bool isUpdateData;   //updated the values or not
        /// <summary>
        /// Load reads this, so it must be assigned before the form loads, with at least five rows.
        /// Load and OK address rows 0 to 4 by position, while setFontDetails finds rows by
        /// numLevelNo, so row i is expected to hold level i+1.
        /// </summary>
        public DataTable dtLayoutLevels = null;
        public int descColWidth;
        /// <summary>
        /// Copied into the disabled code and description boxes on load; nothing in this form writes
        /// them back.
        /// </summary>
        public string layoutCode = string.Empty;
        public string description = string.Empty;

        public NLDesignReportLevels()
        {
            InitializeComponent();
        }

        private void NLDesignReportLevels_Load(object sender, EventArgs e)  //bind values according to datatable passed in by the caller
        {
            try
            {
                txtSize1.Text = dtLayoutLevels.Rows[0]["dblFontSize"].ToString();
                txtIndent1.Text = dtLayoutLevels.Rows[0]["intIndentbyChr"].ToString();
                txtSkip1.Text = dtLayoutLevels.Rows[0]["intSkipbyLines"].ToString();
                txtFont1.Text = dtLayoutLevels.Rows[0]["strFontName"].ToString();
                // The value passes through ToInt32 first, so a stored 0 leaves the box unchecked
                // and any other number checks it; a stored true converts to 1 and checks it.
                chkLevel1Bold.Checked = Convert.ToBoolean(Convert.ToInt32(dtLayoutLevels.Rows[0]["fIsFontBold"]));

                txtSize2.Text = dtLayoutLevels.Rows[1]["dblFontSize"].ToString();
                txtIndent2.Text = dtLayoutLevels.Rows[1]["intIndentbyChr"].ToString();
                txtSkip2.Text = dtLayoutLevels.Rows[1]["intSkipbyLines"].ToString();
                txtFont2.Text = dtLayoutLevels.Rows[1]["strFontName"].ToString();
                chkLevel2Bold.Checked = Convert.ToBoolean(Convert.ToInt32(dtLayoutLevels.Rows[1]["fIsFontBold"]));

                txtSize3.Text = dtLayoutLevels.Rows[2]["dblFontSize"].ToString();
                txtIndent3.Text = dtLayoutLevels.Rows[2]["intIndentbyChr"].ToString();
                txtSkip3.Text = dtLayoutLevels.Rows[2]["intSkipbyLines"].ToString();
                txtFont3.Text = dtLayoutLevels.Rows[2]["strFontName"].ToString();
                chkLevel3Bold.Checked = Convert.ToBoolean(Convert.ToInt32(dtLayoutLevels.Rows[2]["fIsFontBold"]));

                txtSize4.Text = dtLayoutLevels.Rows[3]["dblFontSize"].ToString();
                txtIndent4.Text = dtLayoutLevels.Rows[3]["intIndentbyChr"].ToString();
                txtSkip4.Text = dtLayoutLevels.Rows[3]["intSkipbyLines"].ToString();
                txtFont4.Text = dtLayoutLevels.Rows[3]["strFontName"].ToString();
                chkLevel4Bold.Checked = Convert.ToBoolean(Convert.ToInt32(dtLayoutLevels.Rows[3]["fIsFontBold"]));

                txtSize5.Text = dtLayoutLevels.Rows[4]["dblFontSize"].ToString();
                txtIndent5.Text = dtLayoutLevels.Rows[4]["intIndentbyChr"].ToString();
                txtSkip5.Text = dtLayoutLevels.Rows[4]["intSkipbyLines"].ToString();
                txtFont5.Text = dtLayoutLevels.Rows[4]["strFontName"].ToString();
                chkLevel5Bold.Checked = Convert.ToBoolean(Convert.ToInt32(dtLayoutLevels.Rows[4]["fIsFontBold"]));

                txtLayoutCode.Text = this.layoutCode;
                txtDescription.Text = this.description;

            }
            catch (Exception ex)
            {
                // Any failure, such as a table with fewer than five rows, lands here; boxes filled
                // before the failing line keep their values and the rest stay blank.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)  //set values in datatable passed in by the caller
        {
            try
            {
                // This is set before the writes below. If one of them throws, the flag is reset
                // to false below while the form stays open.
                this.isUpdateData = true;  //values are entered

                // Box text is assigned as strings, so the table converts it to each column's type;
                // if a value cannot be converted the assignment throws, and rows already written
                // stay changed.
                dtLayoutLevels.Rows[0]["dblFontSize"] = txtSize1.Text;
                dtLayoutLevels.Rows[0]["intIndentbyChr"] = txtIndent1.Text;
                dtLayoutLevels.Rows[0]["intSkipbyLines"] = txtSkip1.Text;
                dtLayoutLevels.Rows[0]["strFontName"] = txtFont1.Text;
                // Bold comes from the checkbox, so it replaces whatever bold setting the font
                // dialog wrote into this row.
                dtLayoutLevels.Rows[0]["fIsFontBold"] = chkLevel1Bold.Checked;

                dtLayoutLevels.Rows[1]["dblFontSize"] = txtSize2.Text;
                dtLayoutLevels.Rows[1]["intIndentbyChr"] = txtIndent2.Text;
                dtLayoutLevels.Rows[1]["intSkipbyLines"] = txtSkip2.Text;
                dtLayoutLevels.Rows[1]["strFontName"] = txtFont2.Text;
                dtLayoutLevels.Rows[1]["fIsFontBold"] = chkLevel2Bold.Checked;

                dtLayoutLevels.Rows[2]["dblFontSize"] = txtSize3.Text;
                dtLayoutLevels.Rows[2]["intIndentbyChr"] = txtIndent3.Text;
                dtLayoutLevels.Rows[2]["intSkipbyLines"] = txtSkip3.Text;
                dtLayoutLevels.Rows[2]["strFontName"] = txtFont3.Text;
                dtLayoutLevels.Rows[2]["fIsFontBold"] = chkLevel3Bold.Checked;

                dtLayoutLevels.Rows[3]["dblFontSize"] = txtSize4.Text;
                dtLayoutLevels.Rows[3]["intIndentbyChr"] = txtIndent4.Text;
                dtLayoutLevels.Rows[3]["intSkipbyLines"] = txtSkip4.Text;
                dtLayoutLevels.Rows[3]["strFontName"] = txtFont4.Text;
                dtLayoutLevels.Rows[3]["fIsFontBold"] = chkLevel4Bold.Checked;

                dtLayoutLevels.Rows[4]["dblFontSize"] = txtSize5.Text;
                dtLayoutLevels.Rows[4]["intIndentbyChr"] = txtIndent5.Text;
                dtLayoutLevels.Rows[4]["intSkipbyLines"] = txtSkip5.Text;
                dtLayoutLevels.Rows[4]["strFontName"] = txtFont5.Text;
                dtLayoutLevels.Rows[4]["fIsFontBold"] = chkLevel5Bold.Checked;

                // Reached only after all 25 writes have succeeded.
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                this.isUpdateData = false;
                XtraMessageBox.Show("An error occurred while setting layout levels.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Changes made through the font dialog are already in the table and are not undone
                // here.
                this.isUpdateData = false;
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

        /// <summary>
        /// All five level buttons are wired to this one handler.
        /// </summary>
        private void btnLevel1_Click(object sender, EventArgs e)
        {
            try
            {
                int levelNum = 0;
                DevExpress.XtraEditors.SimpleButton btnName = (DevExpress.XtraEditors.SimpleButton)sender;

                // The level is the last character of the button's name, so "btnLevel3" gives 3. A
                // name that does not end in a digit throws and shows the message below, and a
                // number outside 1 to 5 matches no case and does nothing.
                levelNum = Convert.ToInt32(btnName.Name.Substring(btnName.Name.Length - 1));

                switch (levelNum)
                {
                    case 1:
                        setFontDetails(levelNum, txtIndent1, txtSkip1, txtFont1, txtSize1);
                        break;
                    case 2:
                        setFontDetails(levelNum, txtIndent2, txtSkip2, txtFont2, txtSize2);
                        break;
                    case 3:
                        setFontDetails(levelNum, txtIndent3, txtSkip3, txtFont3, txtSize3);
                        break;
                    case 4:
                        setFontDetails(levelNum, txtIndent4, txtSkip4, txtFont4, txtSize4);
                        break;
                    case 5:
                        setFontDetails(levelNum, txtIndent5, txtSkip5, txtFont5, txtSize5);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Also receives exceptions rethrown by setFontDetails, such as a blank indent or
                // skip box.
                XtraMessageBox.Show("An error occurred while setting level font.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs the font dialog for one level and, if it is accepted, rewrites the matching table
        /// row and refreshes that level's font and size boxes.
        /// </summary>
        private void setFontDetails(int levelNo, DevExpress.XtraEditors.TextEdit txtIndent, DevExpress.XtraEditors.TextEdit txtSkip, DevExpress.XtraEditors.TextEdit txtfont, DevExpress.XtraEditors.TextEdit txtSize)
        {
            FontDialog fontDlg;
            try
            {
                fontDlg = new FontDialog();  //displays a font control where you can choose the font name,size,bold/italic settings,etc.
                // Any result other than Cancel counts as accepted.
                if (fontDlg.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)  //if font select control is not canceled
                {
                    //set the corresponding level to selected font in datatable
                    dtLayoutLevels.Select(string.Format("[numLevelNo] = '{0}'", levelNo)).ToList().ForEach(r =>
                  {
                      // Indent and skip are saved along with the font. A blank indent box throws
                      // here before the row changes; a blank skip box throws after indent is
                      // already written.
                      r["intIndentbyChr"] = Convert.ToInt32(txtIndent.Text);
                      r["intSkipbyLines"] = Convert.ToInt32(txtSkip.Text);
                      r["strFontName"] = fontDlg.Font.Name;
                      // The size is floored to whole points, so a size of 10.5 is stored as 10,
                      // the same value shown in the size box below.
                      r["dblFontSize"] = Convert.ToSingle(Math.Floor(fontDlg.Font.Size));
                      r["fIsFontBold"] = fontDlg.Font.Bold;
                      // Italic, underline, strikeout and colour are written only here; OK leaves
                      // them as the dialog set them.
                      r["fIsFontItalic"] = fontDlg.Font.Italic;
                      r["dblFontColor"] = Convert.ToInt32(fontDlg.Color.R);
                      r["fIsFontUnderLine"] = fontDlg.Font.Underline;
                      r["fIsFontStrikeThru"] = fontDlg.Font.Strikeout;
                  });
                    // The font box shows the chosen font's name drawn in that font.
                    txtfont.Font = fontDlg.Font;
                    txtfont.Text = fontDlg.Font.Name;
                    txtSize.Text = Math.Floor(fontDlg.Font.Size).ToString();
                }
            }
            catch (Exception)
            {
                // Passes the error to btnLevel1_Click, which shows the message.
                throw;
            }
        }


    }
}
