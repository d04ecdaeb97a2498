namespace ZalmeNia.BussinessLogic
{
    using System;

    /// <summary>
    /// Stock quantity of one batch of a product, by expiry date: the shape of the batch-wise
    /// quantity list (Code, Batch, ExpiryDate, StockQty) built from the stock movements of the
    /// batch-tracked documents. Read-only, like the other query-shaped entities of the model.
    /// </summary>
    public class BatchWiseQty
    {
        public string Code { get; set; }
        public string Batch { get; set; }
        /// <summary>
        /// Null for a batch without an expiry date.
        /// </summary>
        public Nullable<System.DateTime> ExpiryDate { get; set; }
        /// <summary>
        /// Sum of the batch's movement quantities.
        /// </summary>
        public Nullable<decimal> StockQty { get; set; }
    }
}
