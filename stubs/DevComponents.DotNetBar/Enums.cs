// Stand-in for DevComponents DotNetBar (commercial, not served by any registry): the enumerations
// the DataDirector screens set. Only the values they use are declared; the stand-in controls keep
// them and draw plainly.
using System;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Inherit, Square, Rounded }

    public enum eStyleBorderType { None, Solid }

    public enum eDotNetBarStyle { StyleManagerControlled, Office2007, Office2010, Metro }

    public enum eStyleTextAlignment { Near, Center, Far }

    public enum eButtonColor { BlueWithBackground, OrangeWithBackground }

    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, PanelText, BarBackground, BarBackground2, BarDockedBorder, ItemText }

    public enum eButtonStyle { Default, ImageAndText }

    public enum eShortcut { None, F2, F5, AltDown }

    public enum eItemAlignment { Near, Far }

    public enum eStyleBackgroundImage { Stretch, TopLeft, TiledVH }

    public enum eBorderType { None, SingleLine, Etched }

    [Flags]
    public enum eBorderSide { None = 0, Top = 1, Bottom = 2 }

    public enum eStyle { Office2007Silver, Office2010Blue, VisualStudio2008 }

    public enum eSplitterBackgroundStyle { Solid }

    public enum eProgressItemType { Standard, Marquee }

    public enum eOrientation { Horizontal, Vertical }

    public enum eMicroChartType { Pie }

    public enum eMicroChartTextPosition { Left }

    [Flags]
    public enum eTaskDialogButton { None = 0, Yes = 1, No = 2 }

    public enum eTaskDialogIcon { None, Warning }

    public enum eTaskDialogResult { None, Yes, No }
}
