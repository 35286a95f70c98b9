using Rizsoft.PDF.Entities;

namespace Rizsoft.PDF
{
    /// <summary>
    /// Settings of the whole document: Letter pages in either orientation.
    /// </summary>
    public class Document
    {
        public PageOrientation PageOrientation { get; set; }

        internal double PageWidth
        {
            // Letter is 8.5 by 11 inches, and landscape swaps width and height.
            get { return PageOrientation == PageOrientation.Landscape ? 11 : 8.5; }
        }

        internal double PageHeight
        {
            get { return PageOrientation == PageOrientation.Landscape ? 8.5 : 11; }
        }
    }
}
