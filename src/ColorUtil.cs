/*
 * Converts System.Drawing colors to and from text and measures how strongly two colors contrast.
 * Text comes in through StringToColor, which picks the hex parser or the space-separated decimal
 * parser by a leading '#'. Text goes out through GetColorARGB or GetColorHEX, and those parsers
 * accept their output back. The contrast ratio is built from a relative luminance that a private
 * helper computes for each color. All members are static and keep no state.
 */
using System;
using System.Drawing;
namespace ThemeSlots
{
    class ColorUtil
    {
        /// <summary>
        /// Scales each channel from 0–255 to 0–1, undoes the gamma curve, then weights the linear
        /// values; the weights sum to 1, so the result runs from 0 for black to 1 for white.
        /// </summary>
        private static double GetRelativeLuminance(Color color)
        {
            //http://www.w3.org/TR/WCAG20/#contrast-ratiodef
            double redLuminance = (double)color.R / 255;
            double greenLuminance = (double)color.G / 255;
            double blueLuminance = (double)color.B / 255;

            // Small values use the linear segment and larger ones the power curve; for 255 the
            // scaled 1.0 is above the threshold and (1.055/1.055)^2.4 gives 1.
            redLuminance = redLuminance <= 0.03928 ? redLuminance / 12.92 : Math.Pow(((redLuminance + 0.055) / (1.000 + 0.055)), 2.4);
            greenLuminance = greenLuminance <= 0.03928 ? greenLuminance / 12.92 : Math.Pow(((greenLuminance + 0.055) / (1.000 + 0.055)), 2.4);
            blueLuminance = blueLuminance <= 0.03928 ? blueLuminance / 12.92 : Math.Pow(((blueLuminance + 0.055) / (1.000 + 0.055)), 2.4);

            double L = 0.2126 * redLuminance + 0.7152 * greenLuminance + 0.0722 * blueLuminance;

            return L;
        }

        public static double GetContrastRatio(Color foreGroundColor, Color backGroundColor)
        {
            //http://www.w3.org/TR/WCAG20/#contrast-ratiodef

            double l1 = GetRelativeLuminance(foreGroundColor);
            double l2 = GetRelativeLuminance(backGroundColor);

            // Adding 0.05 to each luminance keeps black's zero from being a divisor; white on
            // black gives 1.05 / 0.05 = 21.
            double contrastRatio = ((l1 + 0.05) / (l2 + 0.05));

            // The swap makes argument order irrelevant, so the result always lies between 1 and
            // 21; black on white first gives 0.05 / 1.05 ≈ 0.048, which then becomes 21.
            if (contrastRatio < 1)
            {
                contrastRatio = (l2 + 0.05) / (l1 + 0.05);
            }

            return contrastRatio;

        }

        public static string GetColorARGB(System.Drawing.Color color)
        {
            // Decimal values with alpha first, the four-part form that StringRGBToColor reads.
            return String.Format("{0} {1} {2} {3}", color.A, color.R, color.G, color.B);
        }
        public static string GetColorHEX(System.Drawing.Color color, bool includeHash)
        {
            string format = includeHash ? "#{0}{1}{2}{3}" : "{0}{1}{2}{3}";
            string red, green, blue, alpha;
            // Opaque colors leave alpha out and give six digits; otherwise alpha comes first, as
            // StringHexToColor expects for eight digits.
            alpha = color.A == 255 ? "" : Convert.ToString(color.A, 16).ToUpper();
            red = Convert.ToString(color.R, 16).ToUpper();
            green = Convert.ToString(color.G, 16).ToUpper();
            blue = Convert.ToString(color.B, 16).ToUpper();
            // Pads single hex digits so each channel is two wide, e.g. 10 becomes "0A"; the empty
            // opaque alpha has length 0 and stays empty.
            alpha = alpha.Length == 1 ? ("0" + alpha) : alpha;
            red = red.Length == 1 ? ("0" + red) : red;
            green = green.Length == 1 ? ("0" + green) : green;
            blue = blue.Length == 1 ? ("0" + blue) : blue;
            return string.Format(format, alpha, red, green, blue);
        }
        public static Color StringToColor(string colorValue)
        {
            try
            {
                if (colorValue.StartsWith("#")) //Hex Value 
                {
                    return StringHexToColor(colorValue);
                }
                else
                {
                    return StringRGBToColor(colorValue);
                }
            }
            catch
            {
                // Any failure in either parser, whether a bad format or an out-of-range value,
                // surfaces as this one generic exception without the inner error.
                throw new Exception("Invalid color string");
            }
        }

        public static Color StringRGBToColor(string rgbValue)
        {
            //Assume "A R G B" or "R G B" format
            string[] rgb = rgbValue.Split(new char[] { ' ' });
            int a, r, g, b;
            // Exactly four parts means alpha comes first; any other count reads the first three
            // parts as R, G, B with opaque alpha.
            if (rgb.Length == 4)
            {
                a = Convert.ToInt32(rgb[0]);
                r = Convert.ToInt32(rgb[1]);
                g = Convert.ToInt32(rgb[2]);
                b = Convert.ToInt32(rgb[3]);
            }
            else
            {
                a = 255;
                r = Convert.ToInt32(rgb[0]);
                g = Convert.ToInt32(rgb[1]);
                b = Convert.ToInt32(rgb[2]);
            }
            return Color.FromArgb(a, r, g, b);
        }

        public static Color StringHexToColor(string hex)
        {
            //Assume #AARRGGBB format
            string alpha = "";
            string red = "";
            string green = "";
            string blue = "";
            // Nine or more characters are read as '#AARRGGBB' and shorter ones as '#RRGGBB' with
            // alpha FF; offset 1 skips the first character without checking it.
            if (hex.Length >= 9)
            {
                alpha = hex.Substring(1, 2);
                red = hex.Substring(3, 2);
                green = hex.Substring(5, 2);
                blue = hex.Substring(7, 2);
            }
            else
            {
                alpha = "FF";
                red = hex.Substring(1, 2);
                green = hex.Substring(3, 2);
                blue = hex.Substring(5, 2);
            }
            //http://stackoverflow.com/questions/1233535/how-do-you-convert-a-html-color-to-a-system-drawing-color
            int a = Convert.ToInt32(alpha, 16);
            int r = Convert.ToInt32(red, 16);
            int g = Convert.ToInt32(green, 16);
            int b = Convert.ToInt32(blue, 16);
            return Color.FromArgb(a, r, g, b);
        }
    }
}
