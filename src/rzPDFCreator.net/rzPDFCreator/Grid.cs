/*
 * Holds the settings that rzPDFCreator reads on each save to lay out the grid. GridPlacement
 * shares the creator's Document, so its width follows later orientation changes. The three styles
 * differ only in their default background. The alignment and width arrays count only when their
 * length equals the column count.
 */
using System.Data;
using System.Drawing;
using Rizsoft.PDF.Entities;

namespace Rizsoft.PDF
{
    /// <summary>
    /// The table of the report and how it is laid out.
    /// </summary>
    public class Grid
    {
        internal Grid(Document document)
        {
            GridPlacement = new GridPlacement(document);
        }

        public DataTable Datasource { get; set; }
        public GridPlacement GridPlacement { get; }
        public GridStyle HeaderStyle { get; } = new GridStyle(Color.LightGray);
        public GridStyle RowStyle { get; } = new GridStyle(Color.White);
        public GridStyle AlternatingRowStyle { get; } = new GridStyle(Color.White);
        public TextAlign[] ColumnHeaderTextAlignment { get; set; }
        public TextAlign[] ColumnRowTextAlignment { get; set; }
        public double[] ColumnWidth { get; set; }
        public GridBorder GridLines { get; set; }
        public RowTemplate RowTemplate { get; } = new RowTemplate();
    }
}
