using System.Drawing;

namespace ThemeSlots
{
    /// <summary>
    /// The colour behind a slot. Strings are read as ColorUtil.StringToColor reads them, so a bad
    /// string throws from there and leaves the colour as it was.
    /// </summary>
    class ThemeColor
    {
        public Color Color { get; private set; }

        /// <summary>
        /// Always "#AARRGGBB" in upper case, alpha included even when the colour is opaque.
        /// </summary>
        public string StringHex
        {
            get { return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", Color.A, Color.R, Color.G, Color.B); }
        }

        public ThemeColor(Color color)
        {
            SetColor(color);
        }

        public ThemeColor(string value)
        {
            SetColor(value);
        }

        public void SetColor(Color color)
        {
            Color = color;
        }

        public void SetColor(string value)
        {
            Color = ColorUtil.StringToColor(value);
        }
    }
}
