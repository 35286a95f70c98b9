namespace Rizsoft.PDF.Entities
{
    /// <summary>
    /// Lines drawn around the cells of a grid or the blocks of a row template.
    /// </summary>
    public enum GridBorder
    {
        /// <summary>
        /// Lines is the default, being the first value. It draws black 0.5 point lines.
        /// </summary>
        Lines,
        NoBorder
    }
}
