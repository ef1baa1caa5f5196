// Stand-in for DevExpress: look-and-feel and skins. The calls are accepted and stored; nothing changes on screen.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; }
        public Color SkinMaskColor { get; set; }
        public Color SkinMaskColor2 { get; set; }

        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container.Add(this); }

        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    /// <summary>Skin registry; the stand-in has no skins.</summary>
    public static class SkinManager { }
}

namespace DevExpress.UserSkins
{
    /// <summary>Extra skins; the stand-in has none to register.</summary>
    public static class BonusSkins { }
}
