using System;
using System.Data;
using Xunit;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Tests
{
    public class StockTests
    {
        [Fact]
        public void PurchaseRecommendation_OrdersWhatFreeStockLacksOfTheMinimum()
        {
            Company.Execute("insert into tblStockMst (strDorrevikCode, strDorrevikDesc, strUOM, strSuppCode) values ('RECA', 'Short product', 'EA', 'SUP1'), ('RECB', 'Stocked product', 'EA', 'SUP1')");
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curPhysicalQty, curQtyOnOrder, curAllocQty, curMinDorrevikQty) values ('RECA', 'WHOUSE', 5, 3, 2, 20), ('RECB', 'WHOUSE', 50, 0, 0, 20)");

            using (rptPeriodSummANDPurchaseRecommOptions options = new rptPeriodSummANDPurchaseRecommOptions { isPeriodSummRpt = false })
            {
                Company.Field<DevExpress.XtraEditors.TextEdit>(options, "txtProductFrom").Text = "RECA";
                Company.Field<DevExpress.XtraEditors.TextEdit>(options, "txtProductTo").Text = "RECB";
                Company.Field<DevExpress.XtraEditors.CheckEdit>(options, "chkOnlyToOrder").Checked = true;
                string range = null;
                object[] args = { range };
                DataTable rows = (DataTable)options.GetType().GetMethod("getPurchaseRecommendation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(options, args);

                Assert.Single(rows.Rows);
                Assert.Equal("RECA", rows.Rows[0]["strDorrevikCode"]);
                // Free stock 5 + 3 on order - 2 allocated = 6, so 14 more reach the minimum of 20.
                Assert.Equal(14m, Convert.ToDecimal(rows.Rows[0]["ActionQty"]));
            }
        }
    }
}
