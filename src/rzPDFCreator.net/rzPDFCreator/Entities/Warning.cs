namespace Rizsoft.PDF.Entities
{
    /// <summary>
    /// Something the last save found.
    /// </summary>
    public class Warning
    {
        public WarningType WarningType { get; set; }
        /// <summary>
        /// For an Error this is the message of the caught exception.
        /// </summary>
        public string Message { get; set; }
    }
}
