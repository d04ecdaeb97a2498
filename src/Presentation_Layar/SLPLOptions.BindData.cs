/*
 * Loads the saved ledger options for the current module type into this options form. It runs in a
 * fixed order: it reads the single options row and fills the company, period, ageing, VAT,
 * stationery, nominal-link, BACS, email and flag controls. It then looks up descriptions for the
 * linked nominal accounts in dtAccMaster and loads the transaction-default checkboxes from a table
 * picked by module. GlobalVeriables.ModuleType decides which columns are read, and several steps
 * depend on controls set earlier in the same pass. BindData also sets the FontType and FontSize
 * members, and dtNLOption and dtAccMaster must be filled before it runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
	public partial class SLPLOptions : DevExpress.XtraEditors.XtraForm
	{
		#region Methods

		/// <summary>
		/// Copies one options row into the controls. Blank or DBNull values mostly leave a control
		/// as it was, though some fields fall back to a fixed default. Any exception goes back to
		/// the caller, and controls filled before the failure keep their new values.
		/// </summary>
		private void BindData()
		{
			try
			{
				// Only the first row of the first table is used. The data call must return at
				// least one row, or the Rows[0] reads below throw.
				DataTable dtSLPLOption = objSLPLProp.getSLPLOptionsData(GlobalVeriables.ModuleType).Tables[0];

				// The ledger description comes from a separate call keyed on the same module type,
				// not from the options row.
				txtLedgerDesc.Text = objStockOpt.getFileDesc(GlobalVeriables.ModuleType);
				//----- Company Setting
				txtName.Text = dtSLPLOption.Rows[0]["strStatCompName"].ToString().Trim();
				txtAddr1.Text = dtSLPLOption.Rows[0]["strStatAddress1"].ToString().Trim();
				txtAddr2.Text = dtSLPLOption.Rows[0]["strStatAddress2"].ToString().Trim();
				txtAddr3.Text = dtSLPLOption.Rows[0]["strStatAddress3"].ToString().Trim();
				txtAddr4.Text = dtSLPLOption.Rows[0]["strStatAddress4"].ToString().Trim();
				txtTelephone1.Text = dtSLPLOption.Rows[0]["strStatPhone1"].ToString().Trim();
				txtTelephone2.Text = dtSLPLOption.Rows[0]["strStatPhone2"].ToString().Trim();
				txtFax.Text = dtSLPLOption.Rows[0]["strStatFax"].ToString().Trim();
				txtEmail.Text = dtSLPLOption.Rows[0]["strStatEMail"].ToString().Trim();
				txtCompRegNo.Text = dtSLPLOption.Rows[0]["strStatCompRegNo"].ToString().Trim();
				// Convert.ToDateTime throws on DBNull, so both date columns must hold values.
				dateAsDate.DateTime = Convert.ToDateTime(dtSLPLOption.Rows[0]["datAsAtDate"]);
				dateCurrPeriodEndDate.DateTime = Convert.ToDateTime(dtSLPLOption.Rows[0]["datEndDate"]);

				// Builds a "MM/year" string and parses it into the period picker. For example,
				// period 3 becomes "03/" followed by the year column. Periods above 12 fall to the
				// else branch.
				if (Convert.ToInt32(dtSLPLOption.Rows[0]["sngCrntPeriod"].ToString()) <= 12)
				{
					dateCurrPeriodYr.DateTime = Convert.ToDateTime(dtSLPLOption.Rows[0]["sngCrntPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + dtSLPLOption.Rows[0]["sngNLYearNo"].ToString().Trim());
				}
				else
				{
					// Period 13 becomes 12, giving "12/" plus the year, so the picker always gets
					// a month from 1 to 12 for any period up to 13.
					dateCurrPeriodYr.DateTime = Convert.ToDateTime((Convert.ToInt32(dtSLPLOption.Rows[0]["sngCrntPeriod"]) - 1).ToString().Trim().PadLeft(2, '0') + "/" + dtSLPLOption.Rows[0]["sngNLYearNo"].ToString().Trim());
				}

				// The period count comes from dtNLOption, a nominal-ledger table held by the form,
				// not from dtSLPLOption. That table must be loaded before this call.
				txtNoOfPeriod.Text = dtNLOption.Rows[0]["intNoOfPeriods"].ToString().Trim();

				//---- Ageing
				txtAgeingPeriod1.Text = dtSLPLOption.Rows[0]["sngAgePeriod1"].ToString().Trim();
				txtAgeingPeriod2.Text = dtSLPLOption.Rows[0]["sngAgePeriod2"].ToString().Trim();
				txtAgeingPeriod3.Text = dtSLPLOption.Rows[0]["sngAgePeriod3"].ToString().Trim();
				txtAgeingPeriod4.Text = dtSLPLOption.Rows[0]["sngAgePeriod4"].ToString().Trim();
				txtAgeingPeriod5.Text = dtSLPLOption.Rows[0]["sngAgePeriod5"].ToString().Trim();
				// Only the first letter counts: "I..." selects index 0, while blank or any other
				// letter selects index 1.
				if (dtSLPLOption.Rows[0]["strAgeMethod"].ToString() != "" && dtSLPLOption.Rows[0]["strAgeMethod"].ToString().Trim().Substring(0, 1) == "I")
				{
					comboAgeingMethod.SelectedIndex = 0;
				}
				else
				{
					comboAgeingMethod.SelectedIndex = 1;
				}
				// Discount type uses the same first-letter rule: "M..." selects index 0, and
				// anything else, blank included, selects index 1.
				if (dtSLPLOption.Rows[0]["strDiscType"].ToString() != "" && dtSLPLOption.Rows[0]["strDiscType"].ToString().Trim().Substring(0, 1) == "M")
				{
					cboDiscountType.SelectedIndex = 0;
				}
				else
				{
					cboDiscountType.SelectedIndex = 1;
				}


				//----- EEC VAT


				txtComCountryCode.Text = dtSLPLOption.Rows[0]["strCountryCode"].ToString().Trim();
				// The VAT registration number and branch ID are copied as stored, trimmed, with no
				// check.
				txtVATRegNo.Text = dtSLPLOption.Rows[0]["strVatRegNo"].ToString().Trim();
				txtBatchId.Text = dtSLPLOption.Rows[0]["strBranchID"].ToString().Trim();

				// The statement font is kept in form members instead of a control. FontSize keeps
				// its earlier value when the column is blank.
				FontType = dtSLPLOption.Rows[0]["strStatementFont"].ToString().Trim();
				if (dtSLPLOption.Rows[0]["intStatFontSize"].ToString().Trim() != "")
				{
					FontSize = Convert.ToInt32(dtSLPLOption.Rows[0]["intStatFontSize"]);
				}

				// intPrePrint is used directly as the combo index. The remittance edit button
				// shows only when that index is 0.
				cboChqRemm.SelectedIndex = Convert.ToInt32(dtSLPLOption.Rows[0]["intPrePrint"]);
				if (cboChqRemm.SelectedIndex == 0)
				{
					btnEditRemittance.Visible = true;
				}
				else
				{
					btnEditRemittance.Visible = false;
				}

				// The same intPrePrint value is capped for the stationery combo: 0, 1 and 2 map
				// straight across, and any value above 2, such as 4, selects index 2.
				if (Convert.ToInt32(dtSLPLOption.Rows[0]["intPrePrint"]) > 2)
				{
					comboStationeryTypes.SelectedIndex = 2;
				}
				else
				{
					comboStationeryTypes.SelectedIndex = Convert.ToInt32(dtSLPLOption.Rows[0]["intPrePrint"]);
				}

				// The remittance email setting exists only for the PL module. A blank value
				// selects index 0, and any other value is used as the index as-is.
				if (GlobalVeriables.ModuleType == "PL")
				{
					if (dtSLPLOption.Rows[0]["RemittanceEmailType"].ToString() != null && dtSLPLOption.Rows[0]["RemittanceEmailType"].ToString() != "")
					{
						cmbRemittanceSetting.SelectedIndex = Convert.ToInt32(dtSLPLOption.Rows[0]["RemittanceEmailType"]);
					}
					else
					{
						cmbRemittanceSetting.SelectedIndex = 0;
					}
				}

				// The statement method's first letter maps A, N and P to indexes 0, 1 and 2. Any
				// other letter, or a blank value, leaves the combo's current selection.
				if (dtSLPLOption.Rows[0]["strStatementMethod"].ToString().Trim() != "")
				{
					if (dtSLPLOption.Rows[0]["strStatementMethod"].ToString().Trim().Substring(0, 1) == "A")
					{
						comboTypeofitems.SelectedIndex = 0;
					}
					else if (dtSLPLOption.Rows[0]["strStatementMethod"].ToString().Trim().Substring(0, 1) == "N")
					{
						comboTypeofitems.SelectedIndex = 1;
					}
					else if (dtSLPLOption.Rows[0]["strStatementMethod"].ToString().Trim().Substring(0, 1) == "P")
					{
						comboTypeofitems.SelectedIndex = 2;
					}
				}

				// This uses the checkbox state at the moment of the call. The stored
				// fIsLinkedWithNL flag is only applied to this checkbox further down, so the
				// account codes fill only if it was already checked.
				if (checkIntegrateNominalLedger.Checked)
				{
					txtPLControlAcc.Text = dtSLPLOption.Rows[0]["strNLControlCode"].ToString().Trim();
					txtPLDiscountAcc.Text = dtSLPLOption.Rows[0]["strNLSetlDiscCode"].ToString().Trim();
					txVATAcc.Text = dtSLPLOption.Rows[0]["strNLVATCode"].ToString().Trim();
					txtDefaultBankAcc.Text = dtSLPLOption.Rows[0]["strNLBankCode"].ToString().Trim();
					txtDefaultCashAcc.Text = dtSLPLOption.Rows[0]["strNLCashCode"].ToString().Trim();
					txtForexFlucAcc.Text = dtSLPLOption.Rows[0]["strNLForexFluctCode"].ToString().Trim();
				}

				// The four lookup combos below share one mapping on the first two characters:
				// LA=0, PG=1, CC=2, IT=3. A code outside these, or a blank, leaves the selection
				// unchanged.
				if (dtSLPLOption.Rows[0]["strNLAccLookup"].ToString().Trim() != "")
				{
					if (dtSLPLOption.Rows[0]["strNLAccLookup"].ToString().Trim().Substring(0, 2) == "LA")
					{
						comboNLAccount.SelectedIndex = 0;
					}
					else if (dtSLPLOption.Rows[0]["strNLAccLookup"].ToString().Trim().Substring(0, 2) == "PG")
					{
						comboNLAccount.SelectedIndex = 1;
					}
					else if (dtSLPLOption.Rows[0]["strNLAccLookup"].ToString().Trim().Substring(0, 2) == "CC")
					{
						comboNLAccount.SelectedIndex = 2;
					}
					else if (dtSLPLOption.Rows[0]["strNLAccLookup"].ToString().Trim().Substring(0, 2) == "IT")
					{
						comboNLAccount.SelectedIndex = 3;
					}
				}

				// The primary analysis lookup uses the same two-character mapping as the account
				// lookup.
				if (dtSLPLOption.Rows[0]["strNLAnal1Lookup"].ToString().Trim() != "")
				{
					if (dtSLPLOption.Rows[0]["strNLAnal1Lookup"].ToString().Trim().Substring(0, 2) == "LA")
					{
						cboPrimary.SelectedIndex = 0;
					}
					else if (dtSLPLOption.Rows[0]["strNLAnal1Lookup"].ToString().Trim().Substring(0, 2) == "PG")
					{
						cboPrimary.SelectedIndex = 1;
					}
					else if (dtSLPLOption.Rows[0]["strNLAnal1Lookup"].ToString().Trim().Substring(0, 2) == "CC")
					{
						cboPrimary.SelectedIndex = 2;
					}
					else if (dtSLPLOption.Rows[0]["strNLAnal1Lookup"].ToString().Trim().Substring(0, 2) == "IT")
					{
						cboPrimary.SelectedIndex = 3;
					}
				}

				// The secondary analysis lookup uses the same mapping.
				if (dtSLPLOption.Rows[0]["strNLAnal2Lookup"].ToString().Trim() != "")
				{
					if (dtSLPLOption.Rows[0]["strNLAnal2Lookup"].ToString().Trim().Substring(0, 2) == "LA")
					{
						cboSec.SelectedIndex = 0;
					}
					else if (dtSLPLOption.Rows[0]["strNLAnal2Lookup"].ToString().Trim().Substring(0, 2) == "PG")
					{
						cboSec.SelectedIndex = 1;
					}
					else if (dtSLPLOption.Rows[0]["strNLAnal2Lookup"].ToString().Trim().Substring(0, 2) == "CC")
					{
						cboSec.SelectedIndex = 2;
					}
					else if (dtSLPLOption.Rows[0]["strNLAnal2Lookup"].ToString().Trim().Substring(0, 2) == "IT")
					{
						cboSec.SelectedIndex = 3;
					}
				}

				// The third analysis lookup uses the same mapping.
				if (dtSLPLOption.Rows[0]["strNLAnal3Lookup"].ToString().Trim() != "")
				{

					if (dtSLPLOption.Rows[0]["strNLAnal3Lookup"].ToString().Trim().Substring(0, 2) == "LA")
					{
						cboTer.SelectedIndex = 0;
					}
					else if (dtSLPLOption.Rows[0]["strNLAnal3Lookup"].ToString().Trim().Substring(0, 2) == "PG")
					{
						cboTer.SelectedIndex = 1;
					}
					else if (dtSLPLOption.Rows[0]["strNLAnal3Lookup"].ToString().Trim().Substring(0, 2) == "CC")
					{
						cboTer.SelectedIndex = 2;
					}
					else if (dtSLPLOption.Rows[0]["strNLAnal3Lookup"].ToString().Trim().Substring(0, 2) == "IT")
					{
						cboTer.SelectedIndex = 3;
					}
				}

				// The local analysis name goes to txtsecondary as stored, trimmed.
				txtsecondary.Text = dtSLPLOption.Rows[0]["strLocalAnalName"].ToString().Trim();


				// misc option

				if (dtSLPLOption.Rows[0]["curLastSLJrnlNo"].ToString().Trim() != "")
				{
					// The journal number goes through Convert.ToInt64, so a fractional stored form
					// such as 1234.0000 displays as a whole number, 1234. A blank value shows 0.
					txtLastEntryNum.Text = Convert.ToInt64(dtSLPLOption.Rows[0]["curLastSLJrnlNo"]).ToString().Trim();
				}
				else
				{
					txtLastEntryNum.Text = "0";
				}

				if (dtSLPLOption.Rows[0]["intTranRowCount"].ToString().Trim() != "")
				{
					// The maximum entry count shows 20 when the column is blank, and otherwise the
					// stored integer.
					txtMaxNumOfEntries.Text = Convert.ToInt32(dtSLPLOption.Rows[0]["intTranRowCount"]).ToString().Trim();
				}
				else
				{
					txtMaxNumOfEntries.Text = "20";
				}

				// Both the DBNull check and the blank check must pass before the stored number is
				// used as the report-type index. Otherwise the combo keeps its selection.
				if (Information.IsDBNull(dtSLPLOption.Rows[0]["intDefaultReportType"]) == false)
				{
					if (dtSLPLOption.Rows[0]["intDefaultReportType"].ToString().Trim() != "")
					{
						cboDefReportType.SelectedIndex = Convert.ToInt32(dtSLPLOption.Rows[0]["intDefaultReportType"]);
					}
				}

				txtFileLocation.Text = dtSLPLOption.Rows[0]["strBacsFileLocation"].ToString().Trim();
				txtBACSOutputFileNM.Text = dtSLPLOption.Rows[0]["strBacsFileName"].ToString().Trim();
				// The BACS print type is used directly as the combo index, and the bank and
				// application fields below are copied as trimmed text.
				cmbBACSOutputType.SelectedIndex = Convert.ToInt32(dtSLPLOption.Rows[0]["intBacsPrintType"]);
				txtAccNum.Text = dtSLPLOption.Rows[0]["strCompBankAccNo"].ToString().Trim();
				txtAccName.Text = dtSLPLOption.Rows[0]["strCompAccName"].ToString().Trim();
				txtSortCode.Text = dtSLPLOption.Rows[0]["strCompSortCode"].ToString().Trim();
				txtCustNum.Text = dtSLPLOption.Rows[0]["strBOBSCustNo"].ToString().Trim();
				txtAppNum.Text = dtSLPLOption.Rows[0]["strBOBSApplNo"].ToString().Trim();
				txtAppName.Text = dtSLPLOption.Rows[0]["strApplicationName"].ToString().Trim();

				//-----------|  CHAPs-- For CPaymentProcess
				if (GlobalVeriables.ModuleType == "PL")
				{
					// PL reads the CHAPS debit and beneficiary account types. Other modules read
					// the general statement message.
					DebitAccType.Text = dtSLPLOption.Rows[0]["strDebitAccType"].ToString().Trim();
					txtBeneficiaryAccType.Text = dtSLPLOption.Rows[0]["strBenefAccType"].ToString().Trim();
				}
				else
				{
					txtStmMessage.Text = dtSLPLOption.Rows[0]["strGenlMessage"].ToString().Trim();
				}

				// A first letter of "I" selects index 0 for the foreign-currency exchange rate
				// method, and a blank or any other value selects index 1.
				if (dtSLPLOption.Rows[0]["strFCAllocExchRateMethod"].ToString().Trim() != "" && dtSLPLOption.Rows[0]["strFCAllocExchRateMethod"].ToString().Trim().Substring(0, 1) == "I")
				{
					cmbExchangerateForeignCurrency.SelectedIndex = 0;
				}
				else
				{
					cmbExchangerateForeignCurrency.SelectedIndex = 1;
				}

				// The default search column maps in reverse letter order: A=2, D=1, C=0. Other
				// letters, blanks and DBNull leave the selection unchanged.
				if (Information.IsDBNull(dtSLPLOption.Rows[0]["strDefaultSearchCol"]) == false)
				{
					if (dtSLPLOption.Rows[0]["strDefaultSearchCol"].ToString().Trim() != "")
					{
						if (dtSLPLOption.Rows[0]["strDefaultSearchCol"].ToString().Trim().Substring(0, 1) == "A")
						{
							cmbDefaultSearchCol.SelectedIndex = 2;
						}
						else if (dtSLPLOption.Rows[0]["strDefaultSearchCol"].ToString().Trim().Substring(0, 1) == "D")
						{
							cmbDefaultSearchCol.SelectedIndex = 1;
						}
						else if (dtSLPLOption.Rows[0]["strDefaultSearchCol"].ToString().Trim().Substring(0, 1) == "C")
						{
							cmbDefaultSearchCol.SelectedIndex = 0;
						}
					}
				}

				// The flag blocks below share one pattern: a DBNull or blank value keeps the
				// checkbox's current state, and anything else goes through Convert.ToBoolean.
				if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsAllocCrInChrono"]) == false)
				{
					if (dtSLPLOption.Rows[0]["fIsAllocCrInChrono"].ToString().Trim() != "")
					{
						chkClearUnallocated.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsAllocCrInChrono"]);
					}
				}

				if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsUsePaymentTrack"]) == false)
				{
					if (dtSLPLOption.Rows[0]["fIsUsePaymentTrack"].ToString().Trim() != "")
					{
						chkpaymentTrackingfacility.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsUsePaymentTrack"]);
					}
				}

				//----- email options.
				txtSMTPServer.Text = dtSLPLOption.Rows[0]["strSMTPServer"].ToString().Trim();
				// The reply address and the lines below are trimmed, but the user name is copied
				// exactly as stored.
				txtReplyAddress.Text = dtSLPLOption.Rows[0]["strReplyAddress"].ToString().Trim();
				txtUserName.Text = dtSLPLOption.Rows[0]["strReplyUserName"].ToString();
				txtSubLine.Text = dtSLPLOption.Rows[0]["strSubjectLine"].ToString().Trim();
				memoCoveringNote.Text = dtSLPLOption.Rows[0]["strCoverNote"].ToString().Trim();
				txtAdditionalAttach.Text = dtSLPLOption.Rows[0]["strAddlAttachFile"].ToString().Trim();

				// SSL is checked first, so when both flags are 1, index 0 wins. When neither is 1,
				// the protocol combo is left untouched. Text is set from the chosen item so the
				// box shows it.
				if (Convert.ToInt32(dtSLPLOption.Rows[0]["fIsSSL"]) == 1)
				{
					cmbProtocols.SelectedIndex = 0;
					cmbProtocols.Text = cmbProtocols.SelectedItem.ToString();
				}
				else if (Convert.ToInt32(dtSLPLOption.Rows[0]["fIsTLS"]) == 1)
				{
					cmbProtocols.SelectedIndex = 1;
					cmbProtocols.Text = cmbProtocols.SelectedItem.ToString();
				}

				// A blank port number clears the box instead of keeping an earlier value.
				if (dtSLPLOption.Rows[0]["intPortNo"].ToString() != null && dtSLPLOption.Rows[0]["intPortNo"].ToString().Trim() != "")
				{
					txtPortNo.Text = dtSLPLOption.Rows[0]["intPortNo"].ToString().Trim();
				}
				else
				{
					txtPortNo.Text = "";
				}

				// This flag and the ones below follow the DBNull-then-blank pattern described
				// above.
				if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsAllowFuturePost"]) == false)
				{
					if (dtSLPLOption.Rows[0]["fIsAllowFuturePost"].ToString().Trim() != "")
					{
						chkAllowPostingToFuture.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsAllowFuturePost"]);
					}
				}

				if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsAllowInstSearch"]) == false)
				{
					if (dtSLPLOption.Rows[0]["fIsAllowInstSearch"].ToString().Trim() != "")
					{
						chkRefreshsearch.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsAllowInstSearch"]);
					}
				}

				if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsAllowPrevPost"]) == false)
				{
					if (dtSLPLOption.Rows[0]["fIsAllowPrevPost"].ToString().Trim() != "")
					{
						chkAllowPostingsToPrev.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsAllowPrevPost"]);
					}
				}

				if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsBypassAnal"]) == false)
				{
					if (dtSLPLOption.Rows[0]["fIsBypassAnal"].ToString().Trim() != "")
					{
						ckbbypass.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsBypassAnal"]);
					}
				}

				if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsInclEmailCustPrnt"]) == false)
				{
					if (dtSLPLOption.Rows[0]["fIsInclEmailCustPrnt"].ToString().Trim() != "")
					{
						chkInEmailCust.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsInclEmailCustPrnt"]);
					}
				}

				if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsLinkedWithNL"]) == false)
				{
					if (dtSLPLOption.Rows[0]["fIsLinkedWithNL"].ToString().Trim() != "")
					{
						// This sets the nominal-link checkbox that the account-description lookup
						// further down depends on.
						checkIntegrateNominalLedger.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsLinkedWithNL"]);
					}
				}

				if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsPrintAddress"]) == false)
				{
					if (dtSLPLOption.Rows[0]["fIsPrintAddress"].ToString().Trim() != "")
					{
						chkPrintYourAddress.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsPrintAddress"]);
					}
				}

				if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsPrintAging"]) == false)
				{
					if (dtSLPLOption.Rows[0]["fIsPrintAging"].ToString().Trim() != "")
					{
						chkPrintAgedAnalysis.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsPrintAging"]);
					}
				}

				if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsPrintMessage"]) == false)
				{
					if (dtSLPLOption.Rows[0]["fIsPrintMessage"].ToString().Trim() != "")
					{
						chkPromptForVoucher.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsPrintMessage"]);
					}
				}

				if (GlobalVeriables.ModuleType == "PL")
				{
					// The remittance advice flag is read only in the PL module.
					if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsRemitAdvice"]) == false)
					{
						if (dtSLPLOption.Rows[0]["fIsRemitAdvice"].ToString().Trim() != "")
						{
							chkRemitAdvice.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsRemitAdvice"]);
						}
					}
				}

				if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsReqMonthlyAge"]) == false)
				{
					if (dtSLPLOption.Rows[0]["fIsReqMonthlyAge"].ToString().Trim() != "")
					{
						chkMonthlyAgeing.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsReqMonthlyAge"]);
					}
				}

				if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsReqSecAnal"]) == false)
				{
					if (dtSLPLOption.Rows[0]["fIsReqSecAnal"].ToString().Trim() != "")
					{
						ckbreqanal.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsReqSecAnal"]);
					}
				}

				if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsReqThouSep"]) == false)
				{
					if (dtSLPLOption.Rows[0]["fIsReqThouSep"].ToString().Trim() != "")
					{
						chkReqThousSept.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsReqThouSep"]);
					}
				}

				if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsSecAnalFromProdGroup"]) == false)
				{
					if (dtSLPLOption.Rows[0]["fIsSecAnalFromProdGroup"].ToString().Trim() != "")
					{
						ckbderivefrompgr.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsSecAnalFromProdGroup"]);
					}
				}

				if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsShowNegInAge"]) == false)
				{
					if (dtSLPLOption.Rows[0]["fIsShowNegInAge"].ToString().Trim() != "")
					{
						chkShowNegativeAgeing.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsShowNegInAge"]);
					}
				}

				if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsSpareBooleanField1"]) == false)
				{
					if (dtSLPLOption.Rows[0]["fIsSpareBooleanField1"].ToString().Trim() != "")
					{
						// The spare boolean column drives the dot-matrix printing checkbox.
						chkPrintDOTMatrixPrint.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsSpareBooleanField1"]);
					}
				}

				if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsUseECVat"]) == false)
				{
					if (dtSLPLOption.Rows[0]["fIsUseECVat"].ToString().Trim() != "")
					{
						chkUseECVATFacilities.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsUseECVat"]);
					}
				}

				// The SMTP password is loaded as stored, trimmed, into its text box.
				txtReplyAddPass.Text = dtSLPLOption.Rows[0]["strSMTPPWD"].ToString().Trim();

				if (Information.IsDBNull(dtSLPLOption.Rows[0]["isUseOptionalRef"]) == false)
				{
					if (dtSLPLOption.Rows[0]["isUseOptionalRef"].ToString().Trim() != "")
					{
						chkOptionalRef.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["isUseOptionalRef"]);
					}
				}

				if (Information.IsDBNull(dtSLPLOption.Rows[0]["isWarnBeforePosting"]) == false)
				{
					if (dtSLPLOption.Rows[0]["isWarnBeforePosting"].ToString().Trim() != "")
					{
						chkWarnPosting.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["isWarnBeforePosting"]);
					}
				}

				// The first letter of strAnalysis picks one checkbox: B = both, P = primary, S =
				// secondary. An unrecognised letter checks none of them.
				if (Information.IsDBNull(dtSLPLOption.Rows[0]["strAnalysis"]) == false && dtSLPLOption.Rows[0]["strAnalysis"].ToString().Trim() != "")
				{
					if (dtSLPLOption.Rows[0]["strAnalysis"].ToString().Trim().Substring(0, 1) == "B")
					{
						ckbboth.Checked = true;
					}
					else if (dtSLPLOption.Rows[0]["strAnalysis"].ToString().Trim().Substring(0, 1) == "P")
					{
						ckbprimary.Checked = true;
					}
					else if (dtSLPLOption.Rows[0]["strAnalysis"].ToString().Trim().Substring(0, 1) == "S")
					{
						ckbsecondary.Checked = true;
					}
				}
				else if (ckbbypass.Checked)
				{
					// With no stored analysis value, the default depends on the bypass checkbox
					// loaded just above: primary when bypass is set, and both otherwise.
					ckbprimary.Checked = true;
				}
				else
				{
					ckbboth.Checked = true;
				}

				//============================================================
				// Getting Account Description
				//---------------------Get Control Account Description  
				if (checkIntegrateNominalLedger.Checked == true && dtAccMaster.Rows.Count > 0)
				{
					// Runs only when nominal link is checked and the account master has rows. Each
					// code is looked up with DataTable.Select, and the first match's name fills
					// the description box, or the box is blanked when nothing matches.
					DataRow[] dr = null;
					// Single quotes are doubled so the code fits inside the quoted filter. For
					// example, O'B becomes 'O''B'.
					dr = dtAccMaster.Select("strNLAccCode='" + txtPLControlAcc.Text.Replace("'", "''") + "'");
					if (dr != null && dr.Length > 0)
					{
						txtPLControlAccDesc.Text = dr[0]["strNLAccName"].ToString().Trim();
					}
					else
					{
						txtPLControlAccDesc.Text = "";
					}


					dr = dtAccMaster.Select("strNLAccCode='" + txtDefaultBankAcc.Text.Replace("'", "''") + "'");
					if (dr != null && dr.Length > 0)
					{
						txtDefaultBankAccDesc.Text = dr[0]["strNLAccName"].ToString().Trim();
					}
					else
					{
						txtDefaultBankAccDesc.Text = "";
					}

					dr = dtAccMaster.Select("strNLAccCode='" + txtDefaultCashAcc.Text.Replace("'", "''") + "'");
					if (dr != null && dr.Length > 0)
					{
						txtDefaultCashAccDes.Text = dr[0]["strNLAccName"].ToString().Trim();
					}
					else
					{
						txtDefaultCashAccDes.Text = "";
					}


					dr = dtAccMaster.Select("strNLAccCode='" + txVATAcc.Text.Replace("'", "''") + "'");
					if (dr != null && dr.Length > 0)
					{
						txtVATAccDesc.Text = dr[0]["strNLAccName"].ToString().Trim();
					}
					else
					{
						txtVATAccDesc.Text = "";
					}

					dr = dtAccMaster.Select("strNLAccCode='" + txtForexFlucAcc.Text.Replace("'", "''") + "'");
					if (dr != null && dr.Length > 0)
					{
						txtForexFlucAccDes.Text = dr[0]["strNLAccName"].ToString().Trim();
					}
					else
					{
						txtForexFlucAccDes.Text = "";
					}

					dr = dtAccMaster.Select("strNLAccCode='" + txtPLDiscountAcc.Text.Replace("'", "''") + "'");
					if (dr != null && dr.Length > 0)
					{
						txtPLDiscountAccDesc.Text = dr[0]["strNLAccName"].ToString().Trim();
					}
					else
					{
						txtPLDiscountAccDesc.Text = "";
					}
				}

				//=================================================================

				string strdefault;
				strdefault = "";

				// The transaction-defaults table depends on the module: PL reads
				// tblPlTransDefaults, and every other module reads tblTransDefaults.
				if (GlobalVeriables.ModuleType == "PL")
				{
					strdefault = "select * from tblPlTransDefaults";
				}
				else
				{
					strdefault = "select * from tblTransDefaults";
				}

				DataTable dtTransDefault = obgGlobal.getDataset(strdefault).Tables[0];
				// Only the first row is used. With no rows, all the date, narrative and reference
				// checkboxes keep their current state.
				if (dtTransDefault.Rows.Count > 0)
				{
					// Each default flag below uses the same DBNull-then-blank guard before
					// Convert.ToBoolean.
					if (!Information.IsDBNull(dtTransDefault.Rows[0]["fIsDateInv"]))
					{
						if (dtTransDefault.Rows[0]["fIsDateInv"].ToString().Trim() != "")
						{
							chkInvoicedate.Checked = Convert.ToBoolean(dtTransDefault.Rows[0]["fIsDateInv"]);
						}
					}


					if (!Information.IsDBNull(dtTransDefault.Rows[0]["fIsDateOthers"]))
					{
						if (dtTransDefault.Rows[0]["fIsDateOthers"].ToString().Trim() != "")
						{
							chkPeriodYear.Checked = Convert.ToBoolean(dtTransDefault.Rows[0]["fIsDateOthers"]);
						}
					}



					if (!Information.IsDBNull(dtTransDefault.Rows[0]["fIsDatePayt"]))
					{
						if (dtTransDefault.Rows[0]["fIsDatePayt"].ToString().Trim() != "")
						{
							chkPaymentDate.Checked = Convert.ToBoolean(dtTransDefault.Rows[0]["fIsDatePayt"]);
						}
					}

					if (!Information.IsDBNull(dtTransDefault.Rows[0]["fIsNarrInv"]))
					{
						if (dtTransDefault.Rows[0]["fIsNarrInv"].ToString().Trim() != "")
						{
							chkInvoiceDes.Checked = Convert.ToBoolean(dtTransDefault.Rows[0]["fIsNarrInv"]);
						}
					}



					if (!Information.IsDBNull(dtTransDefault.Rows[0]["fIsNarrOthers"]))
					{
						if (dtTransDefault.Rows[0]["fIsNarrOthers"].ToString().Trim() != "")
						{
							chkOtherDes.Checked = Convert.ToBoolean(dtTransDefault.Rows[0]["fIsNarrOthers"]);
						}
					}



					if (!Information.IsDBNull(dtTransDefault.Rows[0]["fIsNarrPayt"]))
					{
						if (dtTransDefault.Rows[0]["fIsNarrPayt"].ToString().Trim() != "")
						{
							chkPaymentDes.Checked = Convert.ToBoolean(dtTransDefault.Rows[0]["fIsNarrPayt"]);
						}
					}

					if (!Information.IsDBNull(dtTransDefault.Rows[0]["fIsRefInv"]))
					{
						if (dtTransDefault.Rows[0]["fIsRefInv"].ToString().Trim() != "")
						{
							chkInvoiceRef.Checked = Convert.ToBoolean(dtTransDefault.Rows[0]["fIsRefInv"]);
						}
					}



					if (!Information.IsDBNull(dtTransDefault.Rows[0]["fIsRefOthers"]))
					{
						if (dtTransDefault.Rows[0]["fIsRefOthers"].ToString().Trim() != "")
						{
							chkOtherRef.Checked = Convert.ToBoolean(dtTransDefault.Rows[0]["fIsRefOthers"]);
						}
					}

					if (!Information.IsDBNull(dtTransDefault.Rows[0]["fIsRefPayt"]))
					{
						if (dtTransDefault.Rows[0]["fIsRefPayt"].ToString().Trim() != "")
						{
							chkPaymentRef.Checked = Convert.ToBoolean(dtTransDefault.Rows[0]["fIsRefPayt"]);
						}
					}
				}

				//  PO
				if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
				{
					// The reprint-remittance flag is read for both the PL and PO modules.
					if (Information.IsDBNull(dtSLPLOption.Rows[0]["fIsReprintRemit"]) == false)
					{
						if (dtSLPLOption.Rows[0]["fIsReprintRemit"].ToString().Trim() != "")
						{
							chkReprintRemit.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsReprintRemit"]);
						}
					}
				}
			}
			catch (Exception)
			{
				// A bare throw passes the exception to the caller with its stack trace intact, and
				// nothing is reset here.
				throw;
			}
		}
		#endregion
	}
}
