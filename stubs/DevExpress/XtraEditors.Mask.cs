// Stand-in for DevExpress.XtraEditors.Mask (DevExpress WinForms suite): the mask settings an
// editor keeps; written from how the program sets them.
using System;
using System.Globalization;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool BeepOnError { get; set; }
        public char PlaceHolder { get; set; } = '_';
        public CultureInfo Culture { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        /// <summary>
        /// Both calls do nothing in this stub, unlike DevExpress, where BeginUpdate holds back
        /// change notifications until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
}
