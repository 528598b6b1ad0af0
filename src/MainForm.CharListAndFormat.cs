/*
 * Turns a text file into a list of distinct characters, optionally sorted by each character's byte
 * code in a chosen code page, and saves that list. It also converts translation text files between
 * two formats in one direction or the other: this program's numbered header-plus-text format and
 * the comma-separated WQSG format. The read and save buttons share the parallel fields newStri and
 * newCharNumOrCode, so the list must be read before it can be saved. For conversion, the click
 * handler gathers one file or a folder's matching files and runs a FormatTask over them with
 * Parallel.For. changeFormat pairs readWholeTxtFile, which fills a textStruct array, with
 * saveFileFunction, which writes that array in the other format.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Text;

namespace 汉化导入导出工具_120727
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// One text entry shared by the reader and the writer, kept entirely as strings so values
        /// pass through a conversion unchanged.
        /// </summary>
        private struct textStruct
        {
            /// <summary>
            /// Hex digits: in this program's format the eight characters after "[D:0x", in WQSG the
            /// first eight characters of the line.
            /// </summary>
            public string address;
            /// <summary>
            /// Length exactly as it appears in the source line; it is never parsed as a number.
            /// </summary>
            public string length;
            /// <summary>
            /// For this program's format the reader stores the second (translated) text line when
            /// one exists, otherwise the first line.
            /// </summary>
            public string originalText;
        };

        //======================改变编码=============================

        /// <summary>
        /// 改变编码功能
        /// </summary>
        private void cmbBoxSortType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 is the UTF-16 Little Endian entry in the read handler's switch, so the
            // AB-to-BA option is offered only there; unchecking it when it is disabled stops a
            // hidden checked state from lingering.
            if (cmbBoxSortType.SelectedIndex == 3)
                chkBoxABtoBA.Enabled = true;
            else
            {
                chkBoxABtoBA.Enabled = false;
                chkBoxABtoBA.Checked = false;
            }
            //依据内码排序还是依据字符编码排序
            if (cmbBoxSortType.SelectedIndex > 1)
                rdBtnStandarCode.Enabled = true;
            else
            {
                rdBtnStandarCode.Checked = false;
                rdBtnStandarCode.Enabled = false;
            }
        }

        /// <summary>
        /// 改变文本格式功能
        /// </summary>
        private void rdButtonMBStyle_CheckedChanged(object sender, EventArgs e)
        {
            // Only these two radio buttons are handled; if neither is checked, the two
            // make-buttons keep their current state.
            if (rdButtonWQSGStyle3.Checked)
            {
                rdBtnMake_CN.Enabled = false;
                rdBtnMake_Sour.Enabled = false;
            }
            else if (rdButtonMyStyle3.Checked)
            {
                rdBtnMake_CN.Enabled = true;
                rdBtnMake_Sour.Enabled = true;
            }
        }

        /// <summary>
        /// 改变生成新编码列表的字体功能
        /// </summary>
        private void cmbBoxSystemFonts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MyFontFamilies is indexed by the combo box's SelectedIndex, so both lists must hold
            // the same fonts in the same order and an item must be selected.
            txtBoxNewChars.Font = new System.Drawing.Font(MyFontFamilies[cmbBoxSystemFonts.SelectedIndex], (float)numUDnFontSize.Value);
            txtBoxNewChars.Refresh();
        }

        /// <summary>
        /// 改变生成新编码列表的字体大小功能
        /// </summary>
        private void numUDnFontSize_ValueChanged(object sender, EventArgs e)
        {
            // Rebuilds the font from both current settings, the same way the font-selection
            // handler does, so a change to either control keeps the other.
            txtBoxNewChars.Font = new System.Drawing.Font(MyFontFamilies[cmbBoxSystemFonts.SelectedIndex], (float)numUDnFontSize.Value);
            txtBoxNewChars.Refresh();
        }

        /// <summary>
        /// 保存结果功能
        /// </summary>
        private void bttnSaveSearchResult_Click(object sender, EventArgs e)
        {
            // Nothing can be saved until the read handler has filled newStri.
            if (newStri == null || newStri.Length <= 0) return;

            saveFileDialog1.Title = "选择文件";
            saveFileDialog1.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            saveFileDialog1.FileName = "";
            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel) return;

            // Overwrites any existing file and writes UTF-16 Little Endian, the same encoding the
            // read handler expects.
            StreamWriter streamNewCode = new StreamWriter(saveFileDialog1.FileName, false, System.Text.Encoding.Unicode);
            string tmpString = "";
            for (int i = 0; i < newStri.Length; i++)
            {
                // Entries equal to the NUL character are left out of the saved text.
                if (newStri[i] != ((char)0).ToString())
                    tmpString = tmpString + newStri[i];
            }
            streamNewCode.Write(tmpString);
            streamNewCode.Close();

            labelTipsInfo.Text = "保存完毕。";
        }

        /// <summary>
        /// 读入结果功能
        /// </summary>
        private void bttnReadSearchResult_Click(object sender, EventArgs e)
        {
            // Re-enabled so a sort type can be chosen for this read; it is locked again once the
            // list has been loaded.
            cmbBoxSortType.Enabled = true;
            openFileDialog1.Title = "选择文件";
            openFileDialog1.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel) return;

            //读取搜寻结果并分解为单字。
            StreamReader streamNewCodeToRead = new StreamReader(openFileDialog1.FileName, System.Text.Encoding.Unicode);
            string newLine = "";
            System.Collections.Generic.Dictionary<string, int> oriNewChars =
                new System.Collections.Generic.Dictionary<string, int>();
            int codePage;
            // A codePage of 0 (sort types 0 and 1) means no code is computed, so every character's
            // value stays 0.
            switch (cmbBoxSortType.SelectedIndex)
            {
                case 2: codePage = 932; break; //日文编码
                case 3: codePage = 1200; break; //UTF-16 Little Endian
                case 4: codePage = 65001; break;//UTF-8编码
                case 5: codePage = 936; break;//GB2312编码
                default: codePage = 0; break;
            }
            while (!streamNewCodeToRead.EndOfStream)
            {
                newLine = streamNewCodeToRead.ReadLine();
                for (int i = 0; i < newLine.Length; i++)
                {
                    string tmpString = newLine.Substring(i, 1);
                    int tmpint32 = 0;
                    if (codePage > 0)
                    {
                        // Each single character is encoded and its bytes are folded into an int,
                        // most significant byte first. Shift-JIS 'あ' gives bytes 82 A0, so the
                        // value is 0x82A0. For code page 1200 the bytes are folded in reverse:
                        // U+3042 encodes as 42 30 and becomes 0x3042, the code unit itself.
                        byte[] tmpBytes = System.Text.Encoding.GetEncoding(codePage).GetBytes(tmpString);
                        if (codePage == 1200) //UTF-16 Little Endian
                            for (int j = tmpBytes.Length - 1; j >= 0; j--)
                                tmpint32 = (tmpint32 << 8) | tmpBytes[j];
                        else
                            for (int j = 0; j < tmpBytes.Length; j++)
                                tmpint32 = (tmpint32 << 8) | tmpBytes[j];
                    }
                    // Duplicates are dropped, so each character appears once; line breaks are not
                    // included because ReadLine strips them.
                    if (!oriNewChars.ContainsKey(tmpString)) oriNewChars.Add(tmpString, tmpint32);
                }
            }
            streamNewCodeToRead.Close();

            // newStri[k] and newCharNumOrCode[k] describe the same character.
            newStri = new string[oriNewChars.Count];
            newCharNumOrCode = new int[oriNewChars.Count];
            int newStriLength = 0;
            foreach (System.Collections.Generic.KeyValuePair<string, int> oriPairs in oriNewChars)
            {
                newStri[newStriLength] = oriPairs.Key;
                newCharNumOrCode[newStriLength] = oriPairs.Value;
                newStriLength++;
            }

            if (cmbBoxSortType.SelectedIndex > 1) //内码排序
            {         //此程序完全是依据内码排序与它的名称相同排序的，以便于排出来的字体与游戏中原来字体完全吻合。
                // Both parallel arrays are passed over the full range 0 to count minus 1; an empty
                // file gives the range 0 to -1.
                QuickSort_asc(ref newCharNumOrCode, ref newStri, 0, newStriLength - 1);
                //快速升序排序
            }
            // The list is shown as one unbroken string with no separators.
            string tmpString3 = "";
            for (int i = 0; i < newStri.Length; i++)
            {
                tmpString3 = tmpString3 + newStri[i];
            }
            txtBoxNewChars.Text = tmpString3;
            oriNewChars.Clear();

            cmbBoxSortType.Enabled = false;  //最后读取出来后，已经是顺序的，不能允许选择其他排序方式了。
            // The count is the number of distinct characters.
            labelTipsInfo.Text = "读取完成。字符总数共 " + Convert.ToString(newStriLength) + " 个。";
        }
        //=============================改变编码 結束=====================================

        //==============With WQSG=================
        private void rdButtonMyStyle4_CheckedChanged(object sender, EventArgs e)
        {
            //和下面等同
            if (rdButtonMyStyle4.Checked)
            {
                // Groups 4 and 5 mirror each other: choosing this program's format as the source
                // in group 4 selects WQSG in group 5, and the reverse.
                rdButtonMyStyle5.Checked = false;
                rdButtonWQSGStyle5.Checked = true;
            }
            else
            {
                rdButtonMyStyle5.Checked = true;
                rdButtonWQSGStyle5.Checked = false;
            }
        }

        private void rdButtonMyStyle5_CheckedChanged(object sender, EventArgs e)
        {
            //这两个函数执行两次，有一次是多余的
            if (rdButtonMyStyle5.Checked)
            {
                rdButtonMyStyle4.Checked = false;
                rdButtonWQSGStyle4.Checked = true;
            }
            else
            {
                rdButtonMyStyle4.Checked = true;
                rdButtonWQSGStyle4.Checked = false;
            }
        }

        private void btnFileFormatChange_Click(object sender, EventArgs e)
        {
            // An empty destination is passed to the task when the destination option is off or the
            // folder does not exist.
            string sourFolderName = "";
            string destFolderName = "";

            //因为新版本的号称支持目录名带.，但实际上经不住文件名中带点的检测，所以把这个功能限制在改变格式上
            if (rdoBtnChangeDestFolder.Checked && Directory.Exists(txtBoxChangeDestFolder.Text.Trim()))
                destFolderName = txtBoxChangeDestFolder.Text.Trim();

            // Starts empty so that only a valid file or folder selection produces work.
            FileInfo[] sourFiles = new FileInfo[0];
            if (rdoBtnChangeSourFile.Checked && File.Exists(txtBoxChangeSourFile.Text.Trim()))
            {
                //文件总数为1
                sourFiles = new FileInfo[1];
                sourFiles[0] = new FileInfo(txtBoxChangeSourFile.Text.Trim());
                sourFolderName = sourFiles[0].DirectoryName;
            }
            else if (rdoBtnChangeSourFolder.Checked && Directory.Exists(txtBoxChangeSourFolder.Text.Trim()))
            {
                sourFolderName = txtBoxChangeSourFolder.Text.Trim();
                //把后缀名取出来
                DirectoryInfo folderAInfo = new DirectoryInfo(sourFolderName);
                string extensionName = cmbBoxExtensionName.Text;
                // "txt" and ".txt" both become the search pattern "*.txt".
                if (extensionName.Substring(0, 1) == ".")
                    extensionName = "*" + extensionName;
                else
                    extensionName = "*." + extensionName;

                if (chkBoxSearchSubFolder_Change.Checked)
                    sourFiles = folderAInfo.GetFiles(extensionName, System.IO.SearchOption.AllDirectories);     //包含子目录中的文件
                else
                    sourFiles = folderAInfo.GetFiles(extensionName);          //仅包含文件夹内的文件
            }
            else return;

            // A trailing separator is added so the file name can be appended directly.
            if (sourFolderName != "" && sourFolderName.Substring(sourFolderName.Length - 1, 1) != Path.DirectorySeparatorChar.ToString())
                sourFolderName = sourFolderName + Path.DirectorySeparatorChar;
            // The destination folder also receives a trailing separator, so file names can be
            // appended to it directly.
            if (destFolderName != "" && destFolderName.Substring(destFolderName.Length - 1, 1) != Path.DirectorySeparatorChar.ToString())
                destFolderName = destFolderName + Path.DirectorySeparatorChar;


            // When group 4's own-format button is checked, files are read as this program's format
            // and written as WQSG.
            bool IsMyFmToWQSGFm = rdButtonMyStyle4.Checked;

            #region 并行改变格式

            // Parallel.For calls task.Process once for each file index, possibly at the same time
            // on several threads. It blocks until every call has finished, so AllCount is read and
            // the label is set only after all files are done.
            FormatTask task = new FormatTask();
            task.sourFolderName = sourFolderName;
            task.destFolderName = destFolderName;
            task.sourFiles = sourFiles;
            task.IsMyFmToWQSGFm = IsMyFmToWQSGFm;
            task.form = this;
            System.Threading.Tasks.Parallel.For(0, sourFiles.Length, task.Process);
            int AllCount = task.AllCount;
            #endregion

            labelTipsInfo.Text = "文件格式转换完成。共转换 " + Convert.ToString(AllCount) + " 份文件。";
        }

        /// <summary>
        /// 改变格式的函数体 IsMyFmToWQSGFm 为真则改变成WQSG格式
        /// </summary>
        private bool changeFormat(FileInfo sourFilename, FileInfo destFilename, bool IsMyFmToWQSGFm)
        {
            // The flag names the source format, so the writer receives its negation. Returns false
            // if either the read or the write fails; after a read failure no destination file is
            // written.
            string OriFileName = "";
            string OriFileLen = "";
            textStruct[] textInfo = null;
            if (!readWholeTxtFile(sourFilename, ref OriFileName, ref OriFileLen, IsMyFmToWQSGFm, ref textInfo))
                return false;

            if (!saveFileFunction(destFilename.FullName, OriFileName, OriFileLen, !IsMyFmToWQSGFm, ref textInfo))
                return false;

            textInfo = null;
            return true;
        }

        /// <summary>
        /// 读取文件，分割成文件名，文件长度，文本信息三要素
        /// </summary>
        private bool readWholeTxtFile(FileInfo textFileName, ref string OriFileName, ref string OriFileLen, bool IsMyTextFormat, ref textStruct[] textInfo)
        {
            // A missing source file counts as a failed read.
            if (!textFileName.Exists) return false;

            System.Collections.Generic.List<string> twoLineText = new System.Collections.Generic.List<string>();
            StreamReader streamReader = new StreamReader(textFileName.FullName, System.Text.Encoding.Unicode);

            string readLine;
            if (IsMyTextFormat)
            {
                //判断读取本程序的文本格式，如果需要根据特殊情况添加格式判定，请自行添加。
                bool BelongCertainTextFormat = false;
                // Only the first six lines are searched for the header, and no further than the
                // file's end. Reading stops at the length line, so the name line has to come before it.
                for (int i = 0; i < 6 && !streamReader.EndOfStream; i++)
                {
                    //读取与文件名和文件长度有关的信息。如果不是本程序标准的输出文本，可以增加格式。

                    readLine = streamReader.ReadLine();
                    if (readLine != "")
                    {
                        if (readLine.StartsWith("[原文件名]"))
                        {
                            // "[原文件名]" is six characters long and "[FName]" is seven, so each
                            // Substring keeps only the value after its marker.
                            OriFileName = readLine.Substring(6).Trim();
                            BelongCertainTextFormat = true;
                        }
                        if (readLine.StartsWith("[FName]"))
                        {
                            OriFileName = readLine.Substring(7).Trim();
                            BelongCertainTextFormat = true;
                        }
                        if (readLine.StartsWith("[文件长度]") || readLine.IndexOf("[FLen]") > -1)
                        {
                            // Both length markers are six characters long, so Substring(6) gives
                            // the value when the marker starts the line.
                            OriFileLen = readLine.Substring(6).Trim();
                            BelongCertainTextFormat = true;

                            break;
                        }
                    }
                }
                //如果整个文件开头6行没有"[原文件名]"、"[文件长度]"字样，则"属于某个文本格式"变量为假。现暂定为不符合的格式。

                if (!BelongCertainTextFormat) { streamReader.Close(); return false; }
                // The first line after the header block is read before the loop, and every path
                // through the loop reads the next line before the loop tests again.
                readLine = streamReader.ReadLine();
                while (!streamReader.EndOfStream)
                {
                    //读取文本内容。如果不是本程序标准的输出文本，可以增加格式，判断和分割读出来的文本。
                    if (readLine.IndexOf("No.") > -1 && readLine.IndexOf("[D:0x") > -1)
                    {
                        //开始判断读出的行中间有没有"No.","[D:0x"，如果没有和行开头的判断一起判断“]”，下一行就紧跟着文本line
                        twoLineText.Add(readLine);
                        readLine = streamReader.ReadLine();
                        // A line right after an entry header that is itself a header means the
                        // entry has no text. A placeholder is recorded, and readLine is not
                        // advanced, so the next pass treats that line as a new entry.
                        if (readLine.IndexOf("No.") > -1 && readLine.IndexOf("[D:0x") > -1 && readLine.IndexOf("[L:") > -1)
                        {
                            twoLineText.Add("（出错，找不到文本）");
                        }
                        else
                        {
                            // readLine now holds the first text line and SecondReadLine the line
                            // after it.
                            string SecondReadLine = streamReader.ReadLine();
                            // A header here starts the next entry, so it is kept for the next pass.
                            if (SecondReadLine.IndexOf("No.") > -1 && SecondReadLine.IndexOf("[D:0x") > -1 && SecondReadLine.IndexOf("[L:") > -1)
                            {
                                twoLineText.Add("（出错，找不到文本）");
                                readLine = SecondReadLine;
                            }
                            else
                            {
                                // An empty or ">" second line means there is only one text line,
                                // so the first one is used; otherwise the translation, without its ">".
                                if (SecondReadLine == "" || SecondReadLine == ">")
                                    twoLineText.Add(readLine);
                                else
                                    twoLineText.Add(SecondReadLine.StartsWith(">") ? SecondReadLine.Substring(1) : SecondReadLine);
                                readLine = streamReader.ReadLine();
                            }
                        }
                    }
                    else
                        readLine = streamReader.ReadLine();
                }
                //现在twoLineText包含的已经是地址，长度，原文本了。

                int twoLineTextCount = twoLineText.Count >> 1;
                // Every header added to the list is followed by exactly one text line, so the
                // list's count divided by two is the number of entries.
                textInfo = new textStruct[twoLineTextCount]; //文本的行数 = twoLineText的行数/2

                for (int i = 0; i < twoLineTextCount; i++)
                {
                    string readLine2 = twoLineText[i << 1];

                    // "[D:0x0000ABCD] [L:12]" becomes "[D:0x0000ABCD [L:12". The address is the
                    // eight characters after "[D:0x", here "0000ABCD", and the length is
                    // everything after "[L:", here "12".
                    readLine2 = readLine2.Replace("]", "");
                    textInfo[i].address = readLine2.Substring(readLine2.IndexOf("[D:0x") + 5, 8).Trim();
                    textInfo[i].length = readLine2.Substring(readLine2.IndexOf("[L:") + 3).Trim();

                    // The odd positions hold the text chosen for each header.
                    textInfo[i].originalText = twoLineText[(i << 1) + 1];
                }
            }
            else
            {
                //如果文本来自WQSG的格式，那就不判断是否"属于某个格式"
                string oriFileName = textFileName.Name;
                // The original name is the text file's name minus its last four characters, so
                // "data.bin.txt" gives "data.bin".
                oriFileName = oriFileName.Substring(0, oriFileName.Length - 4);
                OriFileName = oriFileName;
                OriFileLen = "";

                // Only the first line longer than eleven characters that does not start with "//"
                // is checked. Its ninth character (index 8) must be a comma, or the file is
                // rejected. Shorter lines and lines starting with "//" are skipped.
                bool JudgeTheFirstLineError = true;
                while (!streamReader.EndOfStream)
                {
                    readLine = streamReader.ReadLine();
                    if (readLine.Length > 11 && readLine.Substring(0, 2) != "//")
                    {//检测文本所在行的第8个字符是不是”,“（第一行）
                        if (JudgeTheFirstLineError)
                        {
                            if (readLine.Substring(8, 1) == ",")
                                JudgeTheFirstLineError = false;
                            else
                            { streamReader.Close(); return false; }
                        }
                        twoLineText.Add(readLine);
                    }
                }
                // In WQSG format each kept line is one whole entry.
                int twoLineTextCount = twoLineText.Count;
                textInfo = new textStruct[twoLineTextCount]; //文本的行数

                for (int i = 0; i < twoLineTextCount; i++)
                {
                    string readLine2 = twoLineText[i];
                    try
                    {
                        // For "0000ABCD,12,text" the address is "0000ABCD"; the search for a comma
                        // from index 9 finds index 11, so the length is "12" and the text is
                        // "text". If a line does not fit this layout, the catch leaves the fields
                        // not yet set as null.
                        textInfo[i].address = readLine2.Substring(0, 8).Trim();
                        int z = readLine2.IndexOf(",", 9); //找第二个","，第一个在第9个字符上

                        textInfo[i].length = readLine2.Substring(9, z - 9);

                        textInfo[i].originalText = readLine2.Substring(z + 1);
                    }
                    catch
                    {
                        //do nothing
                    }
                    //地址，长度。
                }
            }

            // Both branches of the format check reach this point on success.
            streamReader.Close();

            return true;
        }

        /// <summary>
        /// 把读取的各项信息全部保存至目标文件
        /// </summary>
        private bool saveFileFunction(string txtFname, string OriFname, string strFlen, bool IsMyTextFormat, ref textStruct[] textInfo)
        {
            // Without an entries array nothing is written and false is returned.
            if (textInfo == null) return false;
            try
            {
                // Overwrites the destination in UTF-16 Little Endian, the encoding
                // readWholeTxtFile uses.
                StreamWriter streamWrite = new StreamWriter(txtFname, false, System.Text.Encoding.Unicode);
                string tmpString;
                if (IsMyTextFormat)
                {
                    //写入原文件名
                    tmpString = "[原文件名]" + OriFname;
                    streamWrite.WriteLine(tmpString);
                    //写入长度
                    tmpString = "[文件长度]" + strFlen + "\r\n";
                    streamWrite.WriteLine(tmpString);
                }
                // Entries are numbered from 1 with five digits, for example "No.00001".
                int j = 1; //行号，这里是No.后的数字。
                for (int i = 0; i < textInfo.Length; i++)
                {
                    if (IsMyTextFormat)
                    {
                        //我的格式文本
                        tmpString = "No." + j.ToString("d05") + " [D:0x" + textInfo[i].address + "] [L:" + textInfo[i].length + "]";
                        streamWrite.WriteLine(tmpString); //writeline相当于写入了“回车换行”

                        // The text is written twice, as the first and the second text line,
                        // followed by a blank line. When the file is read back, the second line is
                        // the one taken.
                        streamWrite.WriteLine(textInfo[i].originalText);
                        streamWrite.WriteLine(textInfo[i].originalText + "\r\n");
                    }
                    else
                    {
                        //WQSG格式文本
                        tmpString = textInfo[i].address + "," + textInfo[i].length + "," + textInfo[i].originalText + "\r\n";
                        streamWrite.WriteLine(tmpString);
                    }

                    j++;
                }
                streamWrite.Close();
                return true;
            }
            catch
            {
                //写文件时,找不到目录的异常
                return false;
            }
        }
        //==============With WQSG 階段  END=====

        protected override void Dispose(bool disposing)
        {
            // Releases the form's designer component container before the base class disposes the
            // form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
