using System;
using System.Data;
using Xunit;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Tests
{
    public class StockReportTests
    {
        [Fact]
        public void QuantityDetailList_ReportsAProductWithoutLeadTimeWithItsSubTotal()
        {
            Company.Execute("insert into tblStockMst (strDorrevikCode, strDorrevikDesc, strUOM, strDorrevikType, strVatCode, lngPartsPerUnit, intLeadTime, fIsNonStock, fIsObsolete, fIsBatchRef, fIsBOM, fIsHidden) values ('SRQ1', 'No lead time', 'EA', 'R', 'S', 1, null, 0, 0, 0, 0, 0)");
            Company.Execute("insert into tblWhMst (strWhCode, strWhDesc) values ('SRWH2', 'Second store')");
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curPhysicalQty, curQtyOnOrder, curAllocQty) values ('SRQ1', 'WHOUSE', 6, 1, 0), ('SRQ1', 'SRWH2', 4, 0, 1)");

            DataTable report = null;
            using (rptFilterStock form = new rptFilterStock { Text = "Quantity Detail List-Options" })
            {
                form.Show();
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtProductFrom").Text = "SRQ1";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtProductTo").Text = "SRQ1";
                Company.Field<DevExpress.XtraEditors.CheckEdit>(form, "chkSubTotal").Checked = true;
                Assert.Empty(Company.AnsweringDialogs(() => report = ReportShown(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty))));
            }

            DataRow product = report.Select("[Product Code] = 'SRQ1'")[0];
            Assert.Equal(DBNull.Value, product["Lead Time"]);
            DataRow subTotal = report.Select("Description = 'Sub-Total - SRQ1'")[0];
            Assert.Equal("10", subTotal["Physical Stock"].ToString());
            Assert.Equal("1", subTotal["Quantity Allocated"].ToString());
        }

        /// <summary>Runs a step that opens the stock report grid modally, and returns the table it was given, closing it.</summary>
        private static DataTable ReportShown(Action step)
        {
            DataTable shown = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms)
                    {
                        rptgrdStokReport report = open as rptgrdStokReport;
                        if (report != null && report.Visible)
                        {
                            shown = report.dtRpt;
                            report.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                step();
            }
            return shown;
        }
    }
}
