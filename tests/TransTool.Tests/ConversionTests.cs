/*
 * Drives the main form's encoding and format conversion through Driver and checks the files and
 * status line it leaves behind. Each test opens its own Driver, which owns a temporary folder, and
 * writes UTF-16 inputs with Driver.WriteText. It then picks source and destination with radio
 * buttons and text boxes and presses a convert button. Encoding tests compare raw bytes with .NET
 * encodings, and format tests convert between the numbered and the plain text styles and back
 * again.
 */
using System.IO;
using System.Text;
using Xunit;

namespace TransTool.Tests
{
    public class ConversionTests
    {
        // The converted texts are written line by line, with the platform's line end.
        static readonly string NL = System.Environment.NewLine;
        /// <summary>
        /// Mixes simplified Chinese, Japanese kana, traditional Chinese and ASCII, so each target
        /// code page has to map more than ASCII; the trailing CRLF is part of the text and is
        /// converted with it.
        /// </summary>
        const string Text = "中文テキスト繁體,ABC\r\n";

        /// <summary>
        /// Puts both sides in folder mode, checking each radio button before filling its text box;
        /// the tests create each destination folder before they use it.
        /// </summary>
        static void FromFolder(Driver d, string source, string destination)
        {
            d.Check("rdoBtnChangeSourFolder");
            d.Set("txtBoxChangeSourFolder", source);
            d.Check("rdoBtnChangeDestFolder");
            d.Set("txtBoxChangeDestFolder", destination);
        }

        /// <summary>
        /// Builds the expected file bytes for a code page: the encoding's preamble followed by the
        /// encoded text. For 932 and 950 the preamble is empty, so only the body remains, while
        /// GetEncoding(65001) gives UTF-8 with its three-byte byte order mark.
        /// </summary>
        static byte[] Encoded(int codePage, string text)
        {
            Encoding encoding = Encoding.GetEncoding(codePage);
            byte[] preamble = encoding.GetPreamble(), body = encoding.GetBytes(text), all = new byte[preamble.Length + body.Length];
            preamble.CopyTo(all, 0);
            body.CopyTo(all, preamble.Length);
            return all;
        }

        [Fact]
        public void ConvertsTheTextsOfAFolderAndItsSubfoldersIntoTheDestinationFolderAndBack()
        {
            using (Driver d = new Driver())
            {
                Driver.WriteText(d.Path2("src", "a.txt"), Text);
                Driver.WriteText(d.Path2("src", "sub", "b.txt"), Text);
                // c.dat holds the same text but lacks the .txt extension and is expected to stay
                // out of the conversion.
                Driver.WriteText(d.Path2("src", "c.dat"), Text);
                Directory.CreateDirectory(d.Path2("gbk"));
                Directory.CreateDirectory(d.Path2("back"));
                d.Check("chkBoxSearchSubFolder_Change");
                FromFolder(d, d.Path2("src"), d.Path2("gbk"));
                d.Check("rdoBtnChangerS_Uni");
                d.Check("rdoBtnChangerD_GBK");
                d.Press("btnFileCodeChange");

                Assert.Equal("文件转换编码完成。共转换 2 份文件。", d.Status);
                // GBK has no preamble, so the output is the bare code page 936 bytes of Text, and
                // the subfolder is rebuilt under the destination.
                Assert.Equal(Encoding.GetEncoding(936).GetBytes(Text), File.ReadAllBytes(d.Path2("gbk", "sub", "b.txt")));
                Assert.False(File.Exists(d.Path2("gbk", "c.dat")));

                FromFolder(d, d.Path2("gbk"), d.Path2("back"));
                d.Check("rdoBtnChangerS_GBK");
                d.Check("rdoBtnChangerD_Uni");
                d.Press("btnFileCodeChange");
                // Converting back to Unicode must give the original files byte for byte, including
                // the byte order mark that WriteText wrote.
                Assert.Equal(File.ReadAllBytes(d.Path2("src", "a.txt")), File.ReadAllBytes(d.Path2("back", "a.txt")));
                Assert.Equal(File.ReadAllBytes(d.Path2("src", "sub", "b.txt")), File.ReadAllBytes(d.Path2("back", "sub", "b.txt")));
            }
        }

