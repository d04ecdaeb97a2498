/*
 * Holds static state that EnterPOP shares across all its instances, plus two small context objects
 * that copy a focused grid line into a detail DataRow. A LineTotalContext reaches the form and the
 * current grid row through its LineDetailContext. For that reason lineContext, owner and drCurRow
 * must all be set before FillLineDetail runs.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar {
  public partial class EnterPOP : DevExpress.XtraEditors.XtraForm {
    private static int Keycnt = 0;
    public static string src = "";
    public static string selectedDoc = string.Empty;
    public static bool isFromSOP = false;
    public static bool isEditFromGrid = true;
    public static DataTable dsLineDetails = new DataTable();
    public static string curDocNo = string.Empty;
    public static bool isUpdateRate = false;
    public static string BankAccountReconcile = string.Empty;
    public static bool isFromBankReconcile = false;

    private sealed class LineDetailContext {
      public DataRow drCurRow;

      public DataSet dsstockDetl;
      public EnterPOP owner;

      public LineDetailContext() {
      }

      /// <summary>
      /// Takes the product group code from the first row of dsstockDetl's first table and passes it
      /// with "PG" to the owner's getNLAnalysis; dsstockDetl must hold at least one row.
      /// </summary>
      internal void SetNLAnalysis(DataRow r) {
        r["NLAnalysis"] = owner.getNLAnalysis("PG", dsstockDetl.Tables[0].Rows[0]["strPlProdGroupCode"].ToString());
      }
    }

    private sealed class LineTotalContext {
      public decimal gridTotal;
      public string NLAccCode;
      public LineDetailContext lineContext;

      public LineTotalContext() {
      }

      internal void FillLineDetail(DataRow r) {
        r["ProdCode"] = lineContext.drCurRow["Product"].ToString().Trim();
        r["ProdDesc"] = lineContext.drCurRow["Description"].ToString();
        // When tableEntry is 0, supplier, VAT code, quantity and settlement discount come from the
        // dsSetLineDetails row whose DocSrNo matches the focused grid row's curDocSrNo, and at
        // least one such row must exist. Otherwise they come from the form's text boxes and the
        // current grid row.
        if (EnterPOP.tableEntry == 0) {
          DataRow[] sourceRows = lineContext.owner.dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(lineContext.owner.grdvwPOP.GetRowCellValue(lineContext.owner.grdvwPOP.FocusedRowHandle, lineContext.owner.grdvwPOP.Columns["curDocSrNo"])).ToString());
          r["SuppCode"] = sourceRows[0]["SuppCode"].ToString();
          r["VatCode"] = sourceRows[0]["VatCode"].ToString();
          r["Quantity"] = sourceRows[0]["Quantity"].ToString();
          r["SetlDisc"] = sourceRows[0]["SetlDisc"].ToString();
        }
        else {
          r["SuppCode"] = lineContext.owner.txtDeliveryAcc.Text;
          r["VatCode"] = lineContext.drCurRow["VAT Code"].ToString();
          r["Quantity"] = lineContext.drCurRow["Quantity"].ToString();
          r["SetlDisc"] = lineContext.owner.txtSetlDisc.Text;
        }
        // Date, supplier reference and analysis code are written only when the form's matching
        // flag is on and the source value is non-empty; otherwise the target column is left as it
        // was.
        if (lineContext.owner.fIsDateRequired && lineContext.drCurRow["DeptDate"].ToString() != null && lineContext.drCurRow["DeptDate"].ToString() != "") {
          r["Date"] = lineContext.drCurRow["DeptDate"].ToString();
        }
        if (lineContext.owner.fIsSuppRefRequired && lineContext.drCurRow["SuppRef"].ToString() != null && lineContext.drCurRow["SuppRef"].ToString() != "") {
          r["SuppRef"] = lineContext.drCurRow["SuppRef"].ToString();
        }
        if (lineContext.owner.fIsAnalLabel && lineContext.owner.fIsAnalysisRequired && lineContext.drCurRow[lineContext.owner.lblAnalName.Text].ToString() != null && lineContext.drCurRow[lineContext.owner.lblAnalName.Text].ToString() != "") {
          r["AnalCode"] = lineContext.drCurRow[lineContext.owner.lblAnalName.Text].ToString();
        }
        r["GridTotal"] = Math.Round(this.gridTotal, lineContext.owner.CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
        // The VAT total leaves out this line's VAT: with grossVat 20.00 and VAT 5.00 it stores
        // 15.00. Both totals round away from zero, so 12.345 at 2 places becomes 12.35.
        r["GridVatTotal"] = Math.Round(lineContext.owner.grossVat - Convert.ToDecimal(lineContext.drCurRow["VAT"]), lineContext.owner.CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
        r["GridUnitPrice"] = lineContext.drCurRow["Rate"];
        r["DocSrNo"] = Convert.ToInt32(lineContext.drCurRow["curDocSrNo"]);
      }

      internal void SetNLAccCode(DataRow r) {
        r["NLAccCode"] = this.NLAccCode;
      }
    }
  }
}
