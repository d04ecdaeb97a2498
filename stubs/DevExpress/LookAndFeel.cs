// Stand-in for DevExpress.LookAndFeel (DevExpress WinForms suite): look-and-feel settings only keep
// their values; written from how the program sets them.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }
    public enum ActiveLookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel(null);
        public UserLookAndFeel(object owner) { Owner = owner; SkinName = "DevExpress Style"; UseDefaultLookAndFeel = true; }
        public object Owner { get; private set; }
        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
        public bool UseWindowsXPTheme { get; set; }
        public DevExpress.Utils.DefaultBoolean TouchUIMode { get; set; }
        public string ActiveSkinName { get { return SkinName; } }
        public UserLookAndFeel ActiveLookAndFeel { get { return UseDefaultLookAndFeel && this != defaultLookAndFeel ? defaultLookAndFeel : this; } }
        public ActiveLookAndFeelStyle ActiveStyle { get { return (ActiveLookAndFeelStyle)(int)Style; } }
        public event EventHandler StyleChanged;
        public void SetSkinStyle(string skinName) { SkinName = skinName; Style = LookAndFeelStyle.Skin; StyleChanged?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// The palette name is ignored and only the skin is set, unlike DevExpress, which also
        /// applies the named palette; SetDefaultStyle below has an empty body, where DevExpress
        /// resets the style to its default.
        /// </summary>
        public void SetSkinStyle(string skinName, string paletteName) { SetSkinStyle(skinName); }
        public void SetDefaultStyle() { }
        public void Assign(UserLookAndFeel source) { if (source != null) { SkinName = source.SkinName; Style = source.Style; } }
    }

    /// <summary>Component that holds the application's default look and feel.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { if (container != null) container.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}
