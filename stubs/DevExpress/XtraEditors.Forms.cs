// Stand-in for DevExpress.XtraEditors (DevExpress WinForms suite), plain controls: labels,
// buttons, panels, group boxes, forms, list boxes and message boxes on their Windows Forms
// counterparts. Written from how the program uses them.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>Image settings of a control; the image is shown where the control can show one.</summary>
    public class ImageOptions
    {
        internal event EventHandler Changed;
        Image image;
        public Image Image { get { return image; } set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        public object ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Image SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class SimpleButtonImageOptions : ImageOptions { }
    public class GroupControlImageOptions : ImageOptions { }
    public class LabelControlImageOptions : ImageOptions { }

    /// <summary>Settings object for editors' look (keeps its values).</summary>
    public class StyleController : Component
    {
        public StyleController() { }
        public StyleController(IContainer container) { if (container != null) container.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public BorderStyles BorderStyle { get; set; }
    }

    public class LabelControlAppearanceObject : AppearanceObject { }

    /// <summary>Copies appearance settings onto a control when they change, so colours set on the
    /// control itself later are kept.</summary>
    internal sealed class AppearanceApplier
    {
        Color fore, back;
        Font font;
        HorzAlignment align = HorzAlignment.Default;
        public void Apply(Control c, AppearanceObject a, bool back = true, bool useFont = true, bool useFore = true)
        {
            if (useFore && a.Options.UseForeColor && !a.ForeColor.IsEmpty && a.ForeColor != fore) { fore = a.ForeColor; c.ForeColor = fore; }
            if (back && a.Options.UseBackColor && !a.BackColor.IsEmpty && a.BackColor != this.back) { this.back = a.BackColor; c.BackColor = this.back; }
            if (useFont && a.Options.UseFont && !ReferenceEquals(a.Font, font)) { font = a.Font; c.Font = font; }
            Label l = c as Label;
            if (l != null && a.TextOptions.HAlignment != align)
            {
                align = a.TextOptions.HAlignment;
                l.TextAlign = align == HorzAlignment.Far ? ContentAlignment.MiddleRight : align == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            }
        }
    }

    /// <summary>Label on a Label.</summary>
    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; Appearance = new AppearanceObject(); ImageOptions = new LabelControlImageOptions(); }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public LabelControlImageOptions ImageOptions { get; private set; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical; }
        }
        LabelAutoSizeMode autoSizeMode;
        public bool LineVisible { get; set; }
        public LineLocation LineLocation { get; set; }
        public LineOrientation LineOrientation { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public bool AllowHtmlString { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public bool ShowLineShadow { get; set; }
        public new Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; base.Image = value; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            ApplyAppearance();
            base.OnPaint(e);
        }
        readonly AppearanceApplier applier = new AppearanceApplier();
        void ApplyAppearance() { applier.Apply(this, Appearance); }
        protected override void OnHandleCreated(EventArgs e) { ApplyAppearance(); base.OnHandleCreated(e); }
    }

    public enum ButtonStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    /// <summary>Button on a ButtonBase with the IButtonControl a form's accept/cancel button needs; no
    /// Button, as the program's "is Button" tests (meant for plain buttons) must not take it.</summary>
    public class SimpleButton : ButtonBase, IButtonControl
    {
        public SimpleButton()
        {
            SetStyle(ControlStyles.StandardDoubleClick, false);
            Appearance = new AppearanceObject();
            ImageOptions = new SimpleButtonImageOptions();
            ImageOptions.Changed += delegate { base.Image = ImageOptions.Image; if (ImageOptions.Image != null) base.TextImageRelation = TextImageRelation.ImageBeforeText; };
            UseVisualStyleBackColor = true;
        }
        public new AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; private set; }
        public new Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public ImageLocation ImageLocation { get { return ImageOptions.Location; } set { ImageOptions.Location = value; } }
        public ButtonStyles ButtonStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public SuperToolTip SuperTip { get; set; }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
        public bool AllowHtmlDraw { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public bool ShowFocusRectangle { get; set; }
        public string ToolTip { get; set; }
        public StyleController StyleController { get; set; }
        public object ImageList { get; set; }
        public new int ImageIndex { get; set; } = -1;
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles PaintStyle { get; set; }
        public DialogResult DialogResult { get; set; }
        public void NotifyDefault(bool value) { IsDefault = value; }
        public void PerformClick() { if (CanSelect) OnClick(EventArgs.Empty); }
        protected override void OnClick(EventArgs e)
        {
            Form form = DialogResult == DialogResult.None ? null : FindForm();
            if (form != null) form.DialogResult = DialogResult;
            base.OnClick(e);
        }
        protected override bool ProcessMnemonic(char charCode)
        {
            if (UseMnemonic && IsMnemonic(charCode, Text)) { PerformClick(); return true; }
            return base.ProcessMnemonic(charCode);
        }
        // Enter presses the focused button (the form presses only a Button itself)
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter && Focused) { PerformClick(); return true; }
            return base.ProcessDialogKey(keyData);
        }

        readonly AppearanceApplier applier = new AppearanceApplier();
        protected override void OnHandleCreated(EventArgs e) { applier.Apply(this, Appearance, false); base.OnHandleCreated(e); }
        protected override void OnPaint(PaintEventArgs pevent)
        {
            applier.Apply(this, Appearance, false);
            base.OnPaint(pevent);
        }
    }

    /// <summary>Toggle button on a CheckBox shown as a button.</summary>
    public class CheckButton : CheckBox
    {
        public CheckButton() { Appearance = System.Windows.Forms.Appearance.Button; ImageOptions = new SimpleButtonImageOptions(); }
        public new System.Windows.Forms.Appearance Appearance { get { return base.Appearance; } set { base.Appearance = value; } }
        public SimpleButtonImageOptions ImageOptions { get; private set; }
        public new Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; base.Image = value; } }
        public int GroupIndex { get; set; } = -1;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public ButtonStyles ButtonStyle { get; set; }
    }

    /// <summary>Panel on a Panel.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance = new AppearanceObject(); }
        public AppearanceObject Appearance { get; private set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        readonly AppearanceApplier applier = new AppearanceApplier();
        public object ContentImage { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
        public bool AllowTouchScroll { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnPaint(PaintEventArgs e)
        {
            applier.Apply(this, Appearance, true, false, false);
            base.OnPaint(e);
            if (BorderStyle != DevExpress.XtraEditors.Controls.BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>Group box on a GroupBox.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() { Appearance = new AppearanceObject(); AppearanceCaption = new AppearanceObject(); CaptionImageOptions = new GroupControlImageOptions(); }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceCaption { get; private set; }
        public GroupControlImageOptions CaptionImageOptions { get; private set; }
        public bool ShowCaption { get; set; } = true;
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public Locations CaptionLocation { get; set; }
        readonly AppearanceApplier applier = new AppearanceApplier();
        public Image CaptionImage { get { return CaptionImageOptions.Image; } set { CaptionImageOptions.Image = value; } }
        public bool AllowTouchScroll { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnPaint(PaintEventArgs e)
        {
            // a container's font and fore colour pass to every child: only the back colour is copied
            applier.Apply(this, Appearance, true, false, false);
            base.OnPaint(e);
        }
    }

    public enum Locations { Default, Top, Bottom, Left, Right }

    /// <summary>Form on a Form.</summary>
    public class XtraForm : Form, IContainerControl
    {
        /// <summary>As on Windows, the form's active control is the control taking the focus
        /// while the one losing it raises Leave (Mono raised Leave first, so a Leave handler that
        /// lets the focus pass to Cancel found the box itself active and asked again); and a Leave
        /// handler that puts the focus back (Select, Focus) keeps it, where Mono ignored it while
        /// the focus was moving on.</summary>
        public new Control ActiveControl { get { return entering ?? base.ActiveControl; } set { ((IContainerControl)this).ActiveControl = value; } }
        Control entering, back, refused;
        Control IContainerControl.ActiveControl
        {
            get { return base.ActiveControl; }
            set
            {
                if (entering != null && !entering.Contains(value)) { if (value != entering) back = value; return; }
                // Mono's text box selects itself twice on a press: a move refused by the first is not tried again
                if (value == refused) return;
                // the focus going on into the entering control (an editor's own box) is no move away
                Control outer = entering;
                entering = value;
                try { base.ActiveControl = value; }
                finally { entering = outer; }
                if (outer != null) return;
                Control f = back;
                back = null;
                if (f == null || !IsHandleCreated) return;
                if (f == base.ActiveControl || f.Contains(base.ActiveControl)) { refused = value; BeginInvoke((Action)delegate { refused = null; }); }
                if (f != value) BeginInvoke((Action)delegate { if (!f.IsDisposed && f.CanFocus && !f.ContainsFocus) f.Focus(); });
            }
        }
        bool IContainerControl.ActivateControl(Control active) { ActiveControl = active; return base.ActiveControl == active; }
        /// <summary>A Leave handler of the control losing the focus put it back there: as on
        /// Windows the move ends at once, with no Validating of that control and no Enter and
        /// Leave of the one it was going to (whose own Leave checks asked again).</summary>
        internal bool FocusPutBackInto(Control c) { return back != null && (back == c || c.Contains(back)); }

        public XtraForm() { Appearance = new AppearanceObject(); }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public Image IconOptionsImage { get; set; }
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public bool AllowFormSkin { get; set; } = true;
        public bool AllowMdiBar { get; set; }
        public DefaultBoolean FormBorderEffect { get; set; }
        public Color ActiveGlowColor { get; set; }
        public bool ShowMdiChildCaptionInParentTitle { get; set; }
        public string HtmlText { get; set; }
        public Image BackgroundImageStore { get { return BackgroundImage; } set { BackgroundImage = value; } }
        public ImageLayout BackgroundImageLayoutStore { get { return BackgroundImageLayout; } set { BackgroundImageLayout = value; } }

        /// <summary>A dialog takes the keyboard when shown and gives it back to the form it was opened
        /// from once it closes, as the system does with a window manager. Without one the form that
        /// had the input focus stayed the active form under the dialog, so the dialog's Close was
        /// refused (another modal form active) and the forms it had disabled stayed disabled (the sales
        /// entry screen after Finish on the line details dialog); and after a dialog closed no window
        /// had the input focus, so keys pressed next (F2 Save) were lost.</summary>
        static readonly System.Collections.Generic.List<Form> dialogs = new System.Collections.Generic.List<Form>();
        Form opener;
        protected override void OnLoad(EventArgs e)
        {
            if (Modal)
            {
                opener = Owner;
                for (int i = dialogs.Count - 1; opener == null && i >= 0; i--) if (!dialogs[i].IsDisposed && dialogs[i].Visible) opener = dialogs[i];
                dialogs.Add(this);
            }
            base.OnLoad(e);
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (Modal) BeginInvoke((Action)delegate { if (!IsDisposed && Visible && IsHandleCreated) XtraMessageBox.FocusWindow(Handle); });
        }
        /// <summary>Without a window manager the form that had the input focus stays the active
        /// form while a dialog disables it, where the system would hand the activation to the
        /// dialog in front: Mono closes no form while another modal form is active, so a dialog
        /// that had shown no keyboard hand-over of its own (a plain Form) could not close, and
        /// its Dispose ended it without the closed events, which alone enable again the forms it
        /// had disabled (the Dashboard stayed greyed). A disabled form that is or becomes the
        /// active one hands the keyboard to the dialog in front, the open modal form that is shown
        /// and enabled. And a dialog that has hidden itself (the ledger card filter, while its
        /// card is open) takes no keyboard: its Close ends it as on Windows when the active form
        /// is a disabled one, which is beneath it.</summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_ACTIVATE = 0x0006, WM_CLOSE = 0x0010;
            Form active = m.Msg == WM_CLOSE && Modal && Enabled ? ActiveForm : null;
            if (active != null && active != this && active.Modal && !active.Enabled)
            {
                DialogResult = DialogResult == DialogResult.None ? DialogResult.Cancel : DialogResult;
                return;
            }
            if (m.Msg == WM_ACTIVATE && m.WParam != IntPtr.Zero && !Enabled) HandOver();
            base.WndProc(ref m);
        }
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (!Enabled && IsHandleCreated && ActiveForm == this) HandOver();
        }
        void HandOver()
        {
            BeginInvoke((Action)delegate
            {
                Form front = null;
                foreach (Form f in Application.OpenForms) if (f != this && f.Modal && f.Visible && f.Enabled && f.IsHandleCreated) front = f;
                if (front != null && !Enabled) XtraMessageBox.FocusWindow(front.Handle);
            });
        }
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            dialogs.Remove(this);
            Form f = opener;
            if (f != null && !f.IsDisposed && f.IsHandleCreated)
                f.BeginInvoke((Action)delegate { if (!f.IsDisposed && f.Visible && f.IsHandleCreated) XtraMessageBox.FocusWindow(f.Handle); });
        }
        /// <summary>A dialog disposed while its ShowDialog runs (a search list with nothing to
        /// list disposes itself in its own Load) ends its ShowDialog, as on Windows, and is
        /// disposed once ShowDialog has destroyed its window: Mono's modal loop waits for a quit
        /// message once the dialog's window is gone, so ShowDialog never returned and the forms
        /// it had disabled (the P&amp;L options) stayed greyed.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal && IsHandleCreated)
            {
                disposeShown = true;
                DialogResult = DialogResult == DialogResult.None ? DialogResult.Cancel : DialogResult;
                return;
            }
            base.Dispose(disposing);
        }
        bool disposeShown;
        protected override void DestroyHandle()
        {
            base.DestroyHandle();
            if (disposeShown && !Modal) { disposeShown = false; Dispose(); }
        }
    }

    public class FormIconOptions
    {
        public Image Image { get; set; }
        public Icon Icon { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    /// <summary>User control on a UserControl.</summary>
    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
    }

    /// <summary>Message box: Show returns what MessageBox.Show returns.</summary>
    public static class XtraMessageBox
    {
        public static bool AllowHtmlText { get; set; }

        /// <summary>Shows the box, then gives the keyboard back to the form that was active: without a
        /// window manager the closed box left no window with the input focus, and keys typed next
        /// (into a grid cell editor a handler opened after its message) were lost.</summary>
        static DialogResult Shown(Func<DialogResult> show)
        {
            if (!keysFiltered) Application.AddMessageFilter(new BoxKeys());
            keysFiltered = true;
            Form active = Form.ActiveForm;
            if (active == null)
                foreach (Form f in Application.OpenForms) if (f.Visible && f.Enabled) active = f;
            if (active != null && active.IsHandleCreated)
                active.BeginInvoke((Action)delegate
                {
                    // the box takes the keyboard, as a dialog does (XtraForm.OnShown): were another
                    // dialog left the active form, the box's buttons could not close it
                    foreach (Form f in Application.OpenForms) if (f.Modal && f.Visible && f.IsHandleCreated && f.GetType().Name.Contains("MessageBox")) FocusWindow(f.Handle);
                });
            DialogResult result = show();
            if (active != null && !active.IsDisposed && active.Visible && active.IsHandleCreated)
            {
                FocusWindow(active.Handle);
                // a box shown while a click moved the focus: the clicked control takes the mouse
                // once the box is closed, for a press whose release the box had; it gives it up,
                // else every later click went to it and left the box again (Mono's capture)
                active.BeginInvoke((Action)delegate { Release(active); });
            }
            return result;
        }

        static bool keysFiltered;
        /// <summary>Mono's message box reads its third button for the I key (Ignore), which a box
        /// of one or two buttons lacks: the key threw NullReferenceException and ended the
        /// program. There the key is dropped, as such a box ignores it on Windows.</summary>
        sealed class BoxKeys : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x0102 || ((int)m.WParam | 0x20) != 'i') return false;
                Control c = Control.FromHandle(m.HWnd);
                Form box = c == null ? null : c as Form ?? c.FindForm();
                if (box == null || !box.GetType().Name.Contains("MessageBox")) return false;
                int buttons = 0;
                foreach (Control child in box.Controls) if (child is Button) buttons++;
                return buttons < 3;
            }
        }

        static void Release(Control c)
        {
            if (c.IsDisposed) return;
            if (c.Capture && Control.MouseButtons == MouseButtons.None) c.Capture = false;
            foreach (Control child in c.Controls) Release(child);
        }

        [System.Runtime.InteropServices.DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
        [System.Runtime.InteropServices.DllImport("libX11")] static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
        [System.Runtime.InteropServices.DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);

        /// <summary>Gives an X window the keyboard (Mono on X11; elsewhere the system does it).</summary>
        internal static void FocusWindow(IntPtr window)
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix) return;
            try
            {
                IntPtr display = XOpenDisplay(IntPtr.Zero);
                if (display == IntPtr.Zero) return;
                XSetInputFocus(display, window, 2, IntPtr.Zero);
                XCloseDisplay(display);
            }
            catch (Exception) { }
        }
        public static DialogResult Show(string text) { return Shown(() => MessageBox.Show(text)); }
        public static DialogResult Show(string text, string caption) { return Shown(() => MessageBox.Show(text, caption)); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return Shown(() => MessageBox.Show(text, caption, buttons)); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Shown(() => MessageBox.Show(text, caption, buttons, icon)); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return Shown(() => MessageBox.Show(text, caption, buttons, icon, defaultButton)); }
        public static DialogResult Show(IWin32Window owner, string text) { return Shown(() => MessageBox.Show(owner, text)); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return Shown(() => MessageBox.Show(owner, text, caption)); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return Shown(() => MessageBox.Show(owner, text, caption, buttons)); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Shown(() => MessageBox.Show(owner, text, caption, buttons, icon)); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return Shown(() => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton)); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text) { return Shown(() => MessageBox.Show(text)); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption) { return Shown(() => MessageBox.Show(text, caption)); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Shown(() => MessageBox.Show(text, caption, buttons, icon)); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Shown(() => MessageBox.Show(owner, text, caption, buttons, icon)); }
    }

    /// <summary>Asks for one line of text; returns it, or null when cancelled.</summary>
    public static class XtraInputBox
    {
        public static string Show(string prompt, string title, string defaultResponse)
        {
            using (Form f = new Form())
            {
                f.Text = title;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterParent;
                f.MinimizeBox = f.MaximizeBox = false;
                f.ClientSize = new Size(400, 120);
                Label l = new Label { Text = prompt, Bounds = new Rectangle(10, 8, 380, 40) };
                TextBox t = new TextBox { Text = defaultResponse ?? "", Bounds = new Rectangle(10, 50, 380, 20) };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(230, 85, 75, 25) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(315, 85, 75, 25) };
                f.Controls.AddRange(new Control[] { l, t, ok, cancel });
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                return f.ShowDialog() == DialogResult.OK ? t.Text : null;
            }
        }
    }
}
