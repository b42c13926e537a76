// Stands in for DevComponents DotNetBar: style, colour-scheme and renderer settings (stored, not drawn).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevComponents.DotNetBar
{
    /// <summary>The style block of labels, group panels and text boxes.</summary>
    public class ElementStyle
    {
        public string Name { get; set; } = "";
        public string Class { get; set; } = "";
        public Color BackColor { get; set; } = Color.Empty;
        public Color TextColor { get; set; } = Color.Empty;
        public eColorSchemePart BackColorSchemePart { get; set; } = eColorSchemePart.None;
        public eColorSchemePart BackColor2SchemePart { get; set; } = eColorSchemePart.None;
        public int BackColorGradientAngle { get; set; }
        public eGradientType BackColorGradientType { get; set; }
        public eStyleBackgroundImage BackgroundImagePosition { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; } = eColorSchemePart.None;
        public eColorSchemePart BorderColor2SchemePart { get; set; } = eColorSchemePart.None;
        public eColorSchemePart BorderColorLightSchemePart { get; set; } = eColorSchemePart.None;
        public eColorSchemePart BorderColorLight2SchemePart { get; set; } = eColorSchemePart.None;
        public eColorSchemePart BorderTopColorSchemePart { get; set; } = eColorSchemePart.None;
        public eColorSchemePart BorderBottomColorSchemePart { get; set; } = eColorSchemePart.None;
        public eColorSchemePart BorderLeftColorSchemePart { get; set; } = eColorSchemePart.None;
        public eColorSchemePart BorderRightColorSchemePart { get; set; } = eColorSchemePart.None;
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eCornerType CornerTypeTopLeft { get; set; }
        public eCornerType CornerTypeTopRight { get; set; }
        public eCornerType CornerTypeBottomLeft { get; set; }
        public eCornerType CornerTypeBottomRight { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; } = eColorSchemePart.None;
        public eColorSchemePart TextShadowColorSchemePart { get; set; } = eColorSchemePart.None;
        public eStyleTextTrimming TextTrimming { get; set; }
    }

    /// <summary>A colour that is either given or taken from a scheme part.</summary>
    public class ItemStyleColor
    {
        public Color Color { get; set; } = Color.Empty;
        public eColorSchemePart ColorSchemePart { get; set; } = eColorSchemePart.None;
    }

    /// <summary>The style block of PanelEx-like panels (Style, StyleMouseDown, StyleMouseOver).</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public StringAlignment LineAlignment { get; set; }
        public ItemStyleColor BackColor1 { get; } = new ItemStyleColor();
        public ItemStyleColor BackColor2 { get; } = new ItemStyleColor();
        public ItemStyleColor BorderColor { get; } = new ItemStyleColor();
        public ItemStyleColor ForeColor { get; } = new ItemStyleColor();
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
        public eBorderType Border { get; set; } = eBorderType.None;
        public DashStyle BorderDashStyle { get; set; }
        public eBorderSide BorderSide { get; set; } = eBorderSide.All;
        public eCornerType CornerType { get; set; }
        public int GradientAngle { get; set; }
        public StringTrimming TextTrimming { get; set; }
    }

    /// <summary>Settings of a button inside an input box (shortcut, visibility).</summary>
    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; } = eShortcut.None;
        public bool Visible { get; set; }
        public object DisplayPosition { get; set; }
    }

    /// <summary>The colour scheme of a bar or a grid button column.</summary>
    public class ColorScheme
    {
        public ePredefinedColorScheme PredefinedColorScheme { get; set; }
    }

    /// <summary>Holds the application-wide style name; nothing is repainted.</summary>
    public class StyleManager : Component
    {
        public StyleManager() { }
        public StyleManager(IContainer container) { container?.Add(this); }
        public eStyle ManagerStyle { get; set; }
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    public class SuperTabColorTable
    {
        public SuperTabColorTableBackground Background { get; set; } = new SuperTabColorTableBackground();
    }

    public class SuperTabColorTableBackground
    {
        public Color[] Colors { get; set; }
    }
}
