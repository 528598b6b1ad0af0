/*
 * Exports texts from small binaries through the form, decoding two-byte codes with Driver's table
 * t2, and checks each text and the status line. Export picks a source folder and a text folder and
 * presses the export button. ExportOne wraps it for a single binary in folder one, reading the
 * text back and deleting it so the next call in a test starts without it. Tests vary the text
 * style, the minimum lengths, the forced break on unknown bytes and the control table's break and
 * jump codes.
 */
using System.IO;
using Xunit;

namespace TransTool.Tests
{
    public class ExportTests
    {
        // Two zero-terminated strings, "AB" at 2 and "中文C" at 8, among unmatched bytes.
        internal static readonly byte[] Binary = { 0xFF, 0xFF, 0x82, 0x41, 0x82, 0x42, 0x00, 0xFF, 0x83, 0x41, 0x83, 0x42, 0x82, 0x43, 0x00, 0xFF, 0xFF };

        /// <summary>Exports the folder src to the folder txt with the form's other settings as they are.</summary>
        internal static void Export(Driver d, string src, string txt)
        {
            d.Check("rdoBtnSelectSourseFolder");
            d.Set("txtBoxSourseFolderName", src);
            d.Set("txtBoxChineseTxtFolderName", txt);
            d.Press("btnOutputTXTfiles");
        }

        /// <summary>Exports one binary from a folder of its own and returns its text.</summary>
        static string ExportOne(Driver d, params byte[] binary)
        {
            Driver.WriteBytes(d.Path2("one", "a.bin"), binary);
            Export(d, d.Path2("one"), d.Path2("one-txt"));
            string text = Driver.ReadText(d.Path2("one-txt", "a.bin.txt"));
            File.Delete(d.Path2("one-txt", "a.bin.txt"));
            return text;
        }

        [Fact]
        public void ExportsEachBinaryOfAFolderToTheTextFolderInBothStyles()
        {
            using (Driver d = new Driver())
            {
                Driver.WriteBytes(d.Path2("src", "a.bin"), Binary);
                Driver.WriteBytes(d.Path2("src", "sub", "b.bin"), Binary);
                d.Check("chkBoxSearchSubFolder");
                Export(d, d.Path2("src"), d.Path2("txt"));

                // Numbered style is the default. The header gives the binary's length, 17, and
                // each entry gives its hex address and byte length without the terminating zero,
                // then the text and an empty > line.
                Assert.Equal("[原文件名] a.bin\r\n[文件长度] 17\r\n\r\n"
                    + "No.00001 [D:0x00000002] [L:4]\r\nAB\r\n>\r\n\r\n"
                    + "No.00002 [D:0x00000008] [L:6]\r\n中文C\r\n>\r\n\r\n", Driver.ReadText(d.Path2("txt", "a.bin.txt")));
                Assert.True(File.Exists(d.Path2("txt", "sub", "b.bin.txt")));
                Assert.Equal("文件导出完成：2/2(导出数/总数)。", d.Status);

                // Again over the old texts, in the plain style: each text is written anew.
                d.Check("rdButtonWQSGStyle");
                Export(d, d.Path2("src"), d.Path2("txt"));
                Assert.Equal("00000002,4,AB\r\n\r\n00000008,6,中文C\r\n\r\n", Driver.ReadText(d.Path2("txt", "sub", "b.bin.txt")));
                Assert.Equal("文件导出完成：2/2(导出数/总数)。", d.Status);

                // An emptied range box is refused.
                d.Set("txtBoxSearchRangeLower", "");
                Export(d, d.Path2("src"), d.Path2("txt"));
                Assert.Equal("搜索范围的数值设置出错。", d.Status);
            }
        }

        [Fact]
        public void SkipsEntriesBelowTheMinimumBytesOrCharacters()
        {
            using (Driver d = new Driver())
            {
                d.Check("rdButtonWQSGStyle");
                // AB is 4 bytes, below the minimum of 5, so only the 6-byte 中文C remains.
                d.Get<System.Windows.Forms.NumericUpDown>("numcUpDnstrLength").Value = 5;
                Assert.Equal("00000008,6,中文C\r\n\r\n", ExportOne(d, Binary));
                d.Get<System.Windows.Forms.NumericUpDown>("numcUpDnstrLength").Value = 0;
                // With the byte minimum off, a minimum of 3 characters drops AB, which has 2, and
                // keeps 中文C, which has 3.
                d.Get<System.Windows.Forms.NumericUpDown>("numcUpDnChnLength").Value = 3;
                Assert.Equal("00000008,6,中文C\r\n\r\n", ExportOne(d, Binary));
            }
        }

