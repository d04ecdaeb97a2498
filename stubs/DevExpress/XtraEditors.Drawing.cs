// Stand-in for DevExpress.XtraEditors.Drawing (DevExpress WinForms suite): painting of an editor
// button, as a custom header draw uses it. Written from the caller.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Drawing
{
    public class EditorButtonObjectInfoArgs : ObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(GraphicsCache cache, EditorButton button, AppearanceObject appearance) : base(cache)
        {
            Button = button;
            Appearance = appearance;
        }
        public EditorButton Button { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>Paints an editor button: a push button with its caption or glyph.</summary>
    public class EditorButtonPainter : ObjectPainter
    {
        public override void DrawObject(ObjectInfoArgs e)
        {
            base.DrawObject(e);
            EditorButtonObjectInfoArgs b = e as EditorButtonObjectInfoArgs;
            if (b == null || e.Graphics == null) return;
            string text = !string.IsNullOrEmpty(b.Button?.Caption) ? b.Button.Caption : b.Button?.Kind == ButtonPredefines.Ellipsis ? "..." : "";
            if (text.Length > 0)
                TextRenderer.DrawText(e.Graphics, text, b.Appearance?.Font ?? Control.DefaultFont, e.Bounds, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public static class EditorButtonHelper
    {
        public static ObjectPainter GetPainter(BorderStyles style, UserLookAndFeel lookAndFeel) { return new EditorButtonPainter(); }
    }
}
