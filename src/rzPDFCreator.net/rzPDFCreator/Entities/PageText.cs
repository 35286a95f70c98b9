using System.Drawing;

namespace Rizsoft.PDF.Entities
{
    /// <summary>
    /// A line of text placed by its top-left corner, in inches.
    /// </summary>
    public class PageText
    {
        public string Text { get; set; }
        public bool Bold { get; set; }
        public double FontSize { get; set; } = 10;
        public double PositionX { get; set; }
        /// <summary>
        /// Measured from the page top, or from the block top in a row template. CenterTextOnPage
        /// ignores PositionX.
        /// </summary>
        public double PositionY { get; set; }
        public bool CenterTextOnPage { get; set; }
        public Color Forecolor { get; set; } = Color.Black;
    }
}
