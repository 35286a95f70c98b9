using System.Drawing;

namespace Rizsoft.PDF
{
    /// <summary>
    /// A rectangle of a row template, starting at the left edge of its block.
    /// </summary>
    public class Rectangle
    {
        /// <summary>
        /// There is no X, so the left edge is always the block's left.
        /// </summary>
        public double PositionY { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public Color FillColor { get; set; }
        public Color LineColor { get; set; }
        public double LineSize { get; set; }
    }
}
