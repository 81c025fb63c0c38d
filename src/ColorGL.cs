/*
 * Holds a tint as four doubles, built from values given as they are or from a
 * System.Drawing.Color's byte channels scaled down.
 */
namespace PianoFX
{
    /// <summary>
    /// A colour as OpenGL takes it, each channel from 0 to 1.
    /// </summary>
    class ColorGL
    {
        public double Red { get; set; }
        public double Green { get; set; }
        public double Blue { get; set; }
        public double Alpha { get; set; }

        /// <summary>
        /// Stores each value as given, without clamping it to the 0 to 1 range.
        /// </summary>
        public ColorGL(double red, double green, double blue, double alpha)
        {
            Red = red;
            Green = green;
            Blue = blue;
            Alpha = alpha;
        }

        /// <summary>
        /// Divides by 255.0 so the division is floating: a channel of 128 becomes about 0.502, not
        /// 0.
        /// </summary>
        public ColorGL(System.Drawing.Color color)
            : this(color.R / 255.0, color.G / 255.0, color.B / 255.0, color.A / 255.0)
        {
        }
    }
}
