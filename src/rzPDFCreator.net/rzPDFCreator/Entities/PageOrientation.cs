namespace Rizsoft.PDF.Entities
{
    /// <summary>
    /// Orientation of the Letter pages of a document.
    /// </summary>
    public enum PageOrientation
    {
        /// <summary>
        /// Portrait is the default, being the first value.
        /// </summary>
        Portrait,
        Landscape
    }
}
