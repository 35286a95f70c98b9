using System.Collections.Generic;
using Rizsoft.PDF.Entities;

namespace Rizsoft.PDF
{
    /// <summary>
    /// A block drawn for each record instead of a grid row, once it holds any item.
    /// </summary>
    public class RowTemplate
    {
        /// <summary>
        /// Only a minimum. Items reaching lower make every block taller.
        /// </summary>
        public double Height { get; set; }
        public List<PageText> RowItems { get; } = new List<PageText>();
        public List<Rectangle> RowRects { get; } = new List<Rectangle>();
        public List<DataItem> RowDataItems { get; } = new List<DataItem>();
    }
}
