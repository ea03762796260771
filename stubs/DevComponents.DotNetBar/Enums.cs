// Stand-in for DevComponents DotNetBar (a commercial library that cannot be had here), written from the calls the program makes.
// The enumerations, with the values the program uses (and a neutral first value where one is natural).
namespace DevComponents.DotNetBar
{
    /// <summary>Border of a PanelEx style.</summary>
    public enum eBorderType
    {
        None,
        SingleLine
    }

    /// <summary>How a ButtonItem shows its image and text.</summary>
    public enum eButtonStyle
    {
        Default,
        ImageAndText
    }

    /// <summary>Part of the colour scheme a ColorEx is taken from (ignored by the stand-in).</summary>
    public enum eColorSchemePart
    {
        None,
        PanelBackground,
        PanelBackground2,
        PanelBorder,
        PanelText
    }

    /// <summary>Corner shape. Round and Rounded are the same value: the program spells it both ways.</summary>
    public enum eCornerType
    {
        Square,
        Rounded,
        Round = Rounded
    }

    /// <summary>Overall drawing style of a control (ignored by the stand-in).</summary>
    public enum eDotNetBarStyle
    {
        /// <summary>
        /// DotNetBar's eDotNetBarStyle has more members than these two, so the numeric values here
        /// may not match the library's.
        /// </summary>
        Office2003,
        Office2007
    }

    /// <summary>Horizontal alignment of the items of an ItemContainer.</summary>
    public enum eHorizontalItemsAlignment
    {
        Left,
        Center,
        Right
    }

    /// <summary>When an item shows in a menu (ignored by the stand-in).</summary>
    public enum eMenuVisibility
    {
        VisibleAlways,
        VisibleIfRecentlyUsed
    }

    /// <summary>Direction in which an ItemContainer lays out its items.</summary>
    public enum eOrientation
    {
        Horizontal,
        Vertical
    }

    /// <summary>Border line of an ElementStyle side.</summary>
    public enum eStyleBorderType
    {
        None,
        Solid
    }

    /// <summary>Colour of a super tooltip (ignored by the stand-in).</summary>
    public enum eTooltipColor
    {
        Default,
        Gray,
        Yellow
    }

    /// <summary>Vertical alignment of the items of an ItemContainer.</summary>
    public enum eVerticalItemsAlignment
    {
        Top,
        Middle,
        Bottom
    }
}
