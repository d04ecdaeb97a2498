// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms suite): the settings objects
// ("Properties") of the editors, also used as grid column editors. Written from the callers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings and events shared by the editors that use them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            AppearanceDropDown = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel(this);
        }

        /// <summary>Raised when a setting that changes what the editor shows is set.</summary>
        internal event EventHandler PropertiesChanged;
        protected internal void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Every settings class here reports "TextEdit" because no subclass overrides this, whereas
        /// in DevExpress each repository item returns the name of its own editor type, such as
        /// "ComboBoxEdit" or "DateEdit".
        /// </summary>
        public virtual string EditorTypeName { get { return "TextEdit"; } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public AppearanceObject AppearanceDropDown { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public int EditValueChangedDelay { get; set; }
        public bool AllowMouseWheel { get; set; } = true;
        public DefaultBoolean AllowHtmlDraw { get; set; } = DefaultBoolean.Default;
        public bool AllowFocused { get; set; } = true;
        public ExceptionMode ExceptionMode { get; set; }
        public string NullText { get; set; } = "";

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event CancelEventHandler Validating;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;

        internal void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseKeyUp(object sender, KeyEventArgs e) { KeyUp?.Invoke(sender, e); }
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        internal void RaiseEnter(object sender, EventArgs e) { Enter?.Invoke(sender, e); }
        internal void RaiseLeave(object sender, EventArgs e) { Leave?.Invoke(sender, e); }
        internal void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
        internal void RaiseDoubleClick(object sender, EventArgs e) { DoubleClick?.Invoke(sender, e); }
        internal void RaiseMouseDown(object sender, MouseEventArgs e) { MouseDown?.Invoke(sender, e); }
        internal void RaiseMouseUp(object sender, MouseEventArgs e) { MouseUp?.Invoke(sender, e); }
        internal void RaiseValidating(object sender, CancelEventArgs e) { Validating?.Invoke(sender, e); }
        internal object RaiseParseEditValue(object sender, object value)
        {
            if (ParseEditValue == null) return value;
            ConvertEditValueEventArgs e = new ConvertEditValueEventArgs(value);
            ParseEditValue(sender, e);
            return e.Value;
        }

        /// <summary>
        /// BeginInit does nothing here, and EndInit only raises PropertiesChanged; setters called
        /// between the two still raise PropertiesChanged at once.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
        /// <summary>
        /// BeginUpdate does nothing in this stub, unlike DevExpress, where it holds back change
        /// notifications until EndUpdate. Here every setter called in between still raises
        /// PropertiesChanged right away, and EndUpdate raises it once more.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { OnPropertiesChanged(); }

        /// <summary>Makes an editor that uses these settings (grid cells edit through it).</summary>
        public virtual BaseEdit CreateEditor() { TextEdit e = new TextEdit(); if (this is RepositoryItemTextEdit) e.SetProperties(this); else e.Properties.ReadOnly = ReadOnly; return e; }

        /// <summary>Text shown for a value by an editor with these settings.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            string text;
            if (editValue == null || editValue == DBNull.Value) text = NullText ?? "";
            else if (DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(DisplayFormat.FormatString)) text = DisplayFormat.GetDisplayText(editValue);
            else text = FormatByMask(editValue);
            if (CustomDisplayText != null)
            {
                CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(editValue, text);
                CustomDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }
        public string GetDisplayText(FormatInfo format, object editValue)
        {
            if (format != null && !string.IsNullOrEmpty(format.FormatString)) return format.GetDisplayText(editValue);
            return GetDisplayText(editValue);
        }
        internal virtual string FormatByMask(object editValue) { return Convert.ToString(editValue); }

        public virtual void Assign(RepositoryItem item)
        {
            // Only ReadOnly, NullText and the type and format string of both formats are copied
            // here, plus what the overrides add. DevExpress Assign copies the item's other
            // settings as well, so appearances, events and the remaining options stay as they were
            // on this item.
            ReadOnly = item.ReadOnly;
            NullText = item.NullText;
            DisplayFormat.FormatType = item.DisplayFormat.FormatType;
            DisplayFormat.FormatString = item.DisplayFormat.FormatString;
            EditFormat.FormatType = item.EditFormat.FormatType;
            EditFormat.FormatString = item.EditFormat.FormatString;
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        CharacterCasing casing;
        int maxLength;
        char passwordChar;
        public RepositoryItemTextEdit() { Mask = new MaskProperties(); }
        public MaskProperties Mask { get; private set; }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnPropertiesChanged(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public bool ValidateOnEnterKey { get; set; }
        /// <summary>
        /// HideSelection is typed HorzAlignment in this stub, whereas in DevExpress it is a bool.
        /// </summary>
        public HorzAlignment HideSelection { get; set; }
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }
        public override BaseEdit CreateEditor() { TextEdit e = new TextEdit(); e.SetProperties(this); return e; }

        internal override string FormatByMask(object editValue)
        {
            if (Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask) && editValue is IFormattable f
                && (Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret))
            {
                try { return f.ToString(Mask.EditMask, Mask.Culture ?? CultureInfo.CurrentCulture); }
                catch (FormatException) { }
            }
            return base.FormatByMask(editValue);
        }

        string charMaskSource;
        System.Text.RegularExpressions.Regex charMask;
        string allowedChars;

        /// <summary>Whether a typed character can be part of the text the mask allows.</summary>
        internal bool AcceptsChar(char c)
        {
            // The stub judges each typed character on its own against a rough reading of the mask.
            // The DevExpress mask engine works on the whole text, so characters this accepts can
            // still give text the real mask rejects, and the reverse.
            if (ReadOnly) return false;
            switch (Mask.MaskType)
            {
                case MaskType.Numeric:
                    NumberFormatInfo nf = (Mask.Culture ?? CultureInfo.CurrentCulture).NumberFormat;
                    return char.IsDigit(c) || c == '-' || nf.NumberDecimalSeparator.IndexOf(c) >= 0 || nf.NumberGroupSeparator.IndexOf(c) >= 0;
                case MaskType.RegEx:
                case MaskType.Regular:
                    PrepareMask();
                    if (charMask != null) return charMask.IsMatch(c.ToString());
                    if (allowedChars != null) return allowedChars.IndexOf(c) >= 0;
                    return true;
            }
            return true;
        }

        void PrepareMask()
        {
            string m = Mask.EditMask ?? "";
            if (m == charMaskSource) return;
            charMaskSource = m;
            charMask = null;
            allowedChars = null;
            // one character class repeated: each typed character must belong to it
            System.Text.RegularExpressions.Match cls = System.Text.RegularExpressions.Regex.Match(m, @"^(\[(?:\\.|[^\]])+\])(?:[*+?]|\{\d+(?:,\d*)?\})?$");
            if (cls.Success)
            {
                try { charMask = new System.Text.RegularExpressions.Regex("^" + cls.Groups[1].Value + "$"); } catch (ArgumentException) { }
                return;
            }
            // digit patterns with separators (dates, periods, sort codes): digits and those separators
            if (m.Contains("[0-9]") || m.Contains("\\d") || m.Contains("[123]"))
            {
                string lit = "";
                foreach (char ch in m) if ((ch == '/' || ch == '-' || ch == '.' || ch == ':') && lit.IndexOf(ch) < 0) lit += ch;
                if (System.Text.RegularExpressions.Regex.IsMatch(m, @"^[0-9\[\]\(\)\|\?\*\+\{\},/\-\.:d\\]*$")) allowedChars = "0123456789" + lit;
            }
        }

        /// <summary>Value the editor holds for the text typed (numbers for numeric masks).</summary>
        internal object ParseText(string text)
        {
            if (Mask.MaskType == MaskType.Numeric)
            {
                if (string.IsNullOrWhiteSpace(text)) return null;
                decimal d;
                if (decimal.TryParse(text, NumberStyles.Any, Mask.Culture ?? CultureInfo.CurrentCulture, out d)) return d;
            }
            return text;
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemTextEdit t = item as RepositoryItemTextEdit;
            if (t == null) return;
            Mask.EditMask = t.Mask.EditMask;
            Mask.MaskType = t.Mask.MaskType;
            Mask.UseMaskAsDisplayFormat = t.Mask.UseMaskAsDisplayFormat;
            CharacterCasing = t.CharacterCasing;
            MaxLength = t.MaxLength;
            PasswordChar = t.PasswordChar;
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            // one button to start with (the editors built on this one have buttons of their own kinds)
            if (GetType() == typeof(RepositoryItemButtonEdit)) Buttons.AddInitial(new EditorButton());
            Buttons.Changed += delegate { OnPropertiesChanged(); };
        }
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Both events fire together on one call here. In DevExpress, ButtonPressed fires when
            // the mouse button goes down on an editor button, and ButtonClick fires on the click.
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }
        public override BaseEdit CreateEditor() { ButtonEdit e = new ButtonEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public ShowDropDown ShowDropDown { get; set; }
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public DefaultBoolean ShowPopupShadow { get; set; }
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Closed;
        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
        internal bool RaiseQueryPopUp(object sender) { CancelEventArgs e = new CancelEventArgs(); QueryPopUp?.Invoke(sender, e); return !e.Cancel; }
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); Closed?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.Changed += delegate { OnPropertiesChanged(); };
        }
        public ComboBoxItemCollection Items { get; private set; }
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
        public bool AutoComplete { get; set; } = true;
        public bool CaseSensitiveSearch { get; set; }
        public bool ImmediatePopup { get; set; }
        public bool HighlightedItemStyle { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object sender)
        {
            SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
            SelectedValueChanged?.Invoke(sender, EventArgs.Empty);
        }
        public override BaseEdit CreateEditor() { ComboBoxEdit e = new ComboBoxEdit(); e.SetProperties(this); return e; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemComboBox c = item as RepositoryItemComboBox;
            if (c == null) return;
            Items.Clear();
            Items.AddRange(c.Items);
        }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public override BaseEdit CreateEditor() { MRUEdit e = new MRUEdit(); e.SetProperties(this); return e; }
    }


    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public bool ImmediatePopup { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }
        public event ProcessNewValueEventHandler ProcessNewValue;

        internal IList GetList()
        {
            if (dataSource == null) return null;
            object list = ListBindingHelper.GetList(dataSource);
            return list as IList;
        }
        internal PropertyDescriptor GetProperty(IList list, string member)
        {
            if (list == null || string.IsNullOrEmpty(member)) return null;
            return ListBindingHelper.GetListItemProperties(list).Find(member, true);
        }
        internal object GetItemValue(IList list, object item, string member)
        {
            PropertyDescriptor pd = GetProperty(list, member);
            return pd == null ? item : pd.GetValue(item);
        }
        /// <summary>Index of the row whose ValueMember equals the key, or -1.</summary>
        public int GetIndexByKeyValue(object key)
        {
            IList list = GetList();
            if (list == null || key == null || key == DBNull.Value) return -1;
            for (int i = 0; i < list.Count; i++)
                if (SameValue(GetItemValue(list, list[i], ValueMember), key)) return i;
            return -1;
        }
        internal static bool SameValue(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a == DBNull.Value || b == DBNull.Value) return false;
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture).Trim(), Convert.ToString(b, CultureInfo.InvariantCulture).Trim(), StringComparison.OrdinalIgnoreCase);
        }
        public object GetDisplayValueByKeyValue(object key)
        {
            IList list = GetList();
            int i = GetIndexByKeyValue(key);
            return i < 0 ? null : GetItemValue(list, list[i], string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember);
        }
        public object GetKeyValueByDisplayValue(object display)
        {
            IList list = GetList();
            if (list == null) return null;
            string member = string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember;
            for (int i = 0; i < list.Count; i++)
                if (SameValue(GetItemValue(list, list[i], member), display)) return GetItemValue(list, list[i], ValueMember);
            return null;
        }
        public object GetDataSourceRowByKeyValue(object key)
        {
            IList list = GetList();
            int i = GetIndexByKeyValue(key);
            if (i < 0) return null;
            object row = list[i];
            return row is System.Data.DataRowView v ? v : row;
        }
        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            IList list = GetList();
            if (list == null || rowIndex < 0 || rowIndex >= list.Count) return null;
            return GetItemValue(list, list[rowIndex], fieldName);
        }
        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue == DBNull.Value) return NullText ?? "";
            if (GetList() == null) return Convert.ToString(editValue);
            object d = GetDisplayValueByKeyValue(editValue);
            return d == null ? (NullText ?? "") : Convert.ToString(d);
        }
        internal bool RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(sender, e); return e.Handled; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns = new LookUpColumnInfoCollection(); }
        public LookUpColumnInfoCollection Columns { get; private set; }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int AutoSearchColumnIndex { get; set; }
        public bool HeaderClickMode { get; set; }
        public void PopulateColumns()
        {
            Columns.Clear();
            IList list = GetList();
            if (list == null) return;
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(list)) Columns.Add(new LookUpColumnInfo(pd.Name));
        }
        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, where it makes the editor finish its
        /// initialization at once.
        /// </summary>
        public void ForceInitialize() { }
        public override BaseEdit CreateEditor() { LookUpEdit e = new LookUpEdit(); e.SetProperties(this); return e; }
    }

    /// <summary>Lookup with a search box; shown as a lookup.</summary>
    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override BaseEdit CreateEditor() { LookUpEditBase e = new LookUpEditBase(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            CalendarTimeProperties = new RepositoryItemTimeEdit();
            VistaTimeProperties = new RepositoryItemTimeEdit();
            MinValue = DateTime.MinValue;
            MaxValue = DateTime.MinValue;
        }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public bool ShowToday { get; set; } = true;
        public bool ShowClear { get; set; } = true;
        /// <summary>The value that stands for no date (a DateTime or DBNull.Value); it shows as NullText.</summary>
        public object NullDate { get; set; } = DateTime.MinValue;
        public bool ShowWeekNumbers { get; set; }
        public DevExpress.XtraEditors.Repository.CalendarView CalendarView { get; set; }
        public override BaseEdit CreateEditor() { DateEdit e = new DateEdit(); e.SetProperties(this); return e; }

        /// <summary>The .NET format string the editor shows dates with.</summary>
        internal string DateFormat
        {
            get
            {
                if (!string.IsNullOrEmpty(DisplayFormat.FormatString)) return DisplayFormat.FormatString;
                bool dateMask = Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret || Mask.MaskType == MaskType.None;
                if (dateMask && !string.IsNullOrEmpty(Mask.EditMask)) return Mask.EditMask;
                return "d";
            }
        }
        public override string GetDisplayText(object editValue)
        {
            if (editValue is DateTime dt)
            {
                if (NullDate is DateTime nd && dt == nd) return NullText ?? "";
                string f = DateFormat;
                try { return f.Contains("{") ? string.Format(f, dt) : dt.ToString(f); } catch (FormatException) { return dt.ToShortDateString(); }
            }
            return base.GetDisplayText(editValue);
        }
    }

    public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public bool ShowToday { get; set; } = true;
        public bool ShowClear { get; set; } = true;
        public override BaseEdit CreateEditor() { TimeEdit e = new TimeEdit(); e.SetProperties(this); return e; }
    }

    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
        public HorzAlignment GlyphVAlignment { get; set; }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); CheckStateChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public bool FullFocusRect { get; set; }
        public override BaseEdit CreateEditor() { CheckEdit e = new CheckEdit(); e.SetProperties(this); return e; }
        public override string GetDisplayText(object editValue) { return IsChecked(editValue) ? "Checked" : "Unchecked"; }
        internal bool IsChecked(object value)
        {
            if (value == null || value == DBNull.Value) return false;
            if (RepositoryItemLookUpEditBase.SameValue(value, ValueChecked)) return true;
            if (value is bool b) return b;
            if (value is IConvertible && !(value is string)) { try { return Convert.ToDecimal(value) != 0; } catch { } }
            bool r;
            return bool.TryParse(Convert.ToString(value), out r) && r;
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue, increment = 1;
        public decimal MinValue { get { return minValue; } set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnPropertiesChanged(); } }
        public decimal Increment { get { return increment; } set { increment = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get; set; } = true;
        public event EventHandler Spin;
        public override BaseEdit CreateEditor() { SpinEdit e = new SpinEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public int Precision { get; set; } = 6;
        public bool ShowCloseButton { get; set; }
        public override BaseEdit CreateEditor() { CalcEdit e = new CalcEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public int LinesCount { get; set; }
        public override BaseEdit CreateEditor() { MemoEdit e = new MemoEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemMemoEdit
    {
        public bool ShowIcon { get; set; }
        public override BaseEdit CreateEditor() { MemoExEdit e = new MemoExEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.Changed += delegate { OnPropertiesChanged(); };
        }
        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get; set; }
        public bool EnableFocusRect { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
        public override BaseEdit CreateEditor() { RadioGroup e = new RadioGroup(); e.SetProperties(this); return e; }
        public override string GetDisplayText(object editValue)
        {
            int i = Items.GetItemIndexByValue(editValue);
            return i < 0 ? Convert.ToString(editValue) : Items[i].Description;
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public override BaseEdit CreateEditor() { PictureEdit e = new PictureEdit(); e.SetProperties(this); return e; }
    }

    /// <summary>
    /// No CreateEditor override here, so the inherited RepositoryItemButtonEdit one builds a
    /// ButtonEdit, whereas in DevExpress this item makes an ImageEdit.
    /// </summary>
    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public bool SingleClick { get; set; }
        public string Caption { get; set; }
        public event DevExpress.XtraEditors.Controls.OpenLinkEventHandler OpenLink;
        public override BaseEdit CreateEditor() { HyperLinkEdit e = new HyperLinkEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public override BaseEdit CreateEditor() { ProgressBarControl e = new ProgressBarControl(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public int MarqueeAnimationSpeed { get; set; } = 100;
        public bool ShowTitle { get; set; }
        public override BaseEdit CreateEditor() { MarqueeProgressBarControl e = new MarqueeProgressBarControl(); e.SetProperties(this); return e; }
    }

    /// <summary>Repository of editors a grid or tree shares.</summary>
    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
        public int Add(RepositoryItem item) { return List.Add(item); }
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) List.Add(i); }
        public bool Contains(RepositoryItem item) { return List.Contains(item); }
        public void Remove(RepositoryItem item) { List.Remove(item); }
    }

    public class PersistentRepository : Component
    {
        public PersistentRepository() { Items = new RepositoryItemCollection(); }
        public PersistentRepository(IContainer container) : this() { if (container != null) container.Add(this); }
        public RepositoryItemCollection Items { get; private set; }
    }
}
