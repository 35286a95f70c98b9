/*
 * Each test builds a DataTable with MakeTable, sets options on an rzPDFCreator and saves through
 * Save. Save writes to a unique temp file, reads it back as Latin-1 text and deletes it, or
 * returns null when no file appeared. The asserts look for escaped PDF string literals such as
 * "(Name 59)", count page objects and check the Warnings left by the last save.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Rizsoft.PDF.Entities;
using Xunit;

namespace Rizsoft.PDF.Tests
{
    /// <summary>
    /// The layout, warning and file rules of rzPDFCreator, on tables made here.
    /// </summary>
    public class CreatorTests
    {
        [Fact]
        public void GridRunsOnToNextPageUnderRepeatedHeader()
        {
            rzPDFCreator rz = new rzPDFCreator();
            rz.Grid.Datasource = MakeTable(60, "Name");
            rz.Page.PageNumbering.Text = "Page ";
            rz.Page.PageNumbering.Visible = true;

            string pdf = Save(rz);

            // At 10 pt each row is 0.2083 in. Starting at 1.0 in with a header, 42 data rows fit
            // above the 10 in limit, so rows 42 to 59 go to page 2 under their own header.
            Assert.Equal(2, PageCount(pdf));
            // The pattern matches only the bare caption, not cells like "(Name 5)", so it counts
            // one header per page.
            Assert.Equal(2, Regex.Matches(pdf, @"\(Name\)").Count);
            Assert.Contains("(Page 1)", pdf);
            Assert.Contains("(Page 2)", pdf);
            Assert.Contains("(Name 59)", pdf);
            Assert.Empty(rz.Warnings);
        }

        [Fact]
        public void ColumnWidthsCutTextAndWrongLengthsFallBackWithWarning()
        {
            rzPDFCreator rz = new rzPDFCreator();
            rz.Grid.Datasource = MakeTable(1, "Name", "City");
            rz.Grid.ColumnWidth = new double[] { 0.5, 7.0 };
            // At 10 pt "Name 0" is 0.486 in wide, more than the 0.4 in inside a 0.5 in column, so
            // Fit trims it to "Name".
            Assert.DoesNotContain("(Name 0)", Save(rz));
            Assert.Empty(rz.Warnings);

            // One width and three alignments for two columns each add a warning and fall back to
            // defaults, so the text fits again in 3.75 in columns.
            rz.Grid.ColumnWidth = new double[] { 0.5 };
            rz.Grid.ColumnRowTextAlignment = new TextAlign[] { TextAlign.Center, TextAlign.Center, TextAlign.Left };
            string pdf = Save(rz);

            Assert.Contains("(Name 0)", pdf);
            Assert.Equal(2, rz.Warnings.Count(w => w.WarningType == WarningType.Warning));
        }

        [Fact]
        public void RowTemplateBlocksGrowToTheirItemsAndRunOnToNextPage()
        {
            rzPDFCreator rz = new rzPDFCreator();
            rz.Grid.Datasource = MakeTable(3, "Name");
            rz.Grid.RowTemplate.Height = 1;
            rz.Grid.RowTemplate.RowItems.Add(new PageText { Text = "Low", PositionY = 3.5, FontSize = 36 });

            string pdf = Save(rz);

            // The item's bottom at 3.5 + 36/72 = 4.0 in outweighs Height 1. Blocks start at 1, 5
            // and 9 in, and the third would pass 10 in, so it opens page 2.
            Assert.Equal(2, PageCount(pdf));
            Assert.DoesNotContain("(Name)", pdf);
        }

        [Fact]
        public void DataItemOfUnknownColumnWarnsAndPrintsNothing()
        {
            rzPDFCreator rz = new rzPDFCreator();
            rz.Grid.Datasource = MakeTable(2, "Name");
            rz.Grid.RowTemplate.RowDataItems.Add(new DataItem { DataColumn = "Name" });
            rz.Grid.RowTemplate.RowDataItems.Add(new DataItem { DataColumn = "Missing", Text = "Unseen" });

            string pdf = Save(rz);

            Assert.Contains("(Name 1)", pdf);
            // Only the column value of a DataItem is drawn, never its Text, and the item with an
            // unknown column is dropped with one warning.
            Assert.DoesNotContain("Unseen", pdf);
            Assert.Equal(WarningType.Warning, Assert.Single(rz.Warnings).WarningType);
        }

        [Fact]
        public void FailuresBecomeErrorsAndLeaveNoFile()
        {
            rzPDFCreator rz = new rzPDFCreator();
            Assert.Null(Save(rz));
            Assert.Equal(WarningType.Error, Assert.Single(rz.Warnings).WarningType);

            rz.Grid.Datasource = MakeTable(1, "Name");
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "missing.pdf");
            // The folder of this path does not exist, so writing throws. Warnings is cleared on
            // each save, hence a single error.
            rz.SavePDFToFile(path);
            Assert.False(File.Exists(path));
            Assert.Equal(WarningType.Error, Assert.Single(rz.Warnings).WarningType);

            rz.SavePDFToFile("");
            Assert.Equal(WarningType.Error, Assert.Single(rz.Warnings).WarningType);
        }

        [Fact]
        public void FileHasEscapedStringsAndCorrectCrossReferences()
        {
            rzPDFCreator rz = new rzPDFCreator();
            rz.Grid.Datasource = MakeTable(0, @"a (b) \c");

            string pdf = Save(rz);

            Assert.Contains(@"(a \(b\) \\c)", pdf);
            // Reading as Latin-1 keeps string indexes equal to byte offsets, so the startxref
            // number can be used as a Substring index.
            int xref = int.Parse(Regex.Match(pdf, @"startxref\n(\d+)").Groups[1].Value);
            Assert.StartsWith("xref", pdf.Substring(xref));
            MatchCollection offsets = Regex.Matches(pdf.Substring(xref), @"(\d{10}) 00000 n");
            // Zero rows still make one page, giving six objects: catalog, page tree, two fonts,
            // the page and its content.
            Assert.Equal(6, offsets.Count);
            for (int i = 0; i < offsets.Count; i++)
                Assert.StartsWith((i + 1) + " 0 obj", pdf.Substring(int.Parse(offsets[i].Groups[1].Value)));
        }

        private static string Save(rzPDFCreator rz)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            rz.SavePDFToFile(path);
            if (!File.Exists(path))
                return null;
            string pdf = File.ReadAllText(path, Encoding.GetEncoding("iso-8859-1"));
            File.Delete(path);
            return pdf;
        }

        private static int PageCount(string pdf)
        {
            return Regex.Matches(pdf, "/Type /Page ").Count;
        }

        private static DataTable MakeTable(int rows, params string[] columns)
        {
            DataTable table = new DataTable();
            foreach (string column in columns)
                table.Columns.Add(column);
            for (int i = 0; i < rows; i++)
                table.Rows.Add(columns.Select(c => (object)(c + " " + i)).ToArray());
            return table;
        }
    }
}
