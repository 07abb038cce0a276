/*
 * Supplies a fixed palette of named colours as static methods, each building a new Color from
 * constant red, green and blue values; nothing is cached or shared between calls.
 */
namespace SSMWM
{
    internal class Colores
    {
        /// <summary>
        /// The three-argument FromArgb sets alpha to 255, so every colour here is fully opaque.
        /// </summary>
        public static System.Drawing.Color warningColor()
        {
            return System.Drawing.Color.FromArgb(255, 169, 0);
        }

        public static System.Drawing.Color dangerColor()
        {
            return System.Drawing.Color.FromArgb(249, 49, 84);
        }

        public static System.Drawing.Color successColor()
        {
            return System.Drawing.Color.FromArgb(0, 183, 74);
        }

        public static System.Drawing.Color primaryColor()
        {
            return System.Drawing.Color.FromArgb(18, 102, 241);
        }

        public static System.Drawing.Color secondaryColor()
        {
            return System.Drawing.Color.FromArgb(178, 60, 253);
        }

        public static System.Drawing.Color infoColor()
        {
            return System.Drawing.Color.FromArgb(57, 192, 237);
        }
    }
}
