/*
 * Collects drawing operators in PDF content-stream syntax, one stream per page, turning inches
 * from the top-left into points from the bottom-left. ToBytes then builds the file around those
 * streams. NewPage must come before Text or Rect, because both append to the last page. Text uses
 * the standard Helvetica fonts, whose widths TextWidth and Fit use to measure and trim strings.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Rizsoft.PDF
{
    /// <summary>
    /// Draws text and rectangles on pages, in inches from the top-left corner, and writes them as one PDF file.
    /// </summary>
    internal class PdfWriter
    {
        // Advance widths of Helvetica and Helvetica-Bold for the characters 32 to 126, in 1/1000 of the font size.
        private static readonly int[][] widths =
        {
            Parse("278,278,355,556,556,889,667,222,333,333,389,584,278,333,278,278,556,556,556,556,556,556,556,556,556,556,278,278,584,584,584,556,1015,667,667,722,722,667,611,778,722,278,500,667,556,833,722,778,667,778,722,667,611,722,667,944,667,667,611,278,278,278,469,556,222,556,556,500,556,556,278,556,556,222,222,500,222,833,556,556,556,556,333,500,278,556,500,722,500,500,500,334,260,334,584"),
            Parse("278,333,474,556,556,889,722,278,333,333,389,584,278,333,278,278,556,556,556,556,556,556,556,556,556,556,333,333,584,584,584,611,975,722,722,722,722,667,611,778,722,278,556,722,611,833,722,778,667,778,722,667,611,722,667,944,667,667,611,333,278,333,584,556,278,556,611,556,611,556,333,611,611,278,278,556,278,889,611,611,611,611,389,556,333,611,556,778,556,556,500,389,280,389,584")
        };

        private readonly List<StringBuilder> pages = new List<StringBuilder>();
        private readonly double width;
        private readonly double height;

        public PdfWriter(double width, double height)
        {
            this.width = width;
            this.height = height;
        }

        public int PageCount
        {
            get { return pages.Count; }
        }

        public static double TextWidth(string text, double size, bool bold)
        {
            int[] w = widths[bold ? 1 : 0];
            // Widths are summed in 1/1000 of the font size, with 556 for any other character, then
            // divided by 1000 and 72 for inches: "Name" at 10 pt is 2667 × 10 / 72000 = 0.370 in.
            return text.Sum(c => c >= 32 && c <= 126 ? w[c - 32] : 556) * size / 72000;
        }

        public static string Fit(string text, double maxWidth, double size, bool bold)
        {
            // Drops the last character until the text fits, and returns "" when not even one
            // character fits.
            while (text.Length > 0 && TextWidth(text, size, bold) > maxWidth)
                text = text.Substring(0, text.Length - 1);
            return text;
        }

        public void NewPage()
        {
            pages.Add(new StringBuilder());
        }

        public void Text(string text, double x, double top, double size, bool bold, Color color)
        {
            // F1 is regular and F2 bold, as objects 3 and 4. The baseline sits size × 0.718 pt
            // below the top: top 1.0 in on an 11 in page at 10 pt gives 720 − 7.18 = 712.82.
            Append("BT /F{0} {1} Tf {2} rg {3} {4} Td ({5}) Tj ET", bold ? 2 : 1, Num(size), Rgb(color), Num(x * 72), Num((height - top) * 72 - size * 0.718), Escape(text));
        }

        public void Rect(double x, double top, double w, double h, Color fill, Color line, double lineSize)
        {
            // PDF rectangles start at their lower-left corner, so the bottom edge is height − top
            // − h, in points.
            string path = string.Join(" ", Num(x * 72), Num((height - top - h) * 72), Num(w * 72), Num(h * 72), "re");
            // Color.Empty switches off the fill or the outline.
            if (!fill.IsEmpty)
                Append("{0} rg {1} f", Rgb(fill), path);
            if (!line.IsEmpty)
                Append("{0} RG {1} w {2} S", Rgb(line), Num(lineSize), path);
        }

        public byte[] ToBytes()
        {
            List<string> objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (5 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>"
            };
            foreach (StringBuilder content in pages)
            {
                // Before this page is added the list holds 4 + 2i objects, so the page becomes
                // object 5 + 2i and its content 6 + 2i, matching the page tree.
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + Num(width * 72) + " " + Num(height * 72) + "] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents " + (objects.Count + 2) + " 0 R >>");
                objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "endstream");
            }

            StringBuilder file = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                // Character positions equal byte offsets because Latin-1 writes one byte per
                // character.
                offsets.Add(file.Length);
                file.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = file.Length;
            file.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                file.Append(offset.ToString("D10")).Append(" 00000 n \n");
            file.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.GetEncoding("iso-8859-1").GetBytes(file.ToString());
        }

        private void Append(string format, params object[] args)
        {
            pages[pages.Count - 1].AppendFormat(format, args).Append('\n');
        }

        private static string Escape(string text)
        {
            // Characters above 255 have no Latin-1 byte and become '?'. Backslashes are doubled
            // first so the ones added before parentheses stay single: a (b) \c becomes a \(b\)
            // \\c.
            return new string(text.Select(c => c > 255 ? '?' : c).ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }

        private static string Rgb(Color color)
        {
            return Num(color.R / 255.0) + " " + Num(color.G / 255.0) + " " + Num(color.B / 255.0);
        }

        private static string Num(double value)
        {
            // The invariant culture keeps '.' as the decimal point in any locale, with at most
            // three decimals, e.g. 712.82 or 612.
            return value.ToString("0.###", CultureInfo.InvariantCulture);
        }

        private static int[] Parse(string list)
        {
            return list.Split(',').Select(int.Parse).ToArray();
        }
    }
}
