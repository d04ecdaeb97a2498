// Stand-in for DevExpress.XtraEditors (DevExpress WinForms suite): each editor is a control that
// hosts the nearest Windows Forms control (TextBox, ComboBox, DateTimePicker, CheckBox, ...) and
// keeps its settings in "Properties". Written from how the program uses the editors.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// The editors here are each an outer control that hosts one Windows Forms control and takes
    /// its settings from a repository item: ApplyProperties copies the settings onto the inner
    /// control, and UpdateDisplay shows the current value there. A value typed or picked in the
    /// inner control comes back through SetEditValue, which raises EditValueChanging and
    /// EditValueChanged first on the item and then on the editor. The updating counter is raised
    /// while the code itself writes to the inner control, so the inner control's change events do
    /// not feed back into the value.
    /// </summary>
    public enum VistaCalendarViewStyle { Default = 0, MonthView = 1, YearView = 2, YearsGroupView = 4, CenturyView = 8, Animation = 16 }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LineLocation { Default, Top, Bottom, Left, Right, Center }
    public enum LineOrientation { Default, Horizontal, Vertical }

    /// <summary>Base of all editors: an outer control around one Windows Forms control.</summary>
    [DefaultEvent("EditValueChanged")]
    public class BaseEdit : Control, ISupportInitialize
    {
        RepositoryItem properties;
        object editValue;
        protected Control inner;
        protected int updating;

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, true);
            // tabbing reaches the inner control directly; the outer one only passes focus on
            base.TabStop = false;
            properties = CreateRepositoryItem();
            properties.PropertiesChanged += OnPropertiesChangedHandler;
            inner = CreateInnerControl();
            if (inner != null)
            {
                inner.Dock = DockStyle.Fill;
                Controls.Add(inner);
                HookInner(inner);
            }
            Size = DefaultEditSize;
        }

        protected virtual Size DefaultEditSize { get { return new Size(100, 20); } }

        // a multi-line inner control can keep its first height until the outer one lays out again
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); PerformLayout(); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible) PerformLayout(); }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        protected virtual Control CreateInnerControl() { return null; }

        protected void HookInner(Control c)
        {
            c.KeyDown += InnerKeyDown;
            c.KeyUp += (s, e) => { properties.RaiseKeyUp(this, e); OnKeyUp(e); };
            c.KeyPress += (s, e) => { properties.RaiseKeyPress(this, e); OnKeyPress(e); };
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.MouseMove += (s, e) => OnMouseMove(e);
            c.MouseEnter += (s, e) => OnMouseEnter(e);
            c.MouseLeave += (s, e) => OnMouseLeave(e);
            c.GotFocus += (s, e) => OnGotFocus(e);
            c.LostFocus += (s, e) => OnLostFocus(e);
            c.Validating += (s, e) => { XtraForm f = FindForm() as XtraForm; if (f != null && f.FocusPutBackInto(this)) e.Cancel = true; };
        }

        void InnerKeyDown(object sender, KeyEventArgs e)
        {
            // the settings' (repository item's) handlers run first, as in a grid cell
            properties.RaiseKeyDown(this, e);
            if (!e.Handled) OnKeyDown(e);
            // Mono hands Tab and Shift+Tab to the text box instead of moving the focus: move it here
            if (!e.Handled && (e.KeyData == Keys.Tab || e.KeyData == (Keys.Tab | Keys.Shift)) && !InplaceType
                && !(sender is TextBoxBase box && box.AcceptsTab))
            {
                if (MoveFocus(e.KeyData == Keys.Tab)) { e.Handled = true; e.SuppressKeyPress = true; }
            }
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && e.Modifiers == Keys.None && AllowEnterMove)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                MoveFocus(true);
            }
        }
        protected virtual bool AllowEnterMove { get { return true; } }

        /// <summary>Focuses the next (or previous) tab stop outside this editor.</summary>
        bool MoveFocus(bool forward)
        {
            Control top = (Control)FindForm() ?? Parent;
            if (top == null) return false;
            Control c = this;
            for (int guard = 0; guard < 100000; guard++)
            {
                c = top.GetNextControl(c, forward);
                if (c == null) { c = top.GetNextControl(null, forward); if (c == null) return false; }
                if (c == this) return false;
                if (Contains(c) || !c.CanSelect || !c.TabStop || !c.Visible) continue;
                if (c is RadioButton rb && !rb.Checked && rb.Parent != null && rb.Parent.Controls.OfType<RadioButton>().Any(o => o.Checked)) continue;
                c.Focus();
                return true;
            }
            return false;
        }


        void OnPropertiesChangedHandler(object sender, EventArgs e) { if (updating == 0) ApplyProperties(); }

        /// <summary>The settings object (repository item) of this editor.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }

        internal void SetProperties(RepositoryItem item)
        {
            if (item == null || item == properties) return;
            properties.PropertiesChanged -= OnPropertiesChangedHandler;
            properties = item;
            properties.PropertiesChanged += OnPropertiesChangedHandler;
            ApplyProperties();
        }

        protected virtual void ApplyProperties() { UpdateDisplay(); }

        /// <summary>Shows editValue in the inner control.</summary>
        protected virtual void UpdateDisplay() { }

        [Bindable(true), DefaultValue(null)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        public object OldEditValue { get; private set; }

        /// <summary>Sets the value; when display is true the inner control is refreshed.</summary>
        protected internal bool SetEditValue(object value, bool display)
        {
            // an equal value is still kept as set (120m after 120.0000m shows as 120)
            if (SameEditValue(editValue, value)) { editValue = value; if (display) UpdateDisplay(); return false; }
            ChangingEventArgs ce = new ChangingEventArgs(editValue, value);
            OnEditValueChanging(ce);
            if (ce.Cancel) { UpdateDisplay(); return false; }
            OldEditValue = editValue;
            editValue = ce.NewValue;
            IsModified = true;
            if (display) UpdateDisplay();
            OnEditValueChanged();
            return true;
        }

        static bool SameEditValue(object a, object b)
        {
            if (a == null && b == null) return true;
            if (a == null || b == null) return false;
            return a.GetType() == b.GetType() && a.Equals(b);
        }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            properties.RaiseEditValueChanging(this, e);
            EditValueChanging?.Invoke(this, e);
        }

        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        /// <summary>
        /// Nothing in this stub raises InvalidValue. DevExpress raises it when validation of the
        /// editor fails.
        /// </summary>
        public event InvalidValueExceptionEventHandler InvalidValue;

        public override string Text
        {
            get { return inner != null ? inner.Text : base.Text; }
            set { if (inner != null) inner.Text = value; else base.Text = value; }
        }

        bool entered;
        // focus passes from this control to the inner one; the chain must raise Enter only once
        protected override void OnEnter(EventArgs e) { if (entered) return; entered = true; base.OnEnter(e); properties.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e) { if (!entered) return; entered = false; base.OnLeave(e); properties.RaiseLeave(this, e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.RaiseDoubleClick(this, e); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); properties.RaiseMouseDown(this, e); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); properties.RaiseMouseUp(this, e); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); if (!e.Cancel) properties.RaiseValidating(this, e); }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (inner != null && inner.CanFocus && !inner.Focused && !inner.ContainsFocus) inner.Focus();
        }

        public new bool Focused { get { return base.Focused || ContainsFocus; } }
        public new bool TabStop { get { return inner != null ? inner.TabStop : base.TabStop; } set { if (inner != null) { inner.TabStop = value; base.TabStop = false; } else base.TabStop = value; } }

        public bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }
        /// <summary>
        /// MenuManager and StyleController are only stored in this stub. DevExpress applies a style
        /// controller's appearance and look-and-feel to the editor, and nothing here reads either
        /// value.
        /// </summary>
        public object MenuManager { get; set; }
        public StyleController StyleController { get; set; }
        public bool InplaceType { get; set; }
        public virtual bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }

        string errorText = "";
        /// <summary>
        /// In this stub, ErrorText only sets a plain tooltip on the outer control, and only when
        /// the text is not empty, and no error icon is drawn. DevExpress shows an error icon beside
        /// the editor with the text as its hint, and removes the icon when the text is cleared.
        /// </summary>
        public string ErrorText
        {
            get { return errorText; }
            set
            {
                errorText = value ?? "";
                if (errorText.Length > 0 && !string.IsNullOrEmpty(errorText)) ErrorTip.SetToolTip(this, errorText);
            }
        }
        static ToolTip errorTip;
        static ToolTip ErrorTip { get { return errorTip ?? (errorTip = new ToolTip()); } }
        /// <summary>
        /// ErrorImage, ErrorIcon and ErrorIconAlignment are only stored in this stub and are never
        /// drawn. DevExpress uses them for the error icon that ErrorText shows.
        /// </summary>
        public Image ErrorImage { get; set; }
        public Image ErrorIcon { get; set; }
        public ErrorIconAlignment ErrorIconAlignment { get; set; }

        public virtual void SelectAll() { }
        public virtual void DeselectAll() { }
        /// <summary>Takes the key that opened this editor in a grid cell (for editors without a text box).</summary>
        internal virtual void TypeFirstChar(char c) { }
        public virtual void Reset() { EditValue = null; }
        public bool DoValidate() { return Validate(); }
        public bool Validate()
        {
            CancelEventArgs e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }
        public virtual void RefreshEditValue() { UpdateDisplay(); }
        /// <summary>
        /// The message argument is ignored in this stub. Only the editor's key-down handling runs,
        /// so no character reaches the text box the way DevExpress delivers a forwarded key to its
        /// editor.
        /// </summary>
        public void SendKey(object message, KeyEventArgs e) { InnerKeyDown(this, e); }

        public void BeginInit() { updating++; }
        public void EndInit() { if (--updating <= 0) { updating = 0; ApplyProperties(); } }

        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get { return properties.LookAndFeel; } }
        /// <summary>
        /// SuperTip, ToolTip, ToolTipTitle, ToolTipIconType and ToolTipController are only stored
        /// in this stub, so no hint appears over the editor. DevExpress shows these as the editor's
        /// hint.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public BorderStyles BorderStyle { get { return properties.BorderStyle; } set { properties.BorderStyle = value; } }
        public virtual string EditorTypeName { get { return properties.EditorTypeName; } }

        /// <summary>Text the editor shows for its value.</summary>
        public virtual string DisplayText { get { return Text; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing) properties.PropertiesChanged -= OnPropertiesChangedHandler;
            base.Dispose(disposing);
        }
    }

    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    /// <summary>Single-line text editor on a TextBox.</summary>
    public class TextEdit : BaseEdit
    {
        protected TextBoxBase TextBox { get { return inner as TextBoxBase; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        protected override Control CreateInnerControl()
        {
            TextBox t = new TextBox();
            t.TextChanged += (s, e) => InnerTextChanged();
            t.Leave += (s, e) => { if (updating == 0) UpdateDisplay(); };
            return t;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        protected virtual void InnerTextChanged()
        {
            if (updating > 0) return;
            updating++;
            try { SetEditValue(Properties.ParseText(inner.Text), false); }
            finally { updating--; }
            OnTextChanged(EventArgs.Empty);
        }

        protected override void ApplyProperties()
        {
            TextBox t = inner as TextBox;
            if (t != null)
            {
                RepositoryItemTextEdit p = Properties;
                t.ReadOnly = p.ReadOnly;
                t.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
                t.CharacterCasing = p.CharacterCasing;
                if (p.PasswordChar != '\0') t.PasswordChar = p.PasswordChar;
                t.UseSystemPasswordChar = p.UseSystemPasswordChar;
                HorzAlignment h = p.Appearance.TextOptions.HAlignment;
                t.TextAlign = h == HorzAlignment.Far ? HorizontalAlignment.Right : h == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
                if (p.Appearance.Options.UseBackColor && !p.Appearance.BackColor.IsEmpty) t.BackColor = p.Appearance.BackColor;
                if (p.Appearance.Options.UseForeColor && !p.Appearance.ForeColor.IsEmpty) t.ForeColor = p.Appearance.ForeColor;
                if (p.Appearance.Options.UseFont) t.Font = p.Appearance.Font;
            }
            base.ApplyProperties();
        }

        protected override void UpdateDisplay()
        {
            if (inner == null) return;
            string text = inner.ContainsFocus && EditValue != null && !(EditValue is string) ? Properties.GetDisplayText(Properties.EditFormat, EditValue) : Properties.GetDisplayText(EditValue);
            if (inner.ContainsFocus && EditValue is string) text = (string)EditValue;
            if (inner.Text == text) return;
            // text put in while the user types (a handler rewriting or a mask formatting it) keeps
            // the caret after the same letters and digits, so the next key goes where it went
            int kept = TextBox != null && inner.ContainsFocus ? TextBox.Text.Substring(0, Math.Min(TextBox.SelectionStart, TextBox.TextLength)).Count(char.IsLetterOrDigit) : -1;
            updating++;
            try { inner.Text = text; }
            finally { updating--; }
            if (kept >= 0)
            {
                int at = 0;
                for (; at < text.Length && kept > 0; at++) if (char.IsLetterOrDigit(text[at])) kept--;
                TextBox.Select(at, 0);
            }
            OnTextChanged(EventArgs.Empty);
        }

        public override string Text
        {
            get { return inner.Text; }
            set { EditValue = Properties.ParseText(value ?? ""); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && !char.IsControl(e.KeyChar) && !Properties.AcceptsChar(e.KeyChar)) e.Handled = true;
            // a numeric mask's decimal separator typed again moves the caret past the one shown
            string sep = (Properties.Mask.Culture ?? CultureInfo.CurrentCulture).NumberFormat.NumberDecimalSeparator;
            int shown = TextBox == null || Properties.Mask.MaskType != MaskType.Numeric || sep != e.KeyChar.ToString() ? -1 : TextBox.Text.IndexOf(sep);
            if (!e.Handled && shown >= 0 && !TextBox.SelectedText.Contains(sep)) { TextBox.Select(shown + sep.Length, 0); e.Handled = true; }
        }

        public override void SelectAll() { TextBox?.SelectAll(); }
        public override void DeselectAll() { TextBox?.DeselectAll(); }
        public void Select(int start, int length) { TextBox?.Select(start, length); }
        public void ScrollToCaret() { TextBox?.ScrollToCaret(); }
        public int SelectionStart { get { return TextBox?.SelectionStart ?? 0; } set { if (TextBox != null) TextBox.SelectionStart = value; } }
        public int SelectionLength { get { return TextBox?.SelectionLength ?? 0; } set { if (TextBox != null) TextBox.SelectionLength = value; } }
        public string SelectedText { get { return TextBox?.SelectedText ?? ""; } set { if (TextBox != null) TextBox.SelectedText = value; } }
        public bool CanUndo { get { return TextBox?.CanUndo ?? false; } }
        public void Undo() { TextBox?.Undo(); }
        public void Copy() { TextBox?.Copy(); }
        public void Paste() { TextBox?.Paste(); }
        public void Cut() { TextBox?.Cut(); }
        public int MaxLength { get { return Properties.MaxLength; } set { Properties.MaxLength = value; } }
        /// <summary>The text box the user types in.</summary>
        public TextBoxBase MaskBox { get { return TextBox; } }
        public string[] Lines { get { return TextBox?.Lines ?? new string[0]; } set { Text = string.Join(Environment.NewLine, value); } }
    }

    /// <summary>Text editor with buttons that raise ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        Panel buttonPanel;
        string buttonSignature;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
        /// <summary>
        /// The buttons this class builds call only PerformClick, which raises ButtonClick. Nothing
        /// in this stub raises ButtonPressed, which DevExpress raises as soon as a button is
        /// pressed down.
        /// </summary>
        public event ButtonPressedEventHandler ButtonPressed { add { Properties.ButtonPressed += value; } remove { Properties.ButtonPressed -= value; } }

        /// <summary>Buttons the editor draws itself (the combo arrow of a dropdown belongs to its ComboBox).</summary>
        protected virtual bool ShowsButton(EditorButton b) { return b.Visible; }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            RepositoryItemButtonEdit p = Properties;
            TextBox t = inner as TextBox;
            if (t != null && p.TextEditStyle != TextEditStyles.Standard) t.ReadOnly = true;
            string signature = "";
            foreach (EditorButton eb in p.Buttons)
                if (ShowsButton(eb)) signature += eb.GetHashCode() + ":" + eb.Kind + ":" + eb.Caption + ":" + eb.Enabled + ":" + eb.Width + ":" + (eb.Image != null) + ";";
            if (buttonPanel != null && signature == buttonSignature) return;
            buttonSignature = signature;
            if (buttonPanel == null)
            {
                buttonPanel = new Panel();
                buttonPanel.Dock = DockStyle.Right;
                Controls.Add(buttonPanel);
            }
            foreach (Control old in buttonPanel.Controls.Cast<Control>().ToArray()) old.Dispose();
            buttonPanel.Controls.Clear();
            int width = 0;
            for (int i = p.Buttons.Count - 1; i >= 0; i--)
            {
                EditorButton eb = p.Buttons[i];
                if (!ShowsButton(eb)) continue;
                Button b = new Button();
                b.Text = eb.Caption ?? "";
                b.Image = eb.Image ?? (string.IsNullOrEmpty(eb.Caption) ? ButtonGlyph(eb.Kind) : null);
                b.Width = eb.Width > 0 ? eb.Width : 20;
                b.Dock = DockStyle.Right;
                b.TabStop = false;
                b.Enabled = eb.Enabled;
                b.FlatStyle = FlatStyle.Flat;
                b.Margin = Padding.Empty;
                b.Padding = Padding.Empty;
                b.UseMnemonic = false;
                b.Click += (s, e) => PerformClick(eb);
                buttonPanel.Controls.Add(b);
                width += b.Width;
            }
            buttonPanel.Width = width;
            buttonPanel.Visible = width > 0;
        }

        /// <summary>A small drawn glyph for a predefined button kind.</summary>
        static Image ButtonGlyph(ButtonPredefines kind)
        {
            Bitmap bmp = new Bitmap(12, 12);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen pen = new Pen(Color.Black, 1.6f))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                switch (kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: case ButtonPredefines.SpinDown:
                        g.FillPolygon(Brushes.Black, new[] { new Point(2, 4), new Point(10, 4), new Point(6, 9) }); break;
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp:
                        g.FillPolygon(Brushes.Black, new[] { new Point(2, 8), new Point(10, 8), new Point(6, 3) }); break;
                    case ButtonPredefines.Plus: g.DrawLine(pen, 2, 6, 10, 6); g.DrawLine(pen, 6, 2, 6, 10); break;
                    case ButtonPredefines.Minus: g.DrawLine(pen, 2, 6, 10, 6); break;
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear:
                        g.DrawLine(pen, 3, 3, 9, 9); g.DrawLine(pen, 9, 3, 3, 9); break;
                    case ButtonPredefines.Search: g.DrawEllipse(pen, 2, 2, 6, 6); g.DrawLine(pen, 7, 7, 10, 10); break;
                    case ButtonPredefines.Glyph: break;
                    default:
                        for (int x = 2; x <= 10; x += 4) g.FillRectangle(Brushes.Black, x - 1, 8, 2, 2);
                        break;
                }
            }
            return bmp;
        }

        public void PerformClick(EditorButton button)
        {
            if (!Enabled) return;
            Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }
    }

    /// <summary>Base of editors with a dropdown.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
        /// <summary>
        /// In this stub, QueryPopUp is asked only from ShowPopup. A dropdown the user opens
        /// directly raises Popup with no QueryPopUp first and cannot be cancelled. Nothing here
        /// raises Closed, which DevExpress raises after the popup has closed.
        /// </summary>
        public event CancelEventHandler QueryPopUp { add { Properties.QueryPopUp += value; } remove { Properties.QueryPopUp -= value; } }
        public event CloseUpEventHandler CloseUp { add { Properties.CloseUp += value; } remove { Properties.CloseUp -= value; } }
        public event EventHandler Closed { add { Properties.Closed += value; } remove { Properties.Closed -= value; } }
        protected override bool ShowsButton(EditorButton b)
        {
            return b.Visible && b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown && b.Kind != ButtonPredefines.Down;
        }
        /// <summary>
        /// ShowPopup, ClosePopup and IsPopupOpen work only when the inner control is a ComboBox.
        /// For DateEdit and CalcEdit they do nothing and report no open popup, whereas DevExpress
        /// opens the calendar or calculator.
        /// </summary>
        public virtual void ShowPopup() { ComboBox c = inner as ComboBox; if (c != null && Properties.RaiseQueryPopUp(this)) c.DroppedDown = true; }
        public virtual void ClosePopup() { ComboBox c = inner as ComboBox; if (c != null) c.DroppedDown = false; }
        public bool IsPopupOpen { get { ComboBox c = inner as ComboBox; return c != null && c.DroppedDown; } }
        protected override bool AllowEnterMove { get { return !IsPopupOpen; } }

        protected void HookCombo(ComboBox c)
        {
            c.DropDown += (s, e) => Properties.RaisePopup(this);
            c.DropDownClosed += (s, e) => Properties.RaiseCloseUp(this, new CloseUpEventArgs(true) { Value = EditValue });
        }
    }

    /// <summary>Combo box editor on a ComboBox; EditValue is the chosen item (or the typed text).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        protected ComboBox Combo { get { return (ComboBox)inner; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        protected override Control CreateInnerControl()
        {
            ComboBox c = new ComboBox();
            c.FormattingEnabled = false;
            c.SelectedIndexChanged += (s, e) => ComboSelectedIndexChanged();
            c.TextChanged += (s, e) => InnerTextChanged();
            // a list-only combo shown as DropDown (to show a value not in its list) takes no typing
            c.KeyPress += (s, e) => { if (c.DropDownStyle == ComboBoxStyle.DropDown && ListOnly) e.Handled = true; };
            HookCombo(c);
            return c;
        }

        bool ListOnly { get { return Properties.TextEditStyle != TextEditStyles.Standard || Properties.ReadOnly; } }

        /// <summary>DropDownList where only list items are taken, unless the program has set a value
        /// that is not in the list: a DropDownList cannot show it, so it is shown as DropDown.</summary>
        ComboBoxStyle StyleFor(int index)
        {
            return !ListOnly || (index < 0 && Properties.GetDisplayText(EditValue) != "") ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }
        public event EventHandler SelectedValueChanged { add { Properties.SelectedValueChanged += value; } remove { Properties.SelectedValueChanged -= value; } }

        int lastIndex = -1;
        /// <summary>Set while the items change: the index that follows is kept unannounced, as only a
        /// new value raises SelectedIndexChanged (the program clears and refills a combo's items
        /// with its value unchanged, its handler reading the items it expects).</summary>
        bool itemsChanging;

        void ComboSelectedIndexChanged()
        {
            if (updating > 0) return;
            int i = Combo.SelectedIndex;
            if (i >= 0 && i < Properties.Items.Count)
            {
                updating++;
                try { SetEditValue(Properties.Items[i], false); }
                finally { updating--; }
            }
            RaiseIndexChange();
        }

        void RaiseIndexChange()
        {
            int i = SelectedIndex;
            if (i == lastIndex) return;
            lastIndex = i;
            if (!itemsChanging) Properties.RaiseSelectedIndexChanged(this);
        }

        protected override void InnerTextChanged()
        {
            if (updating > 0) return;
            if (Combo.DropDownStyle == ComboBoxStyle.DropDownList) return;
            string text = Combo.Text;
            int i = FindItem(text);
            updating++;
            try { SetEditValue(i >= 0 ? Properties.Items[i] : (object)text, false); }
            finally { updating--; }
            OnTextChanged(EventArgs.Empty);
            RaiseIndexChange();
        }

        int FindItem(object value)
        {
            if (value == null || value == DBNull.Value) return -1;
            ComboBoxItemCollection items = Properties.Items;
            for (int i = 0; i < items.Count; i++) if (Equals(items[i], value)) return i;
            string s = Convert.ToString(value);
            for (int i = 0; i < items.Count; i++) if (string.Equals(Convert.ToString(items[i]), s, StringComparison.Ordinal)) return i;
            return -1;
        }

        protected override void ApplyProperties()
        {
            ComboBox c = Combo;
            RepositoryItemComboBox p = Properties;
            updating++;
            try
            {
                c.DropDownStyle = StyleFor(FindItem(EditValue));
                c.MaxDropDownItems = Math.Max(1, Math.Min(100, p.DropDownRows));
                // items usually grow by Add: keep the common start and add the rest
                int common = 0, shown = c.Items.Count, wanted = p.Items.Count;
                while (common < shown && common < wanted && (ReferenceEquals(c.Items[common], p.Items[common]) || Equals(c.Items[common], p.Items[common]))) common++;
                if (common < shown || common < wanted)
                {
                    c.BeginUpdate();
                    if (common < shown)
                    {
                        if (common == 0) c.Items.Clear();
                        else for (int i = shown - 1; i >= common; i--) c.Items.RemoveAt(i);
                    }
                    for (int i = common; i < wanted; i++) c.Items.Add(p.Items[i] ?? "");
                    c.EndUpdate();
                }
                c.Enabled = true;
            }
            finally { updating--; }
            itemsChanging = true;
            try { base.ApplyProperties(); }
            finally { itemsChanging = false; }
        }

        protected override void UpdateDisplay()
        {
            ComboBox c = Combo;
            updating++;
            try
            {
                int i = FindItem(EditValue);
                ComboBoxStyle style = StyleFor(i);
                if (c.DropDownStyle != style) c.DropDownStyle = style;
                if (c.SelectedIndex != i) c.SelectedIndex = i;
                if (i < 0 && c.DropDownStyle != ComboBoxStyle.DropDownList)
                {
                    string text = Properties.GetDisplayText(EditValue);
                    if (c.Text != text) c.Text = text;
                }
            }
            finally { updating--; }
            OnTextChanged(EventArgs.Empty);
            RaiseIndexChange();
        }

        public override string Text
        {
            get { return Combo.SelectedIndex >= 0 ? Convert.ToString(Combo.SelectedItem) : Combo.DropDownStyle == ComboBoxStyle.DropDownList ? Properties.GetDisplayText(EditValue) : Combo.Text; }
            set
            {
                int i = FindItem(value);
                EditValue = i >= 0 ? Properties.Items[i] : (object)value;
            }
        }

        public int SelectedIndex
        {
            get { return FindItem(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; }
            // as a ComboBox's SelectedItem: a value the list doesn't hold leaves the selection as it is
            // (the sales entry clears its price code with SelectedItem = 0, which no item is)
            set { int i = FindItem(value); if (i >= 0) EditValue = Properties.Items[i]; else if (value == null || value == DBNull.Value) EditValue = null; }
        }

        public override void SelectAll() { if (Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.SelectAll(); }
        /// <summary>With no text editor the whole shown text is the selection: it reads as the chosen
        /// item's text, and setting it chooses the item with that text.</summary>
        public new string SelectedText
        {
            get { return Combo.DropDownStyle == ComboBoxStyle.DropDownList ? Text : Combo.SelectedText; }
            set { if (Combo.DropDownStyle == ComboBoxStyle.DropDownList) Text = value; else Combo.SelectedText = value; }
        }
        public new int SelectionStart { get { return Combo.SelectionStart; } set { Combo.SelectionStart = value; } }
        public new int SelectionLength { get { return Combo.SelectionLength; } set { Combo.SelectionLength = value; } }
        protected override bool AllowEnterMove { get { return !Combo.DroppedDown; } }
    }

    /// <summary>
    /// In this stub, MRUEdit behaves as a plain ComboBoxEdit and never adds entered text to its
    /// items. DevExpress adds each newly entered value to the list.
    /// </summary>
    public class MRUEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMRUEdit(); }
    }

    /// <summary>
    /// This stub draws no images and keeps ComboBoxEdit's rule that EditValue is the chosen item
    /// itself.
    /// </summary>
    public class ImageComboBoxEdit : ComboBoxEdit { }

    /// <summary>Lookup editor on a ComboBox: shows DisplayMember of the data source, EditValue is the ValueMember.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        protected ComboBox Combo { get { return (ComboBox)inner; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        protected override Control CreateInnerControl()
        {
            ComboBox c = new ComboBox();
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            c.SelectedIndexChanged += (s, e) => ComboSelectedIndexChanged();
            HookCombo(c);
            return c;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        IList shownList;

        void ComboSelectedIndexChanged()
        {
            if (updating > 0) return;
            int i = Combo.SelectedIndex;
            IList list = Properties.GetList();
            if (list == null || i < 0 || i >= list.Count) return;
            updating++;
            try { SetEditValue(Properties.GetItemValue(list, list[i], Properties.ValueMember), false); }
            finally { updating--; }
            OnTextChanged(EventArgs.Empty);
        }

        protected override void ApplyProperties()
        {
            RepositoryItemLookUpEditBase p = Properties;
            ComboBox c = Combo;
            updating++;
            try
            {
                IList list = p.GetList();
                c.BeginUpdate();
                c.Items.Clear();
                if (list != null)
                {
                    string member = string.IsNullOrEmpty(p.DisplayMember) ? p.ValueMember : p.DisplayMember;
                    for (int i = 0; i < list.Count; i++) c.Items.Add(Convert.ToString(p.GetItemValue(list, list[i], member)));
                }
                c.EndUpdate();
                shownList = list;
                c.MaxDropDownItems = Math.Max(1, Math.Min(100, p.DropDownRows));
            }
            finally { updating--; }
            base.ApplyProperties();
        }

        protected override void UpdateDisplay()
        {
            ComboBox c = Combo;
            if (shownList != Properties.GetList() || (shownList != null && shownList.Count != c.Items.Count)) { ApplyProperties(); return; }
            updating++;
            try
            {
                int i = Properties.GetIndexByKeyValue(EditValue);
                if (i >= c.Items.Count) i = -1;
                if (c.SelectedIndex != i) c.SelectedIndex = i;
            }
            finally { updating--; }
            OnTextChanged(EventArgs.Empty);
        }

        public override string Text
        {
            get { return Properties.GetDisplayText(EditValue); }
            set
            {
                object key = Properties.GetKeyValueByDisplayValue(value);
                EditValue = key;
            }
        }

        /// <summary>Index of the selected row of the data source.</summary>
        public int ItemIndex
        {
            get { return Properties.GetIndexByKeyValue(EditValue); }
            set
            {
                IList list = Properties.GetList();
                EditValue = list != null && value >= 0 && value < list.Count ? Properties.GetItemValue(list, list[value], Properties.ValueMember) : null;
            }
        }

        public object GetColumnValue(string fieldName)
        {
            int i = ItemIndex;
            return i < 0 ? null : Properties.GetDataSourceValue(fieldName, i);
        }

        public object GetSelectedDataRow()
        {
            int i = ItemIndex;
            IList list = Properties.GetList();
            return i < 0 || list == null ? null : list[i];
        }

        public override void SelectAll() { }
        protected override bool AllowEnterMove { get { return !Combo.DroppedDown; } }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
    }

    /// <summary>Date editor on a DateTimePicker; EditValue is a DateTime or null.</summary>
    public class DateEdit : PopupBaseEdit
    {
        static readonly DateTime MinPicker = new DateTime(1753, 1, 1);
        protected DateTimePicker Picker { get { return (DateTimePicker)inner; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        protected override Control CreateInnerControl()
        {
            DateTimePicker d = new TypingPicker { Owner = this };
            d.Format = DateTimePickerFormat.Custom;
            d.ValueChanged += (s, e) => PickerChanged();
            d.CloseUp += (s, e) => { if (EditValue == null) PickerChanged(); Properties.RaiseCloseUp(this, new CloseUpEventArgs(true) { Value = EditValue }); };
            // an empty date opens its calendar on today's date and takes it, as the picker raises no
            // change when today is chosen there (Mono raises no CloseUp either)
            d.DropDown += (s, e) => { if (EditValue == null && !Properties.ReadOnly) TakeToday(); Properties.RaisePopup(this); };
            d.KeyDown += (s, e) =>
            {
                if ((e.KeyCode == Keys.Delete || (e.KeyCode == Keys.D0 && e.Control)) && !Properties.ReadOnly && Properties.AllowNullInput != DefaultBoolean.False)
                { EditValue = null; e.Handled = true; }
            };
            return d;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        /// <summary>An empty picker shows no parts to type into: a digit typed there first takes today's
        /// date and selects its first part; a date separator moves on to the next part.</summary>
        class TypingPicker : DateTimePicker
        {
            internal DateEdit Owner;
            protected override void OnKeyPress(KeyPressEventArgs e)
            {
                if (char.IsDigit(e.KeyChar) && Owner.EditValue == null && !Owner.Properties.ReadOnly)
                {
                    Owner.TakeToday();
                    base.OnKeyDown(new KeyEventArgs(Keys.Right));
                }
                else if (e.KeyChar == '/' || e.KeyChar == '.' || e.KeyChar == '-')
                {
                    base.OnKeyDown(new KeyEventArgs(Keys.Right));
                    e.Handled = true;
                    return;
                }
                base.OnKeyPress(e);
            }
            internal void Type(char c) { OnKeyPress(new KeyPressEventArgs(c)); }
        }

        internal override void TypeFirstChar(char c) { ((TypingPicker)Picker).Type(c); }

        void TakeToday()
        {
            if (Picker.Value != DateTime.Today) Picker.Value = DateTime.Today; else PickerChanged();
        }

        void PickerChanged()
        {
            if (updating > 0) return;
            if (Properties.ReadOnly) { UpdateDisplay(); return; }
            DateTime v = Picker.Value;
            string f = PickerFormat;
            if (f.IndexOf('H') < 0 && f.IndexOf('h') < 0) v = v.Date;
            updating++;
            try { SetEditValue(v, false); }
            finally { updating--; }
            UpdateDisplay();
        }

        string PickerFormat
        {
            get
            {
                string f = Properties.DateFormat;
                if (f.StartsWith("{0:") && f.EndsWith("}")) f = f.Substring(3, f.Length - 4);
                DateTimeFormatInfo di = CultureInfo.CurrentCulture.DateTimeFormat;
                switch (f)
                {
                    case "d": return di.ShortDatePattern;
                    case "D": return di.LongDatePattern;
                    case "y": case "Y": return di.YearMonthPattern;
                    case "M": case "m": return di.MonthDayPattern;
                    case "g": return di.ShortDatePattern + " " + di.ShortTimePattern;
                    case "G": return di.ShortDatePattern + " " + di.LongTimePattern;
                    case "t": return di.ShortTimePattern;
                    case "T": return di.LongTimePattern;
                }
                return f;
            }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
        }

        protected override void UpdateDisplay()
        {
            DateTimePicker d = Picker;
            updating++;
            try
            {
                d.Enabled = true;
                object v = EditValue;
                if (v is DateTime dt && dt >= MinPicker && dt <= DateTimePicker.MaximumDateTime)
                {
                    d.CustomFormat = PickerFormat;
                    if (d.Value != dt) d.Value = dt;
                }
                else d.CustomFormat = " ";
            }
            finally { updating--; }
            // TextChanged is raised only when the shown text changes, so a handler that puts back
            // the same text does not raise it again.
            string t = Text;
            if (t != shownText) { shownText = t; OnTextChanged(EventArgs.Empty); }
        }
        string shownText;

        public DateTime DateTime
        {
            get { object v = EditValue; if (v is DateTime dt) return dt; return v == null || v == DBNull.Value ? DateTime.MinValue : ToDate(v); }
            set { EditValue = value; }
        }

        static DateTime ToDate(object v)
        {
            try { return Convert.ToDateTime(v); } catch { return DateTime.MinValue; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                object v = value;
                if (v == DBNull.Value) v = null;
                else if (v is string s) v = ParseDate(s);
                base.EditValue = v;
            }
        }

        object ParseDate(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return null;
            DateTime dt;
            if (DateTime.TryParseExact(s.Trim(), PickerFormat, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out dt)) return dt;
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out dt)) return dt;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out dt)) return dt;
            return null;
        }

        public override string Text
        {
            get { return EditValue == null ? "" : Properties.GetDisplayText(EditValue); }
            set { EditValue = value; }
        }
        public override void SelectAll() { }
    }

    public class TimeEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        protected override Control CreateInnerControl()
        {
            DateTimePicker d = new DateTimePicker();
            d.Format = DateTimePickerFormat.Time;
            d.ShowUpDown = true;
            d.ValueChanged += (s, e) => { if (updating == 0) SetEditValue(d.Value, false); };
            return d;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }
        public DateTime Time { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }
        protected override void UpdateDisplay()
        {
            DateTimePicker d = (DateTimePicker)inner;
            updating++;
            try { if (EditValue is DateTime t && t >= new DateTime(1753, 1, 1)) d.Value = t; }
            finally { updating--; }
        }
    }

    /// <summary>Check box editor on a CheckBox; EditValue is ValueChecked/ValueUnchecked.</summary>
    [DefaultEvent("CheckedChanged")]
    public class CheckEdit : BaseEdit
    {
        protected CheckBox Box { get { return (CheckBox)inner; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        protected override Size DefaultEditSize { get { return new Size(75, 19); } }
        protected override Control CreateInnerControl()
        {
            CheckBox c = new CheckBox();
            c.CheckedChanged += (s, e) => BoxChanged();
            return c;
        }
        public CheckEdit() { SetEditValue(false, true); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        bool lastChecked;

        void BoxChanged()
        {
            if (updating > 0) return;
            if (Properties.ReadOnly) { UpdateDisplay(); return; }
            updating++;
            try { SetEditValue(Box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked, false); }
            finally { updating--; }
            RaiseChecked();
        }

        void RaiseChecked()
        {
            bool c = Box.Checked;
            if (c == lastChecked) return;
            lastChecked = c;
            if (c && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control o in Parent.Controls)
                    if (o != this && o is CheckEdit ce && ce.Properties.RadioGroupIndex == Properties.RadioGroupIndex && ce.Checked) ce.Checked = false;
            Properties.RaiseCheckedChanged(this);
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ApplyProperties()
        {
            RepositoryItemCheckEdit p = Properties;
            CheckBox b = Box;
            b.Text = p.Caption;
            b.AutoCheck = !p.ReadOnly;
            b.CheckAlign = p.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : p.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            if (p.GlyphAlignment == HorzAlignment.Far) b.TextAlign = ContentAlignment.MiddleRight;
            if (p.Appearance.Options.UseForeColor && !p.Appearance.ForeColor.IsEmpty) b.ForeColor = p.Appearance.ForeColor;
            if (p.Appearance.Options.UseFont) b.Font = p.Appearance.Font;
            base.ApplyProperties();
        }

        protected override void UpdateDisplay()
        {
            updating++;
            try { bool c = Properties.IsChecked(EditValue); if (Box.Checked != c) Box.Checked = c; }
            finally { updating--; }
            RaiseChecked();
        }

        public bool Checked
        {
            get { return Box.Checked; }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }

        /// <summary>
        /// In this stub, an Indeterminate state sets the editor unchecked, and Box.CheckState is
        /// only ever checked or unchecked. DevExpress can hold the grayed state when grayed values
        /// are allowed.
        /// </summary>
        public CheckState CheckState
        {
            get { return Box.CheckState; }
            set { Checked = value == CheckState.Checked; }
        }

        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }
    }

    /// <summary>Numeric editor on a NumericUpDown; EditValue is a decimal.</summary>
    public class SpinEdit : BaseEdit
    {
        protected NumericUpDown Spin { get { return (NumericUpDown)inner; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        protected override Control CreateInnerControl()
        {
            NumericUpDown n = new NumericUpDown();
            n.Minimum = -1000000000000m;
            n.Maximum = 1000000000000m;
            n.ValueChanged += (s, e) => { if (updating == 0) { updating++; try { SetEditValue(n.Value, false); } finally { updating--; } } };
            n.TextChanged += (s, e) => OnTextChanged(e);
            return n;
        }
        public SpinEdit() { SetEditValue(0m, true); }
        public event EventHandler ValueChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ValueChanged?.Invoke(this, EventArgs.Empty); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        protected override void ApplyProperties()
        {
            RepositoryItemSpinEdit p = Properties;
            NumericUpDown n = Spin;
            updating++;
            try
            {
                if (p.MinValue == 0 && p.MaxValue == 0) { n.Minimum = -1000000000000m; n.Maximum = 1000000000000m; }
                else { n.Minimum = Math.Min(p.MinValue, p.MaxValue); n.Maximum = Math.Max(p.MinValue, p.MaxValue); }
                n.Increment = p.Increment;
                n.ReadOnly = p.ReadOnly;
                n.InterceptArrowKeys = !p.ReadOnly;
                n.DecimalPlaces = p.IsFloatValue ? DecimalsOf(p) : 0;
                HorzAlignment h = p.Appearance.TextOptions.HAlignment;
                n.TextAlign = h == HorzAlignment.Near ? HorizontalAlignment.Left : h == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Right;
            }
            finally { updating--; }
            base.ApplyProperties();
        }

        static int DecimalsOf(RepositoryItemSpinEdit p)
        {
            string m = p.Mask.EditMask ?? "";
            if (m.Length >= 2 && (m[0] == 'n' || m[0] == 'N' || m[0] == 'f' || m[0] == 'F')) { int d; if (int.TryParse(m.Substring(1), out d)) return Math.Min(d, 10); }
            int dot = m.IndexOf('.');
            if (dot >= 0) return Math.Min(10, m.Length - dot - 1);
            return 0;
        }

        protected override void UpdateDisplay()
        {
            NumericUpDown n = Spin;
            updating++;
            try
            {
                decimal v = Value;
                if (v < n.Minimum) v = n.Minimum;
                if (v > n.Maximum) v = n.Maximum;
                if (n.Value != v) n.Value = v;
            }
            finally { updating--; }
        }

        public decimal Value
        {
            get { object v = EditValue; if (v == null || v == DBNull.Value) return 0m; try { return Convert.ToDecimal(v); } catch { return 0m; } }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                object v = value;
                if (v is string s) { decimal d; v = decimal.TryParse(s, out d) ? d : 0m; }
                else if (v != null && v != DBNull.Value && !(v is decimal)) { try { v = Convert.ToDecimal(v); } catch { v = 0m; } }
                base.EditValue = v;
            }
        }

        public override string Text { get { return Spin.Text; } set { EditValue = value; } }
        public override void SelectAll() { Spin.Select(0, Spin.Text.Length); }
    }

    /// <summary>Calculator editor: a numeric text editor.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        /// <summary>
        /// This stub has no calculator dropdown: the editor is a text box whose text is read as a
        /// current-culture decimal. Empty text becomes 0, and text that does not parse stays as the
        /// string value. DevExpress opens a calculator from the editor's button.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }
        protected override void InnerTextChanged()
        {
            if (updating > 0) return;
            decimal d;
            updating++;
            try { SetEditValue(string.IsNullOrWhiteSpace(inner.Text) ? (object)0m : decimal.TryParse(inner.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : (object)inner.Text, false); }
            finally { updating--; }
            OnTextChanged(EventArgs.Empty);
        }
        public decimal Value
        {
            get { object v = EditValue; if (v == null || v == DBNull.Value) return 0m; try { return Convert.ToDecimal(v); } catch { return 0m; } }
            set { EditValue = value; }
        }
        public override string Text
        {
            get { return inner.Text; }
            set { decimal d; EditValue = decimal.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : (object)value; }
        }
    }

    /// <summary>Multi-line text editor on a TextBox.</summary>
    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        protected override Size DefaultEditSize { get { return new Size(100, 96); } }
        protected override Control CreateInnerControl()
        {
            TextBox t = (TextBox)base.CreateInnerControl();
            t.Multiline = true;
            t.AutoSize = false;
            t.AcceptsReturn = true;
            t.ScrollBars = ScrollBars.Vertical;
            return t;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            TextBox t = inner as TextBox;
            if (t != null) { t.ScrollBars = Properties.ScrollBars; t.WordWrap = Properties.WordWrap; t.AcceptsReturn = Properties.AcceptsReturn; t.AcceptsTab = Properties.AcceptsTab; }
        }
        protected override bool AllowEnterMove { get { return false; } }
    }

    /// <summary>
    /// In this stub, MemoExEdit is the plain multi-line MemoEdit. DevExpress shows a one-line
    /// editor that opens the memo text in a popup.
    /// </summary>
    public class MemoExEdit : MemoEdit { }

    /// <summary>Radio buttons on a panel; EditValue is the Value of the chosen item.</summary>
    [DefaultEvent("SelectedIndexChanged")]
    public class RadioGroup : BaseEdit
    {
        protected Panel Panel { get { return (Panel)inner; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        protected override Control CreateInnerControl() { return new Panel(); }
        protected override Size DefaultEditSize { get { return new Size(100, 96); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }

        int lastIndex = -1;
        RadioButton[] buttons = new RadioButton[0];

        protected override void ApplyProperties()
        {
            Panel p = Panel;
            RepositoryItemRadioGroup props = Properties;
            updating++;
            try
            {
                p.SuspendLayout();
                p.Controls.Clear();
                int n = props.Items.Count;
                buttons = new RadioButton[n];
                int cols = props.Columns > 0 ? props.Columns : (p.Width > p.Height * 2 ? n : 1);
                if (cols < 1) cols = 1;
                int rows = (n + cols - 1) / cols;
                if (rows < 1) rows = 1;
                int w = Math.Max(20, (p.Width - 4) / cols), h = Math.Max(18, (p.Height - 4) / rows);
                for (int i = 0; i < n; i++)
                {
                    RadioGroupItem item = props.Items[i];
                    RadioButton b = new RadioButton();
                    b.Text = item.Description;
                    b.Enabled = item.Enabled;
                    b.AutoCheck = !props.ReadOnly;
                    b.Bounds = new Rectangle(2 + (i % cols) * w, 2 + (i / cols) * h, w, Math.Min(h, 24));
                    b.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    int index = i;
                    b.CheckedChanged += (s, e) => { if (updating == 0 && b.Checked) SelectedIndex = index; };
                    HookInner(b);
                    buttons[i] = b;
                    p.Controls.Add(b);
                }
                p.ResumeLayout();
            }
            finally { updating--; }
            base.ApplyProperties();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (buttons.Length > 0 && updating == 0) ApplyProperties();
        }

        int selIndex = -2;

        /// <summary>Index shown: kept while it matches the value (items may share a value, e.g. null).</summary>
        int CurrentIndex
        {
            get
            {
                if (selIndex >= 0 && selIndex < Properties.Items.Count && Equals(Properties.Items[selIndex].Value, EditValue)) return selIndex;
                if (selIndex == -1 && EditValue == null && selIndexExplicit) return -1;
                return Properties.Items.GetItemIndexByValue(EditValue);
            }
        }
        bool selIndexExplicit;

        protected override void UpdateDisplay()
        {
            int index = CurrentIndex;
            selIndex = index;
            updating++;
            try { for (int i = 0; i < buttons.Length; i++) buttons[i].Checked = i == index; }
            finally { updating--; }
            if (index != lastIndex) { lastIndex = index; Properties.RaiseSelectedIndexChanged(this); }
        }

        public int SelectedIndex
        {
            get { return CurrentIndex; }
            set
            {
                int i = value >= 0 && value < Properties.Items.Count ? value : -1;
                selIndex = i;
                selIndexExplicit = true;
                if (!SetEditValue(i >= 0 ? Properties.Items[i].Value : null, true)) UpdateDisplay();
            }
        }

        public override string Text
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i].Description : ""; }
            set { for (int i = 0; i < Properties.Items.Count; i++) if (Properties.Items[i].Description == value) { SelectedIndex = i; return; } }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            int i = SelectedIndex;
            if (i >= 0 && i < buttons.Length) buttons[i].Focus();
            else if (buttons.Length > 0) buttons[0].Focus();
        }
    }

    /// <summary>Picture editor on a PictureBox; EditValue is the image (or its bytes).</summary>
    public class PictureEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        protected override Control CreateInnerControl() { return new PictureBox(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        public Image Image { get { return ((PictureBox)inner).Image; } set { EditValue = value; } }
        protected override void ApplyProperties()
        {
            PictureBox b = (PictureBox)inner;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: b.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: b.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: b.SizeMode = PictureBoxSizeMode.Normal; break;
            }
            base.ApplyProperties();
        }
        protected override void UpdateDisplay()
        {
            PictureBox b = (PictureBox)inner;
            object v = EditValue;
            if (v is Image i) b.Image = i;
            else if (v is byte[] bytes && bytes.Length > 0)
            {
                try { b.Image = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { b.Image = null; }
            }
            else b.Image = null;
        }
    }

    /// <summary>
    /// In this stub, HyperLinkEdit is a plain ButtonEdit: clicking the text opens nothing and no
    /// link styling is applied. DevExpress raises OpenLink and starts the link when it is clicked.
    /// </summary>
    public class HyperLinkEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }
    }

    /// <summary>Progress bar on a ProgressBar.</summary>
    public class ProgressBarControl : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        protected override Control CreateInnerControl() { return new ProgressBar(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        ProgressBar Bar { get { return (ProgressBar)inner; } }
        protected override void ApplyProperties()
        {
            Bar.Minimum = Properties.Minimum;
            Bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            Bar.Step = Properties.Step;
            base.ApplyProperties();
        }
        protected override void UpdateDisplay()
        {
            int v = Position;
            Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, v));
        }
        public int Position
        {
            get { object v = EditValue; if (v == null || v == DBNull.Value) return Properties.Minimum; try { return Convert.ToInt32(v); } catch { return 0; } }
            set { EditValue = value; }
        }
        public void PerformStep() { Position = Math.Min(Properties.Maximum, Position + Properties.Step); }
        public void Increment(int value) { Position = Math.Min(Properties.Maximum, Position + value); }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMarqueeProgressBar(); }
        protected override Control CreateInnerControl() { return new ProgressBar { Style = ProgressBarStyle.Marquee }; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }
    }
}
