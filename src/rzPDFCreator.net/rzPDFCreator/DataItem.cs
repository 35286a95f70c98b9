using Rizsoft.PDF.Entities;

namespace Rizsoft.PDF
{
    /// <summary>
    /// Text of a row template that shows the record's value of DataColumn.
    /// </summary>
    public class DataItem : PageText
    {
        /// <summary>
        /// Matched against the column names. An unknown name gives a warning and prints nothing.
        /// </summary>
        public string DataColumn { get; set; }
    }
}