        [Fact]
        public void EachDestinationChoiceWritesWhereItSaysAndNeverOverAnotherFile()
        {
            using (Driver d = new Driver())
            {
                // The source stays UTF-16 for the first three conversions; only the last one, with
                // the source as its destination, rewrites it.
                string source = d.Path2("a.txt");
                Driver.WriteText(source, Text);
                // With out/a.txt and out/a(1).txt taken, the next free numbered name in the folder
                // is a(2).txt.
                Driver.WriteText(d.Path2("out", "a.txt"), "old");
                Driver.WriteText(d.Path2("out", "a(1).txt"), "old");
                d.Check("rdoBtnChangeSourFile");
                d.Set("txtBoxChangeSourFile", source);
                d.Check("rdoBtnChangerS_Uni");

                d.Check("rdoBtnChangeDestFolder");
                d.Set("txtBoxChangeDestFolder", d.Path2("out"));
                d.Check("rdoBtnChangerD_SJIS");
                d.Press("btnFileCodeChange");
                Assert.Equal(Encoded(932, Text), File.ReadAllBytes(d.Path2("out", "a(2).txt")));

                d.Check("rdoBtnChangeDestFile");
                d.Set("txtBoxChangeDestFile", d.Path2("out", "new.txt"));
                d.Check("rdoBtnChangerD_BIG5");
                d.Press("btnFileCodeChange");
                Assert.Equal(Encoded(950, Text), File.ReadAllBytes(d.Path2("out", "new.txt")));
                // Naming an existing file as the destination doesn't replace it: a.txt, a(1).txt
                // and a(2).txt are taken, so the text goes to a(3).txt and a.txt keeps old.
                d.Set("txtBoxChangeDestFile", d.Path2("out", "a.txt"));
                d.Press("btnFileCodeChange");
                Assert.Equal(Encoded(950, Text), File.ReadAllBytes(d.Path2("out", "a(3).txt")));
                Assert.Equal("old", Driver.ReadText(d.Path2("out", "a.txt")));

                // With the source as destination, the UTF-16 source itself is replaced by UTF-8
                // with its byte order mark, and the status counts this one file.
                d.Check("rdoBtnChangeDestIsSour");
                d.Check("rdoBtnChangerD_UTF8");
                d.Press("btnFileCodeChange");
                Assert.Equal(Encoded(65001, Text), File.ReadAllBytes(source));
                Assert.Equal("文件转换编码完成。共转换 1 份文件。", d.Status);
            }
        }

        [Fact]
        public void TheSameSourceAndTargetCodePageIsRefused()
        {
            using (Driver d = new Driver())
            {
                Driver.WriteText(d.Path2("a.txt"), Text);
                // Only the text box is set; the matching code pages alone trigger the refusal,
                // which appears as a message box that Driver records and closes.
                d.Set("txtBoxChangeSourFile", d.Path2("a.txt"));
                d.Check("rdoBtnChangerS_GBK");
                d.Check("rdoBtnChangerD_GBK");
                d.Press("btnFileCodeChange");

                Assert.Equal(new[] { "文件编码一样，不需要转换。请直接复制就可以了。" }, d.Messages);
                // The source is left exactly as it was written.
                Assert.Equal(Text, Driver.ReadText(d.Path2("a.txt")));
            }
        }

