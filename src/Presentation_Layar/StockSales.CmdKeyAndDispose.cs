/*
 * Handles keyboard shortcuts for the stock sales form and releases its components on disposal; the
 * exit and save key codes are parsed from GlobalVeriables strings on every key press.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StockSales : XtraForm
    {
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Set to 1 on the exit key so the catch can tell a closing error from a saving one.
            int c = 0;
            try
            {
                if ((int)keyData == Int32.Parse(GlobalVeriables.Exit))
                {
                    c = 1;

                    // Button2 defaults to No; declining falls through to the save check and the
                    // base handler.
                    if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        Close();
                        Dispose();
                        return true;
                    }
                }

                if ((int)keyData == Int32.Parse(GlobalVeriables.Save))
                {
                    // In edit mode the save key is not consumed and passes to the base handler.
                    if (!IsEditMode)
                    {
                        SaveDetails();
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                if (c == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
