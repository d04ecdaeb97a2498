/*
 * Holds the heading settings of one layout: two titles, three analysis from/to code pairs, a scale
 * factor, and six column slots. Each slot has a field, a title and a width. The slots are numbered
 * properties rather than a collection, so a seventh column means new properties here.
 */
using System;

namespace ZalmeNia.BussinessLogic
{
    public class tblNlLayout
    { 
        public string strLayoutCode { get; set; } 
        public string strLayoutID { get; set; } 
        public string strMainTitle { get; set; } 
        public string strSecondTitle { get; set; } 
        public string strAnalCode1 { get; set; } 
        public string strAnalCode2 { get; set; } 
        public string strAnalCode3 { get; set; } 
        public string strAnalToCode1 { get; set; } 
        public string strAnalToCode2 { get; set; } 
        public string strAnalToCode3 { get; set; } 
        /// <summary>
        /// intScaleFactor has no default value, so an unset factor reads as null, not 1.
        /// </summary>
        public Int64? intScaleFactor { get; set; } 
        public string strColHead1Field { get; set; } 
        public string strColHead2Field { get; set; } 
        public string strColHead3Field { get; set; } 
        public string strColHead4Field { get; set; } 
        public string strColHead5Field { get; set; } 
        public string strColHead6Field { get; set; } 
        public string strColHead1Title { get; set; } 
        public string strColHead2Title { get; set; } 
        public string strColHead3Title { get; set; } 
        public string strColHead4Title { get; set; } 
        public string strColHead5Title { get; set; } 
        public string strColHead6Title { get; set; } 
        /// <summary>
        /// Despite their str prefix, these width properties are nullable 64-bit integers. They hold
        /// numbers, and unset widths read as null.
        /// </summary>
        public Int64? strColWidth1 { get; set; } 
        public Int64? strColWidth2 { get; set; } 
        public Int64? strColWidth3 { get; set; } 
        public Int64? strColWidth4 { get; set; } 
        public Int64? strColWidth5 { get; set; } 
        public Int64? strColWidth6 { get; set; } 
        public Int64? strColWidthDesc { get; set; } 
        public Int64? strColWidthNotes { get; set; } 
        public byte? intRecSource { get; set; }  
    }
}
