// Stand-in for DevExpress XtraBars (bar manager, bars, bar items, links, popup menus),
// written from how the program calls it. Bars show as Windows Forms tool strips in the
// manager's dock controls; every item click raises the item's ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarLinkUserDefines { None, Caption, Glyph, PaintStyle, Width, KeyTip }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags]
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    /// <summary>One appearance of an item in a bar, menu, ribbon group or status bar.</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Visible = true; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public string Caption { get { return Item.Caption; } }
        public object Data { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Visible = true; }
        /// <summary>
        /// userDefine and keyTip are ignored by this constructor and the next, while DevExpress
        /// keeps them and uses userDefine to mark which link settings override the item's own.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
            : this(item, false) { PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, BarItemPaintStyle paintStyle)
            : this(item, false) { PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, bool beginGroup, BarItem item, bool visible)
            : this(item, beginGroup) { Visible = visible; }
        /// <summary>
        /// keyTip, a, b, width and glyph are dropped too, so a link never gets its own width or
        /// glyph in this stub.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool a, bool b, bool visible,
            int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(item, false) { Visible = visible; PaintStyle = paintStyle; }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
    }

    /// <summary>A list of links that tells its owner when it changes.</summary>
    public class BarItemLinkCollection : System.Collections.ObjectModel.Collection<BarItemLink>
    {
        internal event EventHandler Changed;
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
        public void Remove(BarItem item)
        {
            for (int i = Count - 1; i >= 0; i--) if (this[i].Item == item) RemoveAt(i);
        }
        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        protected override void SetItem(int index, BarItemLink item) { base.SetItem(index, item); OnChanged(); }
        void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    /// <summary>The designer's form of a link list: AddRange of LinkPersistInfo fills the links.</summary>
    public class LinksInfo : List<LinkPersistInfo>
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public new void AddRange(IEnumerable<LinkPersistInfo> infos)
        {
            foreach (LinkPersistInfo info in infos) Add(info);
        }
        public new void Add(LinkPersistInfo info)
        {
            base.Add(info);
            if (info.Item == null) return;
            BarItemLink link = new BarItemLink(info.Item, info.BeginGroup);
            link.Visible = info.Visible;
            link.PaintStyle = info.PaintStyle;
            links.Add(link);
        }
    }

    public class BarItemImageOptions
    {
        readonly BarItem owner;
        Image image, largeImage;
        int imageIndex = -1, largeImageIndex = -1;
        internal BarItemImageOptions(BarItem owner) { this.owner = owner; }
        public Image Image { get { return image; } set { image = value; owner.Refresh(); } }
        public Image LargeImage { get { return largeImage; } set { largeImage = value; owner.Refresh(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; owner.Refresh(); } }
        public int LargeImageIndex { get { return largeImageIndex; } set { largeImageIndex = value; owner.Refresh(); } }
        public int DisabledImageIndex { get; set; }
        public int DisabledLargeImageIndex { get; set; }
        public object ImageList { get; set; }
        public object Location { get; set; }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    /// <summary>A command. Each link shows as a tool strip item; Caption, Enabled and
    /// Visibility set here show on every link.</summary>
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;
        readonly List<ToolStripItem> shown = new List<ToolStripItem>();

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions(this);
            ItemAppearance = new BarItemAppearances();
            Appearance = new AppearanceObject();
        }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemDoubleClick;

        public string Caption { get { return caption; } set { caption = value ?? ""; Refresh(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Refresh(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Refresh(); } }
        public string Name { get; set; }
        public int Id { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// SuperTip is only stored, and Apply shows Hint as the tool tip, whereas DevExpress shows
        /// the SuperTip in place of the hint when one is set.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public BarItemImageOptions ImageOptions { get; private set; }
        public BarItemAppearances ItemAppearance { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
        public int LargeImageIndex { get { return ImageOptions.LargeImageIndex; } set { ImageOptions.LargeImageIndex = value; } }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public bool AutoSize { get; set; }
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; internal set; }
        public Size Size { get; set; }
        public BarItemLinkCollection Links { get; } = new BarItemLinkCollection();
        public Image LargeImage { get { return ImageOptions.LargeImage; } set { ImageOptions.LargeImage = value; } }
        public int ImageIndexDisabled { get; set; }
        public int LargeImageIndexHot { get; set; }
        public int LargeImageIndexDisabled { get; set; }
        public bool AllowRightClickInMenu { get; set; }
        public bool ShowCaptionOnBar { get; set; } = true;


        internal virtual void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            ItemClickEventArgs e = new ItemClickEventArgs(this, link);
            object sender = (object)Manager ?? (object)Ribbon ?? this;
            if (ItemClick != null) ItemClick(sender, e);
            if (Manager != null) Manager.RaiseItemClick(e);
            if (Ribbon != null) Ribbon.RaiseItemClick(e);
        }

        internal bool ShownAtRuntime
        {
            get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; }
        }

        /// <summary>Makes a tool strip item for one link (inMenu: inside a drop-down).</summary>
        internal virtual ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem t;
            if (inMenu) t = new ToolStripMenuItem();
            else t = new ToolStripButton();
            t.Click += delegate { OnClick(link); };
            return Track(t, link);
        }

        internal ToolStripItem Track(ToolStripItem t, BarItemLink link)
        {
            t.Tag = link;
            shown.Add(t);
            t.Disposed += delegate { shown.Remove(t); };
            Apply(t);
            return t;
        }

        internal void Forget(ToolStripItem t) { shown.Remove(t); }

        protected virtual void Apply(ToolStripItem t)
        {
            BarItemLink link = t.Tag as BarItemLink;
            // A two-line ribbon caption ("VAT\r\nCodes") shows on one line: a strip item draws no text
            // that is taller than its row.
            t.Text = caption.Replace("\r\n", " ");
            t.Enabled = enabled;
            t.Visible = ShownAtRuntime && (link == null || link.Visible);
            t.ToolTipText = Hint;
            Image img = ImageOptions.LargeImage ?? ImageOptions.Image;
            // Only ImageOptions.ImageList is searched for the index, and LargeImageIndex is never
            // looked up. In DevExpress an index points into the manager's or ribbon's Images,
            // which this stub stores but never reads.
            if (img == null) img = ImageFrom(ImageOptions.ImageList, ImageOptions.ImageIndex);
            t.Image = img;
            // PaintStyle on the item or link, ShowCaptionOnBar and RibbonStyle are not read. A bar
            // button with an image therefore shows image and caption together, where the
            // DevExpress default Standard style shows only the glyph on a bar. Ribbon items are
            // always drawn with the image above the text, whatever size RibbonStyle asks for.
            t.DisplayStyle = img != null && !(t is ToolStripLabel) ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
            if (img != null) t.TextImageRelation = TextImageRelation.ImageAboveText;
            if (t is ToolStripMenuItem) t.TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        static Image ImageFrom(object list, int index)
        {
            if (index < 0) return null;
            ImageList il = list as ImageList;
            if (il != null && index < il.Images.Count) return il.Images[index];
            ImageCollection ic = list as ImageCollection;
            if (ic != null && index < ic.Images.Count) return ic.Images[index];
            return null;
        }

        public void Refresh()
        {
            foreach (ToolStripItem t in shown.ToArray()) Apply(t);
        }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        /// <summary>
        /// The second key is dropped, so a two-stroke shortcut keeps only its first key, while in
        /// DevExpress BarShortcut(key1, key2) is a two-stroke shortcut.
        /// </summary>
        public BarShortcut(Keys key1, Keys key2) { Key = key1; }
        public Keys Key { get; private set; }
    }

    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; if (manager != null) manager.Items.Add(this); }
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public int GroupIndex { get; set; }
        public bool Down { get { return down; } set { down = value; Refresh(); } }
        public bool Checked { get { return Down; } set { Down = value; } }

        internal override void OnClick(BarItemLink link)
        {
            // GroupIndex is not read, so checking one button leaves the others of its group as
            // they are, whereas DevExpress releases the other check buttons with the same
            // GroupIndex.
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
            {
                Down = !Down;
            }
            base.OnClick(link);
        }

        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            if (DropDownControl != null && (ButtonStyle == BarButtonStyle.DropDown || ActAsDropDown))
            {
                PopupMenu menu = DropDownControl;
                if (inMenu)
                {
                    ToolStripMenuItem mi = new ToolStripMenuItem();
                    mi.DropDownItems.Add(new ToolStripSeparator());
                    mi.DropDownOpening += delegate { menu.Fill(mi.DropDownItems); };
                    if (!ActAsDropDown) mi.Click += delegate { OnClick(link); };
                    return Track(mi, link);
                }
                if (ActAsDropDown)
                {
                    ToolStripDropDownButton db = new ToolStripDropDownButton();
                    db.DropDownItems.Add(new ToolStripSeparator());
                    db.DropDownOpening += delegate { menu.Fill(db.DropDownItems); };
                    return Track(db, link);
                }
                ToolStripSplitButton sb = new ToolStripSplitButton();
                sb.DropDownItems.Add(new ToolStripSeparator());
                sb.ButtonClick += delegate { OnClick(link); };
                sb.DropDownOpening += delegate { menu.Fill(sb.DropDownItems); };
                return Track(sb, link);
            }
            return base.CreateStripItem(link, inMenu);
        }

        protected override void Apply(ToolStripItem t)
        {
            base.Apply(t);
            ToolStripButton b = t as ToolStripButton;
            if (b != null) b.Checked = down;
            ToolStripMenuItem m = t as ToolStripMenuItem;
            if (m != null) m.Checked = down;
        }
    }

    public class BarLargeButtonItem : BarButtonItem
    {
        public BarLargeButtonItem() { }
        public BarLargeButtonItem(BarManager manager, string caption) : base(manager, caption) { }
    }

    public class BarCheckItem : BarButtonItem
    {
        public BarCheckItem() { ButtonStyle = BarButtonStyle.Check; }
        /// <summary>
        /// CheckedChanged is never raised in this stub, and only ItemClick fires on a click, while
        /// DevExpress raises CheckedChanged whenever Checked changes.
        /// </summary>
        public event ItemClickEventHandler CheckedChanged;
    }

    /// <summary>A drop-down of links; its menu is filled from the links each time it opens.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public DefaultBoolean MultiColumn { get; set; }
        public string MenuCaption { get; set; }

        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem d = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            d.DropDownItems.Add(new ToolStripSeparator());
            d.DropDownOpening += delegate { BarLinks.Fill(d.DropDownItems, ItemLinks, true); };
            d.Click += delegate { OnClick(link); };
            return Track(d, link);
        }
    }

    public class BarLinkContainerItem : BarSubItem
    {
    }

    /// <summary>
    /// This is a plain command here, shown as one button or menu item with no entries, while the
    /// DevExpress BarListItem shows its Strings as menu entries and raises ListItemClick.
    /// </summary>
    public class BarListItem : BarItem
    {
    }

    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);
    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(int index) { Index = index; }
        public int Index { get; private set; }
    }

    /// <summary>
    /// In DevExpress this item lists the manager's bars so they can be shown or hidden, but here it
    /// is only a plain command item.
    /// </summary>
    public class BarToolbarsListItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripLabel l = new ToolStripLabel();
            l.Click += delegate { OnClick(link); };
            return Track(l, link);
        }
    }

    /// <summary>An editor in a bar; shown as a text box holding EditValue.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        public event EventHandler EditValueChanged;
        public event EventHandler ShownEditor;
        public XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                Refresh();
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            // Every editor shows as a plain text box, whatever Edit holds, and the typed text
            // becomes EditValue as a string when focus leaves. DevExpress shows the kind of editor
            // that Edit names and posts values of that editor's type. ShownEditor is never raised
            // here.
            ToolStripTextBox tb = new ToolStripTextBox();
            tb.Leave += delegate
            {
                string old = editValue == null ? "" : Convert.ToString(editValue);
                if (tb.Text != old) EditValue = tb.Text;
            };
            return Track(tb, link);
        }

        protected override void Apply(ToolStripItem t)
        {
            base.Apply(t);
            if (t is ToolStripTextBox) t.Text = editValue == null ? "" : Convert.ToString(editValue);
        }
    }

    /// <summary>Builds tool strip items for a list of links.</summary>
    internal static class BarLinks
    {
        public static void Fill(ToolStripItemCollection target, IList<BarItemLink> links, bool inMenu)
        {
            Clear(target);
            foreach (BarItemLink link in links)
            {
                if (link.Item == null) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                ToolStripItem t = link.Item.CreateStripItem(link, inMenu);
                if (!inMenu && link.Item.Alignment == BarItemLinkAlignment.Right) t.Alignment = ToolStripItemAlignment.Right;
                target.Add(t);
            }
        }

        public static void Clear(ToolStripItemCollection target)
        {
            ToolStripItem[] old = new ToolStripItem[target.Count];
            target.CopyTo(old, 0);
            target.Clear();
            foreach (ToolStripItem t in old)
            {
                BarItemLink link = t.Tag as BarItemLink;
                if (link != null && link.Item != null) link.Item.Forget(t);
            }
        }
    }

    public class BarOptions
    {
        public bool AllowCollapse { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool DisableCustomization { get; set; }
        public bool Hidden { get; set; }
    }

    /// <summary>A tool bar: shown as a ToolStrip in the manager's dock control.</summary>
    public class Bar : Component
    {
        bool visible = true;
        string text = "";
        internal ToolStrip Strip;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += delegate { Rebuild(); };
            LinksPersistInfo = new LinksInfo(ItemLinks);
            OptionsBar = new BarOptions();
            Appearance = new AppearanceObject();
            DockStyle = BarDockStyle.Top;
        }
        public Bar(BarManager manager) : this() { Manager = manager; }
        public Bar(BarManager manager, string name) : this() { Manager = manager; BarName = name; Text = name; }

        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get { return text; } set { text = value; if (Strip != null) Strip.Text = value; } }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public BarOptions OptionsBar { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Strip == null) return;
                Strip.Visible = value;
                if (Manager != null) Manager.LayoutDock(Strip.Parent as BarDockControl);
            }
        }
        public int Offset { get; set; }
        public DefaultBoolean HideWhenMerging { get; set; }


        internal ToolStrip CreateStrip()
        {
            if (Strip == null)
            {
                Strip = new ToolStrip();
                Strip.GripStyle = ToolStripGripStyle.Hidden;
                Strip.ImageScalingSize = new Size(24, 24);
                Strip.Text = text;
                Strip.Visible = visible;
                // DockStyle is read only once, when the strip is first made. None and Standalone
                // dock at the top, FloatLocation, FloatSize and CanDockStyle are not used, and a
                // bar can't be dragged. DevExpress floats a bar whose DockStyle is None and lets
                // the user move bars.
                if (DockStyle == BarDockStyle.Left || DockStyle == BarDockStyle.Right)
                {
                    Strip.Dock = System.Windows.Forms.DockStyle.Left;
                    Strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                }
                else Strip.Dock = System.Windows.Forms.DockStyle.Top;
            }
            Rebuild();
            return Strip;
        }

        void Rebuild()
        {
            if (Strip == null) return;
            Strip.SuspendLayout();
            BarLinks.Fill(Strip.Items, ItemLinks, false);
            Strip.ResumeLayout();
            if (Manager != null) Manager.LayoutDock(Strip.Parent as BarDockControl);
        }
    }

    public class BarDockControl : Panel
    {
        public BarDockControl() { CausesValidation = false; }
        public BarManager Manager { get; set; }
        public bool IsVertical
        {
            get { return Dock == DockStyle.Left || Dock == DockStyle.Right; }
        }
    }

    public class BarItems : List<BarItem>
    {
        readonly Action<BarItem> added;
        internal BarItems(Action<BarItem> added) { this.added = added; }
        public new void Add(BarItem item) { base.Add(item); added(item); }
        public new void AddRange(IEnumerable<BarItem> items) { foreach (BarItem i in items) Add(i); }
        public BarItem this[string name]
        {
            get { return Find(i => i.Name == name); }
        }
    }

    public class Bars : List<Bar>
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public new void Add(Bar bar) { base.Add(bar); bar.Manager = manager; manager.Place(bar); }
        public new void AddRange(IEnumerable<Bar> bars) { foreach (Bar b in bars) Add(b); }
        public Bar this[string name] { get { return Find(b => b.BarName == name); } }
    }

    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        bool initializing, built;

        public BarManager()
        {
            Bars = new Bars(this);
            Items = new BarItems(i => i.Manager = this);
            DockControls = new List<BarDockControl>();
            RepositoryItems = new List<XtraEditors.Repository.RepositoryItem>();
        }
        public BarManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }
        public Bars Bars { get; private set; }
        public BarItems Items { get; private set; }
        public List<BarDockControl> DockControls { get; private set; }
        public List<XtraEditors.Repository.RepositoryItem> RepositoryItems { get; private set; }
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                if (form != null && !initializing) BuildAll();
                else if (form != null) form.HandleCreated += delegate { BuildAll(); };
            }
        }

        internal void RaiseItemClick(ItemClickEventArgs e) { if (ItemClick != null) ItemClick(this, e); }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; BuildAll(); }
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing here, so each change to a link list rebuilds its
        /// strip at once, while DevExpress holds the changes back for one update.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }

        void BuildAll()
        {
            if (form == null || built) return;
            built = true;
            foreach (Bar b in Bars) Place(b);
        }

        internal void Place(Bar bar)
        {
            if (!built || bar.Strip != null) return;
            ToolStrip strip = bar.CreateStrip();
            Control host = DockFor(bar.DockStyle);
            if (host == null)
            {
                host = form;
                strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : strip.Dock;
            }
            host.Controls.Add(strip);
            strip.BringToFront();
            LayoutDock(host as BarDockControl);
        }

        /// <summary>Orders the bars of a dock by their row and sizes the dock to hold every shown bar.</summary>
        internal void LayoutDock(BarDockControl dock)
        {
            if (dock == null) return;
            List<Bar> bars = new List<Bar>();
            foreach (Bar b in Bars) if (b.Strip != null && b.Strip.Parent == dock) bars.Add(b);
            // a stable sort: bars of one row keep the order they were added in
            List<Bar> ordered = new List<Bar>(bars);
            ordered.Sort((a, b) =>
            {
                int r = a.DockRow.CompareTo(b.DockRow);
                if (r == 0) r = a.DockCol.CompareTo(b.DockCol);
                return r != 0 ? r : bars.IndexOf(a).CompareTo(bars.IndexOf(b));
            });
            // docked controls fill from the last child index down: the first bar takes the highest index
            for (int i = 0; i < ordered.Count; i++) dock.Controls.SetChildIndex(ordered[i].Strip, ordered.Count - 1 - i);
            // The heights of all shown bars are added up, so bars that share a DockRow stack on
            // separate rows in this stub. DevExpress puts them side by side on one row, placed by
            // DockCol and Offset.
            int size = 0;
            foreach (Bar b in ordered)
            {
                if (!b.Visible) continue;
                Size pref = b.Strip.PreferredSize;
                size += dock.IsVertical ? pref.Width : pref.Height;
            }
            if (dock.IsVertical) dock.Width = size; else dock.Height = size;
        }

        BarDockControl DockFor(BarDockStyle style)
        {
            DockStyle want;
            switch (style)
            {
                case BarDockStyle.Bottom: want = DockStyle.Bottom; break;
                case BarDockStyle.Left: want = DockStyle.Left; break;
                case BarDockStyle.Right: want = DockStyle.Right; break;
                default: want = DockStyle.Top; break;
            }
            foreach (BarDockControl d in DockControls) if (d.Dock == want) return d;
            return null;
        }
    }

    /// <summary>A context menu of links, shown as a ContextMenuStrip.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip strip;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }
        public PopupMenu(IContainer container) : this() { if (container != null) container.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }


        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public string MenuCaption { get; set; }
        public bool Visible { get { return strip != null && strip.Visible; } }


        internal void Fill(ToolStripItemCollection target)
        {
            BarLinks.Fill(target, ItemLinks, true);
        }

        public void ShowPopup(Point screenPoint)
        {
            if (strip == null) strip = new ContextMenuStrip();
            Fill(strip.Items);
            strip.Show(screenPoint);
        }

        public void ShowPopup(BarManager manager, Point screenPoint) { ShowPopup(screenPoint); }
        public void BeginInit() { }
        public void EndInit() { }

    }
}
