// Stands in for DevComponents DotNetBar: the enumerations the forms name (values stored, not drawn).
namespace DevComponents.DotNetBar
{
    public enum eBackgroundImagePosition { Left, Stretch, Tile, TopLeft }
    public enum eBarImageSize { Default, Small }
    public enum eBarType { DockWindow, MenuBar, Toolbar }
    [System.Flags]
    public enum eBorderSide { Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eBorderType { Etched, None, SingleLine }
    public enum eButtonColor { BlueOrb, BlueWithBackground, Flat, Magenta, OrangeWithBackground }
    public enum eButtonImageListSelection { NotSet }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eButtonTextAlignment { Center, Left, Right }
    public enum eCheckBoxPosition { Left }
    public enum eCheckBoxStyle { CheckBox, CheckBoxOnly }
    public enum eColorSchemePart { BarBackground, BarBackground2, BarDockedBorder, BarDockedText, ButtonPressedBorder, Custom, DockSiteBackground, FormBackColor, ItemBorder, ItemPressedBackground, ItemPressedBackground2, ItemSeparatorShade, ItemText, MenuBorder, None, PanelBackground, PanelBackground2, PanelBorder, PanelText, ReportHeaderForeColor, TabItemBackground, TabText }
    public enum eCornerType { Inherit, Rectangular, Rounded, Square }
    public enum eDotNetBarStyle { Metro, Office2003, Office2007, StyleManagerControlled, VS2005 }
    public enum eGrabHandleStyle { Caption, Etched, None, Office2003, ResizeHandle }
    public enum eGradientType { Linear }
    public enum eHotTrackingStyle { Default, None }
    public enum eImagePosition { Left }
    public enum eItemAlignment { Near }
    public enum eLayoutType { DockContainer, Toolbar }
    public enum eMenuDropShadow { None, SystemDefault }
    public enum eMenuVisibility { VisibleAlways }
    public enum eOrientation { Horizontal, Vertical }
    public enum ePainterPosition { ExtendBorder }
    public enum ePersonalizedMenus { Disabled, Off }
    public enum ePopupAnimation { ManagerControlled, None, Random, SlideDown, SlideUpRight, SystemDefault }
    public enum ePopupSide { Default, Left, Top }
    public enum ePopupType { Menu }
    public enum ePredefinedColorScheme { Blue2003 }
    public enum eRenderMode { Custom, Global, Instance, Office2007, System }
    public enum eStyle { Office2010Blue }
    public enum eShortcut { AltDown, CtrlA, CtrlC, CtrlV, CtrlX, CtrlY, CtrlZ, Del, F1, Ins, None }
    public enum eStyleBackgroundImage { Center, Left, Stretch, Tile, TopLeft }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Center, Near }
    public enum eStyleTextTrimming { EllipsisCharacter, Word }
    public enum eSuperTabLayoutType { SingleLine }
    public enum eSuperTabStyle { Office2007, Office2007Document, Office2010BackstageBlue }
    public enum eTabCloseButtonPosition { Left, Right }
    public enum eTabItemColor { Default }
    public enum eTabLayoutType { FixedWithNavigationBox, MultiLineFixed }
    public enum eTabStripAlignment { Bottom, Left, Right, Top }
    public enum eTabStripStyle { Classic, Metro, Office2007Document, Office2010Internet, SimulatedTheme, VS2005Dock }
    public enum eTitleImagePosition { Left }
    public enum eWatermarkBehavior { HideOnFocus }
}

namespace DevComponents.DotNetBar.Controls
{
    public enum ePanelColorTable { Default }
}

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long, Short, ShortDate }
    public enum eHorizontalAlignment { Left, Near }
    [System.Flags]
    public enum eInputFieldNavigation { Tab = 1, Enter = 2, Arrows = 4, Character = 8, All = 15 }
    public enum eTextAlignment { Left }
}

namespace DevComponents.AdvTree
{
    /// <summary>A node of an advanced tree; the code only names the type.</summary>
    public class Node
    {
    }
}

// Namespaces the forms import without using a type from them.
namespace DevComponents.Tree { internal static class NamespaceAnchor { } }
namespace DevComponents.Instrumentation { internal static class NamespaceAnchor { } }
namespace DevComponents.DotNetBar.Schedule { internal static class NamespaceAnchor { } }
namespace DevComponents.DotNetBar.Validator { internal static class NamespaceAnchor { } }
namespace DevComponents.DotNetBar.Demos { internal static class NamespaceAnchor { } }
namespace DevComponents.DotNetBar.SuperGrid { internal static class NamespaceAnchor { } }
namespace DevComponents.DotNetBar.SuperGrid.Style { internal static class NamespaceAnchor { } }
