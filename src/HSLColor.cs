using System;
using System.Drawing;

namespace ThemeSlots
{
    /// <summary>
    /// A colour as hue (degrees), saturation and luminance (HSL lightness, 0 to 1). The hue wraps
    /// round 360 and the other two are held to 0..1, so any value can be set and still converts.
    /// </summary>
    class HSLColor
    {
        /// <summary>
        /// The three fields are set only through the properties, so the hue stays in 0..360 and the
        /// other two stay in 0..1.
        /// </summary>
        private float hue;
        private float saturation;
        private float luminance;

        public float Hue
        {
            get { return hue; }
            // The second modulo brings negative values round too: -30 gives (-30 % 360 + 360) %
            // 360 = 330.
            set { hue = ((value % 360f) + 360f) % 360f; }
        }

        public float Saturation
        {
            get { return saturation; }
            set { saturation = Math.Max(0f, Math.Min(1f, value)); }
        }

        public float Luminance
        {
            get { return luminance; }
            set { luminance = Math.Max(0f, Math.Min(1f, value)); }
        }

        /// <summary>
        /// The arguments come as hue, luminance, saturation, not in the order of the name.
        /// </summary>
        public HSLColor(float hue, float luminance, float saturation)
        {
            Hue = hue;
            Luminance = luminance;
            Saturation = saturation;
        }

        /// <summary>
        /// Alpha is dropped. A grey has hue 0 and saturation 0.
        /// </summary>
        public static HSLColor FromRgbColor(Color color)
        {
            float r = color.R / 255f;
            float g = color.G / 255f;
            float b = color.B / 255f;
            float max = Math.Max(r, Math.Max(g, b));
            float min = Math.Min(r, Math.Min(g, b));
            float l = (max + min) / 2;
            float h = 0;
            float s = 0;
            if (max != min) {
                float d = max - min;
                // The divisor depends on which half of the lightness range the colour is in. The
                // check above keeps d/(max+min) from dividing by zero, since max equals min for
                // black.
                s = l > 0.5f ? d / (2 - max - min) : d / (max + min);
                if (max == r) {
                    // Adding 6 when g < b keeps the hue from going negative: r=1, g=0, b=0.5 gives
                    // -0.5 + 6 = 5.5, and 5.5 * 60 = 330 degrees.
                    h = (g - b) / d + (g < b ? 6 : 0);
                } else if (max == g) {
                    h = (b - r) / d + 2;
                } else {
                    h = (r - g) / d + 4;
                }
                h *= 60;
            }
            return new HSLColor(h, l, s);
        }

        /// <summary>
        /// Gives an opaque colour.
        /// </summary>
        public Color ToRgbColor()
        {
            float r = luminance, g = luminance, b = luminance;
            if (saturation != 0) {
                // q is the highest channel value and p the lowest; each channel lies between them.
                float q = luminance < 0.5f ? luminance * (1 + saturation) : luminance + saturation - luminance * saturation;
                float p = 2 * luminance - q;
                float h = hue / 360f;
                r = HueToChannel(p, q, h + 1f / 3);
                g = HueToChannel(p, q, h);
                b = HueToChannel(p, q, h - 1f / 3);
            }
            return Color.FromArgb(255, ToByte(r), ToByte(g), ToByte(b));
        }

        static float HueToChannel(float p, float q, float t)
        {
            // Shifting by a third can take t out of 0..1, so it is wrapped back by one whole turn.
            if (t < 0) t += 1;
            if (t > 1) t -= 1;
            if (t < 1f / 6) return p + (q - p) * 6 * t;
            if (t < 1f / 2) return q;
            if (t < 2f / 3) return p + (q - p) * (2f / 3 - t) * 6;
            return p;
        }

        static int ToByte(float channel)
        {
            return (int)Math.Round(channel * 255);
        }
    }
}
