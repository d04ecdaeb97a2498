/*
 * Looks up the unit price last charged to the invoice account in txtInvoiceAcc for a product,
 * joining detail and header transactions and taking the newest by header modification time. The
 * price is rounded to decimalPlaces and returned as a string, with zero returned when nothing
 * usable is found or an exception occurs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        public string getProductLastRate(string strProdCode)
        {
            // Starting at zero means every exit, including the catch, yields "0.0000" unless a
            // usable price is found.
            decimal decUnitPrice = 0.0000m;
            try
            {

                string strUnitPriceQuery = "select TOP 1* from tblDetailTran ,  tblHeaderTran  where tblHeaderTran.strSopDocNo = tblDetailTran.strSopDocNo and strInvAccCode = @strInvAccCode and strDorrevikCode = @strDorrevikCode   order by tblHeaderTran.datModifiedOn desc";

                SqlParameter[] unitPriceParameters = new SqlParameter[]
                {
                    new SqlParameter("@strInvAccCode", (object)txtInvoiceAcc.Text ?? DBNull.Value),
                    new SqlParameter("@strDorrevikCode", (object)strProdCode ?? DBNull.Value)
                };

                DataSet dsUnitPrice = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strUnitPriceQuery, unitPriceParameters);


                if (dsUnitPrice != null)
                {
                    if (dsUnitPrice.Tables[0].Rows.Count > 0)
                    {
                        // Blank prices are checked before Convert.ToDecimal runs, and a stored
                        // zero counts as no price.
                        if (dsUnitPrice.Tables[0].Rows[0]["curUnitPrice"].ToString() != "" && Convert.ToDecimal(dsUnitPrice.Tables[0].Rows[0]["curUnitPrice"].ToString()) != 0)
                        {
                            decUnitPrice = Convert.ToDecimal(dsUnitPrice.Tables[0].Rows[0]["curUnitPrice"].ToString());
                            // With decimalPlaces 2, 12.345 becomes 12.35, not banker's 12.34.
                            decUnitPrice = Math.Round(decUnitPrice, decimalPlaces, MidpointRounding.AwayFromZero);
                        }

                    }
                }


                return decUnitPrice.ToString();
            }
            catch (Exception)
            {
                return decUnitPrice.ToString();

            }
        }
    }
}
