/*
 * Imports edited texts back into binaries through the form and checks the rewritten bytes and the
 * status line. ImportFolder writes each binary under bin and its plain-style text under txt,
 * selects the plain style and folder mode, and presses the import button. Repeated calls rewrite
 * the same files, so each import starts from the binary it is given. Tests cover texts made by
 * export, a single file pair, padding of short texts, the count for each error kind, and the
 * options for overlong texts and unknown characters.
 */
using System.IO;
using Xunit;

namespace TransTool.Tests
{
    public class ImportTests
    {
        /// <summary>Writes each binary and its plain-style text into folders of their own and imports the folder.</summary>
        static void ImportFolder(Driver d, params (string name, byte[] binary, string text)[] files)
        {
            foreach (var f in files)
            {
                Driver.WriteBytes(d.Path2("bin", f.name), f.binary);
                // The text is named as export names it: the binary's name plus .txt.
                Driver.WriteText(d.Path2("txt", f.name + ".txt"), f.text);
            }
            d.Check("rdButtonWQSGStyle2");
            d.Check("rdoBtnSelectSourseFolder");
            d.Set("txtBoxSourseFolderName", d.Path2("bin"));
            d.Set("txtBoxChineseTxtFolderName", d.Path2("txt"));
            d.Press("btnInputTXTfiles");
        }

        static byte[] Bytes(Driver d, string name) => File.ReadAllBytes(d.Path2("bin", name));

        [Fact]
        public void ImportsEditedTextsFromATextFolderIntoTheSourceFolder()
        {
            using (Driver d = new Driver())
            {
                Driver.WriteBytes(d.Path2("src", "a.bin"), ExportTests.Binary);
                Driver.WriteBytes(d.Path2("src", "sub", "b.bin"), ExportTests.Binary);
                d.Check("chkBoxSearchSubFolder");
                ExportTests.Export(d, d.Path2("src"), d.Path2("txt"));
                // Fills the empty translation lines: AB becomes BA, which is the same length, and
                // 中文C becomes 字, which uses 2 of its 6 bytes.
                foreach (string text in new[] { d.Path2("txt", "a.bin.txt"), d.Path2("txt", "sub", "b.bin.txt") })
                    Driver.WriteText(text, Driver.ReadText(text).Replace("AB\r\n>", "AB\r\n>BA").Replace("中文C\r\n>", "中文C\r\n>字"));

                // The form still holds the folders and style from the export, so import reads the
                // same pair in the numbered style.
                d.Press("btnInputTXTfiles");

                // 字 takes 83 43, and the four bytes left in its slot become zeros; the terminators
                // and unmatched bytes stay.
                byte[] expected = { 0xFF, 0xFF, 0x82, 0x42, 0x82, 0x41, 0x00, 0xFF, 0x83, 0x43, 0, 0, 0, 0, 0x00, 0xFF, 0xFF };
                Assert.Equal(expected, File.ReadAllBytes(d.Path2("src", "a.bin")));
                Assert.Equal(expected, File.ReadAllBytes(d.Path2("src", "sub", "b.bin")));
                Assert.Equal("成功导入 2份/总2份。", d.Status);
            }
        }

        [Fact]
        public void ImportsASinglePlainStyleTextIntoASingleBinary()
        {
            using (Driver d = new Driver())
            {
                Driver.WriteBytes(d.Path2("a.bin"), ExportTests.Binary);
                // The // line is skipped; 字D fills 4 of the 6 bytes at address 8, and the last 2
                // become zeros.
                Driver.WriteText(d.Path2("a.txt"), "// comment\r\n00000008,6,字D\r\n\r\n");
                d.Check("rdButtonWQSGStyle2");
                // Press clicks the radio, which picks single text file mode.
                d.Press("rdoBtnSelectChineseTxtFile");
                d.Set("txtBoxChineseTxtFileName", d.Path2("a.txt"));
                d.Check("rdoBtnSelectSourseFile");
                d.Set("txtBoxSourseFileName", d.Path2("a.bin"));
                d.Press("btnInputTXTfiles");

                Assert.Equal(new byte[] { 0xFF, 0xFF, 0x82, 0x41, 0x82, 0x42, 0x00, 0xFF, 0x83, 0x43, 0x82, 0x44, 0, 0, 0x00, 0xFF, 0xFF }, File.ReadAllBytes(d.Path2("a.bin")));
                Assert.Equal("成功导入 1份/总1份。", d.Status);

                // A missing text is reported on the status line with its path.
                d.Set("txtBoxChineseTxtFileName", d.Path2("gone.txt"));
                d.Press("btnInputTXTfiles");
                Assert.Equal(d.Path2("gone.txt") + " 文件不存在。", d.Status);
            }
        }

