/*
 * Carries one VAT summary entry and writes it through stored procedures that run under a
 * transaction supplied by the caller. Callers set the properties first and then call one of the
 * Update methods, which send them as named parameters through SqlHelper.ExecuteNonQuery.
 * updateVAtSumm drives this for a whole document: it fills the shared fields once from the header
 * row, then for each detail row resets the VAT code, rate and amounts and writes one summary.
 * GlobalVeriables.ModuleType picks the procedure. The instance is reused across rows, so a field
 * set for one row stays in place for the next.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    class VatSummaryProperty
    {
        public string VATCode { get; set; }
        public decimal VATRate { get; set; }
        public int Period { get; set; }
        public int YearNo { get; set; }
        public string CustCode { get; set; }
        public decimal InvSummAmount { get; set; }
        public decimal VATSummAmount { get; set; }
        public string UserID { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string VerNo { get; set; }
        public string SLModuleCode { get; set; }
        public decimal PaytSummAmount { get; set; }
        public decimal SetlDiscSummAmount { get; set; }
        public int Id { get; set; }
        public string emailId { get; set; }

        /// <summary>
        /// Sales-side write: sends every property except Id and emailId to
        /// spAddVatAndControlAccSummary and returns the count that SqlHelper.ExecuteNonQuery
        /// reports.
        /// </summary>
        public int UpdateVAtSumm(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] param = 
                    {
                        new SqlParameter("@VATCode",VATCode),
                        new SqlParameter("@VATRate",VATRate),
                        new SqlParameter("@Period",Period),
                        new SqlParameter("@YearNo",YearNo),
                        new SqlParameter("@CustCode",CustCode),
                        new SqlParameter("@InvSummAmount",InvSummAmount),
                        new SqlParameter("@VATSummAmount",VATSummAmount),
                        new SqlParameter("@UserID",UserID),
                        new SqlParameter("@ModifiedOn",ModifiedOn),
                        new SqlParameter("@VerNo",VerNo),
                        new SqlParameter("@SLModuleCode",SLModuleCode),
                        new SqlParameter("@PaytSummAmount",PaytSummAmount),
                        new SqlParameter("@SetlDiscSummAmount",SetlDiscSummAmount)
                    };
                int exec = SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spAddVatAndControlAccSummary", param);

                return exec;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Purchase-side counterpart of UpdateVAtSumm, with an identical parameter set sent to
        /// spAddPLVatAndControlAccSummary.
        /// </summary>
        public int UpdatePLVAtSumm(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] param = 
                    {
                        new SqlParameter("@VATCode",VATCode),
                        new SqlParameter("@VATRate",VATRate),
                        new SqlParameter("@Period",Period),
                        new SqlParameter("@YearNo",YearNo),
                        new SqlParameter("@CustCode",CustCode),
                        new SqlParameter("@InvSummAmount",InvSummAmount),
                        new SqlParameter("@VATSummAmount",VATSummAmount),
                        new SqlParameter("@UserID",UserID),
                        new SqlParameter("@ModifiedOn",ModifiedOn),
                        new SqlParameter("@VerNo",VerNo),
                        new SqlParameter("@SLModuleCode",SLModuleCode),
                        new SqlParameter("@PaytSummAmount",PaytSummAmount),
                        new SqlParameter("@SetlDiscSummAmount",SetlDiscSummAmount)
                    };
                int exec = SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spAddPLVatAndControlAccSummary", param);
                return exec;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends only the period, year, amounts and audit fields. VAT code, rate, customer and
        /// module code are not passed, so those properties need not be set before this call.
        /// </summary>
        public int UpdatePLControlAccSumm(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] param = 
                    {
                        new SqlParameter("@Period",Period),
                        new SqlParameter("@YearNo",YearNo),
                        new SqlParameter("@InvSummAmount",InvSummAmount),
                        new SqlParameter("@VATSummAmount",VATSummAmount),
                        new SqlParameter("@UserID",UserID),
                        new SqlParameter("@ModifiedOn",ModifiedOn),
                        new SqlParameter("@VerNo",VerNo),
                        new SqlParameter("@PaytSummAmount",PaytSummAmount),
                        new SqlParameter("@SetlDiscSummAmount",SetlDiscSummAmount)
                    };
                int exec = SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spUpdateControlAccSummary", param);

                return exec;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes the same parameters as UpdatePLControlAccSumm plus SLModuleCode and sends them to
        /// spUpdateSlReceiptCtrlAccSummry.
        /// </summary>
        public int UpdateSlRcptCtrlAccSumm(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] param = 
                    {
                        new SqlParameter("@Period",Period),
                        new SqlParameter("@YearNo",YearNo),
                        new SqlParameter("@InvSummAmount",InvSummAmount),
                        new SqlParameter("@VATSummAmount",VATSummAmount),
                        new SqlParameter("@UserID",UserID),
                        new SqlParameter("@ModifiedOn",ModifiedOn),
                        new SqlParameter("@VerNo",VerNo),
                        new SqlParameter("@SLModuleCode",SLModuleCode),
                        new SqlParameter("@PaytSummAmount",PaytSummAmount),
                        new SqlParameter("@SetlDiscSummAmount",SetlDiscSummAmount)
                    };
                int exec = SqlHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "spUpdateSlReceiptCtrlAccSummry", param);

                return exec;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the code itself when tblVatMaster holds it, and an empty string when no row
        /// matches because Convert.ToString turns the null scalar into an empty string. A null
        /// argument is sent as an empty string. The query runs on Connection.conn, outside any
        /// transaction the caller holds.
        /// </summary>
        public string isValidVatCode(string vatCode)
        {
            try
            {
                string query = "select strVATCode from tblVatMaster where strVATCode=@vatCode";
                return Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, query, new SqlParameter("@vatCode", (object)vatCode ?? string.Empty)));

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// dtHeader must have at least one row, as only Rows[0] is read; an empty header table
        /// throws before anything is written. An empty dtDetails sets the header fields but writes
        /// nothing.
        /// </summary>
        public void updateVAtSumm(SqlTransaction tran,bool isForeignCurrAcc, DataTable dtHeader, DataTable dtDetails)
        {
            try
            {
                POPProperties p = new POPProperties();

                this.Period = Convert.ToInt32(dtHeader.Rows[0]["sngPeriod"]);
                this.YearNo = Convert.ToInt32(dtHeader.Rows[0]["intYearNo"]);
                this.CustCode = dtHeader.Rows[0]["strCustCode"].ToString();
                Decimal currencyRate = 1.0000M;
                // A blank or NULL exchange rate reads as an empty string and falls back to 1. A
                // stored rate of 0 is also forced to 1, so the later conversion never zeroes the
                // amounts.
                currencyRate = dtHeader.Rows[0]["curExchangeRate"].ToString() != "" ? Convert.ToDecimal(dtHeader.Rows[0]["curExchangeRate"]) : 1;
                if (currencyRate == 0)
                    currencyRate = 1.0000M;
                this.UserID = GlobalVeriables.UserID;
                // Only the date part is kept, so every row written on one day carries the same
                // ModifiedOn.
                this.ModifiedOn = System.DateTime.Now.Date;
                this.VerNo = GlobalVeriables.VersionNo;
                this.SLModuleCode = string.Empty;

                foreach (DataRow dr in dtDetails.Rows)
                {
                    this.VATCode = dr["strVATCode"].ToString();
                    // The rate is looked up for each row through POPProperties.getVatRate, which
                    // is passed the same transaction.
                    this.VATRate = p.getVatRate(tran,this.VATCode);                    

                    // Invoices are stored as negative amounts and credit notes as positive ones,
                    // both rounded to two places with halves away from zero. For example, a basic
                    // amount of 100.125 becomes -100.13 on an invoice and 100.13 on a credit note.
                    // For any other form name the amount properties are not reassigned, so they
                    // keep the values from the previous row or from before the call.
                    if (GlobalVeriables.FormName == "DetailInvoice")
                    {
                        this.InvSummAmount = (-1) * Convert.ToDecimal(decimal.Round(Convert.ToDecimal(dr["curBasicInvAmount"]), 2, MidpointRounding.AwayFromZero));
                        this.VATSummAmount = (-1) * Convert.ToDecimal(decimal.Round(Convert.ToDecimal(dr["curVATAmount"]), 2, MidpointRounding.AwayFromZero));
                        this.PaytSummAmount = 0.00M;
                        this.SetlDiscSummAmount = 0.00M;
                    }
                    else if (GlobalVeriables.FormName == "CreditNote")
                    {
                        this.InvSummAmount = Convert.ToDecimal(decimal.Round(Convert.ToDecimal(dr["curBasicInvAmount"]), 2, MidpointRounding.AwayFromZero));
                        this.VATSummAmount = Convert.ToDecimal(decimal.Round(Convert.ToDecimal(dr["curVATAmount"]), 2, MidpointRounding.AwayFromZero));
                        this.PaytSummAmount = 0.00M;
                        this.SetlDiscSummAmount = 0.00M;
                    }

                    // The conversion happens after rounding, so the result can carry more than two
                    // decimals: -100.13 at a rate of 1.5 becomes -150.195.
                    if (isForeignCurrAcc)
                    {
                        this.InvSummAmount = this.InvSummAmount * currencyRate;
                        this.VATSummAmount = this.VATSummAmount * currencyRate;
                        this.PaytSummAmount = this.PaytSummAmount * currencyRate;
                        this.SetlDiscSummAmount = this.SetlDiscSummAmount * currencyRate;
                    }

                    // PL rows go to the purchase procedure and SL rows to the sales one. Any other
                    // module type writes nothing, and the returned counts are not checked.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        this.UpdatePLVAtSumm(tran);
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        this.UpdateVAtSumm(tran);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }      
    }
}
