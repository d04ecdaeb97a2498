// Stand-in for DevExpress.Utils (DevExpress WinForms suite): appearance, image collection,
// tooltips and small enums, written from how the program uses them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum DefaultBoolean { True, False, Default }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    [Flags]
    public enum StoreLocationFlags { None = 0, Location = 1, Size = 2, WindowState = 4 }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }

        /// <summary>
        /// Trimming is never copied into the StringFormat, so text is not trimmed or ellipsised as
        /// the DevExpress appearance would do.
        /// </summary>
        public StringFormat GetStringFormat()
        {
            StringFormat sf = new StringFormat();
            switch (HAlignment)
            {
                case HorzAlignment.Center: sf.Alignment = StringAlignment.Center; break;
                case HorzAlignment.Far: sf.Alignment = StringAlignment.Far; break;
                default: sf.Alignment = StringAlignment.Near; break;
            }
            switch (VAlignment)
            {
                case VertAlignment.Top: sf.LineAlignment = StringAlignment.Near; break;
                case VertAlignment.Bottom: sf.LineAlignment = StringAlignment.Far; break;
                default: sf.LineAlignment = StringAlignment.Center; break;
            }
            if (WordWrap == WordWrap.NoWrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            return sf;
        }
    }

    public class AppearanceObject
    {
        Font font;
        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get { return font ?? Control.DefaultFont; } set { font = value; } }
        public Image Image { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            DrawString(cache, text, bounds, Font, TextOptions.GetStringFormat());
        }
        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds, Font font, StringFormat format)
        {
            Color c = ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor;
            using (Brush b = new SolidBrush(c))
                cache.Graphics.DrawString(text ?? "", font ?? Font, b, bounds, format);
        }
        /// <summary>
        /// Fills with BackColor alone, ignoring BackColor2 and GradientMode, whereas DevExpress
        /// paints a gradient between the two colours when BackColor2 is set.
        /// </summary>
        public void FillRectangle(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds)
        {
            Color c = BackColor.IsEmpty ? SystemColors.Window : BackColor;
            using (Brush b = new SolidBrush(c))
                cache.Graphics.FillRectangle(b, bounds);
        }
    }

    /// <summary>Image list with the members the designers use (ImageStream, Images.SetKeyName).</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        readonly ImageList list = new ImageList();
        public ImageCollection() { Images = new ImageCollectionImages(list); }
        public ImageCollection(IContainer container) : this() { if (container != null) container.Add(this); }
        public ImageCollectionImages Images { get; private set; }
        public Size ImageSize { get { return list.ImageSize; } set { list.ImageSize = value; } }
        public ImageList ImageList { get { return list; } }
        public ImageCollectionStreamer ImageStream
        {
            get { return new ImageCollectionStreamer(list); }
            set { if (value != null) value.Fill(list); }
        }
        public void AddImage(Image image) { Images.Add(image); }
        public void AddImage(Image image, string key) { Images.Add(image, key); }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) list.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>The images of an ImageCollection. Naming an image that is not there (the resources
    /// hold no picture for it) adds a blank placeholder in its place.</summary>
    public class ImageCollectionImages : IEnumerable
    {
        readonly ImageList list;
        internal ImageCollectionImages(ImageList list) { this.list = list; }
        public int Count { get { return list.Images.Count; } }
        public Image this[int index] { get { return list.Images[index]; } }
        public Image this[string key] { get { return list.Images[key]; } }
        public StringCollection Keys { get { return list.Images.Keys; } }
        public void Add(Image image) { list.Images.Add(image); }
        public void Add(Image image, string key) { list.Images.Add(key, image); }
        public void AddRange(Image[] images) { list.Images.AddRange(images); }
        public void Clear() { list.Images.Clear(); }
        public void RemoveAt(int index) { list.Images.RemoveAt(index); }
        public void SetKeyName(int index, string name)
        {
            while (list.Images.Count <= index) list.Images.Add(new Bitmap(Math.Max(1, list.ImageSize.Width), Math.Max(1, list.ImageSize.Height)));
            list.Images.SetKeyName(index, name);
        }
        public IEnumerator GetEnumerator() { return list.Images.GetEnumerator(); }
    }

    /// <summary>Carries the images of an ImageCollection (read from resources).</summary>
    [Serializable]
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        readonly List<Image> images = new List<Image>();
        public ImageCollectionStreamer() { }
        public ImageCollectionStreamer(ImageList list) { foreach (Image i in list.Images) images.Add(i); }
        public ImageCollectionStreamer(ImageCollection collection) : this(collection.ImageList) { }
        internal void Fill(ImageList list) { foreach (Image i in images) list.Images.Add(i); }
    }

    /// <summary>Reads an ImageCollectionStreamer stored in a .resx as text (an empty value gives no images).</summary>
    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType); }
        /// <summary>
        /// Any string, not only an empty one, gives an empty streamer, so images stored in a .resx
        /// are never loaded, unlike DevExpress, which decodes them; ConvertTo below likewise always
        /// writes an empty string.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value is string) return new ImageCollectionStreamer();
            return base.ConvertFrom(context, culture, value);
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) { return destinationType == typeof(string) || base.CanConvertTo(context, destinationType); }
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string)) return "";
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    public abstract class BaseToolTipItem { }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class ToolTipItemCollection : CollectionBase
    {
        public int Add(BaseToolTipItem item) { return List.Add(item); }
        public BaseToolTipItem this[int index] { get { return (BaseToolTipItem)List[index]; } }
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public override string ToString()
        {
            List<string> s = new List<string>();
            foreach (BaseToolTipItem i in Items) if (i is ToolTipItem t && !string.IsNullOrEmpty(t.Text)) s.Add(t.Text);
            return string.Join(Environment.NewLine, s);
        }
    }

    /// <summary>Tooltip component; shows text through a Windows Forms ToolTip.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { if (container != null) container.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public void SetToolTip(Control control, string text) { tip.SetToolTip(control, text); }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>MouseEventArgs with Handled, as the grid's mouse handlers read it.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            DXMouseEventArgs dx = e as DXMouseEventArgs;
            return dx ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                string fs = FormatString;
                if (fs.Contains("{")) return string.Format(Format, fs, value);
                return f.ToString(fs, Format);
            }
            if (!string.IsNullOrEmpty(FormatString) && FormatString.Contains("{")) return string.Format(FormatString, value);
            return Convert.ToString(value);
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    /// <summary>What a painter draws: bounds, state and the cache to draw on.</summary>
    public class ObjectInfoArgs
    {
        public ObjectInfoArgs() { }
        public ObjectInfoArgs(GraphicsCache cache) { Cache = cache; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache?.Graphics; } }
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
    }

    /// <summary>Draws an ObjectInfoArgs with Windows Forms ControlPaint.</summary>
    public class ObjectPainter
    {
        /// <summary>
        /// Every element is drawn as a classic Windows button through ControlPaint, whereas
        /// DevExpress painters draw their own element in the active skin.
        /// </summary>
        public virtual void DrawObject(ObjectInfoArgs e)
        {
            if (e?.Graphics == null || e.Bounds.Width <= 0 || e.Bounds.Height <= 0) return;
            ButtonState bs = (e.State & ObjectState.Pressed) != 0 ? ButtonState.Pushed : (e.State & ObjectState.Disabled) != 0 ? ButtonState.Inactive : ButtonState.Normal;
            ControlPaint.DrawButton(e.Graphics, e.Bounds, bs);
        }
    }

    /// <summary>Wraps the Graphics a custom-draw handler paints on.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; private set; }
        /// <summary>
        /// Dispose does nothing here, whereas the DevExpress GraphicsCache releases the pens,
        /// brushes and fonts it has cached.
        /// </summary>
        public void Dispose() { }
    }
}
