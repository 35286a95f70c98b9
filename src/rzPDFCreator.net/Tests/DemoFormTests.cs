/*
 * These tests drive the demo form as a user would. A test types a path into a private text box,
 * clicks a private button found through reflection, then reads the written PDF as Latin-1 text. It
 * checks that text against the XML data and the status box. xUnit makes a new instance for each
 * test, so each one gets a fresh form and its own temp path.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using WindowsDemoCSharp;
using Xunit;

namespace Rizsoft.PDF.Tests
{
    /// <summary>
    /// Clicks the demo's buttons on a shown form and reads the PDF each one writes.
    /// </summary>
    public class DemoFormTests : IDisposable
    {
        private readonly frmDemo form = new frmDemo();
        private readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");

        public DemoFormTests()
        {
            // Relative names such as demodata.xml in ReadData resolve against the current
            // directory, so it is set to the test output folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // PerformClick raises Click only on a button that can be selected, which needs the
            // form to be visible.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // File.Delete does nothing when no file was written, as in the empty-path test.
            File.Delete(path);
        }

        [Fact]
        public void SimpleButtonWritesEveryEmployee()
        {
            string pdf = Click("btnCreateSimple", "txtLocationSimple", path);

            Assert.StartsWith("%PDF-", pdf);
            foreach (DataRow row in ReadData("demodata.xml").Rows)
                Assert.Contains("(" + row["LastName"] + ")", pdf);
            Assert.EndsWith("Successfully created file.", Status());
        }

        [Fact]
        public void SimpleButtonWithEmptyPathShowsError()
        {
            Click("btnCreateSimple", "txtLocationSimple", "");

            Assert.Contains("Error creating PDF file", Status());
        }

        [Fact]
        public void AdvancedButtonWritesStyledReport()
        {
            string pdf = Click("btnCreateAdvanced", "txtLocationAdvanced", path);

            foreach (string text in new[] { "Employee Report", "ID", "First Name", "Last Name", "Job Title", "Page 1" })
                Assert.Contains("(" + text + ")", pdf);
            Assert.EndsWith("Successfully created file.", Status());
        }

        [Fact]
        public void RowTemplateButtonWritesLandscapeBlocks()
        {
            string pdf = Click("btnCreateRowTemplate", "txtLocationRowTemplate", path);

            // 792 by 612 points is 11 by 8.5 inches, the landscape Letter page.
            Assert.Contains("/MediaBox [0 0 792 612]", pdf);
            Assert.Contains("(Defect Details)", pdf);
            foreach (DataRow row in ReadData("demodata_rowtemplate.xml").Rows)
            {
                Assert.Contains("(" + row["DefectID"] + ")", pdf);
                Assert.Contains("(" + row["Name"] + ")", pdf);
            }
            Assert.EndsWith("Successfully created file.", Status());
        }

        private string Click(string button, string location, string file)
        {
            Control<TextBox>(location).Text = file;
            Control<Button>(button).PerformClick();
            // Returns null when no file exists, as with an empty path.
            return File.Exists(file) ? File.ReadAllText(file, Encoding.GetEncoding("iso-8859-1")) : null;
        }

        private string Status()
        {
            // Trailing whitespace is trimmed so EndsWith can match the last status message.
            return Control<TextBox>("txtStatus").Text.TrimEnd();
        }

        private T Control<T>(string name)
        {
            // A misspelled control name makes GetField return null, and GetValue then throws.
            return (T)typeof(frmDemo).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static DataTable ReadData(string file)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(file);
            return ds.Tables[0];
        }
    }
}
