using DevExpress.XtraGrid.Views.Grid;

namespace ZalmeNia.Report_GridView
{
    /// <summary>
    /// The grid view of the program's report screens (stock report, movement list, ageing,
    /// audit trail, invoice/payment analysis). It is the DevExpress grid view as the report
    /// forms use it: they build its columns, appearance, print options, summaries and saved
    /// layouts themselves, so it adds no members of its own.
    /// </summary>
    public class CustomGridView : GridView
    {
    }
}
