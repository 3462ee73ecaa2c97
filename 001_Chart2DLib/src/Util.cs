/*
 * Static helpers for the chart classes: the centre of a rectangle, the measured size of a string
 * in a font, and the number of decimal places in a float.
 */
namespace Chart2DLib
{
    using System;
    using System.Drawing;
    using System.Globalization;

    public static class Util
    {
        public static PointF GetRectangleCenter(Rectangle Rect)
        {
            // Dividing by 2f keeps half units, so a rectangle at x 0 with width 5 has its centre x
            // at 2.5.
            return new PointF((Rect.Location.X + (Rect.Width / 2f)), (Rect.Location.Y + (Rect.Height / 2f)));
        }

        public static SizeF GetDrawingStringSize(string Str, Font Fnt)
        {
            // A null or empty string returns 0 by 0 without creating a Graphics.
            if ((Str != null) && (Str != ""))
            {
                SizeF size;
                // A Graphics from a zero handle measures against the screen, so results follow the
                // screen's resolution.
                using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
                {
                    size = graphics.MeasureString(Str, Fnt);
                }
                return size;
            }
            return new SizeF(0f, 0f);
        }

        public static int CalculateFloatDecimals(float Value)
        {
            // Rounds to four places and drops trailing zeros. For 1.25, "1.2500" becomes "1.25",
            // giving 4 - 1 - 1 = 2. For 3, "3." gives 0.
            string str = ((float)Math.Round(Value, 4)).ToString("F4", CultureInfo.InvariantCulture).TrimEnd('0');
            return str.Length - str.IndexOf('.') - 1;
        }
    }
}
