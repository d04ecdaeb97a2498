// Stand-in for DevExpress XtraBars.Ribbon (ribbon form, ribbon control, pages, groups,
// status bar, gallery), written from how the program calls it. The ribbon shows as two
// tool strips: one with a button per page, one with the groups of the selected page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum GallerySizeMode { None, Vertical, Both, Default }

    public delegate void RibbonPageChangingEventHandler(object sender, RibbonPageChangingEventArgs e);
    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
        public RibbonPageChangingEventArgs(RibbonPage prevPage, RibbonPage page) { Page = page; }
        public RibbonPage Page { get; private set; }
    }

    public delegate void RibbonPageGroupEventHandler(object sender, RibbonPageGroupEventArgs e);
    public class RibbonPageGroupEventArgs : EventArgs
    {
        /// <summary>
        /// The group argument is dropped, so these args carry no group in this stub, unlike
        /// DevExpress, whose args give the clicked group as PageGroup.
        /// </summary>
        public RibbonPageGroupEventArgs(RibbonPageGroup group) { }
    }

    /// <summary>A form that hosts a RibbonControl.</summary>
    public class RibbonForm : XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonPage : Component
    {
        bool visible = true;
        string text = "";
        internal RibbonControl Owner;

        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); Appearance = new AppearanceObject(); }
        public RibbonPage(string text) : this() { Text = text; }

        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public object Tag { get; set; }
        /// <summary>
        /// ImageIndex, Image and Appearance are only stored here, and page buttons show the page
        /// text alone, while DevExpress can draw images and styles on page headers.
        /// </summary>
        public int ImageIndex { get; set; }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public RibbonPageGroupCollection Groups { get; private set; }
        public RibbonControl Ribbon { get { return Owner; } }

        internal void Changed() { if (Owner != null) Owner.Rebuild(); }
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public new void Add(RibbonPageGroup g) { base.Add(g); g.Page = page; page.Changed(); }
        public new void AddRange(IEnumerable<RibbonPageGroup> groups) { foreach (RibbonPageGroup g in groups) Add(g); }
        public new void Remove(RibbonPageGroup g) { base.Remove(g); page.Changed(); }
        public RibbonPageGroup this[string name] { get { return Find(g => g.Name == name || g.Text == name); } }
    }

    public class RibbonPageGroup : Component
    {
        bool visible = true;
        string text = "";
        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += delegate { Changed(); };
        }
        public RibbonPageGroup(string text) : this() { Text = text; }

        public event RibbonPageGroupEventHandler CaptionButtonClick;

        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public bool ShowCaptionButton { get; set; }
        public bool AllowTextClipping { get; set; }
        public bool AllowMinimize { get; set; }
        public Image Glyph { get; set; }
        public int ImageIndex { get; set; }
        public object Tag { get; set; }
        public RibbonPage Page { get; internal set; }
        public BarItemLinkCollection ItemLinks { get; private set; }

        internal void RaiseCaptionButtonClick()
        {
            if (CaptionButtonClick != null) CaptionButtonClick(this, new RibbonPageGroupEventArgs(this));
        }

        void Changed() { if (Page != null) Page.Changed(); }
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public new void Add(RibbonPage p) { base.Add(p); p.Owner = ribbon; ribbon.Rebuild(); }
        public new void AddRange(IEnumerable<RibbonPage> pages) { foreach (RibbonPage p in pages) Add(p); }
        public new void Remove(RibbonPage p) { base.Remove(p); ribbon.Rebuild(); }
        public RibbonPage this[string text] { get { return Find(p => p.Text == text || p.Name == text); } }
    }

    public class RibbonQuickAccessToolbar
    {
        /// <summary>
        /// The quick access toolbar keeps its links but this stub never shows them, whereas
        /// DevExpress draws them beside the application button or under the ribbon.
        /// </summary>
        public RibbonQuickAccessToolbar() { ItemLinks = new BarItemLinkCollection(); }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonBarItems : List<BarItem>
    {
        readonly RibbonControl ribbon;
        internal RibbonBarItems(RibbonControl ribbon) { this.ribbon = ribbon; }
        public new void Add(BarItem item) { base.Add(item); item.Ribbon = ribbon; }
        public new void AddRange(IEnumerable<BarItem> items) { foreach (BarItem i in items) Add(i); }
    }

    /// <summary>The ribbon: a strip of page buttons over a strip with the selected page's groups.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly ToolStrip pageStrip;
        readonly ToolStrip groupStrip;
        RibbonPage selected;
        int updating;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Items = new RibbonBarItems(this);
            Toolbar = new RibbonQuickAccessToolbar();
            ExpandCollapseItem = new BarButtonItem();
            RepositoryItems = new List<XtraEditors.Repository.RepositoryItem>();
            Appearance = new AppearanceObject();
            Dock = DockStyle.Top;

            groupStrip = new ToolStrip();
            groupStrip.GripStyle = ToolStripGripStyle.Hidden;
            groupStrip.ImageScalingSize = new Size(32, 32);
            groupStrip.Dock = DockStyle.Top;
            groupStrip.AutoSize = true;
            pageStrip = new ToolStrip();
            pageStrip.GripStyle = ToolStripGripStyle.Hidden;
            pageStrip.Dock = DockStyle.Top;
            Controls.Add(groupStrip);
            Controls.Add(pageStrip);
            groupStrip.SizeChanged += delegate { FitHeight(); };
            pageStrip.SizeChanged += delegate { FitHeight(); };
        }

        public event ItemClickEventHandler ItemClick;
        public event RibbonPageChangingEventHandler SelectedPageChanging;
        public event EventHandler SelectedPageChanged;

        public RibbonPageCollection Pages { get; private set; }
        public RibbonBarItems Items { get; private set; }
        public RibbonQuickAccessToolbar Toolbar { get; private set; }
        public BarButtonItem ExpandCollapseItem { get; private set; }
        public List<XtraEditors.Repository.RepositoryItem> RepositoryItems { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// MaxItemId, Images, ApplicationIcon and the Allow and Show flags below are only stored,
        /// and nothing in this stub reads them, whereas DevExpress uses Images for item image
        /// indexes and the flags to change how the ribbon behaves.
        /// </summary>
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public Image ApplicationIcon { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public bool AllowMinimizeRibbon { get; set; }
        public bool AllowTextClipping { get; set; }
        public bool AllowMinimize { get; set; }
        public bool ShowCaptionButton { get; set; }
        public RibbonControl Ribbon { get { return this; } }

        public string ApplicationDocumentCaption
        {
            get { return documentCaption; }
            set
            {
                documentCaption = value;
                Form f = FindForm();
                if (f != null && !string.IsNullOrWhiteSpace(value)) f.Text = value;
            }
        }
        string documentCaption;

        public RibbonPage SelectedPage
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                RibbonPageChangingEventArgs e = new RibbonPageChangingEventArgs(selected, value);
                if (SelectedPageChanging != null) SelectedPageChanging(this, e);
                if (e.Cancel) return;
                selected = value;
                Rebuild();
                if (SelectedPageChanged != null) SelectedPageChanged(this, EventArgs.Empty);
            }
        }

        internal void RaiseItemClick(ItemClickEventArgs e) { if (ItemClick != null) ItemClick(this, e); }

        public void BeginInit() { updating++; }
        public void EndInit() { updating--; Rebuild(); }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            Form f = FindForm();
            if (f != null && !string.IsNullOrWhiteSpace(documentCaption)) f.Text = documentCaption;
        }

        void FitHeight() { Height = pageStrip.Height + groupStrip.Height; }

        internal void Rebuild()
        {
            if (updating > 0) return;
            if (selected != null && (!selected.Visible || !Pages.Contains(selected))) selected = null;
            if (selected == null) selected = Pages.Find(p => p.Visible);

            pageStrip.SuspendLayout();
            pageStrip.Items.Clear();
            foreach (RibbonPage page in Pages)
            {
                if (!page.Visible) continue;
                RibbonPage p = page;
                ToolStripButton b = new ToolStripButton(page.Text);
                b.Checked = page == selected;
                b.Click += delegate { SelectedPage = p; };
                pageStrip.Items.Add(b);
            }
            pageStrip.ResumeLayout();

            groupStrip.SuspendLayout();
            BarLinks.Clear(groupStrip.Items);
            if (selected != null)
            {
                foreach (RibbonPageGroup g in selected.Groups)
                {
                    if (!g.Visible) continue;
                    // A group shows here only as its links set off by separators, with no caption
                    // of its own, and its Text appears just as the tool tip of the "..." caption
                    // button. DevExpress draws each group as a framed block captioned with its
                    // Text, with the caption button in the corner of that caption.
                    if (groupStrip.Items.Count > 0) groupStrip.Items.Add(new ToolStripSeparator());
                    List<ToolStripItem> made = new List<ToolStripItem>();
                    ToolStripItemCollection tmp = new ToolStrip().Items;
                    BarLinks.Fill(tmp, g.ItemLinks, false);
                    ToolStripItem[] arr = new ToolStripItem[tmp.Count];
                    tmp.CopyTo(arr, 0);
                    foreach (ToolStripItem t in arr) groupStrip.Items.Add(t);
                    if (g.ShowCaptionButton)
                    {
                        RibbonPageGroup group = g;
                        ToolStripButton cb = new ToolStripButton("...");
                        cb.ToolTipText = g.Text;
                        cb.Click += delegate { group.RaiseCaptionButtonClick(); };
                        groupStrip.Items.Add(cb);
                    }
                }
            }
            groupStrip.ResumeLayout();
            FitHeight();
        }
    }

    /// <summary>A status bar of item links under the form.</summary>
    public class RibbonStatusBar : Control
    {
        readonly ToolStrip strip;
        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += delegate { Rebuild(); };
            Dock = DockStyle.Bottom;
            strip = new ToolStrip();
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = DockStyle.Fill;
            Controls.Add(strip);
        }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }

        void Rebuild()
        {
            BarLinks.Fill(strip.Items, ItemLinks, false);
        }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; private set; }
    }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public Image Image { get; set; }
        public object Value { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
    }

    public class GalleryItemCollection : System.Collections.ObjectModel.Collection<GalleryItem>
    {
        internal event EventHandler Changed;
        /// <summary>
        /// Only adding and clearing raise Changed, here and in the group collection below. Removing
        /// or replacing an item or group therefore leaves the shown list as it was in this stub,
        /// while DevExpress redraws the gallery.
        /// </summary>
        protected override void InsertItem(int index, GalleryItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class GalleryItemGroup
    {
        public GalleryItemGroup() { Items = new GalleryItemCollection(); }
        public string Caption { get; set; }
        public GalleryItemCollection Items { get; private set; }
    }

    public class GalleryItemGroupCollection : System.Collections.ObjectModel.Collection<GalleryItemGroup>
    {
        internal event EventHandler Changed;
        protected override void InsertItem(int index, GalleryItemGroup group)
        {
            base.InsertItem(index, group);
            group.Items.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
            Changed?.Invoke(this, EventArgs.Empty);
        }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>The gallery's items show as a list; a click or double-click on one raises the
    /// gallery's ItemClick or ItemDoubleClick with it.</summary>
    public class GalleryControl : Control, ISupportInitialize
    {
        readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        readonly List<GalleryItem> shown = new List<GalleryItem>();
        public GalleryControl()
        {
            Gallery = new Gallery.GalleryControlGallery();
            LookAndFeel = new LookAndFeel.UserLookAndFeel(this);
            Controls.Add(list);
            Gallery.Groups.Changed += (s, e) => Rebuild();
            list.MouseClick += (s, e) => { GalleryItem item = ItemAt(e.Location); if (item != null) Gallery.RaiseItemClick(item); };
            list.MouseDoubleClick += (s, e) => { GalleryItem item = ItemAt(e.Location); if (item != null) Gallery.RaiseItemDoubleClick(item); };
        }
        GalleryItem ItemAt(Point point)
        {
            int index = list.IndexFromPoint(point);
            return index >= 0 && index < shown.Count ? shown[index] : null;
        }
        /// <summary>
        /// Items show only as caption text in a plain list, with no image, description, check mark,
        /// group caption or ColumnCount and RowCount layout, unlike the DevExpress gallery, which
        /// draws image tiles in columns under group captions.
        /// </summary>
        void Rebuild()
        {
            shown.Clear();
            list.Items.Clear();
            foreach (GalleryItemGroup group in Gallery.Groups)
                foreach (GalleryItem item in group.Items)
                {
                    shown.Add(item);
                    list.Items.Add(item.Caption ?? "");
                }
        }
        public Gallery.GalleryControlGallery Gallery { get; private set; }
        public int DesignGalleryGroupIndex { get; set; }
        public int DesignGalleryItemIndex { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GalleryControlClient : Control
    {
        public GalleryControl GalleryControl { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public class GalleryAppearances
    {
        public AppearanceObjectSet ItemCaptionAppearance { get; } = new AppearanceObjectSet();
    }

    public class AppearanceObjectSet
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class GalleryControlGallery
    {
        public event GalleryItemClickEventHandler ItemClick;
        public event GalleryItemClickEventHandler ItemDoubleClick;
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        internal void RaiseItemClick(GalleryItem item) { ItemClick?.Invoke(this, new GalleryItemClickEventArgs(item)); }
        internal void RaiseItemDoubleClick(GalleryItem item) { ItemDoubleClick?.Invoke(this, new GalleryItemClickEventArgs(item)); }
        public GallerySizeMode AutoSize { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public HorzAlignment ContentHorzAlignment { get; set; }
        public GalleryAppearances Appearance { get; } = new GalleryAppearances();
    }
}
