// Stand-in for DevExpress.LookAndFeel, DevExpress.Skins and DevExpress.UserSkins: a look-and-feel holder and a fixed skin palette.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "Basic";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public DefaultBoolean TouchUIMode { get; set; }
        public UserLookAndFeel ActiveLookAndFeel { get { return UseDefaultLookAndFeel && this != Default ? Default : this; } }

        /// <summary>
        /// Only records the name: no skin is loaded and no change event is raised, where DevExpress
        /// applies the skin and repaints the controls that use this look and feel.
        /// </summary>
        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
        }
    }

    // The look and feel of a form or user control and the controls on it.
    public class ContainerUserLookAndFeel : UserLookAndFeel { }

    public static class DXSkinColors
    {
        public static class FillColors
        {
            public static Color Primary { get; } = Color.FromArgb(0x2D, 0x7C, 0xD6);
            public static Color Success { get; } = Color.FromArgb(0x3E, 0x9C, 0x4A);
            public static Color Danger { get; } = Color.FromArgb(0xD6, 0x3E, 0x3E);
            public static Color Warning { get; } = Color.FromArgb(0xF2, 0xA1, 0x2E);
            public static Color Question { get; } = Color.FromArgb(0x7A, 0x5C, 0xC4);
        }
    }
}

namespace DevExpress.Skins
{
    using DevExpress.LookAndFeel;

    public class SkinColor
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }

    public class SkinElement
    {
        public SkinElement(string name, Color back) { Name = name; Color.BackColor = back; }
        public string Name { get; }
        public SkinColor Color { get; } = new SkinColor();
    }

    public class SkinColors
    {
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
        public Color this[string name] { get { return GetColor(name); } set { colors[name] = value; } }
        public Color GetColor(string name) { return colors.TryGetValue(name, out var c) ? c : Color.Empty; }
    }

    public class Skin
    {
        readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();
        public SkinColors Colors { get; } = new SkinColors();
        public SkinElement this[string name]
        {
            get
            {
                if (!elements.TryGetValue(name, out var e)) elements[name] = e = new SkinElement(name, SystemColors.Control);
                return e;
            }
        }
    }

    public static class CommonColors
    {
        public const string Highlight = "Highlight";
        public const string ControlText = "ControlText";
    }

    public static class CommonSkins
    {
        static readonly Skin skin = new Skin();
        static CommonSkins()
        {
            skin.Colors[CommonColors.Highlight] = SystemColors.Highlight;
            skin.Colors[CommonColors.ControlText] = SystemColors.ControlText;
        }
        /// <summary>
        /// Ignores its argument and gives one shared skin with two system colours, where DevExpress
        /// gives the active skin of the look and feel passed in.
        /// </summary>
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) { return skin; }
    }

    public static class GridSkins
    {
        public const string SkinGridGroupRow = "GridGroupRow";
        static readonly Skin skin = new Skin();
        static GridSkins() { skin[SkinGridGroupRow].Color.BackColor = Color.FromArgb(0xE4, 0xEA, 0xF2); }
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) { return skin; }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Does nothing here; DevExpress registers the bonus skins so that their names can be set
        /// as a skin.
        /// </summary>
        public static void Register() { }
    }
}
