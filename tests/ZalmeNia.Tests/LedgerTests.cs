using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using ClosedXML.Excel;
using Xunit;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Tests
{
    public class LedgerTests
    {
        [Fact]
        public void AccountSummaryCorrection_RebuildsYearTotalsFromThePeriodSummary()
        {
            Company.Execute("delete from tblPeriodSummary where strNlAccCode = '4000'");
            Company.Execute("insert into tblPeriodSummary (strNlAccCode, intPeriod, intYearNo, curDr, curCr) values ('4000', 1, 2026, 10, 250)");
            Company.Execute("insert into tblPeriodSummary (strNlAccCode, intPeriod, intYearNo, curDr, curCr) values ('4000', 2, 2026, 5, 100)");
            Company.Execute("insert into tblPeriodSummary (strNlAccCode, intPeriod, intYearNo, curDr, curCr) values ('4000', 1, 2027, 0, 40)");
            Company.Execute("insert into tblAccountSummary (strNlAccCode, intYearNo, curYTDDr, curYTDCr) values ('4000', 2026, 999, 999)");

            Company.AnsweringDialogs(() => new TranscationCorrection().AccountSummaryCorrection());

            DataTable summary = Company.Query(Company.Conn, "select intYearNo, curYTDDr, curYTDCr from tblAccountSummary where strNlAccCode = '4000' order by intYearNo");
            Assert.Equal(2, summary.Rows.Count);
            Assert.Equal(15m, Convert.ToDecimal(summary.Rows[0]["curYTDDr"]));
            Assert.Equal(350m, Convert.ToDecimal(summary.Rows[0]["curYTDCr"]));
            Assert.Equal(40m, Convert.ToDecimal(summary.Rows[1]["curYTDCr"]));
        }

        [Fact]
        public void StockSummary_AddsMovementsAndTakesReversalsBackOut()
        {
            using (SqlConnection conn = new SqlConnection(Company.Conn))
            {
                conn.Open();
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    new SOPProperties { DORREVIKCode = "TESTSUM", WhCode = "WHOUSE", QtyReceived = 24, PhysicalQty = 24, FreeQty = 24, UserID = "SYSTEM", ModifiedOn = DateTime.Now }.AddDorrevikSummary(tran);
                    new SOPProperties { DORREVIKCode = "TESTSUM", WhCode = "WHOUSE", QtyIssued = 6, PhysicalQty = -6, FreeQty = -6, UserID = "SYSTEM", ModifiedOn = DateTime.Now }.AddDorrevikSummary(tran);
                    new SOPProperties { DORREVIKCode = "TESTSUM", WhCode = "WHOUSE", QtyIssued = -6, PhysicalQty = 6, FreeQty = 6, isDelete = true, UserID = "SYSTEM", ModifiedOn = DateTime.Now }.AddDorrevikSummary(tran);
                    tran.Commit();
                }
            }
            DataTable row = Company.Query(Company.Conn, "select curQtyReceived, curQtyIssued, curPhysicalQty, curFreeQty from tblDorrevikSummary where strDorrevikCode = 'TESTSUM' and strWhCode = 'WHOUSE'");
            Assert.Single(row.Rows);
            Assert.Equal(24m, Convert.ToDecimal(row.Rows[0]["curQtyReceived"]));
            Assert.Equal(0m, Convert.ToDecimal(row.Rows[0]["curQtyIssued"]));
            Assert.Equal(24m, Convert.ToDecimal(row.Rows[0]["curPhysicalQty"]));
            Assert.Equal(24m, Convert.ToDecimal(row.Rows[0]["curFreeQty"]));
        }

        [Fact]
        public void ExportToExcel_WritesTheHeaderAndEveryRow()
        {
            DataTable header = new DataTable();
            header.Columns.Add("Text");
            header.Rows.Add("Demo Company Ltd");
            DataTable data = new DataTable();
            data.Columns.Add("Account");
            data.Columns.Add("Balance", typeof(decimal));
            data.Rows.Add("1200", 150.25m);
            data.Rows.Add("4000", -80m);
            string file = Path.Combine(Path.GetTempPath(), "zalmenia-export-" + Guid.NewGuid().ToString("N") + ".xlsx");

            Assert.True(new NLAccListProperties().ExportToExel(header, data, file, "Nominal"));

            using (XLWorkbook book = new XLWorkbook(file))
            {
                IXLWorksheet sheet = book.Worksheet("Nominal");
                Assert.Equal("Demo Company Ltd", sheet.Cell(1, 1).GetString());
                Assert.Equal("Account", sheet.Cell(3, 1).GetString());
                Assert.Equal("1200", sheet.Cell(4, 1).GetString());
                Assert.Equal("-80", sheet.Cell(5, 2).GetString());
            }
        }
    }
}