        [Fact]
        public void ConvertsTheNumberedStyleToThePlainStyleAndBackKeepingEveryEntry()
        {
            using (Driver d = new Driver())
            {
                // Numbered style has a header with the binary's name and length, then for each
                // entry a No. line with address and byte length, the original text and a > line
                // for the translation; here the first translation is empty and the second is 字.
                Driver.WriteText(d.Path2("src", "a.bin.txt"), "[原文件名] a.bin\r\n[文件长度] 17\r\n\r\n"
                    + "No.00001 [D:0x00000002] [L:4]\r\nAB\r\n>\r\n\r\n"
                    + "No.00002 [D:0x00000008] [L:6]\r\n中文C\r\n>字\r\n\r\n");
                // An entry with one text line, right before the next entry's header.
                Driver.WriteText(d.Path2("src", "b.bin.txt"), "[原文件名] b.bin\r\n[文件长度] 17\r\n\r\n"
                    + "No.00001 [D:0x00000002] [L:4]\r\nAB\r\n"
                    + "No.00002 [D:0x00000008] [L:6]\r\n中文C\r\n>字\r\n\r\n");
                Directory.CreateDirectory(d.Path2("plain"));
                Directory.CreateDirectory(d.Path2("numbered"));
                Directory.CreateDirectory(d.Path2("again"));
                FromFolder(d, d.Path2("src"), d.Path2("plain"));
                // Choosing numbered as the source style switches the destination to plain, as
                // asserted, so one radio is enough.
                d.Check("rdButtonMyStyle4");
                Assert.True(d.Get<System.Windows.Forms.RadioButton>("rdButtonWQSGStyle5").Checked);
                d.Press("btnFileFormatChange");
                // Each entry becomes address,length,text, and the empty translation falls back to
                // the original AB; the text keeps its own CRLF and the writer adds NL, hence the
                // doubled line end.
                Assert.Equal("00000002,4,AB\r\n" + NL + "00000008,6,字\r\n" + NL, Driver.ReadText(d.Path2("plain", "a.bin.txt")));
                // In b.bin.txt the first entry has no > line before the next header, so a
                // placeholder error text stands in for it while the second entry still converts.
                Assert.Equal("00000002,4,（出错，找不到文本）\r\n" + NL + "00000008,6,字\r\n" + NL, Driver.ReadText(d.Path2("plain", "b.bin.txt")));

                FromFolder(d, d.Path2("plain"), d.Path2("numbered"));
                d.Check("rdButtonWQSGStyle4");
                Assert.True(d.Get<System.Windows.Forms.RadioButton>("rdButtonMyStyle5").Checked);
                d.Press("btnFileFormatChange");
                // The plain style carries no length, so the length header is left empty; each text
                // is written as both the original and the translation line, without a > mark.
                Assert.Equal("[原文件名]a.bin" + NL + "[文件长度]\r\n" + NL
                    + "No.00001 [D:0x00000002] [L:4]" + NL + "AB" + NL + "AB\r\n" + NL
                    + "No.00002 [D:0x00000008] [L:6]" + NL + "字" + NL + "字\r\n" + NL, Driver.ReadText(d.Path2("numbered", "a.bin.txt")));
                Assert.Equal("文件格式转换完成。共转换 2 份文件。", d.Status);

                // The numbered texts written here, with their empty length, read back as well.
                FromFolder(d, d.Path2("numbered"), d.Path2("again"));
                // Checking the numbered source style again flips the destination back to plain.
                d.Check("rdButtonMyStyle4");
                d.Press("btnFileFormatChange");
                Assert.Equal(Driver.ReadText(d.Path2("plain", "a.bin.txt")), Driver.ReadText(d.Path2("again", "a.bin.txt")));
            }
        }

        [Fact]
        public void TextsThatAreNotInTheSourceFormatAreNotConverted()
        {
            using (Driver d = new Driver())
            {
                // No header in the first six lines of a numbered text, or a text shorter than six lines
                // without one; no comma after the address of a plain text.
                Driver.WriteText(d.Path2("numbered", "a.txt"), "No.00001 [D:0x00000002] [L:4]\r\nAB\r\n>\r\n\r\n\r\n\r\n\r\n");
                Driver.WriteText(d.Path2("numbered", "b.txt"), "hello\r\nworld\r\n");
                // c.txt is the only valid numbered text, so the status counts 1 file.
                Driver.WriteText(d.Path2("numbered", "c.txt"), "[原文件名] c\r\n[文件长度] 4\r\n\r\nNo.00001 [D:0x00000002] [L:4]\r\nAB\r\n>\r\n\r\n");
                Driver.WriteText(d.Path2("plain", "a.txt"), "00000002;4,AB\r\n\r\n");
                Directory.CreateDirectory(d.Path2("out"));
                FromFolder(d, d.Path2("numbered"), d.Path2("out"));
                // No style radio is touched, so the form's default styles apply, and they convert
                // the numbered c.txt.
                d.Press("btnFileFormatChange");
                Assert.Equal("文件格式转换完成。共转换 1 份文件。", d.Status);
                FromFolder(d, d.Path2("plain"), d.Path2("out"));
                // plain/a.txt has a semicolon where the comma after the address belongs, so
                // nothing converts and the count is 0.
                d.Check("rdButtonWQSGStyle4");
                d.Press("btnFileFormatChange");
                Assert.Equal("文件格式转换完成。共转换 0 份文件。", d.Status);
                // Texts that fail the format check leave no output: the folder holds only c.txt
                // from the first pass.
                Assert.Equal(new[] { d.Path2("out", "c.txt") }, Directory.GetFiles(d.Path2("out")));
            }
        }
    }
}
