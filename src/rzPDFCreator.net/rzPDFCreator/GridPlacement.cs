namespace Rizsoft.PDF
{
    /// <summary>
    /// Where the grid stands on the page, in inches; its width follows the page orientation.
    /// </summary>
    public class GridPlacement
    {
        private readonly Document document;

        internal GridPlacement(Document document)
        {
            this.document = document;
        }

        public double PositionX { get; set; } = 0.5;
        public double PositionY { get; set; } = 1.0;

        public double Width
        {
            // One inch less than the page, so 7.5 portrait or 10 landscape, whatever PositionX is.
            get { return document.PageWidth - 1.0; }
        }
    }
}