        [Fact]
        public void ShortTextIsPaddedAsChosenWithTheBreakCodeKeptAtTheEnd()
        {
            using (Driver d = new Driver("[break]\r\nFFFE=E\r\n"))
            {
                byte[] binary = { 0x82, 0x41, 0x82, 0x42, 0x82, 0x43, 0xFF, 0xFE };
                ImportFolder(d, ("a.bin", binary, "00000000,8,A{E}\r\n\r\n"));
                // Default padding adds zeros after A and the break, filling the 4 bytes left in
                // the 8-byte slot.
                Assert.Equal(new byte[] { 0x82, 0x41, 0xFF, 0xFE, 0, 0, 0, 0 }, Bytes(d, "a.bin"));
                d.Check("rdBtnPaddingByte1");
                ImportFolder(d, ("a.bin", binary, "00000000,8,A{E}\r\n\r\n"));
                // Padding choice 1 fills with t2's halfwidth space 8120 and places it before the
                // break, so FFFE stays last.
                Assert.Equal(new byte[] { 0x82, 0x41, 0x81, 0x20, 0x81, 0x20, 0xFF, 0xFE }, Bytes(d, "a.bin"));
                d.Check("rdBtnPaddingByte2");
                ImportFolder(d, ("a.bin", binary, "00000000,8,A{E}\r\n\r\n"));
                // Padding choice 2 does the same with the fullwidth space 8140.
                Assert.Equal(new byte[] { 0x82, 0x41, 0x81, 0x40, 0x81, 0x40, 0xFF, 0xFE }, Bytes(d, "a.bin"));
            }
        }

        [Fact]
        public void StatusLineCountsSuccessesAndEachKindOfError()
        {
            using (Driver d = new Driver())
            {
                byte[] binary = { 0x82, 0x41, 0x82, 0x42, 0x00 };
                ImportFolder(d,
                    ("ok.bin", binary, "00000000,4,BA\r\n\r\n"),
                    ("long.bin", binary, "00000000,4,BAD\r\n\r\n"),
                    ("unknown.bin", binary, "00000000,4,A?\r\n\r\n"),
                    ("format.bin", binary, "0000000X,4,A\r\n\r\n"));

                // BAD needs 6 bytes where only 4 fit, ? is not in t2, and X is not a hex digit.
                // Each kind gets its own count, and the failed files stay unchanged.
                Assert.Equal("成功导入 1份/总4份。错误>>格式：1份 长度：1份 码表：1份 ", d.Status);
                Assert.Equal(new byte[] { 0x82, 0x42, 0x82, 0x41, 0x00 }, Bytes(d, "ok.bin"));
                Assert.Equal(binary, Bytes(d, "long.bin"));
                Assert.Equal(binary, Bytes(d, "unknown.bin"));
            }
        }

        [Fact]
        public void OverlongTextIsCutAndAnUnknownCharacterBecomesFullwidthSpaceWhenChosen()
        {
            using (Driver d = new Driver())
            {
                byte[] binary = { 0x82, 0x41, 0x82, 0x42, 0x00 };
                // Option 1 for overlong texts cuts BAD to the BA that fits, and the unknown ?
                // becomes the fullwidth space 81 40.
                d.Check("rdBtnInputLongOperating1");
                d.Check("rdBtnInputNoCharToSpace");
                ImportFolder(d, ("long.bin", binary, "00000000,4,BAD\r\n\r\n"), ("unknown.bin", binary, "00000000,4,A?\r\n\r\n"));

                Assert.Equal("成功导入 2份/总2份。", d.Status);
                Assert.Equal(new byte[] { 0x82, 0x42, 0x82, 0x41, 0x00 }, Bytes(d, "long.bin"));
                Assert.Equal(new byte[] { 0x82, 0x41, 0x81, 0x40, 0x00 }, Bytes(d, "unknown.bin"));
            }
        }
    }
}
