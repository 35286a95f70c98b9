namespace Rizsoft.PDF
{
    /// <summary>
    /// Text followed by the page's number at the bottom right of each page.
    /// </summary>
    public class PageNumbering
    {
        /// <summary>
        /// The number follows Text directly, so Text should end with any space wanted.
        /// </summary>
        public string Text { get; set; }
        public bool Visible { get; set; }
    }
}
