using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZK1404.Tests
{
    /// <summary>
    /// Tests run one at a time because ZKEM_DEVICES is process-wide and the temp file names are
    /// shared.
    /// </summary>
    public class NodeManagerTests : IDisposable
    {
        private readonly NodeManager window = new NodeManager();

        public NodeManagerTests()
        {
            // PerformClick does nothing on a button that cannot be selected, and the buttons of a
            // hidden window cannot be.
            this.window.Show();
        }

        public void Dispose()
        {
            this.window.Dispose();
            // Null removes the variable, so a later test that writes no device list finds none and
            // every connection fails.
            Environment.SetEnvironmentVariable("ZKEM_DEVICES", null);
        }

        private DataGridView Grid => this.Field<DataGridView>("grid");

        private static string Q(int offset) => DatabaseManager.QuoteLine(offset);

        /// <summary>
        /// If a private field is renamed, GetField gives null and the test throws a
        /// NullReferenceException at run time.
        /// </summary>
        private T Field<T>(string name) => (T)typeof(NodeManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.window);

        private void Click(string button) => this.Field<Button>(button).PerformClick();

        /// <summary>
        /// Every row needs a value in that column, or ToString throws.
        /// </summary>
        private string[] Column(int key) => this.Grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[Q(key)].Value.ToString()).ToArray();

        private string[] Row(int index) => Enumerable.Range(0, 5).Select(column => this.Grid[column, index].Value.ToString()).ToArray();

        private void AddRows(params string[] addressPortKey)
        {
            foreach (string row in addressPortKey)
            {
                string[] cells = row.Split(' ');
                this.Grid.Rows.Add(cells[0], cells[1], cells[2], "", "");
            }
        }

        private static void WriteDevices(params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), "zk1404-devices.txt");
            File.WriteAllLines(path, lines);
            Environment.SetEnvironmentVariable("ZKEM_DEVICES", path);
        }

        [Fact]
        public void StartShowsTheGridColumnsAndTheBoxDefaults()
        {
            Assert.Equal(new[] { Q(2329), Q(2368), Q(2353), Q(2386), Q(2309), Q(2403) }, this.Grid.Columns.Cast<DataGridViewColumn>().Select(column => column.Name));
            Assert.Equal(new[] { Q(2270), Q(2297), Q(2306) }, new[] { "addressBox", "portBox", "keyBox" }.Select(box => this.Field<TextBox>(box).Text));
        }

        [Fact]
        public void AddMakesARowFromTheBoxesAndEmptyBoxesFallBackToTheDefaults()
        {
            this.Field<TextBox>("addressBox").Text = "127.0.0.1";
            this.Field<TextBox>("portBox").Text = "4370";
            this.Field<TextBox>("keyBox").Text = "5";
            this.Click("addButton");
            this.Field<TextBox>("addressBox").Text = "";
            this.Field<TextBox>("portBox").Text = "";
            this.Field<TextBox>("keyBox").Text = "";
            this.Click("addButton");
            Assert.Equal(new[] { "127.0.0.1", "4370", "5", "", "" }, this.Row(0));
            Assert.Equal(new[] { Q(2270), Q(2297), Q(2306), "", "" }, this.Row(1));
        }

        [Fact]
        public void DeleteRemovesTheSelectedRows()
        {
            this.AddRows("127.0.0.1 1 0", "127.0.0.2 1 0", "127.0.0.3 1 0");
            // Cleared first so that only rows 1 and 2 are selected, whatever the grid selected
            // when the rows were added.
            this.Grid.ClearSelection();
            this.Grid.Rows[1].Selected = true;
            this.Grid.Rows[2].Selected = true;
            this.Click("deleteButton");
            Assert.Equal(new[] { "127.0.0.1" }, this.Column(2329));
        }

        [Fact]
        public void SpreadsheetReplacesTheRowsUpToTheFirstEmptyAddress()
        {
            string path = Path.Combine(Path.GetTempPath(), "zk1404-devices.xlsx");
            // ZipArchiveMode.Create throws if the file already exists.
            File.Delete(path);
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                // Row 1 is a header. A2 and C2 carry trailing spaces, and row 3 has no key. Row 4
                // has no address, so row 5 must never be read.
                string[][] parts =
                {
                    new[] { "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"A\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>" },
                    new[] { "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>" },
                    new[] { "xl/worksheets/sheet1.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>"
                        + "<row r=\"1\"><c r=\"A1\" t=\"inlineStr\"><is><t>IP</t></is></c></row>"
                        + "<row r=\"2\"><c r=\"A2\" t=\"inlineStr\"><is><t>127.0.0.5  </t></is></c><c r=\"B2\"><v>4370</v></c><c r=\"C2\" t=\"inlineStr\"><is><t>7 </t></is></c></row>"
                        + "<row r=\"3\"><c r=\"A3\" t=\"inlineStr\"><is><t>127.0.0.6</t></is></c><c r=\"B3\"><v>4371</v></c></row>"
                        + "<row r=\"4\"><c r=\"B4\"><v>1</v></c></row>"
                        + "<row r=\"5\"><c r=\"A5\" t=\"inlineStr\"><is><t>127.0.0.7</t></is></c></row>"
                        + "</sheetData></worksheet>" },
                };
                foreach (string[] part in parts)
                {
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry(part[0]).Open()))
                    {
                        writer.Write(part[1]);
                    }
                }
            }
            this.AddRows("127.0.0.1 1 0");
            // The file dialog of the button hands its file name to LoadSpreadsheet.
            typeof(NodeManager).GetMethod("LoadSpreadsheet", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.window, new object[] { path });
            // The earlier row is replaced and the header is skipped. The number 4370 shows as
            // "4370", and the spaces are trimmed.
            Assert.Equal(2, this.Grid.RowCount);
            Assert.Equal(new[] { "127.0.0.5", "4370", "7", "", "" }, this.Row(0));
            Assert.Equal(new[] { "127.0.0.6", "4371", "", "", "" }, this.Row(1));
        }

        [Fact]
        public void CheckSetsEachRowsStatusAndReadsTheConnectedDevice()
        {
            WriteDevices("127.0.0.1|4370|5|00:17:61:01|Ver 6.60|iClock|S1");
            // Only row one matches the list. Row two differs in the key and row three in the
            // address; the rest have malformed addresses.
            this.AddRows("127.0.0.1 4370 5", "127.0.0.1 4370 6", "127.0.0.9 4370 5", "127.0.0.256 4370 5", "127.0.0 4370 5", "127.0.0.1.1 4370 5", "127.x.0.1 4370 5");
            this.Click("checkButton");
            Assert.Equal(new[] { Q(2377), Q(2491), Q(2491), Q(2334), Q(2334), Q(2334), Q(2334) }, this.Column(2309));
            Assert.Equal(new[] { "00:17:61:01", "", "", "", "", "", "" }, this.Column(2386));
            Assert.Equal(Q(2416) + "Ver 6.60" + Q(2449) + "iClock" + Q(2466) + "S1" + Q(2051), this.Grid[Q(2403), 0].Value);
            // Three of the seven rows have well-formed addresses.
            Assert.Equal("3" + Q(2512) + "7", this.Field<Label>("progressLabel").Text);
        }

        [Fact]
        public void UploadFlashesOnlyTheCheckedRowsByTheirMacFamily()
        {
            // The fifth row, added below, is in no device list.
            WriteDevices("127.0.0.1|4370|0|" + Q(2515) + "|f|p|s", "127.0.0.2|4370|0|" + Q(2528) + "|f|p|s", "127.0.0.3|4370|0|" + Q(2593) + "|f|p|s", "127.0.0.4|4370|0|00:17:61:10:AA|f|p|s");
            this.AddRows("127.0.0.1 4370 0", "127.0.0.2 4370 0", "127.0.0.3 4370 0", "127.0.0.4 4370 0");
            // The database import fills only the first three cells; before a check the upload passes over such a row.
            this.Grid.Rows.Add("127.0.0.5", "4370", "0");
            // Before any check, no row has a MAC and no firmware file exists.
            this.Click("uploadButton");
            // The firmware files sit under Application.StartupPath and are removed in the finally
            // block.
            string[] firmware = new[] { Q(2606), Q(2593) }.Select(name => string.Concat(Application.StartupPath, Q(2726), name, Q(2739))).ToArray();
            try
            {
                foreach (string path in firmware)
                {
                    File.WriteAllText(path, "firmware");
                }
                this.Click("checkButton");
                this.Click("uploadButton");
                string[] flashed = { Q(2617), Q(2781), Q(2617), Q(2640), Q(2491) };
                Assert.Equal(flashed, this.Column(2309));
                // Rows already flashed are not flashed again: without the files they would fail.
                foreach (string path in firmware)
                {
                    File.Delete(path);
                }
                this.Click("uploadButton");
                Assert.Equal(flashed, this.Column(2309));
                // After a new check the rows are tried again, now without the files.
                this.Click("checkButton");
                this.Click("uploadButton");
                Assert.Equal(new[] { Q(2781), Q(2781), Q(2640), Q(2640), Q(2491) }, this.Column(2309));
            }
            finally
            {
                Array.ForEach(firmware, File.Delete);
            }
        }

        [Fact]
        public void DatabaseImportNeedsItsSettingsFile()
        {
            this.AddRows("127.0.0.1 1 0");
            this.Click("databaseButton");
            Assert.Equal(new[] { "127.0.0.1" }, this.Column(2329));
            string path = AppDomain.CurrentDomain.BaseDirectory + Q(1) + Q(3571) + Q(4);
            // Shifts each character up by one, so "ab" is stored as "bc".
            Func<string, string> encode = text => new string(text.Select(c => (char)(c + 1)).ToArray());
            try
            {
                // Four fields separated by semicolons fill server, database, user and password, in
                // that order.
                File.WriteAllText(path, encode("server;base;user;secret"));
                Assert.True(new FormLayout().LoadSettings(Q(3571)));
                Assert.Equal(new[] { "server", "base", "user", "secret" }, new[] { FormLayout.server, FormLayout.database, FormLayout.user, FormLayout.password });
                // A single field makes LoadSettings fail.
                File.WriteAllText(path, encode("server"));
                Assert.False(new FormLayout().LoadSettings(Q(3571)));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void CloseButtonClosesTheWindow()
        {
            this.Click("closeButton");
            Assert.True(this.window.IsDisposed);
        }
    }
}
