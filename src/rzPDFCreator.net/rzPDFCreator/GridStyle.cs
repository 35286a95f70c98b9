using System.Drawing;

namespace Rizsoft.PDF
{
    /// <summary>
    /// Colours and font of a grid row.
    /// </summary>
    public class GridStyle
    {
        internal GridStyle(Color backColor)
        {
            BackColor = backColor;
        }

        public Color BackColor { get; set; }
        public Color Forecolor { get; set; } = Color.Black;
        public bool Bold { get; set; }
        /// <summary>
        /// In points. Rows are 1.5 times as high, so 10 gives 15 points.
        /// </summary>
        public double FontSize { get; set; } = 10;
    }
}
