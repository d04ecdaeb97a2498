/*
 * Lets the user view and edit the batch reference and narration of a single DataRow handed in
 * through dsLineDetails, which must be set before the form loads. On load, the batch ref label
 * takes its text from the first row of the stock settings, and the row's current values fill the
 * two text boxes. OK writes both boxes back into the row and sets isUpdate to true, while Cancel
 * sets it to false. The Enter, MouseDown and MouseUp handlers work together so that the click
 * which focuses a text box selects all of its text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Data.Sql;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
namespace ZalmeNia.Presentation_Layar
{
    public partial class batchRefForDorrevik : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The row must have BatchRef and Narration columns; if it is null, loading and OK both end
        /// in their error message boxes.
        /// </summary>
        public DataRow dsLineDetails;
        public batchRefForDorrevik()
        {
            InitializeComponent();

        }
        /// <summary>
        /// True only once OK has written the row; Cancel and the initial value leave it false.
        /// </summary>
        public bool isUpdate;
        private void batchRefForDorrevik_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                LoadBatchLineDetails();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading batch reference form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Text is stored untrimmed; the edit masks already keep quote characters out of
                // both boxes.
                dsLineDetails["BatchRef"] = txtBatchRef.Text;
                dsLineDetails["Narration"] = txtLineNarration.Text;
                // Commits the edit, so the row's RowState no longer marks these values as pending
                // changes.
                dsLineDetails.AcceptChanges();
                isUpdate = true;
                this.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving batch reference.", GlobalVeriables.CompanyName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                isUpdate = false;
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }
        #region "Method"
        private void LoadBatchLineDetails()
        {
            try
            {
                string strBatchRef = string.Empty ;
                SOPProperties objSOPProperties = new SOPProperties();
                DataSet ds = objSOPProperties.getStockSettings();
                // An empty settings table throws here, and the load handler reports it. The stored
                // description is trimmed, then " : " is appended.
                lblBatchRef.Text = ds.Tables[0].Rows[0]["strUdBatchDesc"].ToString().Trim() + " : ";

                // Blank, whitespace-only or DBNull values (DBNull gives "" from ToString) leave
                // the box empty.
                if (dsLineDetails["BatchRef"].ToString().Trim() != "")
                {
                    txtBatchRef.Text = dsLineDetails["BatchRef"].ToString().Trim();
                }
                // Narration is filled whenever the line has one, with or without a batch ref.
                if (dsLineDetails["Narration"].ToString().Trim() != "")
                {
                    txtLineNarration.Text = dsLineDetails["Narration"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                // Rethrown so that batchRefForDorrevik_Load shows the message.
                throw;
            }
        }
        #endregion "Method"

        #region "Text box on enter select all text"
        bool enter = false; // select text flag
        bool needSelect = false; // select text flag
        private void ResetEnterFlag()
        {
            enter = false;
        }


        private void txtBatchRef_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true; // select text flag set
                // The reset is queued until the current message has finished, so enter stays true
                // only for a MouseDown in the same click that gave focus. Focus gained by Tab is
                // cleared before any later click.
                BeginInvoke(new MethodInvoker(ResetEnterFlag)); // when entering container control by tab key
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtBatchRef_MouseDown(object sender, MouseEventArgs e)
        {
            // On the focusing click, Enter has already set enter to true, so needSelect becomes
            // true. A second click finds enter false and selects nothing.
            needSelect = enter; // select text flag enabled (a)
            enter = !enter; // [1] select text flag opposite (!a) for the [2]
        }

        /// <summary>
        /// Selecting here, after the click has placed the caret, keeps that caret placement from
        /// replacing the selection.
        /// </summary>
        private void txtBatchRef_MouseUp(object sender, MouseEventArgs e)
        {
            //[2]
            if (needSelect)
                ((TextEdit)sender).SelectAll(); // do select all text
        }
        #endregion

    }
}
