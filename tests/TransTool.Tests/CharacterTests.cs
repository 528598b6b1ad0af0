/*
 * Drives the main form through a test driver to check the character list feature: collecting
 * distinct characters from translation texts, ordering them by frequency or by the code of a
 * chosen encoding, saving and reloading the list, and turning it into a code table. Each test
 * fills controls, presses buttons, and then reads the list box, the written files and the status
 * text. The MakeTable helper chains reading a list with writing a table from it.
 */
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace TransTool.Tests
{
    public class CharacterTests
    {
        /// <summary>
        /// Two entries, each with an address and length header, a source line and a translation
        /// line marked by '&gt;'. The braced parts are control codes, so counting translations sees
        /// 汉化汉 and 化化化A once the codes are skipped.
        /// </summary>
        const string Numbered = "[原文件名] a.bin\r\n[文件长度] 17\r\n\r\n"
            + "No.00001 [D:0x00000002] [L:4]\r\n中{E}\r\n>汉化汉{E}\r\n\r\n"
            + "No.00002 [D:0x00000008] [L:6]\r\n中文C\r\n>化化化{跳跃符F1:0102}A\r\n\r\n";

        /// <summary>
        /// Sets the path, runs the search and returns the resulting list, so callers must choose
        /// the mode and sort order first.
        /// </summary>
        static string Count(Driver d, string file)
        {
            d.Set("txtBoxTransTxtFName", file);
            d.Press("btnSearchAllChars");
            return d.Get<TextBox>("txtBoxNewChars").Text;
        }

        [Fact]
        public void CountsTheTranslationsOfAFolderByFrequencySkippingControlCodesAndKnownCharacters()
        {
            using (Driver d = new Driver("[break]\r\nFFFE=E\r\n"))
            {
                Driver.WriteText(d.Path2("texts", "a.txt"), Numbered);
                Driver.WriteText(d.Path2("texts", "sub", "b.txt"), Numbered);
                // Without the file name tag, a text is skipped and left free for writing.
                Driver.WriteText(d.Path2("texts", "c.txt"), Numbered.Replace("[原文件名]", "").Replace("化", "语"));
                d.Get<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = d.Path2("texts");
                // Choosing folder mode copies the dialog's path into the file box with a trailing
                // separator, and the search then walks subfolders too, as sub/b.txt shows.
                d.Press("rdBttnTransTxtFolder");
                Assert.Equal(d.Path2("texts") + Path.DirectorySeparatorChar, d.Get<TextBox>("txtBoxTransTxtFName").Text);
                d.Get<ComboBox>("cmbBoxSortType").SelectedIndex = 1;
                d.Check("chkBoxSearchNoChar");
                // Across a.txt and sub/b.txt, 化 occurs 8 times and 汉 4, so frequency order puts 化
                // first. A is left out as a known character, and the untagged c.txt adds no 语.
                d.Press("btnSearchAllChars");

                Assert.Equal("化汉", d.Get<TextBox>("txtBoxNewChars").Text);
                Assert.Equal("完成。字符总数共 2 个。", d.Status);
                // The sort choice stays disabled after a folder search.
                Assert.False(d.Get<ComboBox>("cmbBoxSortType").Enabled);
                Driver.WriteText(d.Path2("texts", "c.txt"), "");
            }
        }

        [Fact]
        public void SortsByTheCodeOfTheChosenEncoding()
        {
            using (Driver d = new Driver())
            {
                Driver.WriteText(d.Path2("a.txt"), "00000002,6,汉A化\r\n\r\n");
                d.Check("rdButtonWQSGStyle3");
                // Index 3 orders by UTF-16 code: A is 0041, 化 is 5316 and 汉 is 6C49.
                d.Get<ComboBox>("cmbBoxSortType").SelectedIndex = 3;
                Assert.Equal("A化汉", Count(d, d.Path2("a.txt")));
                // Index 5 orders by GBK code, where 汉 (BABA) comes before 化 (BBAF).
                d.Get<ComboBox>("cmbBoxSortType").SelectedIndex = 5;
                Assert.Equal("A汉化", Count(d, d.Path2("a.txt")));
            }
        }

        [Fact]
        public void CountsTheSourceLinesWithTheirControlCodesWhenNotSkipped()
        {
            using (Driver d = new Driver("[break]\r\nFFFE=E\r\n"))
            {
                Driver.WriteText(d.Path2("a.txt"), Numbered);
                d.Check("rdBtnMake_Sour");
                d.Check("chkBoxIgnoreCtrlCode", false);
                // Source lines are counted in first-seen order, and with skipping off the control
                // code enters the list whole, between 中 and 文.
                Assert.Equal("中{E}文C", Count(d, d.Path2("a.txt")));
                d.Check("chkBoxIgnoreCtrlCode");
                Assert.Equal("中文C", Count(d, d.Path2("a.txt")));

                // A square-bracket break code is skipped like a brace one, and the line goes on.
                d.Check("rdBttnMatchingMid");
                d.Check("rdButtonWQSGStyle3");
                Driver.WriteText(d.Path2("b.txt"), "00000002,6,中[E]汉\r\n\r\n");
                Assert.Equal("中汉", Count(d, d.Path2("b.txt")));
            }
        }

        [Fact]
        public void SavesTheListAndReadsAListBackInTheChosenOrder()
        {
            using (Driver d = new Driver())
            {
                Driver.WriteText(d.Path2("a.txt"), "00000002,6,汉A化\r\n\r\n");
                d.Check("rdButtonWQSGStyle3");
                Count(d, d.Path2("a.txt"));
                d.NextFile = d.Path2("list.txt");
                d.Press("bttnSaveSearchResult");
                // The saved file holds the list as shown, in first-seen order, with no line break.
                Assert.Equal("汉A化", Driver.ReadText(d.Path2("list.txt")));

                Driver.WriteText(d.Path2("list.txt"), "汉A化\r\n汉");
                d.Get<ComboBox>("cmbBoxSortType").SelectedIndex = 3;
                // Reading drops the line break and the repeated 汉, then reorders by the chosen
                // code, leaving three characters.
                d.Press("bttnReadSearchResult");
                Assert.Equal("A化汉", d.Get<TextBox>("txtBoxNewChars").Text);
                Assert.Equal("读取完成。字符总数共 3 个。", d.Status);
            }
        }

        /// <summary>Reads the list into the form and writes a table from it to file.</summary>
        static string[] MakeTable(Driver d, string list, string file)
        {
            Driver.WriteText(d.Path2("list.txt"), list);
            d.NextFile = d.Path2("list.txt");
            d.Press("bttnReadSearchResult");
            d.NextFile = file;
            d.Press("btnMakeCodeDict");
            string[] lines = Driver.ReadText(file).Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.RemoveEmptyEntries);
            // The table file and the list box must hold the same lines. Empty lines are dropped,
            // so an empty file gives an empty array.
            Assert.Equal(lines, d.Get<ListBox>("listBoxNewDict").Items.Cast<string>());
            return lines;
        }

        [Fact]
        public void MakesACustomCodeTableThatExportThenReads()
        {
            using (Driver d = new Driver())
            {
                string table = Path.Combine(Driver.Dictionary, "made.tbl");
                try
                {
                    // Codes count up from this first value in list order, so 化 gets 8344 and 汉
                    // gets 8345.
                    d.Get<NumericUpDown>("numUDnCustomCodeFirst").Value = 8344;
                    Assert.Equal(new[] { "8344=化", "8345=汉" }, MakeTable(d, "化汉", table));

                    d.Press("bttnRefreshTable");
                    d.Get<ComboBox>("cmbBoxSelectDictionary").SelectedItem = "made";
                    d.Check("rdButtonWQSGStyle");
                    Driver.WriteBytes(d.Path2("bin", "a.bin"), 0xFF, 0x83, 0x44, 0x83, 0x45, 0x00);
                    // The export reports the text from offset 1, four bytes long, after the
                    // leading FF byte.
                    ExportTests.Export(d, d.Path2("bin"), d.Path2("txt"));
                    Assert.Equal("00000001,4,化汉\r\n\r\n", Driver.ReadText(d.Path2("txt", "a.bin.txt")));
                }
                finally
                {
                    // The table is written to the shared dictionary folder, so it is removed even
                    // when an assertion fails.
                    File.Delete(table);
                }
            }
        }

        [Fact]
        public void MakesStandardCodesFromTheSortEncodingOrTakesTheCodesOfTheChosenTable()
        {
            using (Driver d = new Driver())
            {
                d.Get<ComboBox>("cmbBoxSortType").SelectedIndex = 5;
                d.Check("rdBtnStandarCode");
                Assert.Equal(new[] { "BABA=汉", "BBAF=化" }, MakeTable(d, "化汉", d.Path2("gbk.tbl")));

                d.Get<ComboBox>("cmbBoxSortType").SelectedIndex = 3;
                // With the swap checked, each UTF-16 code is written low byte first: A 0041
                // becomes 4100 and 化 5316 becomes 1653.
                d.Check("chkBoxABtoBA");
                Assert.Equal(new[] { "4100=A", "1653=化" }, MakeTable(d, "化A", d.Path2("utf16.tbl")));

                // Codes of multi-byte characters are handed on in order; the table ends with the list.
                // A line with no character is left out.
                Driver.WriteText(Path.Combine(Driver.Dictionary, "t2.tbl"), "8150=\r\n" + Driver.Table);
                d.Check("rdBtnCompareTBLCode");
                Assert.Equal(new[] { "8120= ", "8140=化", "8241=A", "8242=B", "8243=C", "8244=D", "8341=汉" }, MakeTable(d, "化汉", d.Path2("same.tbl")));

                // With no table chosen, the new file is left empty and closed.
                d.Get<ComboBox>("cmbBoxSelectDictionary").SelectedIndex = 0;
                Assert.Empty(MakeTable(d, "化汉", d.Path2("none.tbl")));
                // The failed lookup shows a message instead of writing entries.
                Assert.StartsWith("无法找到字典", d.Messages.Last());
                Driver.WriteText(d.Path2("none.tbl"), "");
            }
        }

        [Fact]
        public void ShowsTheListInTheChosenFontAndSize()
        {
            using (Driver d = new Driver())
            {
                ComboBox fonts = d.Get<ComboBox>("cmbBoxSystemFonts");
                fonts.SelectedIndex = 0;
                d.Get<NumericUpDown>("numUDnFontSize").Value = 20;
                Font font = d.Get<TextBox>("txtBoxNewChars").Font;
                // The first listed system font and size 20 are applied to the list box.
                Assert.Equal(fonts.Items[0], font.FontFamily.Name);
                Assert.Equal(20f, font.Size);
            }
        }
    }
}
