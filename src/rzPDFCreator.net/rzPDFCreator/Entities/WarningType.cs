namespace Rizsoft.PDF.Entities
{
    /// <summary>
    /// Severity of a warning: an Error means no file was written.
    /// </summary>
    public enum WarningType
    {
        /// <summary>
        /// With only Warnings the file is still written, using defaults or leaving items out.
        /// </summary>
        Warning,
        Error
    }
}
