// Stand-in for DevExpress.Data (DevExpress WinForms suite): summary/sort enums and the event
// arguments the program's handlers take. Written from the callers.
using System;
using System.Linq;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs() { }
        public CustomSummaryEventArgs(int rowHandle, object fieldValue, CustomSummaryProcess process, object item)
        { RowHandle = rowHandle; FieldValue = fieldValue; SummaryProcess = process; Item = item; }
        public int RowHandle { get; set; }
        public object FieldValue { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object Item { get; set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public bool IsTotalSummary { get; set; } = true;
        public bool IsGroupSummary { get { return !IsTotalSummary; } }
        public int GroupRowHandle { get; set; }
        public int GroupLevel { get; set; }
        /// <summary>
        /// GetValue returns null unless GetValueHandler has been set, whereas the DevExpress class
        /// reads the named field of the row being summarised from the control that raised the
        /// event.
        /// </summary>
        public object GetValue(string fieldName) { return GetValueHandler?.Invoke(RowHandle, fieldName); }
        /// <summary>Set by the control that raises the event, so GetValue reads its rows.</summary>
        public Func<int, string, object> GetValueHandler { get; set; }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class CustomSummaryExistEventArgs : EventArgs
    {
        public CustomSummaryExistEventArgs(object item, bool isGroup) { Item = item; IsGroupSummary = isGroup; }
        public object Item { get; private set; }
        public bool IsGroupSummary { get; private set; }
        public bool IsTotalSummary { get { return !IsGroupSummary; } }
        public bool Exists { get; set; } = true;
        public int GroupRowHandle { get; set; }
        public int GroupLevel { get; set; }
    }
    public delegate void CustomSummaryExistEventHandler(object sender, CustomSummaryExistEventArgs e);

    public enum CollectionChangeAction { Add, Remove, Refresh }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, int.MinValue) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; private set; }
        public int ControllerRow { get; private set; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Linq
{
    public class GetQueryableEventArgs : EventArgs
    {
        public IQueryable QueryableSource { get; set; }
        public object Tag { get; set; }
        public string KeyExpression { get; set; }
        public bool AreSourceRowsThreadSafe { get; set; }
    }
    public delegate void GetQueryableEventHandler(object sender, GetQueryableEventArgs e);
}
