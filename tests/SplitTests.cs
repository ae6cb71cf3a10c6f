/*
 * Writes a numbered text file into a fresh temporary folder, splits it through the main form and
 * checks the chunk files that are written. Chunks are named after the source path with a running
 * number appended, as data.csv1, data.csv2. MainWindow.Split waits for the background worker, so
 * the chunks are complete before they are read.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ZalriLor.Tests
{
    public class SplitTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own random folder.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string source;

        public SplitTests()
        {
            Directory.CreateDirectory(folder);
            source = Path.Combine(folder, "data.csv");
        }

        string[] WriteSource(int count, Encoding encoding, string text = "record")
        {
            // Lines read "record 0001 of the source file" and so on, joined with no newline after
            // the last; WriteAllText adds the encoding's preamble, if it has one.
            string[] lines = Enumerable.Range(1, count).Select(i => text + " " + i.ToString("D4") + " of the source file").ToArray();
            File.WriteAllText(source, string.Join(Environment.NewLine, lines), encoding);
            return lines;
        }

        static string Join(string[] lines)
        {
            return string.Join(Environment.NewLine, lines);
        }

        string[] Chunks(string directory)
        {
            // Leaves out the source and sorts by length, then by name, so data.csv9 comes before
            // data.csv10.
            return Directory.GetFiles(directory).Where(f => Path.GetFileName(f) != "data.csv").OrderBy(f => f.Length).ThenBy(f => f).ToArray();
        }

        [Fact]
        public void SplitByRecords_WritesChunksOfNLinesBesideTheSource()
        {
            string[] lines = WriteSource(7, Encoding.ASCII);
            using (MainWindow window = new MainWindow())
            {
                window.Get<TextBox>("txtOriginalFile").Text = source;
                window.Get<CheckBox>("chkNoRecords").Checked = true;
                window.Get<TextBox>("txtNoRecords").Text = "3";
                // A second click while the first split runs is ignored.
                window.Get<Button>("btnSplitFile").PerformClick();
                window.Split();

                Assert.Equal(new[] { "Split File" }, window.Captions);
            }
            // Seven lines at three per chunk give chunks of 3, 3 and 1 lines, and the last has no
            // trailing newline.
            Assert.Equal(new[] { source + "1", source + "2", source + "3" }, Chunks(folder));
            Assert.Equal(Join(lines.Take(3).ToArray()), File.ReadAllText(source + "1"));
            Assert.Equal(Join(lines.Skip(3).Take(3).ToArray()), File.ReadAllText(source + "2"));
            Assert.Equal(lines[6], File.ReadAllText(source + "3"));
        }

        [Theory]
        [InlineData("en-US")]
        [InlineData("de-DE")]   // a comma as the decimal separator
        public void SplitBySize_ClosesEachChunkOnceItReachesTheSizeAndResetsTheSizeBox(string culture)
        {
            string[] lines = WriteSource(1000, Encoding.ASCII);
            // Threads without a culture of their own take this default; under de-DE the dot in
            // "0.01" must still count as the decimal point.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo(culture);
            using (MainWindow window = new MainWindow())
            {
                window.Get<TextBox>("txtOriginalFile").Text = source;
                window.Get<TextBox>("txtFileSize").Text = "0.01";
                window.Split();
                // Reset so later tests run with the usual culture.
                CultureInfo.DefaultThreadCurrentCulture = null;

                Assert.True(window.Get<TextBox>("txtFileSize").Visible);
                // After the split the size box is shown again with its placeholder text.
                Assert.Equal("Size of files (MB)", window.Get<TextBox>("txtFileSize").Text);
                Assert.True(window.Get<CheckBox>("chkFileSize").Checked);
            }
            string[] chunks = Chunks(folder);
            // 0.01 MB is 0.01 × 1048576 = 10485.76 bytes, so every chunk but the last must hold at
            // least 10486 bytes; the 80 extra bytes allow for the line that took it past the size.
            // About 31 KB of text yields more than two chunks.
            Assert.True(chunks.Length > 2);
            foreach (string chunk in chunks.Take(chunks.Length - 1))
                Assert.InRange(new FileInfo(chunk).Length, 10486, 10486 + 80);
            // Joining the chunks with newlines gives the source back, so no line is lost, repeated
            // or split across chunks.
            Assert.Equal(Join(lines), string.Join(Environment.NewLine, chunks.Select(File.ReadAllText)));
        }

        [Fact]
        public void ExportToFolder_WritesTheChunksThereAndNoneBesideTheSource()
        {
            string[] lines = WriteSource(4, Encoding.ASCII);
            string export = Directory.CreateDirectory(Path.Combine(folder, "out")).FullName;
            using (MainWindow window = new MainWindow())
            {
                window.Get<TextBox>("txtOriginalFile").Text = source;
                window.Get<CheckBox>("chkNoRecords").Checked = true;
                window.Get<TextBox>("txtNoRecords").Text = "2";
                window.Get<CheckBox>("chkExportToFolder").Checked = true;
                window.Get<TextBox>("txtExportFolder").Text = export;
                window.Split();
            }
            // Nothing but the source stays in its folder, and the exported chunks keep the
            // source's file name.
            Assert.Empty(Chunks(folder));
            Assert.Equal(new[] { Path.Combine(export, "data.csv1"), Path.Combine(export, "data.csv2") }, Chunks(export));
            Assert.Equal(Join(lines.Skip(2).ToArray()), File.ReadAllText(Path.Combine(export, "data.csv2")));
        }

        [Theory]
        [InlineData("windows-1251 - Cyrillic (Windows)", 1251)]
        [InlineData("utf-16 - Unicode (UTF-16)", 1200)]
        public void ChosenEncoding_ChunksHoldTheSourceBytes(string item, int codePage)
        {
            Encoding encoding = Encoding.GetEncoding(codePage);
            string[] lines = WriteSource(4, encoding, "запись");
            using (MainWindow window = new MainWindow())
            {
                window.Get<TextBox>("txtOriginalFile").Text = source;
                window.Get<ComboBox>("cmbEncodings").SelectedItem = item;
                window.Get<CheckBox>("chkNoRecords").Checked = true;
                window.Get<TextBox>("txtNoRecords").Text = "2";
                window.Split();
            }
            // The preamble is empty for code page 1251 and is the byte order mark for UTF-16, so
            // the first chunk must begin with it and hold two lines encoded as the source was.
            byte[] expected = encoding.GetPreamble().Concat(encoding.GetBytes(Join(lines.Take(2).ToArray()))).ToArray();
            Assert.Equal(expected, File.ReadAllBytes(source + "1"));
        }

        /// <summary>
        /// Each row is one invalid setup; toFolder checks the export box but leaves its folder box
        /// as it starts.
        /// </summary>
        [Theory]
        [InlineData(false, false, "1", false)]   // no file
        [InlineData(true, false, "0,5", false)]  // comma in the size
        [InlineData(true, false, "0", false)]    // size 0
        [InlineData(true, false, "abc", false)]  // non-numeric size
        [InlineData(true, true, "1.5", false)]   // fractional record count
        [InlineData(true, true, "2", true)]      // no output folder
        public void InvalidInput_ShowsAnErrorAndWritesNoChunk(bool withFile, bool byRecords, string amount, bool toFolder)
        {
            WriteSource(4, Encoding.ASCII);
            using (MainWindow window = new MainWindow())
            {
                if (withFile)
                    window.Get<TextBox>("txtOriginalFile").Text = source;
                window.Get<CheckBox>(byRecords ? "chkNoRecords" : "chkFileSize").Checked = true;
                window.Get<TextBox>(byRecords ? "txtNoRecords" : "txtFileSize").Text = amount;
                window.Get<CheckBox>("chkExportToFolder").Checked = toFolder;
                // Split returns at once when the worker never starts.
                window.Split();

                // allOK is read through reflection; exactly one dialog, whose caption starts with
                // "Error Message", must have been answered.
                Assert.False((bool)window.Field("allOK"));
                Assert.StartsWith("Error Message", Assert.Single(window.Captions));
            }
            Assert.Empty(Chunks(folder));
        }
    }
}
