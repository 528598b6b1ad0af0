/*
 * Batch jobs on files (exporting text, importing text, converting code pages, analysing characters
 * and converting text formats) are each wrapped in a class that holds the job's settings plus the
 * owning form. Each class's Process(int i) handles only the file at index i of its file array, so
 * a loop over the indices can run the calls concurrently. Results are tallied in counter fields
 * shared by every index, raised with Interlocked. Destination paths come either from these fields
 * or straight from the form's radio buttons and text boxes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace 汉化导入导出工具_120727
{
    /// <summary>
    /// 主窗体的类.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 导出文本的并行任务.
        /// </summary>
        private sealed class OutputTextTask
        {
            public bool UnicodeSearchMode;
            public long searchRangeLower;
            public long searchRangeUpper;
            public bool IsMyStyle;
            public bool NoMatchingMid;
            public string SourTxtDirPath;
            public string ChineseTxtDirPath;
            public FileInfo[] SourFileNames;
            /// <summary>
            /// Counts files for which OutputTextFileFunction returned 255.
            /// </summary>
            public int AllCount;
            public MainForm form;

            public void Process(int i)
            {
                FileInfo txtFile;
                // With no output folder the text file sits beside the source file. Otherwise every
                // occurrence of the source folder in the path is swapped for the output folder:
                // D:\src\a.bin with folders D:\src and D:\cn gives D:\cn\a.bin.txt.
                if (ChineseTxtDirPath == "")
                    txtFile = new FileInfo(SourFileNames[i].FullName + ".txt");
                else
                    txtFile = new FileInfo(SourFileNames[i].FullName.Replace(SourTxtDirPath, ChineseTxtDirPath) + ".txt");
                if (form.OutputTextFileFunction(ref SourFileNames[i], ref txtFile, searchRangeLower, searchRangeUpper, ref UnicodeSearchMode, ref IsMyStyle, ref NoMatchingMid) == 255)
                    Interlocked.Increment(ref AllCount);
            }
        }

        /// <summary>
        /// 导入文本的并行任务.
        /// </summary>
        private sealed class InputTextTask
        {
            public string sourseDirPath;
            public string chineseTxtDirPath;
            public FileInfo[] cn_FileNames;
            public bool IsMyStyle;
            /// <summary>
            /// Tally slots by result code: slot 0 counts a return of 255, and slots 1 to 4 count
            /// returns of 1 to 4. The array therefore needs at least five elements; any other
            /// return value is not counted.
            /// </summary>
            public int[] AllCount;
            public MainForm form;

            public void Process(int i)
            {
                FileInfo sourFile;
                string sourPath = "";
                // In single-file mode the source path is taken from the form's text box instead of
                // being derived from the text file's name.
                if (cn_FileNames.Length == 1 && form.rdoBtnSelectSourseFile.Checked)
                {
                    sourPath = form.txtBoxSourseFileName.Text.Trim();
                }
                else if (sourseDirPath != "" && chineseTxtDirPath != "")
                {
                    // Mirrors the export naming in reverse. D:\cn\a.bin.txt with folders D:\cn and
                    // D:\src becomes D:\src\a.bin once the trailing .txt is cut.
                    sourPath = cn_FileNames[i].FullName;
                    sourPath = sourPath.Replace(chineseTxtDirPath, sourseDirPath);
                    if (sourPath.Substring(sourPath.Length - 4).ToLower() == ".txt")
                        sourPath = sourPath.Substring(0, sourPath.Length - 4);
                }
                // If neither branch set a path, sourPath stays empty, File.Exists is false and the
                // file is skipped without being counted.
                if (File.Exists(sourPath))
                {
                    sourFile = new FileInfo(sourPath);
                    switch (form.InputTextFunction(ref sourFile, ref cn_FileNames[i], ref IsMyStyle))
                    {
                        case 1:
                            Interlocked.Increment(ref AllCount[1]);
                            break;
                        case 2:
                            Interlocked.Increment(ref AllCount[2]);
                            break;
                        case 3:
                            Interlocked.Increment(ref AllCount[3]);
                            break;
                        case 4:
                            Interlocked.Increment(ref AllCount[4]);
                            break;
                        case 255:
                            Interlocked.Increment(ref AllCount[0]);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 转换代码页的并行任务.
        /// </summary>
        private sealed class CodePageTask
        {
            public int sourCodePage;
            public int destCodePage;
            public string sourFolderName;
            public string destFolderName;
            public FileInfo[] sourFiles;
            /// <summary>
            /// Counts files for which changeCodePage returned 0.
            /// </summary>
            public int AllCount;
            public MainForm form;

            public void Process(int i)
            {
                FileInfo destFile;
                // The destination is the source file itself, a single file named in the form, or
                // the same relative path under the destination folder. With none of these
                // available the index is skipped.
                if (form.rdoBtnChangeDestIsSour.Checked)
                    destFile = sourFiles[i];
                else if (form.rdoBtnChangeDestFile.Checked)
                    destFile = new FileInfo(form.txtBoxChangeDestFile.Text.Trim());
                else if (destFolderName != "" && sourFolderName != "")
                    destFile = new FileInfo(sourFiles[i].FullName.Replace(sourFolderName, destFolderName));
                else
                    return;
                // When the chosen destination already exists and is not the source, a numbered
                // name is used instead of overwriting it. For out.txt this tries out(1).txt, then
                // out(2).txt, and so on until a free name is found.
                if (!form.rdoBtnChangeDestIsSour.Checked && destFile.Exists)
                {
                    int number = 1;
                    string newPath = destFile.FullName;
                    string extensionName = destFile.Extension;
                    while (File.Exists(newPath))
                    {
                        // Each pass rebuilds the name from the original path, so suffixes never
                        // stack into out(1)(2).txt.
                        newPath = destFile.FullName;
                        newPath = newPath.Substring(0, newPath.Length - extensionName.Length);
                        newPath = newPath + "(" + Convert.ToString(number) + ")" + extensionName;
                        number++;
                    }
                    destFile = new FileInfo(newPath);
                }
                if (form.changeCodePage(sourFiles[i], sourCodePage, destFile, destCodePage) == 0)
                    Interlocked.Increment(ref AllCount);
            }
        }

        /// <summary>
        /// 分析文件字符的并行任务.
        /// </summary>
        private sealed class AnalyzeCharsTask
        {
            public FileInfo[] searchFiles;
            /// <summary>
            /// One dictionary is shared by every index and handed by reference to AnalyzeFileChars,
            /// which gathers the character results from all files into it.
            /// </summary>
            public Dictionary<string, int> htMakeDict;
            public bool IgnCtrlStr;
            public bool IgnOldDict;
            public int sortModeVal;
            public bool IsMystyle;
            public MainForm form;

            public void Process(int i)
            {
                form.AnalyzeFileChars(searchFiles[i], ref htMakeDict, IgnCtrlStr, IgnOldDict, sortModeVal, ref IsMystyle);
            }
        }

        /// <summary>
        /// 转换文本格式的并行任务.
        /// </summary>
        private sealed class FormatTask
        {
            public string sourFolderName;
            public string destFolderName;
            public FileInfo[] sourFiles;
            /// <summary>
            /// Counts files for which changeFormat returned true.
            /// </summary>
            public int AllCount;
            public bool IsMyFmToWQSGFm;
            public MainForm form;

            public void Process(int i)
            {
                FileInfo destFile;
                // Destination choice and the numbered renaming of existing files work exactly as
                // in CodePageTask.
                if (form.rdoBtnChangeDestIsSour.Checked)
                    destFile = sourFiles[i];
                else if (form.rdoBtnChangeDestFile.Checked)
                    destFile = new FileInfo(form.txtBoxChangeDestFile.Text.Trim());
                else if (destFolderName != "" && sourFolderName != "")
                    destFile = new FileInfo(sourFiles[i].FullName.Replace(sourFolderName, destFolderName));
                else
                    return;
                if (!form.rdoBtnChangeDestIsSour.Checked && destFile.Exists)
                {
                    int number = 1;
                    string newPath = destFile.FullName;
                    string extensionName = destFile.Extension;
                    while (File.Exists(newPath))
                    {
                        newPath = destFile.FullName;
                        newPath = newPath.Substring(0, newPath.Length - extensionName.Length);
                        newPath = newPath + "(" + number.ToString() + ")" + extensionName;
                        number++;
                    }
                    destFile = new FileInfo(newPath);
                }
                // The flag is passed straight to changeFormat to select the conversion direction.
                if (form.changeFormat(sourFiles[i], destFile, IsMyFmToWQSGFm))
                    Interlocked.Increment(ref AllCount);
            }
        }
    }
}
