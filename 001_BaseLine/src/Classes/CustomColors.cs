/*
 * Supplies a fixed opaque blue, ARGB 255, 0, 115, 160.
 */
namespace BaseLine.Classes
{
    public static class CustomColors
    {
        public static System.Drawing.Color CustomBlue
        {
            get { return System.Drawing.Color.FromArgb(255, 0, 115, 160); }
        }
    }
}
