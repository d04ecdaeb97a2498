/*
 * Fills the account-maintenance form for one sales or purchase ledger account and keeps the price
 * or priority selector in step with it, with behaviour switched by GlobalVeriables.ModuleType
 * ("SL", "SO", "IN" against "PL", "PO"). When edit mode is on, a change to the account code box
 * checks the code against the module's master table. If it exists, the code is stored in AccCode,
 * the whole form is re-bound from the data sets that objList returns, and the ledger or activity
 * grid reloads if its tab is the one showing. Binding also reads state the form holds elsewhere:
 * dtAccMaster for nominal account names, dsPriceDesc for price descriptions, strhostCurrency to
 * choose home or foreign turnover figures, and cboYear for the activity year. The selector's items
 * must be loaded by FillCboPrice before a code is bound, because the selected index becomes the
 * column read from dsPriceDesc.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.Properties;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors.Controls;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AddSLPL : DevExpress.XtraEditors.XtraForm
    {
        #region All Function

        #region Bind Data

        /// <summary>
        /// Expects objList.getData to return at least three data sets: the account row in set 0,
        /// then two turnover summary sets in sets 1 and 2. Only row 0 of the account table is read.
        /// Every editor is overwritten from it, with a fixed default where a column is blank. If no
        /// row comes back, no control is changed, so the form keeps whatever the previous account
        /// left in it.
        /// </summary>
        private void BindData(string Code)
        {
            try
            {
                DataSet[] ds=new DataSet[3];
                ds = objList.getData(Code);
                DataTable dt = ds[0].Tables[0];
                DataTable dtYear = ds[1].Tables[0];
                DataTable dtL2Year = ds[2].Tables[0];

                // A database NULL gives "" from ToString, so each blank test below also catches
                // NULL columns before any Convert call. This keeps Convert.ToBoolean and
                // Convert.ToDecimal from ever seeing DBNull.
                if (dt.Rows.Count > 0  && dt !=null)
                {
                    if (dt.Rows[0]["strPostCode"].ToString() != null && dt.Rows[0]["strPostCode"].ToString()!="")
                    {
                        txtPostCode.Text = Convert.ToString(dt.Rows[0]["strPostCode"]);
                    }
                    else
                    {
                        txtPostCode.Text = "";
                    }

                    // The label is built from the raw column value, so a NULL currency shows the
                    // label with nothing after the colon.
                    lblCurrency.Text = " " + "Currency" + " : " + " " + dt.Rows[0]["strCurCode"];

                    // Each flag uses the same rule: a stored value goes through Convert.ToBoolean,
                    // and a blank or NULL value clears the box. A new or partly filled record
                    // therefore shows every option switched off.
                    if (dt.Rows[0]["fIsOnHold"].ToString().Trim() != "" && dt.Rows[0]["fIsOnHold"] != null)
                    {
                        chkOnHold.Checked = Convert.ToBoolean(dt.Rows[0]["fIsOnHold"]);
                    }
                    else
                    {
                        chkOnHold.Checked = false;
                    }

                    if (dt.Rows[0]["fIsOnlyDelivery"].ToString().Trim() != "" && dt.Rows[0]["fIsOnlyDelivery"] != null)
                    {
                        chkDelAddOnly.Checked = Convert.ToBoolean(dt.Rows[0]["fIsOnlyDelivery"]);
                    }
                    else
                    {
                        chkDelAddOnly.Checked = false;
                    }
                    if (dt.Rows[0]["fIsSentByEmail"].ToString().Trim() != "" && dt.Rows[0]["fIsSentByEmail"] != null)
                    {
                        chkSendByEmail.Checked = Convert.ToBoolean(dt.Rows[0]["fIsSentByEmail"]);
                    }
                    else
                    {
                        chkSendByEmail.Checked = false;
                    }

                    if (dt.Rows[0]["fIsPass"].ToString().Trim() != "" && dt.Rows[0]["fIsPass"] != null)
                    {
                        chkPass.Checked = Convert.ToBoolean(dt.Rows[0]["fIsPass"]);
                    }
                    else
                    {
                        chkPass.Checked = false;
                    }

                    if (dt.Rows[0]["FisSentByFax"].ToString().Trim() != "" && dt.Rows[0]["FisSentByFax"] != null)
                    {
                        chkSentByFax.Checked = Convert.ToBoolean(dt.Rows[0]["FisSentByFax"]);
                    }
                    else
                    {
                        chkSentByFax.Checked = false;
                    }
                    // Plain text columns are copied and trimmed with no default, so a NULL column
                    // shows as an empty box.
                    txtName.Text = dt.Rows[0]["strCustName"].ToString().Trim();
                    txtAddr1.Text = dt.Rows[0]["strAddress1"].ToString().Trim();
                    txtAddr2.Text = dt.Rows[0]["strAddress2"].ToString().Trim();
                    txtAddr3.Text = dt.Rows[0]["strAddress3"].ToString().Trim();
                    txtAddr4.Text = dt.Rows[0]["strAddress4"].ToString().Trim();
                    txtDelAddr1.Text = dt.Rows[0]["strDelAddress1"].ToString().Trim();
                    txtDelAddr2.Text = dt.Rows[0]["strDelAddress2"].ToString().Trim();
                    txtDelAddr3.Text = dt.Rows[0]["strDelAddress3"].ToString().Trim();
                    txtDelAddr4.Text = dt.Rows[0]["strDelAddress4"].ToString().Trim();
                    txtComm1.Text = dt.Rows[0]["strComment1"].ToString().Trim();
                    txtComm2.Text = dt.Rows[0]["strComment2"].ToString().Trim();
                    txtComm3.Text = dt.Rows[0]["strComment3"].ToString().Trim();
                    txtComm4.Text = dt.Rows[0]["strComment4"].ToString().Trim();
                    txtCurrency.Text = dt.Rows[0]["strCurCode"].ToString().Trim();
                    txtBankAccNo.Text = dt.Rows[0]["strCustBankAcc"].ToString().Trim();
                    txtCountry.Text = dt.Rows[0]["strCountryCode"].ToString().Trim();
                    txtClassification.Text = dt.Rows[0]["strCustClassCode"].ToString().Trim();
                    txtEmailId.Text = dt.Rows[0]["strEMail"].ToString().Trim();
                    txtCCemailId.Text = dt.Rows[0]["strCCEMail"].ToString().Trim();

                    // The attachment format falls back to "PDF" when none is stored, so the box is
                    // never left empty.
                    if (dt.Rows[0]["strEmailAttachFormat"] != null && dt.Rows[0]["strEmailAttachFormat"].ToString().Trim() != "")
                    {

                        txtDocFormat.Text = dt.Rows[0]["strEmailAttachFormat"].ToString().Trim();
                    }
                    else
                    {
                        txtDocFormat.Text = "PDF";
                    }
                    txtEnterPassword.Text = dt.Rows[0]["strDocPassword"].ToString().Trim();
                    txtAccDiff.Text = dt.Rows[0]["strStatementAccCode"].ToString().Trim();
                    // The payee name is read only for purchase modules. In sales modules the box
                    // keeps its earlier value.
                    if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    {
                        txtPayeeName.Text = dt.Rows[0]["strPayeeName"].ToString().Trim();
                    }
                    txtBankAcc.Text = dt.Rows[0]["strCustBankAccCode"].ToString().Trim();
                    txtNominalAcc.Text = dt.Rows[0]["strCustSalesAccCode"].ToString().Trim();
                    txtSLContolAcc.Text = dt.Rows[0]["strCustControlAccCode"].ToString().Trim();
                    txtSLDiscAcc.Text = dt.Rows[0]["strCustDiscAccCode"].ToString().Trim();


                    // Each of the four nominal codes just bound is looked up in dtAccMaster, and
                    // the first matching row's strNLAccName becomes its description. A code with
                    // no match blanks its description. When dtAccMaster has no rows, none of the
                    // four descriptions is touched.
                    if (dtAccMaster.Rows.Count > 0)
                    {
                        DataRow[] foundRow = null;

                        foundRow = dtAccMaster.Select("strNLAccCode='" + txtSLContolAcc.Text + "'");

                        if (foundRow != null && foundRow.Length > 0)
                        {
                            txtSLContolAccDesc.Text = foundRow[0]["strNLAccName"].ToString().Trim();

                        }
                        else
                        {
                            txtSLContolAccDesc.Text = "";
                        }
                        foundRow = dtAccMaster.Select("strNLAccCode='" + txtNominalAcc.Text + "'");

                        if (foundRow != null && foundRow.Length > 0)
                        {
                            txtNominalSalesAccDesc.Text = foundRow[0]["strNLAccName"].ToString().Trim();
                        }
                        else
                        {
                            txtNominalSalesAccDesc.Text = "";
                        }

                        foundRow = dtAccMaster.Select("strNLAccCode='" + txtBankAcc.Text + "'");

                        if (foundRow != null && foundRow.Length > 0)
                        {
                            txtBankAccDesc.Text = foundRow[0]["strNLAccName"].ToString().Trim();

                        }
                        else
                        {
                            txtBankAccDesc.Text = "";
                        }

                        foundRow = dtAccMaster.Select("strNLAccCode='" + txtSLDiscAcc.Text + "'");

                        if (foundRow != null && foundRow.Length > 0)
                        {
                            txtSLDiscAccDesc.Text = foundRow[0]["strNLAccName"].ToString().Trim();

                        }
                        else
                        {
                            txtSLDiscAccDesc.Text = "";
                        }
                    }
                    // Called after the account and nominal code boxes are filled and before the
                    // VAT and pricing fields are set.
                    bind_Ageing();

                    txtDefVatCode.Text = dt.Rows[0]["strVATCode"].ToString().Trim();
                    txtVATRegnNO.Text = dt.Rows[0]["strVATRegnNo"].ToString().Trim();

                    // cboInvPriceCode serves two purposes. In sales modules it shows the invoice
                    // price code; in purchase modules it shows the payment priority. In any other
                    // module it is left as it was.
                    if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        // A stored price code of "0" is shown as "C", which is the first item
                        // FillCboPrice adds for sales modules.
                        if (dt.Rows[0]["strInvPriceCode"].ToString().Trim() == "0")
                        {
                            cboInvPriceCode.Text = "C";
                        }
                        else
                        {
                            cboInvPriceCode.Text = dt.Rows[0]["strInvPriceCode"].ToString().Trim();
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    {
                        // A blank payment priority shows as "1", the first item of the purchase
                        // list.
                        if (dt.Rows[0]["intPaymentPriority"].ToString().Trim()!=null && dt.Rows[0]["intPaymentPriority"].ToString().Trim()!="")
                        {
                            cboInvPriceCode.Text = dt.Rows[0]["intPaymentPriority"].ToString().Trim();
                        }
                        else
                        {
                            cboInvPriceCode.Text = "1";
                        }
                        
                    }

                    // Money values are rounded to two places with Math.Round's default to-even
                    // rule, so 12.345 shows as 12.34 and 12.355 as 12.36. Blank values show as
                    // "0.00".
                    if (dt.Rows[0]["curCustDisc"].ToString().Trim() != "")
                    {
                        txtDisc.Text = Math.Round(Convert.ToDecimal(dt.Rows[0]["curCustDisc"]), 2).ToString().Trim();
                    }
                    else
                    {
                        txtDisc.Text = "0.00";
                    }

                    if (dt.Rows[0]["curSetlDisc"].ToString().Trim() != "")
                    {
                        txtSettlDisc.Text = Math.Round(Convert.ToDecimal(dt.Rows[0]["curSetlDisc"]), 2).ToString().Trim();
                    }
                    else
                    {
                        txtSettlDisc.Text = "0.00";
                    }

                    txtWarehouse.Text = dt.Rows[0]["strDefaWHCode"].ToString().Trim();
                    txtCreditDays.Text = dt.Rows[0]["intCrDays"].ToString().Trim();

                    // Blank payment terms fall back to "Date of Invoice" and zero extra days.
                    if (dt.Rows[0]["PayMonths"].ToString().Trim()!="")
                    {
                        cboPayMonths.Text = dt.Rows[0]["PayMonths"].ToString().Trim();
                    }
                    else
                    {
                        cboPayMonths.Text = "Date of Invoice";
                    }
                    if (dt.Rows[0]["PayDays"].ToString().Trim() != "")
                    {
                        txtPayDays.Text = dt.Rows[0]["PayDays"].ToString().Trim();
                    }
                    else
                    {
                        txtPayDays.Text = "0";
                    }
                    if (dt.Rows[0]["curCrLimit"].ToString().Trim() != "")
                    {
                        txtcreditLimit.Text = Math.Round(Convert.ToDecimal(dt.Rows[0]["curCrLimit"]), 2).ToString().Trim();
                    }
                    else
                    {
                        txtcreditLimit.Text = "0.00";
                    }

                    if (dt.Rows[0]["curCustBal"].ToString().Trim() != "")
                    {
                        txtBalance.Text = Math.Round(Convert.ToDecimal(dt.Rows[0]["curCustBal"]), 2).ToString().Trim();
                    }
                    else
                    {
                        txtBalance.Text = "0.00";
                    }
                    
                    // For a foreign-currency account, the host-currency balance comes from the
                    // mirror record looked up by the text in txtAcc, not by the Code argument. If
                    // there is no mirror row, or the currencies match, txtHostCurrBal keeps its
                    // previous text.
                    if (strhostCurrency != txtCurrency.Text.Trim())
                    {
                        DataTable dtMir = objList.getMirrorAccRecord(txtAcc.Text, string.Empty).Tables[0];

                        if (dtMir.Rows.Count > 0)
                        {
                            if (dtMir.Rows[0]["curCustBal"].ToString().Trim() != "")
                            {
                                txtHostCurrBal.Text = Math.Round(Convert.ToDecimal(dtMir.Rows[0]["curCustBal"]), 2).ToString().Trim();
                            }
                            else
                            {
                                txtHostCurrBal.Text = "0.00";
                            }
                        }
                    }
                    // Host-currency accounts show curTurnOver and all others show curFCTurnOver.
                    // The empty check looks only at curTurnOver.
                    if (dtYear.Rows.Count > 0  && dtYear !=null)
                    {
                        if (dtYear.Rows[0]["curTurnOver"].ToString().Trim() != "")
                        {
                            if (dt.Rows[0]["strCurCode"].ToString().Trim() == strhostCurrency)
                            {
                                txtTurnoverThisYr.Text = Math.Round(Convert.ToDecimal(dtYear.Rows[0]["curTurnOver"]), 2).ToString().Trim();
                            }
                            else
                            {
                                txtTurnoverThisYr.Text = Math.Round(Convert.ToDecimal(dtYear.Rows[0]["curFCTurnOver"]), 2).ToString().Trim();
                            }
                        }
                        else
                        {
                            txtTurnoverThisYr.Text = "0.00";
                        }
                    }
                    else
                    {
                        txtTurnoverThisYr.Text = "0.00";
                    }
                    // Uses set 2 from getData for the last-year turnover box, with the same
                    // home-or-foreign choice as the box above.
                    if (dtL2Year.Rows.Count > 0  && dtYear !=null)
                    {
                        if (dtL2Year.Rows[0]["curTurnOver"].ToString().Trim() != "")
                        {
                            if (dt.Rows[0]["strCurCode"].ToString().Trim() == strhostCurrency)
                            {
                                txtTurnoverLastYr.Text = Math.Round(Convert.ToDecimal(dtL2Year.Rows[0]["curTurnOver"]), 2).ToString().Trim();
                            }
                            else
                            {
                                txtTurnoverLastYr.Text = Math.Round(Convert.ToDecimal(dtL2Year.Rows[0]["curFCTurnOver"]), 2).ToString().Trim();
                            }
                        }
                        else
                        {
                            txtTurnoverLastYr.Text = "0.00";
                        }
                    }
                    else
                    {
                        txtTurnoverLastYr.Text = "0.00";
                    }

                    //---------------------Customer Information Tab(Activity) --------------------

                    if (dt.Rows[0]["curCrLimit"].ToString().Trim() != "")
                    {
                        txtActivityCrLimit.Text = Math.Round(Convert.ToDecimal(dt.Rows[0]["curCrLimit"]), 2).ToString().Trim();
                    }
                    else
                    {
                        txtActivityCrLimit.Text = "0.00";
                    }

                    if (dt.Rows[0]["curCustBal"].ToString().Trim() != "")
                    {
                        txtActivityBalance.Text = Math.Round(Convert.ToDecimal(dt.Rows[0]["curCustBal"]), 2).ToString().Trim();
                    }
                    else
                    {
                        txtActivityBalance.Text = "0.00";
                    }

                    // The activity tab's turnover is fetched again by year instead of reusing the
                    // sets from getData. A cboYear index above 0 uses the chosen year. Index 0, or
                    // no selection, falls back to GlobalVeriables.curYear. dtYear is overwritten
                    // here, so the summary from getData is no longer reachable after this point.
                    if (cboYear.SelectedIndex > 0)
                    {
                        dtYear = objList.getCustomerSummary(Convert.ToInt64(cboYear.Text), Code);
                    }
                    else
                    {
                        dtYear = objList.getCustomerSummary(GlobalVeriables.curYear, Code);
                    }

                    if (dtYear.Rows.Count > 0  && dtYear !=null)
                    {
                        if (dtYear.Rows[0]["curTurnOver"].ToString().Trim() != "")
                        {
                            if (dt.Rows[0]["strCurCode"].ToString().Trim() == strhostCurrency)
                            {
                                txtActivityTurnThisYr.Text = Math.Round(Convert.ToDecimal(dtYear.Rows[0]["curTurnOver"]), 2).ToString().Trim();
                            }
                            else
                            {
                                txtActivityTurnThisYr.Text = Math.Round(Convert.ToDecimal(dtYear.Rows[0]["curFCTurnOver"]), 2).ToString().Trim();
                            }
                        }
                        else
                        {
                            txtActivityTurnThisYr.Text = "0.00";
                        }
                    }
                    else
                    {
                        txtActivityTurnThisYr.Text = "0.00";
                    }

                    // The last-year activity figure is the selected or current year minus one. For
                    // a chosen year Y, it reads the summary for Y - 1.
                    if (cboYear.SelectedIndex > 0)
                    {
                        dtYear = objList.getCustomerSummary(Convert.ToInt64(cboYear.Text) - 1, Code);
                    }
                    else
                    {
                        dtYear = objList.getCustomerSummary(GlobalVeriables.curYear - 1, Code);
                    }

                    if (dtYear.Rows.Count > 0 && dtYear !=null)
                    {
                        if (dtYear.Rows[0]["curTurnOver"].ToString().Trim() != "")
                        {
                            if (dt.Rows[0]["strCurCode"].ToString().Trim() == strhostCurrency)
                            {
                                txtActivityTurnLastYr.Text = Math.Round(Convert.ToDecimal(dtYear.Rows[0]["curTurnOver"]), 2).ToString().Trim();
                            }
                            else
                            {
                                txtActivityTurnLastYr.Text = Math.Round(Convert.ToDecimal(dtYear.Rows[0]["curFCTurnOver"]), 2).ToString().Trim();
                            }
                        }
                        else
                        {
                            txtActivityTurnLastYr.Text = "0.00";
                        }
                    }
                    else
                    {
                        txtActivityTurnLastYr.Text = "0.00";
                    }
                    // The remark and bank detail columns are copied with no defaults, the same as
                    // the address fields.
                    memoEdit1.Text = dt.Rows[0]["strCustRemark"].ToString().Trim();
                    txtContactName.Text = dt.Rows[0]["strContactName"].ToString().Trim();
                    txtTelph.Text = dt.Rows[0]["strTelephoneNo"].ToString().Trim();
                    txtBankAccNo.Text = dt.Rows[0]["strCustBankAcc"].ToString().Trim();
                    txtSortcode.Text = dt.Rows[0]["strSortCode"].ToString().Trim();
                    txtBOBS.Text = dt.Rows[0]["strAutopayRef"].ToString().Trim();
                    txtExtraRef.Text = dt.Rows[0]["strExtraRef"].ToString().Trim();
                    // Only the "PL" module reads the stored remittance type, and its integer value
                    // becomes the selected index directly. A blank value selects index 0.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (dt.Rows[0]["RemittanceEmailType"].ToString() != null && dt.Rows[0]["RemittanceEmailType"].ToString().Trim() != "")
                        {

                            cmbRemittanceSetting.SelectedIndex = Convert.ToInt32(dt.Rows[0]["RemittanceEmailType"]);
                        }
                        else
                        {
                            cmbRemittanceSetting.SelectedIndex = 0;
                        }
                    }

                    // This runs in every module. Whatever index the remittance selector holds,
                    // index 1 turns off editing of both bank email boxes, and any other index
                    // turns it back on.
                    if (cmbRemittanceSetting.SelectedIndex == 1)
                    {
                        txtBankEamilId.Enabled = false;
                        txtBankCCemalId.Enabled = false;
                    }
                    else
                    {
                        txtBankEamilId.Enabled = true;
                        txtBankCCemalId.Enabled = true;
                    }

                    // The bank remittance fields follow the same rules as the account's own
                    // document settings: the format defaults to "PDF", the flag to unchecked and
                    // the addresses to empty.
                    if (dt.Rows[0]["strEmailAttachFormatBank"] != null && dt.Rows[0]["strEmailAttachFormatBank"].ToString().Trim() != "")
                    {

                        txtBankFormat.Text = dt.Rows[0]["strEmailAttachFormatBank"].ToString().Trim();
                    }
                    else
                    {
                        txtBankFormat.Text = "PDF";
                    }

                    if (dt.Rows[0]["fIsSentByEmailBank"] != null && dt.Rows[0]["fIsSentByEmailBank"].ToString().Trim() != "")
                    {

                        chkBankSendByEmail.Checked = Convert.ToBoolean(dt.Rows[0]["fIsSentByEmailBank"]);
                    }
                    else
                    {
                        chkBankSendByEmail.Checked = false;
                    }
                    if (dt.Rows[0]["strEMailBank"] != null && dt.Rows[0]["strEMailBank"].ToString().Trim() != "")
                    {

                        txtBankEamilId.Text = dt.Rows[0]["strEMailBank"].ToString().Trim();
                    }
                    else
                    {
                        txtBankEamilId.Text = "";
                    }


                    if (dt.Rows[0]["strCCEMailBank"] != null && dt.Rows[0]["strCCEMailBank"].ToString().Trim() != "")
                    {

                        txtBankCCemalId.Text = dt.Rows[0]["strCCEMailBank"].ToString().Trim();
                    }
                    else
                    {
                        txtBankCCemalId.Text = "";
                    }



                    // The remittance password settings are loaded only for purchase modules. Sales
                    // modules leave both controls as they were.
                    if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    {
                        if (dt.Rows[0]["fIsPassRemit"] != null && dt.Rows[0]["fIsPassRemit"].ToString().Trim() != "")
                        {
                            chkBnkDocPass.Checked = Convert.ToBoolean(dt.Rows[0]["fIsPassRemit"]);
                        }
                        else
                        {
                            chkBnkDocPass.Checked = false;
                        }

                        if (dt.Rows[0]["strDocPasswordRemit"] != null && dt.Rows[0]["strDocPasswordRemit"].ToString().Trim() != "")
                        {
                            txtBnkEnterPass.Text = dt.Rows[0]["strDocPasswordRemit"].ToString().Trim();
                        }
                        else
                        {
                            txtBnkEnterPass.Text = "";
                        }
                    }

                    // Here the blank test comes before the null test, but both are judged on the
                    // same ToString result, so NULL still clears the box.
                    if (dt.Rows[0]["fIsPayByBacs"].ToString().Trim() != "" && dt.Rows[0]["fIsPayByBacs"] != null)
                    {
                        chkPayByBacs.Checked = Convert.ToBoolean(dt.Rows[0]["fIsPayByBacs"]);
                    }
                    else
                    {
                        chkPayByBacs.Checked = false;
                    }

                    // The price description is picked by the text shown in cboInvPriceCode. "C"
                    // reads column 0, a number from 1 to 7 reads that column, and any number above
                    // 7 reads column 7. Examples: "C" gives column 0, "3" gives column 3, and "9"
                    // gives column 7. "C" is tested first because Convert.ToInt16 would throw on
                    // it.
                    if (dsPriceDesc != null && dsPriceDesc.Tables[0].Rows.Count > 0)
                    {
                        if (cboInvPriceCode.Text == "C")
                        {
                            txtPrice.Text = dsPriceDesc.Tables[0].Rows[0][0].ToString().Trim();
                        }
                        else if (Convert.ToInt16(cboInvPriceCode.Text) > 7)
                        {
                            txtPrice.Text = dsPriceDesc.Tables[0].Rows[0][7].ToString().Trim();
                        }
                        else
                        {
                            txtPrice.Text = dsPriceDesc.Tables[0].Rows[0][Convert.ToInt16(cboInvPriceCode.Text)].ToString().Trim();
                        }
                    }
                    // getData is reused to find the statement account named in
                    // strStatementAccCode. Only the first set's strCustName is used, as the
                    // description of that account.
                    DataSet[] dsDiff = objList.getData(dt.Rows[0]["strStatementAccCode"].ToString().Trim());
                    if (dsDiff != null)
                    {
                        if (dsDiff[0].Tables[0].Rows.Count > 0)
                        {
                            txtDiffAccDesc.Text = dsDiff[0].Tables[0].Rows[0]["strCustName"].ToString().Trim();
                        }
                        else
                        {
                            txtDiffAccDesc.Text = "";
                        }
                    }
                    else
                    {
                        txtDiffAccDesc.Text = "";
                    }

                    // Special prices are loaded after all account fields are bound.
                    loadSpecialPrice();
                    if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        // The discount category is used only when the result has that column and
                        // its value is not blank. Otherwise txtDicountMatrix keeps its previous
                        // text.
                        if (dt.Columns.Contains("strDiscCateg") && dt.Rows[0]["strDiscCateg"].ToString() != null && dt.Rows[0]["strDiscCateg"].ToString().Trim() != "")
                        {
                            txtDicountMatrix.Text = dt.Rows[0]["strDiscCateg"].ToString().Trim();
                        }
                    }
                }
            }
            catch (Exception )
            {
               // Rethrows with the original stack. txtAcc_TextChanged, which calls this method,
               // catches the error and shows a message box.
               throw; 
            }

        }

        #endregion

        #region Text Changed Event

        /// <summary>
        /// Runs on every change to the account code box, but does work only when IsOnEdit is true.
        /// Before binding, it checks that the code exists in the current module's customer master
        /// table.
        /// </summary>
        private void txtAcc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (IsOnEdit)
                {
                    // If the module is neither a sales nor a purchase one, no query is built and
                    // the empty string is what gets passed to IsDataExist.
                    string strQry = "";

                    if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        // Single quotes in the typed code are doubled before it is placed between
                        // quotes. For example, O'Neil becomes O''Neil, which keeps the quoted SQL
                        // literal intact.
                        strQry = "Select * from tblCustomerMaster where strCustCode='" + txtAcc.Text.Replace("'", "''") + "'";
                    }

                    else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    {
                        strQry = "Select * from tblPLCustomerMaster where strCustCode='" + txtAcc.Text.Replace("'", "''") + "'";
                    }

                    if (objSLPLProp.IsDataExist(strQry))
                    {
                        // A non-empty selectedCode replaces whatever was typed before the code is
                        // stored and bound.
                        if(selectedCode!=null && selectedCode!="")
                        {
                            txtAcc.Text = selectedCode;
                        }
                        // AccCode is set before BindData, so any code that reads it during or
                        // after binding sees the new account.
                        AccCode = txtAcc.Text;
                        BindData(txtAcc.Text);
                        // Only the ledger and activity tabs are refreshed here, the activity tab
                        // with the current RangeCondition. Any other tab keeps its data until it
                        // is loaded by other code.
                        switch (XtraTabList.SelectedTabPage.Name)
                        {
                            case "xtraTabPageSLPL":
                                loadLedgerEntries();
                                break;
                            case "xtraTabPageActivity":
                                loadActivityEntries(RangeCondition);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception )
            {
                 XtraMessageBox.Show("An error occurred while loading data.",GlobalVeriables.CompanyName);
            }
            finally
            {
                 Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Fill Price and  Selected Index  Event
        /// <summary>
        /// The list is cleared first so that calling this again does not add duplicate items. Sales
        /// modules get "C" and "1" to "7", eight items in all. Purchase modules get "1" to "9",
        /// nine items. Any other module is left with an empty list.
        /// </summary>
        private void FillCboPrice()
        {
            try
            {
                cboInvPriceCode.Properties.Items.Clear();
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    string[] strDetList = { "C", "1", "2", "3", "4", "5", "6", "7" };
                    cboInvPriceCode.Properties.Items.AddRange(strDetList);
                }
                else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    string[] strDetList = { "1", "2", "3", "4", "5", "6", "7", "8", "9" };
                    cboInvPriceCode.Properties.Items.AddRange(strDetList);
                }
            }
            catch (Exception )
            {

                throw;
            }
        }

        /// <summary>
        /// If nothing is selected, the selector is reset. In sales modules index 1 is "1"; in
        /// purchase modules index 0 is "1". Setting SelectedIndex here can raise this event again
        /// with the new index.
        /// </summary>
        private void cboInvPriceCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    if (cboInvPriceCode.SelectedIndex == -1)
                    {
                        cboInvPriceCode.SelectedIndex = 1;
                    }
                }
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    if (cboInvPriceCode.SelectedIndex == -1)
                    {
                        cboInvPriceCode.SelectedIndex = 0;
                    }
                }
                // Here the selected index, not the text, is the column read from dsPriceDesc, and
                // it is capped at 7. For example, sales index 0 ("C") reads column 0, sales index
                // 3 ("3") reads column 3, and purchase index 8 ("9") reads column 7.
                if (dsPriceDesc != null && dsPriceDesc.Tables[0].Rows.Count > 0)
                {
                    if (cboInvPriceCode.SelectedIndex > 7)
                    {
                        txtPrice.Text = dsPriceDesc.Tables[0].Rows[0][7].ToString().Trim();
                    }
                    else
                    {
                        txtPrice.Text = dsPriceDesc.Tables[0].Rows[0][cboInvPriceCode.SelectedIndex].ToString().Trim();
                    }
                }
            }
            catch (Exception )
            {
                 XtraMessageBox.Show("An error occurred while loading price code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        #endregion
    }
}
