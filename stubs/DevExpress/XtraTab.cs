// Stand-in for DevExpress.XtraTab (DevExpress WinForms suite): tab control and pages on TabControl
// and TabPage, with pages that can be hidden (PageVisible). Written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabOrientation { Default, Horizontal, Vertical }
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum ClosePageButtonShowMode { Default, InAllTabPageHeaders, InActiveTabPageHeader, InTabControlHeader }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>Tab page on a TabPage.</summary>
    public class XtraTabPage : TabPage
    {
        bool pageVisible = true, pageEnabled = true;
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabPage(string text) : this() { Text = text; }
        internal XtraTabControl Owner { get; set; }
        public bool PageVisible
        {
            get { return pageVisible; }
            set { if (pageVisible == value) return; pageVisible = value; Owner?.UpdateVisiblePages(); }
        }
        public bool PageEnabled
        {
            get { return pageEnabled; }
            set { pageEnabled = value; foreach (Control c in Controls) c.Enabled = value; }
        }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public XtraEditors.ImageOptions ImageOptions { get; } = new XtraEditors.ImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public SuperToolTip SuperTip { get; set; }
        public int TabPageWidth { get; set; }
        public XtraTabControl TabControl { get { return Owner; } }
    }

    /// <summary>All pages of an XtraTabControl, shown or hidden, in order.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count { get { return pages.Count; } }
        public XtraTabPage this[int index] { get { return pages[index]; } }
        public XtraTabPage Add() { XtraTabPage p = new XtraTabPage(); Add(p); return p; }
        public XtraTabPage Add(string text) { XtraTabPage p = new XtraTabPage(text); Add(p); return p; }
        public void Add(XtraTabPage page) { owner.AddPage(page, pages.Count); }
        public void AddRange(XtraTabPage[] pages) { foreach (XtraTabPage p in pages) Add(p); }
        public void Insert(int index, XtraTabPage page) { owner.AddPage(page, index); }
        public void Remove(XtraTabPage page) { owner.RemovePage(page); }
        public void RemoveAt(int index) { owner.RemovePage(pages[index]); }
        public void Clear() { foreach (XtraTabPage p in pages.ToArray()) owner.RemovePage(p); }
        public bool Contains(XtraTabPage page) { return pages.Contains(page); }
        public int IndexOf(XtraTabPage page) { return pages.IndexOf(page); }
        public IEnumerator<XtraTabPage> GetEnumerator() { return ((IEnumerable<XtraTabPage>)pages.ToArray()).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    /// <summary>Tab control on a TabControl.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        readonly XtraTabPageCollection all;
        XtraTabPage lastSelected;
        int changing;

        public XtraTabControl() { all = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get { return all; } }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        /// <summary>
        /// This stub never raises CloseButtonClick, because it draws no close buttons whatever
        /// ClosePageButtonShowMode holds. DevExpress raises it when a page's close button is
        /// clicked.
        /// </summary>
        public event EventHandler CloseButtonClick;

        public XtraTabPage SelectedTabPage
        {
            get { return base.SelectedTab as XtraTabPage; }
            // A page chosen by code raises SelectedPageChanged as a click does, also before the
            // control has its handle (when Mono's TabControl raises no index change).
            set
            {
                if (value != null && value.PageVisible && base.TabPages.Contains(value)) { SelectQuietly(value); RaiseChanged(); }
                // A designer sets the page before adding the pages: it is selected at EndInit.
                else if (value != null && !base.TabPages.Contains(value)) initialPage = value;
            }
        }
        XtraTabPage initialPage;

        // Mono's TabControl focuses itself when its selection is set, which would raise Leave and
        // Validating on the editor the user is in; a page chosen by code must not move the focus.
        static readonly System.Reflection.FieldInfo monoFocusing = typeof(Control).GetField("is_focusing", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        void SelectQuietly(TabPage page)
        {
            if (base.SelectedTab != page) Quietly(() => base.SelectedTab = page);
        }
        void Quietly(Action change)
        {
            bool quiet = monoFocusing != null && monoFocusing.FieldType == typeof(bool) && !ContainsFocus;
            if (quiet) monoFocusing.SetValue(this, true);
            try { change(); }
            finally { if (quiet) monoFocusing.SetValue(this, false); }
        }
        public int SelectedTabPageIndex
        {
            get { return all.pages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < all.Count) SelectedTabPage = all[value]; }
        }

        /// <summary>
        /// This value is only stored here, and headers keep their natural widths. In DevExpress,
        /// True stretches the headers to fill the control's width.
        /// </summary>
        public DefaultBoolean HeaderAutoFill { get; set; }
        public TabOrientation HeaderOrientation { get; set; }
        public TabHeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            set
            {
                headerLocation = value;
                Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top;
            }
        }
        TabHeaderLocation headerLocation;
        public new DefaultBoolean Multiline { get { return base.Multiline ? DefaultBoolean.True : DefaultBoolean.False; } set { base.Multiline = value == DefaultBoolean.True; } }
        public DefaultBoolean MultiLine { get { return Multiline; } set { Multiline = value; } }
        /// <summary>
        /// This value is only stored in this stub, so the tab headers stay shown when it is False.
        /// DevExpress hides the headers in that case.
        /// </summary>
        public DefaultBoolean ShowTabHeader { get; set; } = DefaultBoolean.Default;
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public string PaintStyleName { get; set; }
        public int TabPageWidth { get; set; }
        public object Images { get; set; }
        public Color BorderColor { get; set; }

        public void BeginInit() { }
        public void EndInit()
        {
            UpdateVisiblePages();
            if (initialPage != null && initialPage.PageVisible && base.TabPages.Contains(initialPage))
            {
                // The page the designer chose is where the control starts, not a change of page.
                changing++;
                try { SelectQuietly(initialPage); }
                finally { changing--; }
                lastSelected = initialPage;
            }
            initialPage = null;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XtraTabPage p = e.Control as XtraTabPage;
            if (p != null && !all.pages.Contains(p)) { all.pages.Add(p); p.Owner = this; }
        }

        internal void AddPage(XtraTabPage page, int index)
        {
            if (all.pages.Contains(page)) return;
            page.Owner = this;
            all.pages.Insert(Math.Min(index, all.pages.Count), page);
            UpdateVisiblePages();
        }

        internal void RemovePage(XtraTabPage page)
        {
            all.pages.Remove(page);
            if (base.TabPages.Contains(page)) base.TabPages.Remove(page);
            page.Owner = null;
        }

        /// <summary>Makes the shown tabs the visible pages, in order.</summary>
        internal void UpdateVisiblePages()
        {
            XtraTabPage selected = SelectedTabPage;
            changing++;
            try
            {
                List<XtraTabPage> visible = all.pages.FindAll(p => p.PageVisible);
                bool same = base.TabPages.Count == visible.Count;
                for (int i = 0; same && i < visible.Count; i++) same = base.TabPages[i] == visible[i];
                if (same) return;
                SuspendLayout();
                Quietly(() =>
                {
                    for (int i = base.TabPages.Count - 1; i >= 0; i--)
                        if (!visible.Contains(base.TabPages[i] as XtraTabPage)) base.TabPages.RemoveAt(i);
                    for (int i = 0; i < visible.Count; i++)
                    {
                        int at = base.TabPages.IndexOf(visible[i]);
                        if (at == i) continue;
                        if (at >= 0) base.TabPages.RemoveAt(at);
                        base.TabPages.Insert(i, visible[i]);
                    }
                });
                ResumeLayout();
                // Mono keeps the selected index when the selected tab is removed, so the page that
                // slides into its place is selected but never shown: select it again.
                if (IsHandleCreated && base.SelectedTab != null && !base.SelectedTab.Visible)
                {
                    int at = base.SelectedIndex;
                    Quietly(() => { base.SelectedIndex = -1; base.SelectedIndex = at; });
                }
                if (selected != null && selected.PageVisible && base.SelectedTab != selected) SelectQuietly(selected);
            }
            finally { changing--; }
            RaiseChanged();
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (e.Cancel || changing > 0) return;
            XtraTabPage p = e.TabPage as XtraTabPage;
            if (p != null && !p.PageEnabled) { e.Cancel = true; return; }
            if (SelectedPageChanging != null)
            {
                TabPageChangingEventArgs a = new TabPageChangingEventArgs(lastSelected, p);
                SelectedPageChanging(this, a);
                e.Cancel = a.Cancel;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            RaiseChanged();
        }

        void RaiseChanged()
        {
            XtraTabPage now = SelectedTabPage;
            if (now == lastSelected || changing > 0) return;
            XtraTabPage prev = lastSelected;
            lastSelected = now;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, now));
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            UpdateVisiblePages();
            lastSelected = SelectedTabPage;
        }
    }
}
