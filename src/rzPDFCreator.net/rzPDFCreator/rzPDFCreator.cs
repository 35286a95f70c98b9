/*
 * Lays out a DataTable as PDF pages through PdfWriter and saves the bytes to a file. SavePDFToFile
 * clears Warnings, checks its inputs and picks one of two layouts. The first is a grid of cells
 * with the header repeated on each new page. The second is one row-template block per record. Both
 * layouts begin pages through StartPage, which draws the page texts and number and returns the
 * content top. Any exception is recorded as an Error warning, while unusable settings add a
 * Warning and fall back to defaults.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using Rizsoft.PDF.Entities;

namespace Rizsoft.PDF
{
    /// <summary>
    /// Creates a PDF report of a DataTable: a grid, or a block for each record by its row template.
    /// </summary>
    public class rzPDFCreator
    {
        /// <summary>
        /// Inches kept clear inside each side of a grid cell.
        /// </summary>
        private const double Padding = 0.05;

        public rzPDFCreator()
        {
            // The Grid gets this same Document, so its placement width follows later orientation
            // changes.
            Grid = new Grid(Document);
        }

        public Document Document { get; } = new Document();
        public Page Page { get; } = new Page();
        public Grid Grid { get; }
        public List<Warning> Warnings { get; } = new List<Warning>();

        public void SavePDFToFile(string path)
        {
            Warnings.Clear();
            try
            {
                if (Grid.Datasource == null)
                    throw new InvalidOperationException("No Datasource is set on the Grid.");
                if (string.IsNullOrEmpty(path))
                    throw new ArgumentException("No file path is given.");

                PdfWriter pdf = new PdfWriter(Document.PageWidth, Document.PageHeight);
                RowTemplate template = Grid.RowTemplate;
                // A template with any item switches to block layout; a Height alone does not.
                if (template.RowItems.Count + template.RowRects.Count + template.RowDataItems.Count > 0)
                    WriteBlocks(pdf, template);
                else
                    WriteGrid(pdf);
                File.WriteAllBytes(path, pdf.ToBytes());
            }
            catch (Exception ex)
            {
                AddWarning(WarningType.Error, ex.Message);
            }
        }

        private void WriteGrid(PdfWriter pdf)
        {
            DataTable table = Grid.Datasource;
            int count = table.Columns.Count;
            // Without a valid width list each column gets an equal share: 7.5 in over two columns
            // is 3.75 in.
            double[] widths = Checked(Grid.ColumnWidth, count, "ColumnWidth") ?? Enumerable.Repeat(Grid.GridPlacement.Width / count, count).ToArray();
            TextAlign[] headerAlignment = Checked(Grid.ColumnHeaderTextAlignment, count, "ColumnHeaderTextAlignment") ?? new TextAlign[count];
            TextAlign[] rowAlignment = Checked(Grid.ColumnRowTextAlignment, count, "ColumnRowTextAlignment") ?? new TextAlign[count];
            string[] captions = table.Columns.Cast<DataColumn>().Select(c => c.Caption).ToArray();

            double y = StartPage(pdf);
            y += DrawRow(pdf, captions, y, widths, headerAlignment, Grid.HeaderStyle);
            for (int i = 0; i < table.Rows.Count; i++)
            {
                GridStyle style = i % 2 == 1 ? Grid.AlternatingRowStyle : Grid.RowStyle;
                // 1 in stays free at the bottom. At 10 pt on a portrait page the header and 42
                // rows fit, and the next row opens a page with a repeated header.
                if (y + RowHeight(style) > Document.PageHeight - 1.0)
                {
                    y = StartPage(pdf);
                    y += DrawRow(pdf, captions, y, widths, headerAlignment, Grid.HeaderStyle);
                }
                y += DrawRow(pdf, table.Rows[i].ItemArray.Select(v => Convert.ToString(v)).ToArray(), y, widths, rowAlignment, style);
            }
        }

        private double DrawRow(PdfWriter pdf, string[] cells, double y, double[] widths, TextAlign[] alignment, GridStyle style)
        {
            double height = RowHeight(style);
            double x = Grid.GridPlacement.PositionX;
            for (int c = 0; c < cells.Length; c++)
            {
                // Each cell is filled with the style's back colour and outlined in black 0.5 pt
                // unless GridLines is NoBorder.
                pdf.Rect(x, y, widths[c], height, style.BackColor, Grid.GridLines == GridBorder.NoBorder ? Color.Empty : Color.Black, 0.5);
                string text = PdfWriter.Fit(cells[c], widths[c] - 2 * Padding, style.FontSize, style.Bold);
                // Centered text is offset by half the leftover width; left text starts Padding in.
                double left = alignment[c] == TextAlign.Center ? x + (widths[c] - PdfWriter.TextWidth(text, style.FontSize, style.Bold)) / 2 : x + Padding;
                // The text top sits half the spare height down: at 10 pt, (0.208 − 0.139) / 2 =
                // 0.035 in.
                pdf.Text(text, left, y + (height - style.FontSize / 72) / 2, style.FontSize, style.Bold, style.Forecolor);
                x += widths[c];
            }
            return height;
        }

        private void WriteBlocks(PdfWriter pdf, RowTemplate template)
        {
            DataTable table = Grid.Datasource;
            // Except yields distinct items, so each unmatched DataItem object warns once.
            List<DataItem> dataItems = template.RowDataItems.Where(d => table.Columns.Contains(d.DataColumn)).ToList();
            foreach (DataItem missing in template.RowDataItems.Except(dataItems))
                AddWarning(WarningType.Warning, "The data has no column '" + missing.DataColumn + "'; its DataItem is not printed.");

            // Block height is the lowest bottom edge of any item or rectangle, or Height if
            // larger: text at 3.5 in with 36 pt reaches 4.0 in.
            double height = template.RowItems.Concat(template.RowDataItems).Select(t => t.PositionY + t.FontSize / 72)
                .Concat(template.RowRects.Select(r => r.PositionY + r.Height)).Concat(new[] { template.Height }).Max();
            double x = Grid.GridPlacement.PositionX;
            double y = StartPage(pdf);
            foreach (DataRow row in table.Rows)
            {
                // The first block on a page is drawn even when taller than the space, so such a
                // block does not leave an empty page before it.
                if (y > Grid.GridPlacement.PositionY && y + height > Document.PageHeight - 1.0)
                    y = StartPage(pdf);
                foreach (Rectangle rect in template.RowRects)
                    pdf.Rect(x, y + rect.PositionY, rect.Width, rect.Height, rect.FillColor, rect.LineColor, rect.LineSize);
                foreach (PageText item in template.RowItems)
                    DrawText(pdf, item, item.Text, x, y);
                foreach (DataItem item in dataItems)
                    DrawText(pdf, item, Convert.ToString(row[item.DataColumn]), x, y);
                if (Grid.GridLines != GridBorder.NoBorder)
                    pdf.Rect(x, y, Grid.GridPlacement.Width, height, Color.Empty, Color.Black, 0.5);
                y += height;
            }
        }

        private double StartPage(PdfWriter pdf)
        {
            pdf.NewPage();
            foreach (PageText item in Page.PageText)
                DrawText(pdf, item, item.Text, 0, 0);
            if (Page.PageNumbering.Visible)
            {
                // NewPage has already added this page, so PageCount is its 1-based number, e.g.
                // "Page 2".
                string number = Page.PageNumbering.Text + pdf.PageCount;
                double right = Grid.GridPlacement.PositionX + Grid.GridPlacement.Width;
                // Right-aligned to the grid's right edge, with its top 0.5 in above the page
                // bottom.
                pdf.Text(number, right - PdfWriter.TextWidth(number, 10, false), Document.PageHeight - 0.5, 10, false, Color.Black);
            }
            return Grid.GridPlacement.PositionY;
        }

        private void DrawText(PdfWriter pdf, PageText item, string text, double left, double top)
        {
            // CenterTextOnPage centers over the whole page width and ignores left and PositionX;
            // page texts pass 0, 0, so they are placed from the page corner.
            double x = item.CenterTextOnPage ? (Document.PageWidth - PdfWriter.TextWidth(text, item.FontSize, item.Bold)) / 2 : left + item.PositionX;
            pdf.Text(text, x, top + item.PositionY, item.FontSize, item.Bold, item.Forecolor);
        }

        private T[] Checked<T>(T[] values, int count, string name)
        {
            // Null passes through so the caller uses its default; only a wrong length warns.
            if (values == null || values.Length == count)
                return values;
            AddWarning(WarningType.Warning, name + " has " + values.Length + " values for " + count + " columns; the default is used.");
            return null;
        }

        private static double RowHeight(GridStyle style)
        {
            // Rows are 1.5 times the font size: 10 pt gives 15 pt, 0.2083 in.
            return style.FontSize * 1.5 / 72;
        }

        private void AddWarning(WarningType type, string message)
        {
            Warnings.Add(new Warning { WarningType = type, Message = message });
        }
    }
}
