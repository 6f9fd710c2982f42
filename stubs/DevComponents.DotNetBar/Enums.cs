// Stand-in for the commercial DevComponents DotNetBar library, written from how this program uses it.
// Enumerations: only the members the program names.
using System;

namespace DevComponents.DotNetBar
{
    public enum eBackgroundImagePosition
    {
        TopLeft
    }

    [Flags]
    public enum eBorderSide
    {
        Left = 1,
        Right = 2,
        Bottom = 4
    }

    public enum eBorderType
    {
        SingleLine
    }

    public enum eButtonColor
    {
        BlueWithBackground,
        OrangeWithBackground,
        Flat
    }

    public enum eColorSchemePart
    {
        None,
        PanelBackground,
        PanelBackground2,
        PanelBorder,
        PanelText,
        ItemText,
        ItemPressedBackground,
        ItemPressedBackground2
    }

    public enum eDotNetBarStyle
    {
        Office2007
    }

    public enum eImagePosition
    {
        Top
    }

    public enum eTabCloseButtonPosition
    {
        Right
    }

    public enum eTabLayoutType
    {
        FixedWithNavigationBox,
        MultilineNoNavigationBox
    }

    public enum eTabStripStyle
    {
        Flat,
        Office2007Document
    }

    public enum eBallonStyle
    {
        Balloon
    }

    public enum eAlertAnimation
    {
        TopToBottom
    }
}
