// Stand-in for DevComponents DotNetBar (commercial, not served by any registry): the style objects
// the screens fill in. They only keep the values they are given; the stand-in controls read the
// few that change what a plain control shows (alignment, background image).
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Corner size of a rounded style (X horizontal, Y vertical).
    /// </summary>
    public class CornerSize
    {
        public int X { get; set; }

        public int Y { get; set; }
    }

    /// <summary>
    /// Background, border and text style of a control.
    /// </summary>
    public class ElementStyle
    {
        public ElementStyle()
        {
            Class = string.Empty;
            Corner = new CornerSize();
        }

        public string Class { get; set; }

        public eCornerType CornerType { get; set; }

        public int CornerDiameter { get; set; }

        public CornerSize Corner { get; private set; }

        public Image BackgroundImage { get; set; }

        public eStyleBackgroundImage BackgroundImagePosition { get; set; }

        public Color BackColor { get; set; }

        public Color BackColor2 { get; set; }

        public int BackColorGradientAngle { get; set; }

        public eColorSchemePart BackColorSchemePart { get; set; }

        public eColorSchemePart BackColor2SchemePart { get; set; }

        public eColorSchemePart BorderColorSchemePart { get; set; }

        public eColorSchemePart TextColorSchemePart { get; set; }

        public eColorSchemePart BorderTopColorSchemePart { get; set; }

        public eStyleBorderType BorderTop { get; set; }

        public eStyleBorderType BorderBottom { get; set; }

        public eStyleBorderType BorderLeft { get; set; }

        public eStyleBorderType BorderRight { get; set; }

        public int BorderTopWidth { get; set; }

        public int BorderBottomWidth { get; set; }

        public int BorderLeftWidth { get; set; }

        public int BorderRightWidth { get; set; }

        public eStyleTextAlignment TextAlignment { get; set; }

        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    /// <summary>
    /// A colour given directly or as a part of the colour scheme.
    /// </summary>
    public class ColorEx
    {
        public Color Color { get; set; }

        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>
    /// Style of a PanelEx.
    /// </summary>
    public class ItemStyle
    {
        public ItemStyle()
        {
            BackColor1 = new ColorEx();
            BackColor2 = new ColorEx();
            BorderColor = new ColorEx();
            ForeColor = new ColorEx();
        }

        public StringAlignment Alignment { get; set; }

        public ColorEx BackColor1 { get; private set; }

        public ColorEx BackColor2 { get; private set; }

        public ColorEx BorderColor { get; private set; }

        public ColorEx ForeColor { get; private set; }

        public eBorderType Border { get; set; }

        public int GradientAngle { get; set; }
    }
}
