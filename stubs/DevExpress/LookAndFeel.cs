// Stand-in for DevExpress (namespaces DevExpress.LookAndFeel, DevExpress.Skins, DevExpress.UserSkins):
// look-and-feel and skin choices kept as settings only; nothing is drawn differently.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Kept look-and-feel settings of a control (style, skin name, default flag).</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public string SkinName { get; set; } = "DevExpress Style";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName; Style = LookAndFeelStyle.Skin; UseDefaultLookAndFeel = false;
        }
        public void SetStyle(LookAndFeelStyle style, bool useWindowsXPTheme, bool useDefault)
        {
            Style = style; UseWindowsXPTheme = useWindowsXPTheme; UseDefaultLookAndFeel = useDefault;
        }
    }

    /// <summary>The application-wide look and feel (UserLookAndFeel.Default).</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins { public static void Register() { } }
    public static class OfficeSkins { public static void Register() { } }
}

namespace DevExpress.Skins
{
    /// <summary>The skin registry: a setting only (form skins on or off).</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public static void EnableFormSkins() { FormSkinsEnabled = true; }
        public static bool FormSkinsEnabled { get; private set; }
    }
}
