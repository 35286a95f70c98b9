namespace Rizsoft.PDF.Entities
{
    /// <summary>
    /// Alignment of text inside a grid cell.
    /// </summary>
    public enum TextAlign
    {
        /// <summary>
        /// Left is the default, being the first value, and is used when no array is set.
        /// </summary>
        Left,
        Center
    }
}
