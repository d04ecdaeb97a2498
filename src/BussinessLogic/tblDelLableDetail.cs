/*
 * Holds one line of a delivery label as settable properties with no logic: label number, document
 * number and type, a strDorrevikCode, quantities, a package number, a print flag and a row id.
 */
namespace ZalmeNia.BussinessLogic
{
    using System;

    public class tblDelLableDetail
    {
        public string strLableNo { get; set; }
        public string strSOPDocNo { get; set; }
        public string strDocType { get; set; }
        public string strDorrevikCode { get; set; }
        /// <summary>
        /// Both quantities are nullable longs, so whole units only and null stays apart from 0.
        /// </summary>
        public Nullable<long> intAutoQty { get; set; }
        public Nullable<long> intQty { get; set; }
        public string strPkgNo { get; set; }
        /// <summary>
        /// A Nullable&lt;bool&gt; here, while tblDelLableMst.fIsPrint is a Nullable&lt;byte&gt;;
        /// copying between them needs a conversion.
        /// </summary>
        public Nullable<bool> fIsPrint { get; set; }
        /// <summary>
        /// Non-nullable long, so it reads 0 until set.
        /// </summary>
        public long intDelLableDetsId { get; set; }
    }
}
