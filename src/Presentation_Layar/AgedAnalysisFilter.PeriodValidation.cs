/*
 * Checks and tidies two month/year fields on an aged analysis filter form: a report period and a
 * payment period. When the user leaves either field, its Leave handler rewrites loose input such
 * as "3/5" into a seven-character MM/YYYY value, turning a two-digit year into a four-digit one.
 * It then checks the month against AddJournalEntry.getNoOfPeriods() and calls validatePeriod so
 * that the report period does not fall after the payment period. The Validating handlers repeat
 * only the month-range check, and only for text already seven characters long.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
	public partial class AgedAnalysisFilter : XtraForm
	{
		/// <summary>
		/// Runs in three stages: normalise the text, check the month, then check the range. Any
		/// failed stage shows a message, moves focus back to the field and stops.
		/// </summary>
		private void txtReportPeriod_Leave(object sender, EventArgs e)
		{
			try
			{
				// Skipping all checks when focus is moving to btnCancel lets the user cancel
				// without first clearing validation messages.
				if (base.ActiveControl.Name != "btnCancel")
				{
					int month = 0;
					int year = 0;
					// Normalises the text, so "3/5" becomes "03/05" and "3/2024" becomes
					// "03/2024". Input without a '/' has no periodParts[1], so it throws and lands
					// in the catch below.
					if (this.txtReportPeriod.Text.Trim() != "" && this.txtReportPeriod.Text.Length != 7)
					{
						string[] periodParts = this.txtReportPeriod.Text.Split(new char[]
						{
							'/'
						});
						if (periodParts[0].ToString().Trim() != "")
						{
							month = Convert.ToInt32(periodParts[0]);
						}
						if (periodParts[1].ToString().Trim() != "")
						{
							year = Convert.ToInt32(periodParts[1]);
						}
						this.txtReportPeriod.Text = month.ToString().PadLeft(2, '0') + "/" + ((year.ToString().Length == 1) ? year.ToString().PadLeft(2, '0') : year.ToString());
					}
					// Adds a century to a two-digit year. If the current year is 2025 the cut-off
					// is 25 + 12 = 37, so "03/40" becomes "03/1940" and "03/05" becomes "03/2005".
					if (this.txtReportPeriod.Text != "" && this.txtReportPeriod.Text != null && this.txtReportPeriod.Text.Substring(this.txtReportPeriod.Text.IndexOf("/") + 1).Length == 2)
					{
						int currentYearTwoDigits = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
						if (this.txtReportPeriod.Text.Substring(this.txtReportPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(this.txtReportPeriod.Text.Substring(this.txtReportPeriod.Text.IndexOf("/") + 1)) > currentYearTwoDigits + 12)
						{
							this.txtReportPeriod.Text = this.txtReportPeriod.Text.Substring(0, this.txtReportPeriod.Text.IndexOf("/") + 1) + "19" + this.txtReportPeriod.Text.Substring(this.txtReportPeriod.Text.IndexOf("/") + 1);
						}
						else
						{
							this.txtReportPeriod.Text = this.txtReportPeriod.Text.Substring(0, this.txtReportPeriod.Text.IndexOf("/") + 1) + "20" + this.txtReportPeriod.Text.Substring(this.txtReportPeriod.Text.IndexOf("/") + 1);
						}
					}
					else
					{
						// An empty field also reaches this branch (length 0), so it is reported as
						// invalid rather than accepted as blank.
						if (this.txtReportPeriod.Text.Length != 7)
						{
							XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
							this.txtReportPeriod.Focus();
							this.txtReportPeriod.SelectAll();
							return;
						}
					}
					// Only a normalised seven-character value gets the month check. A new
					// AddJournalEntry supplies the upper bound each time this runs.
					if (this.txtReportPeriod.Text != "" && this.txtReportPeriod.Text != null && this.txtReportPeriod.Text.Length == 7)
					{
						month = Convert.ToInt32(this.txtReportPeriod.Text.Split(new char[]
						{
							'/'
						})[0]);
						AddJournalEntry addJournalEntry = new AddJournalEntry();
						if (month > addJournalEntry.getNoOfPeriods() || month <= 0)
						{
							XtraMessageBox.Show("Period should be between 1 and " + addJournalEntry.getNoOfPeriods().ToString(), GlobalVeriables.CompanyName);
							this.txtReportPeriod.Focus();
							return;
						}
					}
					// The range check runs after this field is normalised, so both fields are
					// compared as four-digit years once both have been left.
					if (!this.validatePeriod())
					{
						XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
						// Focus is not pulled back when the control now active sits inside
						// txtPaymentPeriod, so the user can correct the other half of the range.
						if (base.ActiveControl.Parent.Name != "txtPaymentPeriod")
						{
							this.txtReportPeriod.Focus();
						}
					}
				}
			}
			catch (Exception)
			{
				// Catches parse failures and the exceptions validatePeriod rethrows, so a
				// malformed value shows this message instead of crashing the form.
				XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
			}
			finally
			{
				// Always restores the default cursor, whichever path the handler leaves by.
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Does the same for the payment field as txtReportPeriod_Leave does for the report field.
		/// It skips refocusing when focus has moved into txtReportPeriod.
		/// </summary>
		private void txtPaymentPeriod_Leave(object sender, EventArgs e)
		{
			try
			{
				if (base.ActiveControl.Name != "btnCancel")
				{
					int month = 0;
					int year = 0;
					if (this.txtPaymentPeriod.Text.Trim() != "" && this.txtPaymentPeriod.Text.Length != 7)
					{
						string[] periodParts = this.txtPaymentPeriod.Text.Split(new char[]
						{
							'/'
						});
						if (periodParts[0].ToString().Trim() != "")
						{
							month = Convert.ToInt32(periodParts[0]);
						}
						if (periodParts[1].ToString().Trim() != "")
						{
							year = Convert.ToInt32(periodParts[1]);
						}
						this.txtPaymentPeriod.Text = month.ToString().PadLeft(2, '0') + "/" + ((year.ToString().Length == 1) ? year.ToString().PadLeft(2, '0') : year.ToString());
					}
					if (this.txtPaymentPeriod.Text != "" && this.txtPaymentPeriod.Text != null && this.txtPaymentPeriod.Text.Substring(this.txtPaymentPeriod.Text.IndexOf("/") + 1).Length == 2)
					{
						int currentYearTwoDigits = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
						if (this.txtPaymentPeriod.Text.Substring(this.txtPaymentPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(this.txtPaymentPeriod.Text.Substring(this.txtPaymentPeriod.Text.IndexOf("/") + 1)) > currentYearTwoDigits + 12)
						{
							this.txtPaymentPeriod.Text = this.txtPaymentPeriod.Text.Substring(0, this.txtPaymentPeriod.Text.IndexOf("/") + 1) + "19" + this.txtPaymentPeriod.Text.Substring(this.txtPaymentPeriod.Text.IndexOf("/") + 1);
						}
						else
						{
							this.txtPaymentPeriod.Text = this.txtPaymentPeriod.Text.Substring(0, this.txtPaymentPeriod.Text.IndexOf("/") + 1) + "20" + this.txtPaymentPeriod.Text.Substring(this.txtPaymentPeriod.Text.IndexOf("/") + 1);
						}
					}
					else
					{
						if (this.txtPaymentPeriod.Text.Length != 7)
						{
							XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
							this.txtPaymentPeriod.Focus();
							this.txtPaymentPeriod.SelectAll();
							return;
						}
					}
					if (this.txtPaymentPeriod.Text != "" && this.txtPaymentPeriod.Text != null && this.txtPaymentPeriod.Text.Length == 7)
					{
						month = Convert.ToInt32(this.txtPaymentPeriod.Text.Split(new char[]
						{
							'/'
						})[0]);
						AddJournalEntry addJournalEntry = new AddJournalEntry();
						if (month > addJournalEntry.getNoOfPeriods() || month <= 0)
						{
							XtraMessageBox.Show("Period should be between 1 and " + addJournalEntry.getNoOfPeriods().ToString(), GlobalVeriables.CompanyName);
							this.txtPaymentPeriod.Focus();
							return;
						}
					}
					if (!this.validatePeriod())
					{
						XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
						if (base.ActiveControl.Parent.Name != "txtReportPeriod")
						{
							this.txtPaymentPeriod.Focus();
						}
					}
				}
			}
			catch (Exception)
			{
				XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Returns true when either field is empty, because a range needs both ends. Otherwise it
		/// splits each value at its first '/' and compares the years first and the months second.
		/// </summary>
		private bool validatePeriod()
		{
			bool result;
			try
			{
				bool isValid = true;
				if (this.txtReportPeriod.Text != "" && this.txtPaymentPeriod.Text != "")
				{
					int reportMonth = 0;
					int reportYear = 0;
					int paymentMonth = 0;
					int paymentYear = 0;
					reportMonth = Convert.ToInt32(this.txtReportPeriod.Text.Substring(0, this.txtReportPeriod.Text.IndexOf('/')));
					reportYear = Convert.ToInt32(this.txtReportPeriod.Text.Substring(this.txtReportPeriod.Text.IndexOf('/') + 1));
					paymentMonth = Convert.ToInt32(this.txtPaymentPeriod.Text.Substring(0, this.txtPaymentPeriod.Text.IndexOf('/')));
					paymentYear = Convert.ToInt32(this.txtPaymentPeriod.Text.Substring(this.txtPaymentPeriod.Text.IndexOf('/') + 1));
					// The && binds tighter than ||, so this reads as "same year and later month"
					// or "later year". For example, report "05/2024" with payment "03/2024" is
					// invalid, while "05/2023" with "03/2024" is valid.
					if (reportYear == paymentYear && reportMonth > paymentMonth || reportYear > paymentYear)
					{
						isValid = false;
					}
				}
				result = isValid;
			}
			catch (Exception)
			{
				// Rethrows, so a value with no '/' (Substring with length -1) or a non-numeric
				// part ends in the calling Leave handler's catch.
				throw;
			}
			return result;
		}

        /// <summary>
        /// Checks only the month range, and only for seven-character text. It never sets e.Cancel,
        /// so a bad month shows a message and a Focus call but does not block the focus change
        /// itself.
        /// </summary>
        private void txtReportPeriod_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                    var period = txtReportPeriod.Text;
                    if (!string.IsNullOrEmpty(period) && period.Length == 7)
                    {
                        var periodSplit = period.Split('/')[0];
                        var periodNumber = Convert.ToInt32(periodSplit);
                        var years = new AddJournalEntry();
                        if (periodNumber > years.getNoOfPeriods() || periodNumber <= 0)
                        {
                            XtraMessageBox.Show("Period should be between 1 and " + years.getNoOfPeriods(), GlobalVeriables.CompanyName);
                            txtReportPeriod.Focus();
                        }
                    }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Mirrors txtReportPeriod_Validating for the payment field. A month part that is not
        /// numeric throws in Convert.ToInt32 and shows the generic error message.
        /// </summary>
        private void txtPaymentPeriod_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                    var period = txtPaymentPeriod.Text;
                    if (!string.IsNullOrEmpty(period) && period.Length == 7)
                    {
                        var periodSplit = period.Split('/')[0];
                        var periodNumber = Convert.ToInt32(periodSplit);
                        var years = new AddJournalEntry();
                        if (periodNumber > years.getNoOfPeriods() || periodNumber <= 0)
                        {
                            XtraMessageBox.Show("Period should be between 1 and " + years.getNoOfPeriods(), GlobalVeriables.CompanyName);
                            txtPaymentPeriod.Focus();
                        }
                    }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
        }
    }
}
