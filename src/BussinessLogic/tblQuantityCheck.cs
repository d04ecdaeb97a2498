/*
 * Holds one row of a quantity check: row number, user, transaction type, product, reference
 * document, warehouse, moved quantity, master move number and a validity marker.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public partial class tblQuantityCheck
    {
        /// <summary>
        /// The row number is a non-nullable long and starts at 0 on a new instance.
        /// </summary>
        public long lngRowNum { get; set; }
        public string strUserID { get; set; }
        public string strTranType { get; set; }
        public string strProdCode { get; set; }
        public string strRefDocNo { get; set; }
        public string strWhCode { get; set; }
        public Nullable<decimal> curMoveQty { get; set; }
        public Nullable<long> intMasterMoveNo { get; set; }
        /// <summary>
        /// This is Nullable&lt;byte&gt;, so null stays distinct from 0.
        /// </summary>
        public Nullable<byte> fIsvalidRow { get; set; }
    }
}
