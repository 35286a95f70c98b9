using System.Collections.Generic;
using Rizsoft.PDF.Entities;

namespace Rizsoft.PDF
{
    /// <summary>
    /// What every page carries besides the grid.
    /// </summary>
    public class Page
    {
        /// <summary>
        /// Placed from the page's top-left corner on every page started.
        /// </summary>
        public List<PageText> PageText { get; } = new List<PageText>();
        public PageNumbering PageNumbering { get; } = new PageNumbering();
    }
}
