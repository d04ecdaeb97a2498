using DevExpress.XtraGrid;

namespace ZalmeNia.Report_GridView
{
    /// <summary>
    /// The grid control of the program's report screens. Each report form places one
    /// CustomGridView in it as MainView (through ViewCollection) and binds its DataSource;
    /// like the view, it is the DevExpress grid control as the report forms use it.
    /// </summary>
    public class CustomGridControl : GridControl
    {
    }
}