        [Fact]
        public void TextEndsAtAnUnknownByteOnlyWithForcedBreak()
        {
            using (Driver d = new Driver())
            {
                d.Check("rdButtonWQSGStyle");
                // AB, then the unknown byte FF, then C ending at the zero terminator.
                byte[] binary = { 0x82, 0x41, 0x82, 0x42, 0xFF, 0x82, 0x43, 0x00 };
                // By default the unknown byte discards the run before it, so only C at address 5
                // is exported.
                Assert.Equal("00000005,2,C\r\n\r\n", ExportOne(d, binary));
                d.Check("rdBtnSearchOver2");
                // With forced break on, the unknown byte ends AB as an entry of its own: address
                // 0, length 4.
                Assert.Equal("00000000,4,AB\r\n\r\n00000005,2,C\r\n\r\n", ExportOne(d, binary));
            }
        }

        [Fact]
        public void ExportsEachEntryOfABinaryLargerThanOneReadOnce()
        {
            using (Driver d = new Driver())
            {
                d.Check("rdButtonWQSGStyle");
                // Twelve million zero bytes hold three one-character texts; the zeros between them
                // yield no entries.
                byte[] binary = new byte[12000000];
                new byte[] { 0x82, 0x41, 0x00 }.CopyTo(binary, 100);
                new byte[] { 0x82, 0x42, 0x00 }.CopyTo(binary, 7000000);
                new byte[] { 0x82, 0x43, 0x00 }.CopyTo(binary, 11000000);
                // Addresses 100, 7,000,000 and 11,000,000 print as 00000064, 006ACFC0 and
                // 00A7D8C0.
                Assert.Equal("00000064,2,A\r\n\r\n006ACFC0,2,B\r\n\r\n00A7D8C0,2,C\r\n\r\n", ExportOne(d, binary));
            }
        }

        [Fact]
        public void ControlTableBreakAndJumpCodesAreWrittenInTheChosenBrackets()
        {
            using (Driver d = new Driver("[break]\r\nFFFE=E\r\n[jump]\r\nF1=2\r\n"))
            {
                d.Check("rdButtonWQSGStyle");
                // The t2.ctl written by Driver makes the control table list select t2.
                Assert.Equal("t2", d.Get<System.Windows.Forms.ComboBox>("cmbBoxSelContrDict").Text);
                // A, jump code F1 with two argument bytes, B, then the break FFFE, then an unknown byte.
                byte[] binary = { 0x82, 0x41, 0xF1, 0x01, 0x02, 0x82, 0x42, 0xFF, 0xFE, 0xAA };
                // Length 9 covers A, the three-byte jump, B and the two-byte break. The jump
                // prints its code and argument bytes in hex and the break prints its name, in
                // braces by default, and AA after the break stays out of the entry.
                Assert.Equal("00000000,9,A{跳跃符F1:0102}B{E}\r\n\r\n", ExportOne(d, binary));
                d.Check("rdBttnMatchingMid");
                // The middle bracket choice switches to square brackets and stays chosen for the
                // rest of the test.
                Assert.Equal("00000000,9,A[跳跃符F1:0102]B[E]\r\n\r\n", ExportOne(d, binary));
                // Deselected, the table's codes are gone: F1 is an unknown byte, and only B before 00 is a text.
                byte[] jumpThenZero = { 0x82, 0x41, 0xF1, 0x01, 0x02, 0x82, 0x42, 0x00 };
                Assert.Equal("00000000,7,A[跳跃符F1:0102]B\r\n\r\n", ExportOne(d, jumpThenZero));
                d.Get<System.Windows.Forms.ComboBox>("cmbBoxSelContrDict").SelectedIndex = 0;
                Assert.Equal("00000005,2,B\r\n\r\n", ExportOne(d, jumpThenZero));
            }
        }
    }
}
