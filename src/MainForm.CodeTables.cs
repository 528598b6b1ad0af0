/*
 * Builds the lookup tables that map byte codes to text and back. It also scans translation text
 * files to collect the characters they use, and writes a new code table (.tbl) from that character
 * list. MakeHashDictionary, MakeSetupHashDict and MakeHashCtrlDict parse UTF-16 "key=value" files
 * into the shared form dictionaries htDict, htBreakDict and htJumpDict; when asked, they also
 * record in checkBytesLen which hex key lengths they saw. btnSearchAllChars_Click refills htDict,
 * runs an AnalyzeCharsTask over the file list with Parallel.For, then sorts the collected
 * characters into the parallel arrays newStri and newCharNumOrCode. btnMakeCodeDict_Click writes
 * its table from those two arrays, so a scan must run first, and choosing a new source through the
 * radio-button handler empties them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace 汉化导入导出工具_120727
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Accepts only the hex digits 0-9, a-f, A-F and backspace. Any other key is marked
        /// handled, so the text box never receives it: typing "8G" keeps the 8 and drops the G.
        /// </summary>
        private void textInputLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'f') || (e.KeyChar >= 'A' && e.KeyChar <= 'F') || (e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b')
            { e.Handled = false; }
            else e.Handled = true;
        }

        /// <summary>
        /// Loads the selected code table (Dictionary\&lt;name&gt;.tbl under the application folder)
        /// into htDict, adding to whatever it already holds. With keyIsCode true each entry maps
        /// the hex code to its character; otherwise it maps the character to its code. Returns
        /// false after an error box when the file is missing, and true once the file has been read.
        /// Malformed lines are skipped without failing the call.
        /// </summary>
        private bool MakeHashDictionary(bool keyIsCode)
        {
            // Created only when null, so a caller can either reuse entries from an earlier load or
            // replace htDict before calling, as the character scan does.
            if (htDict == null) htDict = new Dictionary<string, string>();
            string strPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // ApplicationBase may or may not end in a backslash; this makes the later
            // concatenation produce exactly one.
            if (strPath.Substring(strPath.Length - 1, 1) != "\\") strPath += "\\";
            string strFileName = strPath + "Dictionary\\" + cmbBoxSelectDictionary.Text + ".tbl";
            if (!File.Exists(strFileName))
            {
                MessageBox.Show("无法找到字典：\r\n" + strFileName + "\r\n请确认字典文件的位置是否位于子目录“\\Dictionary”中。", "字典文件出错", MessageBoxButtons.OK, MessageBoxIcon.Error); return false;
            }
            else
            {
                FileStream fs = new FileStream(strFileName, FileMode.Open);
                StreamReader sr = new StreamReader(fs, Encoding.Unicode);
                string tempStr;    //读出来源码表的每一行数据
                string[] strArray = new string[2];

                while (!sr.EndOfStream)
                {
                    tempStr = sr.ReadLine();    //读出码表截图=码表文本

                    // Blank or whitespace-only lines are skipped before any parsing.
                    if (tempStr.Trim() != "")
                    {
                        try
                        {
                            int separatorSN = tempStr.IndexOf("=");
                            // A missing separator (-1) and a separator at index 0 (no code before
                            // it) both fail this test, so such lines are ignored.
                            if (separatorSN > 0)
                            {
                                // Keys are trimmed and uppercased, so "8a " and "8A" become the
                                // same key.
                                strArray[0] = tempStr.Substring(0, separatorSN).Trim().ToUpper();
                                // Odd-length codes get a leading zero so every key covers whole
                                // bytes: "A" becomes "0A", while "8140" stays as it is.
                                if (strArray[0].Length % 2 != 0) strArray[0] = "0" + strArray[0];

                                // With the all-length option on, records which byte lengths occur.
                                // Keys of 2, 4, 6 and 8 hex digits set flags 0 to 3 (one to four
                                // bytes), and longer keys set no flag. This is done only while
                                // building code-keyed tables.
                                if (radButtAllLenCheck.Checked && keyIsCode)
                                {
                                    switch (strArray[0].Length)
                                    {
                                        case 2:
                                            if (!checkBytesLen[0]) checkBytesLen[0] = true;
                                            break;
                                        case 4:
                                            if (!checkBytesLen[1]) checkBytesLen[1] = true;
                                            break;
                                        case 6:
                                            if (!checkBytesLen[2]) checkBytesLen[2] = true;
                                            break;
                                        case 8:
                                            if (!checkBytesLen[3]) checkBytesLen[3] = true;
                                            break;
                                    }
                                }

                                // Only lines with something after the '=' are stored, so "41=" is
                                // dropped.
                                if (tempStr.Length > separatorSN + 1)
                                {
                                    // Only the first character after '=' is kept, so "8140=AB"
                                    // stores "A" and ignores the rest.
                                    strArray[1] = tempStr.Substring(separatorSN + 1, 1);
                                    // The first entry for a key wins, and later duplicates are
                                    // skipped without an exception. In reverse mode, a character
                                    // listed under two codes keeps the first code.
                                    if (keyIsCode && !htDict.ContainsKey(strArray[0])) htDict.Add(strArray[0], strArray[1]);
                                    else if (!keyIsCode && !htDict.ContainsKey(strArray[1])) htDict.Add(strArray[1], strArray[0]);
                                }
                            }
                        }
                        catch { }
                    }
                }

                // The reader and the stream are both closed before success is reported.
                sr.Close(); fs.Close(); return true;
            }
        }

        /// <summary>
        /// Reads default.ini from the application folder; the file is split into sections by the
        /// header lines [break], [normal] and [end]. Entries under [break] go into htBreakDict and
        /// entries under [normal] into htDict, with each value wrapped in brackets according to the
        /// matching option. [end] stops reading. Returns false with an error box when the file is
        /// missing, otherwise true.
        /// </summary>
        private bool MakeSetupHashDict(bool keyIsCode)
        {
            string strPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // Puts exactly one backslash before default.ini, whether or not ApplicationBase
            // already ends with one.
            string strFileName; if (strPath.Substring(strPath.Length - 1, 1) != "\\") strFileName = strPath + "\\default.ini"; else strFileName = strPath + "default.ini";

            FileStream fs; StreamReader sr; string tempStr; string[] strArray = new string[2];

            // All three tables are created only if null, so repeated calls add to their existing
            // content.
            if (htDict == null) htDict = new Dictionary<string, string>();
            if (htJumpDict == null) htJumpDict = new Dictionary<string, string>();
            if (htBreakDict == null) htBreakDict = new Dictionary<string, string>();

            if (!File.Exists(strFileName))
            {
                MessageBox.Show("无法找到default.ini\r\n请确认default.ini的位置是否位于程序目录中。", "系统文件出错", MessageBoxButtons.OK, MessageBoxIcon.Error); return false;
            }
            else
            {
                fs = new FileStream(strFileName, FileMode.Open);
                sr = new StreamReader(fs, Encoding.Unicode);

                // The outer loop looks for section headers. The inner loops consume each section's
                // entries and leave tempStr holding the line that stopped them, which the checks
                // below then act on.
                while (!sr.EndOfStream)
                {
                    // Only lines read by this outer loop are trimmed before the case-insensitive
                    // header test; lines read by the inner loops are compared untrimmed.
                    tempStr = sr.ReadLine().Trim();

                    try
                    {
                    // Label target for a [break] header met while reading [normal], so parsing
                    // switches straight to the break section without returning to the outer loop.
                    goBackLoop:
                        if (tempStr.ToLower() == "[break]")
                        {
                            // Reads break entries until a [normal] or [end] header, a blank line
                            // or the end of file. A [normal] header falls through to the normal
                            // block below, and [end] falls through to the final check that leaves
                            // the outer loop.
                            while (!sr.EndOfStream)
                            {
                                tempStr = sr.ReadLine();
                                if (tempStr.ToLower() == "[normal]") { break; } else if (tempStr.ToLower() == "[end]") break;
                                if (tempStr != "" || (tempStr != "" && tempStr.Substring(0, 2) != "//"))
                                {
                                    int separatorSN = tempStr.IndexOf("=");
                                    if (separatorSN > 0)
                                    {
                                        strArray[0] = tempStr.Substring(0, separatorSN).Trim().ToUpper();
                                        if (strArray[0].Length % 2 != 0) strArray[0] = "0" + strArray[0];
                                        if (radButtAllLenCheck.Checked && keyIsCode)
                                        {
                                            switch (strArray[0].Length)
                                            {
                                                case 2:
                                                    if (!checkBytesLen[0]) checkBytesLen[0] = true;
                                                    break;
                                                case 4:
                                                    if (!checkBytesLen[1]) checkBytesLen[1] = true;
                                                    break;
                                                case 6:
                                                    if (!checkBytesLen[2]) checkBytesLen[2] = true;
                                                    break;
                                                case 8:
                                                    if (!checkBytesLen[3]) checkBytesLen[3] = true;
                                                    break;
                                            }
                                        }
                                        // Break values keep all the text after '=' untrimmed, and
                                        // an entry with nothing after '=' gets an empty value.
                                        if (tempStr.Length > separatorSN + 1) strArray[1] = tempStr.Substring(separatorSN + 1);
                                        else strArray[1] = "";
                                        // Non-empty break values are wrapped in square brackets
                                        // when the mid matching option is checked, and in braces
                                        // otherwise. So "FF=END" stores "[END]" or "{END}", while
                                        // an empty value stays empty.
                                        if (rdBttnMatchingMid.Checked && strArray[1] != "") strArray[1] = "[" + strArray[1] + "]";
                                        else if (strArray[1] != "") strArray[1] = "{" + strArray[1] + "}";
                                        // Code-keyed tables accept entries with empty values, but
                                        // text-keyed tables skip them, so no entry is keyed by an
                                        // empty string. In both cases the first entry for a key
                                        // wins.
                                        if (keyIsCode && !htBreakDict.ContainsKey(strArray[0])) htBreakDict.Add(strArray[0], strArray[1]);
                                        else if (!keyIsCode && !htBreakDict.ContainsKey(strArray[1]) && strArray[1] != "") htBreakDict.Add(strArray[1], strArray[0]);
                                    }
                                }
                                else if (tempStr == "") break;
                            }
                        }
                        // Reached either from the outer loop or after the break loop stopped on a
                        // [normal] header.
                        if (tempStr.ToLower() == "[normal]")
                        {
                            // Reads normal entries until [end], a blank line or the end of file; a
                            // [break] header jumps back to the break parser.
                            while (!sr.EndOfStream)
                            {
                                tempStr = sr.ReadLine();
                                if (tempStr.ToLower() == "[break]") { goto goBackLoop; }
                                else if (tempStr.ToLower() == "[end]") break;
                                if (tempStr != "" || (tempStr != "" && tempStr.Substring(0, 2) != "//"))
                                {
                                    int separatorSN = tempStr.IndexOf("=");
                                    if (separatorSN > 0)
                                    {
                                        strArray[0] = tempStr.Substring(0, separatorSN).Trim().ToUpper();
                                        if (strArray[0].Length % 2 != 0) strArray[0] = "0" + strArray[0];
                                        if (radButtAllLenCheck.Checked && keyIsCode)
                                        {
                                            switch (strArray[0].Length)
                                            {
                                                case 2:
                                                    if (!checkBytesLen[0]) checkBytesLen[0] = true;
                                                    break;
                                                case 4:
                                                    if (!checkBytesLen[1]) checkBytesLen[1] = true;
                                                    break;
                                                case 6:
                                                    if (!checkBytesLen[2]) checkBytesLen[2] = true;
                                                    break;
                                                case 8:
                                                    if (!checkBytesLen[3]) checkBytesLen[3] = true;
                                                    break;
                                            }
                                        }
                                        if (tempStr.Length > separatorSN + 1)
                                        {
                                            // Unlike break values, normal values are trimmed.
                                            strArray[1] = tempStr.Substring(separatorSN + 1).Trim();
                                            // Braces for the big matching option, square brackets
                                            // for the mid option, and bare text when neither is
                                            // checked: "0A=LINE" stores "{LINE}", "[LINE]" or
                                            // "LINE".
                                            if (rdBttnMatchingBig.Checked) strArray[1] = "{" + strArray[1] + "}";
                                            else if (rdBttnMatchingMid.Checked) strArray[1] = "[" + strArray[1] + "]";
                                            // The first entry for a key wins, as in the table
                                            // loader. Values exist here only when the line has
                                            // text after '=', so no empty value is stored.
                                            if (keyIsCode && !htDict.ContainsKey(strArray[0])) htDict.Add(strArray[0], strArray[1]);
                                            else if (!keyIsCode && !htDict.ContainsKey(strArray[1])) htDict.Add(strArray[1], strArray[0]);
                                        }
                                    }
                                }
                                else if (tempStr == "") break;
                            }

                        }
                        // [end] ends the whole file scan, whichever section loop met it.
                        if (tempStr.ToLower() == "[end]") break;
                    }
                    catch { }
                }
                sr.Close(); fs.Close();
                return true;
            }
        }

        /// <summary>
        /// Loads the selected control-code file (Dictionary\&lt;name&gt;.ctl), which has [break],
        /// [normal] and [jump] sections. Break entries go to htBreakDict, where later duplicates
        /// overwrite earlier ones. Normal entries go to htDict, where the first one wins. Jump
        /// entries are read only when keyIsCode is true and go to htJumpDict. A missing file shows
        /// an error box and loads nothing; the method returns no result.
        /// </summary>
        private void MakeHashCtrlDict(bool keyIsCode)
        {
            // Nothing is loaded when the list has at most one item, the text is blank, or the
            // first item is selected.
            if (cmbBoxSelContrDict.Items.Count <= 1 || cmbBoxSelContrDict.Text.Trim() == "" || cmbBoxSelContrDict.SelectedIndex == 0) return;

            if (htDict == null) htDict = new Dictionary<string, string>();

            string strPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // Adds the Dictionary subfolder with exactly one backslash between it and
            // ApplicationBase.
            if (strPath.Substring(strPath.Length - 1, 1) != "\\") strPath += "\\Dictionary\\"; else strPath += "Dictionary\\";
            string strFileName = strPath + cmbBoxSelContrDict.Text.Trim() + ".ctl";
            if (!File.Exists(strFileName))
            {
                MessageBox.Show("无法找到控制码字典：\r\n" + strFileName + "\r\n请确认字典文件的位置是否位于子目录“\\Dictionary”中。", "生成字典", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                FileStream fs = new FileStream(strFileName, FileMode.Open);
                StreamReader sr = new StreamReader(fs, Encoding.Unicode);
                string tempStr;
                string[] strArray = new string[2];

                while (!sr.EndOfStream)
                {
                    tempStr = sr.ReadLine();

                    // Lines are compared untrimmed here, so a header with surrounding spaces is
                    // not recognised; empty lines are skipped.
                    if (tempStr != "")
                    {
                        try
                        {
                        // Label target for [break] headers found in the [normal] or [jump]
                        // sections.
                        goBack:
                            { if (tempStr.ToLower() == "[break]")
                              {
                                  // Reads break entries until a [normal] header (falls through to
                                  // the normal block), a [jump] header (jumps to the jump block),
                                  // a blank line or the end of file.
                                  while (!sr.EndOfStream)
                                  {
                                      tempStr = sr.ReadLine();
                                      if (tempStr.ToLower() == "[normal]") break;
                                      if (tempStr.ToLower() == "[jump]") goto goNext;
                                      if (tempStr != "" || (tempStr != "" && tempStr.Substring(0, 2) != "//"))
                                      {
                                          int separatorSN = tempStr.IndexOf("=");
                                          if (separatorSN > 0)
                                          {
                                              strArray[0] = tempStr.Substring(0, separatorSN).Trim().ToUpper();
                                              if (strArray[0].Length % 2 != 0) strArray[0] = "0" + strArray[0];
                                              // Control keys may be up to six bytes long: 10 and
                                              // 12 hex digits also set flags 4 and 5, which the
                                              // table loaders never touch.
                                              if (radButtAllLenCheck.Checked && keyIsCode)
                                              {
                                                  switch (strArray[0].Length)
                                                  {
                                                      case 2:
                                                          if (!checkBytesLen[0]) checkBytesLen[0] = true;
                                                          break;
                                                      case 4:
                                                          if (!checkBytesLen[1]) checkBytesLen[1] = true;
                                                          break;
                                                      case 6:
                                                          if (!checkBytesLen[2]) checkBytesLen[2] = true;
                                                          break;
                                                      case 8:
                                                          if (!checkBytesLen[3]) checkBytesLen[3] = true;
                                                          break;
                                                      case 10:
                                                          if (!checkBytesLen[4]) checkBytesLen[4] = true;
                                                          break;
                                                      case 12:
                                                          if (!checkBytesLen[5]) checkBytesLen[5] = true;
                                                          break;
                                                  }
                                              }
                                              // As in default.ini, break values keep the untrimmed
                                              // text after '=' or become empty.
                                              if (tempStr.Length > separatorSN + 1) strArray[1] = tempStr.Substring(separatorSN + 1);
                                              else strArray[1] = "";
                                              // Square brackets with the mid option, braces
                                              // otherwise; empty values are left unwrapped.
                                              if (rdBttnMatchingMid.Checked && strArray[1] != "") strArray[1] = "[" + strArray[1] + "]";
                                              else if (strArray[1] != "") strArray[1] = "{" + strArray[1] + "}";
                                              if (keyIsCode)
                                              {
                                                  // A repeated break code replaces the earlier value,
                                                  // so the last line for a code wins, unlike in the
                                                  // other tables.
                                                  if (!htBreakDict.ContainsKey(strArray[0])) htBreakDict.Add(strArray[0], strArray[1]);
                                                  else htBreakDict[strArray[0]] = strArray[1];
                                              }
                                              else if (!keyIsCode && strArray[1] != "")
                                              {
                                                  // In text-keyed mode, entries with empty values are
                                                  // skipped and a repeated text keeps the last code
                                                  // seen.
                                                  if (!htBreakDict.ContainsKey(strArray[1])) htBreakDict.Add(strArray[1], strArray[0]);
                                                  else htBreakDict[strArray[1]] = strArray[0];
                                              }
                                          }
                                      }
                                      else if (tempStr == "") break;
                                  }
                              }
                            }
                        // Label target for a [normal] header found in the [jump] section.
                        goNormal:
                            if (tempStr.ToLower() == "[normal]")
                            {
                                // Reads normal entries until a [break] or [jump] header, a blank
                                // line or the end of file.
                                while (!sr.EndOfStream)
                                {
                                    tempStr = sr.ReadLine();
                                    if (tempStr.ToLower() == "[break]") { goto goBack; }
                                    else if (tempStr.ToLower() == "[jump]") goto goNext;
                                    if (tempStr != "" || (tempStr != "" && tempStr.Substring(0, 2) != "//"))
                                    {
                                        int separatorSN = tempStr.IndexOf("=");
                                        if (separatorSN > 0)
                                        {
                                            strArray[0] = tempStr.Substring(0, separatorSN).Trim().ToUpper();
                                            if (strArray[0].Length % 2 != 0) strArray[0] = "0" + strArray[0];
                                            if (radButtAllLenCheck.Checked && keyIsCode)
                                            {
                                                switch (strArray[0].Length)
                                                {
                                                    case 2:
                                                        if (!checkBytesLen[0]) checkBytesLen[0] = true;
                                                        break;
                                                    case 4:
                                                        if (!checkBytesLen[1]) checkBytesLen[1] = true;
                                                        break;
                                                    case 6:
                                                        if (!checkBytesLen[2]) checkBytesLen[2] = true;
                                                        break;
                                                    case 8:
                                                        if (!checkBytesLen[3]) checkBytesLen[3] = true;
                                                        break;
                                                    case 10:
                                                        if (!checkBytesLen[4]) checkBytesLen[4] = true;
                                                        break;
                                                    case 12:
                                                        if (!checkBytesLen[5]) checkBytesLen[5] = true;
                                                        break;
                                                }
                                            }
                                            if (tempStr.Length > separatorSN + 1)
                                            {
                                                strArray[1] = tempStr.Substring(separatorSN + 1).Trim();
                                                if (rdBttnMatchingBig.Checked) strArray[1] = "{" + strArray[1] + "}";
                                                else if (rdBttnMatchingMid.Checked) strArray[1] = "[" + strArray[1] + "]";
                                                // The first entry wins, so a code or text already
                                                // loaded from default.ini or the code table keeps
                                                // that earlier mapping.
                                                if (keyIsCode && !htDict.ContainsKey(strArray[0])) htDict.Add(strArray[0], strArray[1]);
                                                else if (!keyIsCode && !htDict.ContainsKey(strArray[1])) htDict.Add(strArray[1], strArray[0]);
                                            }
                                        }
                                    }
                                    else if (tempStr == "") break;
                                }
                            }
                        // Label target for [jump] headers coming from either of the other
                        // sections.
                        goNext:
                            { if (keyIsCode && tempStr.ToLower() == "[jump]")
                              {
                                  // Reads jump entries until a [break] or [normal] header, a blank
                                  // line or the end of file.
                                  while (!sr.EndOfStream)
                                  {
                                      tempStr = sr.ReadLine();
                                      if (tempStr.ToLower() == "[break]") goto goBack;
                                      else if (tempStr.ToLower() == "[normal]") goto goNormal;
                                      if (tempStr != "" || (tempStr != "" && tempStr.Substring(0, 2) != "//"))
                                      {
                                          int separatorSN = tempStr.IndexOf("=");
                                          if (separatorSN > 0)
                                          {
                                              strArray[0] = tempStr.Substring(0, separatorSN).Trim().ToUpper();
                                              if (strArray[0].Length % 2 != 0) strArray[0] = "0" + strArray[0];
                                              // Only the option is tested here, because this block
                                              // runs only when keyIsCode is true.
                                              if (radButtAllLenCheck.Checked)
                                              {
                                                  switch (strArray[0].Length)
                                                  {
                                                      case 2:
                                                          if (!checkBytesLen[0]) checkBytesLen[0] = true;
                                                          break;
                                                      case 4:
                                                          if (!checkBytesLen[1]) checkBytesLen[1] = true;
                                                          break;
                                                      case 6:
                                                          if (!checkBytesLen[2]) checkBytesLen[2] = true;
                                                          break;
                                                      case 8:
                                                          if (!checkBytesLen[3]) checkBytesLen[3] = true;
                                                          break;
                                                      case 10:
                                                          if (!checkBytesLen[4]) checkBytesLen[4] = true;
                                                          break;
                                                      case 12:
                                                          if (!checkBytesLen[5]) checkBytesLen[5] = true;
                                                          break;
                                                  }
                                              }
                                              if (tempStr.Length > separatorSN + 1)
                                              {
                                                  // The value must be a decimal integer, while the key
                                                  // is the jump code in hex.
                                                  strArray[1] = tempStr.Substring(separatorSN + 1).Trim();
                                                  try
                                                  {
                                                      // The value plus the key's byte count may not exceed
                                                      // 14. "F0=3" gives 3 + 1 = 4 and is stored;
                                                      // "F0F1=13" gives 13 + 2 = 15 and only shows a
                                                      // warning. A value that is not a number throws, and
                                                      // the catch below drops the line silently.
                                                      if (Convert.ToInt32(strArray[1]) + strArray[0].Length / 2 > 14)
                                                          MessageBox.Show("控制码表的跳跃符[jump]：" + tempStr + " 长度超过共14字节的标准。");
                                                      else
                                                      {
                                                          // A repeated jump code keeps its last value.
                                                          if (!htJumpDict.ContainsKey(strArray[0])) htJumpDict.Add(strArray[0], strArray[1]); else htJumpDict[strArray[0]] = strArray[1];
                                                      }
                                                  }
                                                  catch { }
                                              }
                                          }
                                      }
                                      else if (tempStr == "") break;
                                  }
                              }
                            }
                        }
                        catch { }
                    }
                }
                sr.Close(); fs.Close();
            }
        }

        /// <summary>
        /// Shared Click handler for the folder and file radio buttons. The sender's Name tells
        /// which one was clicked, and the Checked test keeps a branch from running when its button
        /// is not selected.
        /// </summary>
        private void rdBttnTransTxtFolder_or_file_Click(object sender, EventArgs e)
        {
            // Re-enables the sort choice that a finished scan disables.
            cmbBoxSortType.Enabled = true;
            RadioButton rd = (RadioButton)sender;

            if (rd.Name == "rdBttnTransTxtFolder" && rdBttnTransTxtFolder.Checked)
            {
                // The folder browser starts at the application folder the first time it opens.
                if (folderBrowserDialog1.SelectedPath == "") folderBrowserDialog1.SelectedPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                folderBrowserDialog1.ShowNewFolderButton = true;
                // Cancel returns here, so the previous path and scan results are kept.
                if (folderBrowserDialog1.ShowDialog() == DialogResult.Cancel) return;
                if (folderBrowserDialog1.SelectedPath != "")
                {
                    string strFolder = folderBrowserDialog1.SelectedPath;
                    // Ensures a trailing separator, so the text box always holds a folder path
                    // ending in one.
                    if (strFolder != "" && strFolder.Substring(strFolder.Length - 1, 1) != Path.DirectorySeparatorChar.ToString()) strFolder += Path.DirectorySeparatorChar;
                    txtBoxTransTxtFName.Text = strFolder;
                }
            }
            if (rd.Name == "rdBttnTransTxtFile" && rdBttnTransTxtFile.Checked)
            {
                openFileDialog1.Title = "选择文件";
                openFileDialog1.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
                openFileDialog1.FileName = "";
                // As in the folder branch, cancelling leaves the earlier path and results
                // untouched.
                if (openFileDialog1.ShowDialog() == DialogResult.Cancel) return;
                txtBoxTransTxtFName.Text = openFileDialog1.FileName;
            }
            // Emptying both arrays after a new source is chosen means btnMakeCodeDict_Click writes
            // nothing until that source has been scanned.
            newStri = new string[0];
            newCharNumOrCode = new int[0];
        }

        /// <summary>
        /// 分析文本内容，统计所有字符到txtBoxNewChars中
        /// </summary>
        private void btnSearchAllChars_Click(object sender, EventArgs e)
        {
            DirectoryInfo dirinfo; FileInfo[] searchFiles; //存放来源文件信息

            // Cleared first, so the box stays empty if the source turns out to be invalid.
            txtBoxNewChars.Text = "";

            // File mode needs an existing file. Folder mode scans every *.txt below the folder,
            // subfolders included. Anything else returns without a message.
            if (rdBttnTransTxtFile.Checked && File.Exists(txtBoxTransTxtFName.Text))
            {
                searchFiles = new FileInfo[1];
                searchFiles[0] = new FileInfo(txtBoxTransTxtFName.Text);
            }
            else if (rdBttnTransTxtFolder.Checked && Directory.Exists(txtBoxTransTxtFName.Text)) //存放来源文件夹
            {
                dirinfo = new DirectoryInfo(txtBoxTransTxtFName.Text);
                searchFiles = dirinfo.GetFiles("*.txt", SearchOption.AllDirectories);
            }
            else return;

            // htDict is replaced rather than cleared, then refilled with text-keyed entries
            // (keyIsCode false). These are the control markers from default.ini, the control codes
            // when they are to be ignored, and the table's characters when known characters are to
            // be excluded. All of them share this one dictionary.
            htDict = new Dictionary<string, string>();
            MakeSetupHashDict(false);
            if (chkBoxIgnoreCtrlCode.Checked) MakeHashCtrlDict(false);
            if (chkBoxSearchNoChar.Checked)
            {
                // Only a failed code-table load stops the scan; a missing default.ini or control
                // file shows its error, but scanning continues.
                if (!MakeHashDictionary(false))
                {
                    labelTipsInfo.Text = "码表字典读取错误，无法继续处理。"; return;
                }
            }

            labelTipsInfo.Text = "开始统计分析，请不要进行其他操作。";
            Dictionary<string, int> htMakeDict = new Dictionary<string, int>();

            bool IgnCtrlStr = chkBoxIgnoreCtrlCode.Checked; bool IgnOldDict = chkBoxSearchNoChar.Checked;

            // This index decides both what the scan stores for each character (a count or a code
            // value) and how the results are sorted afterwards.
            int sortModeVal = cmbBoxSortType.SelectedIndex;
            bool IsMystyle = rdButtonMyStyle3.Checked;



            // Parallel.For blocks this UI thread until every file has been processed, so the
            // window stops responding meanwhile; this notice warns of that.
            MessageBox.Show("现在开始检索文件，程序窗口可能不响应。\r\n请耐心等待。", "提示", MessageBoxButtons.OK);
            // Settings handed to the task object. Parallel.For invokes its Process method once for
            // each index from 0 to searchFiles.Length - 1, and all iterations share htMakeDict.
            AnalyzeCharsTask task = new AnalyzeCharsTask();
            task.searchFiles = searchFiles;
            task.htMakeDict = htMakeDict;
            task.IgnCtrlStr = IgnCtrlStr;
            task.IgnOldDict = IgnOldDict;
            task.sortModeVal = sortModeVal;
            task.IsMystyle = IsMystyle;
            task.form = this;
            // Returns only after all iterations finish, so htMakeDict is complete when the next
            // lines read it.
            Parallel.For(0, searchFiles.Length, task.Process);

            labelTipsInfo.Text = "统计完成。正在进行排序。";
            int capacity = htMakeDict.Count;
            // With no characters found, the method returns before the arrays, output box and final
            // status are updated, and htDict is not cleared.
            if (capacity <= 0) return;

            // newStri[j] holds a character and newCharNumOrCode[j] holds its count or code,
            // depending on the sort mode used during the scan.
            newCharNumOrCode = new int[capacity];
            newStri = new string[capacity];
            int j = 0;
            foreach (KeyValuePair<string, int> kv in htMakeDict)
            {
                newStri[j] = kv.Key;
                newCharNumOrCode[j] = kv.Value;
                j++;
            }
            // Mode 1 sorts by count, highest first. Any mode above 1 sorts by code value, lowest
            // first. Mode 0, or no selection, keeps the dictionary's enumeration order. Both sorts
            // move the two arrays in step.
            if (sortModeVal == 1) { QuickSort_Desc(ref newCharNumOrCode, ref newStri, 0, capacity - 1); }
            else if (sortModeVal > 1) { QuickSort_asc(ref newCharNumOrCode, ref newStri, 0, capacity - 1); }

            string tempStr = "";
            // The result holds each distinct character once, in sorted order.
            for (int i = 0; i < newStri.Length; i++)
            {
                tempStr += newStri[i];
            }
            txtBoxNewChars.Text = tempStr;

            // After this, htDict is empty, so any later lookup needs a fresh load.
            htDict.Clear(); htMakeDict.Clear();
            // Disabled because newCharNumOrCode now holds values computed for this mode; choosing
            // a new source re-enables it.
            cmbBoxSortType.Enabled = false;

            labelTipsInfo.Text = "完成。字符总数共 " + Convert.ToString(capacity) + " 个。";
        }

        /// <summary>
        /// Scans one UTF-16 text file and adds each distinct character to htMakeDict. The stored
        /// value is a count (sort mode 1) or an encoded value (modes 2 to 5). With IgnCtrlChar set,
        /// control sequences found in htDict or htBreakDict, and jump markers, are skipped. With
        /// IgnOldDict set, characters that are keys of htDict are skipped. Each update of the
        /// shared dictionary happens under a lock, so concurrent callers can share it.
        /// </summary>
        private void AnalyzeFileChars(FileInfo fi, ref Dictionary<string, int> htMakeDict, bool IgnCtrlChar, bool IgnOldDict, int sortMode, ref bool IsMystyle)
        {
            FileStream fs = fi.OpenRead(); StreamReader sr = new StreamReader(fs, Encoding.Unicode);
            string tempChar = "";

            bool IsMystyleOK = false;
            // In the IsMystyle layout the file must have a "[FName]" or "[原文件名]" line within its
            // first ten lines; otherwise it is closed and skipped. The lines read during this
            // check are not scanned again.
            if (IsMystyle)
            {
                for (int j = 0; j < 10; j++)
                {
                    tempChar = sr.ReadLine();
                    if (tempChar != null && (tempChar.IndexOf("[FName]") > -1 || tempChar.IndexOf("[原文件名]") > -1))
                    {
                        IsMystyleOK = true;
                        break;
                    }
                }
                if (!IsMystyleOK) { sr.Close(); fs.Close(); return; }
            }
            while (!sr.EndOfStream)
            {
                tempChar = sr.ReadLine();
                // In the IsMystyle layout, a line containing "No.", "[D:" and "[L:" marks an entry
                // whose text follows on the next line. In the other layout, every line longer than
                // ten characters is an entry.
                if ((IsMystyle && tempChar.IndexOf("No.") > -1 && tempChar.IndexOf("[D:") > -1 && tempChar.IndexOf("[L:") > -1)
                    || !IsMystyle && tempChar.Length > 10)
                {
                    if (IsMystyle)
                    {
                        // Reads the line after the header. When rdBtnMake_CN is checked, a second
                        // line is read and scanned instead of the first.
                        tempChar = sr.ReadLine();
                        if (rdBtnMake_CN.Checked) tempChar = sr.ReadLine();
                    }
                    else
                    {
                        // The text starts after the first comma at or after index 9.
                        // "0001,0010,Hello" has commas at 4 and 9, so the search finds 9 and the
                        // text is "Hello". With no such comma, IndexOf gives -1 and the whole line
                        // is kept.
                        int i = tempChar.IndexOf(",", 9);
                        tempChar = tempChar.Substring(i + 1);
                    }
                    // A null line (end of file right after a header), an empty line, or a line
                    // that is just ">" adds nothing.
                    if (!string.IsNullOrEmpty(tempChar) && tempChar != ">")
                    {
                        // A leading ">" on the second line is removed before scanning.
                        if (IsMystyle && rdBtnMake_CN.Checked && tempChar.Substring(0, 1) == ">") tempChar = tempChar.Substring(1);
                        int strLen = tempChar.Length;
                        string singChar;
                        bool isNewWord = true;
                        // Characters are taken one UTF-16 code unit at a time, and null characters
                        // are skipped.
                        for (int j = 0; j < strLen; j++)
                        {
                            singChar = tempChar.Substring(j, 1);
                            if (singChar != System.Convert.ToString('\0'))
                            {
                                int i;
                                if (IgnCtrlChar)
                                {
                                    string strBreakCode;
                                    // With brace matching, a '{' starts a candidate control
                                    // sequence that runs to the next '}'. The span is skipped if
                                    // it is a key of htDict or htBreakDict, or if it is at least
                                    // ten characters long and contains "{跳跃符". Skipping sets j to
                                    // the '}', so the loop's j++ resumes after it, e.g. "{END}"
                                    // adds nothing. An unmatched or unknown '{' is counted as an
                                    // ordinary character.
                                    if (rdBttnMatchingBig.Checked && singChar == "{")
                                    {
                                        i = tempChar.IndexOf("}", j + 1);
                                        if (i > -1)
                                        {
                                            strBreakCode = tempChar.Substring(j, i - j + 1);

                                            if (htDict.ContainsKey(strBreakCode))
                                            {
                                                isNewWord = false; j = i;
                                            }
                                            //跳跃符

                                            if (isNewWord && strBreakCode.Length >= 10 && strBreakCode.IndexOf("{跳跃符") > -1)
                                            {
                                                isNewWord = false; j = i;
                                            }

                                            if (isNewWord && htBreakDict.ContainsKey(strBreakCode))
                                            {
                                                isNewWord = false; j = i;
                                            }

                                        }
                                    }
                                    // Square-bracket sequences are skipped by the same rules when
                                    // the mid matching option is checked.
                                    if (isNewWord && rdBttnMatchingMid.Checked && singChar == "[")
                                    {
                                        i = tempChar.IndexOf("]", j + 1);
                                        if (i > -1)
                                        {
                                            strBreakCode = tempChar.Substring(j, i - j + 1);
                                            if (htDict.ContainsKey(strBreakCode))
                                            {
                                                isNewWord = false; j = i;
                                            }
                                            //跳跃符
                                            if (isNewWord && strBreakCode.Length >= 10 && strBreakCode.IndexOf("[跳跃符") > -1)
                                            {
                                                isNewWord = false; j = i;
                                            }
                                            if (isNewWord && htBreakDict.ContainsKey(strBreakCode))
                                            {
                                                isNewWord = false; j = i;
                                            }
                                        }
                                    }
                                }
                                if (isNewWord)
                                {
                                    // Every read and write of the shared htMakeDict in this method
                                    // happens under this lock.
                                    lock (htMakeDict)
                                    {
                                        // With IgnOldDict set, characters already present as keys
                                        // of htDict (from the code table) are left out.
                                        if (!IgnOldDict || (IgnOldDict && !htDict.ContainsKey(singChar)))
                                        {

                                            // In mode 1 the first sighting stores 1 and each later
                                            // one adds 1. In the other modes only the first
                                            // sighting stores a value, and later sightings change
                                            // nothing.
                                            if (sortMode == 1 && htMakeDict.ContainsKey(singChar))
                                            {
                                                i = htMakeDict[singChar];
                                                i++;
                                                htMakeDict[singChar] = i;
                                            }
                                            else if (!htMakeDict.ContainsKey(singChar))
                                            {
                                                // An exception inside this block is swallowed, and
                                                // the character is not added.
                                                try
                                                {
                                                    // Each byte array is folded into one integer by
                                                    // shifting the running value left 8 bits and adding
                                                    // the next byte.
                                                    i = 0;
                                                    switch (sortMode)
                                                    {
                                                        case 1:
                                                            htMakeDict.Add(singChar, 1);
                                                            break;
                                                        case 2:
                                                            // Mode 2 folds the code page 932 bytes in order, so
                                                            // bytes 0x82, 0xA0 give 0x82A0.
                                                            byte[] bytes = Encoding.GetEncoding(932).GetBytes(singChar);
                                                            for (int k = 0; k < bytes.Length; k++)
                                                            {
                                                                i = (i << 8) + bytes[k];
                                                            }
                                                            htMakeDict.Add(singChar, i); break;
                                                        case 3:
                                                            // Mode 3 reads the UTF-16LE bytes from last to
                                                            // first, giving the code unit's value: 'A' encodes
                                                            // as 0x41, 0x00 and becomes 0x0041.
                                                            bytes = Encoding.Unicode.GetBytes(singChar);
                                                            for (int k = bytes.Length - 1; k >= 0; k--)
                                                            {
                                                                i = (i << 8) + bytes[k];
                                                            }
                                                            htMakeDict.Add(singChar, i); break;
                                                        case 4:
                                                            // Mode 4 folds the UTF-8 bytes in order: 'é' encodes
                                                            // as 0xC3, 0xA9 and becomes 0xC3A9.
                                                            bytes = Encoding.UTF8.GetBytes(singChar);
                                                            for (int k = 0; k < bytes.Length; k++)
                                                            {
                                                                i = (i << 8) + bytes[k];
                                                            }
                                                            htMakeDict.Add(singChar, i); break;
                                                        case 5:
                                                            // Mode 5 folds the code page 936 bytes in order, the
                                                            // same way as mode 2.
                                                            bytes = Encoding.GetEncoding(936).GetBytes(singChar);
                                                            for (int k = 0; k < bytes.Length; k++)
                                                            {
                                                                i = (i << 8) + bytes[k];
                                                            }
                                                            htMakeDict.Add(singChar, i); break;
                                                        default:
                                                            // Mode 0 and any unlisted mode store 0 for every
                                                            // character.
                                                            htMakeDict.Add(singChar, 0); break;
                                                    }
                                                }
                                                catch { };
                                            }
                                        }
                                    }
                                }
                            }
                            // Reset for each character, so a skipped sequence does not suppress
                            // the character after it.
                            isNewWord = true;
                        }
                    }
                }
            }
            sr.Close(); fs.Close();
        }

        /// <summary>
        /// Sorts data_int in descending order by recursively partitioning around the first element,
        /// moving data_char in step so each character stays with its value. Tracing [3,5,1]: the
        /// pivot is 3; from the right, 1 &lt; 3 is passed and 5 moves into slot 0; the pivot lands
        /// in slot 1, giving [5,3,1]. Equal values may end up in any relative order.
        /// </summary>
        private void QuickSort_Desc(ref int[] data_int, ref string[] data_char, int lowSn, int highSn)
        {
            if (lowSn < highSn)
            {
                int low = lowSn, high = highSn;
                // The pivot is saved so its slot can act as a hole. Each move fills the current
                // hole and opens a new one on the opposite side.
                int box_int = data_int[low];
                string box_char = data_char[low];

                while (low < high)
                {
                    // From the right, values below the pivot are skipped because they already
                    // belong on the right; the first value >= pivot moves into the hole at low.
                    while (low < high && data_int[high] < box_int) { high--; }
                    if (low < high)
                    {
                        data_int[low] = data_int[high];
                        data_char[low] = data_char[high];
                        low++;
                    }
                    // From the left, values above the pivot are skipped; the first value <= pivot
                    // moves into the hole at high.
                    while (low < high && data_int[low] > box_int) { low++; }
                    if (low < high)
                    {
                        data_int[high] = data_int[low];
                        data_char[high] = data_char[low];
                        high--;
                    }
                }
                // When low meets high, the hole is the pivot's final position: everything to its
                // left is >= pivot and everything to its right is <= pivot.
                data_int[low] = box_int;
                data_char[low] = box_char;
                // Recurses on both sides; a range with fewer than two elements stops at the lowSn
                // < highSn test.
                QuickSort_Desc(ref data_int, ref data_char, lowSn, low - 1);
                QuickSort_Desc(ref data_int, ref data_char, low + 1, highSn);
            }
        }

        /// <summary>
        /// Mirror of QuickSort_Desc with the comparisons reversed, so values end in ascending order
        /// and [3,5,1] becomes [1,3,5].
        /// </summary>
        private void QuickSort_asc(ref int[] data_int, ref string[] data_char, int lowSn, int highSn)
        {
            if (lowSn < highSn)
            {
                int low = lowSn, high = highSn;
                int box_int = data_int[low];
                string box_char = data_char[low];

                while (low < high)
                {
                    // Values above the pivot stay on the right; the first value <= pivot fills the
                    // hole at low.
                    while (low < high && data_int[high] > box_int) { high--; }
                    if (low < high)
                    {
                        data_int[low] = data_int[high];
                        data_char[low] = data_char[high];
                        low++;
                    }
                    // Values below the pivot stay on the left; the first value >= pivot fills the
                    // hole at high.
                    while (low < high && data_int[low] < box_int) { low++; }
                    if (low < high)
                    {
                        data_int[high] = data_int[low];
                        data_char[high] = data_char[low];
                        high--;
                    }
                }
                data_int[low] = box_int;
                data_char[low] = box_char;
                QuickSort_asc(ref data_int, ref data_char, lowSn, low - 1);
                QuickSort_asc(ref data_int, ref data_char, low + 1, highSn);
            }
        }


        /// <summary>
        /// 生成新码表
        /// </summary>
        private void btnMakeCodeDict_Click(object sender, EventArgs e)
        {
            // Nothing is written until a scan has filled newStri.
            if (newStri == null || newStri.Length <= 0) { return; }
            else
            {
                // The output is a UTF-16 .tbl file, and the dialog opens on the Dictionary
                // subfolder. FileMode.Create below truncates an existing file with the same name.
                saveFileDialog1.Title = "保存文件"; saveFileDialog1.Filter = "字典文件(*.tbl)|*.tbl";
                saveFileDialog1.InitialDirectory = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Dictionary\\";
                saveFileDialog1.FileName = "";
                if (saveFileDialog1.ShowDialog() == DialogResult.Cancel) return;

                FileStream fs = new FileStream(saveFileDialog1.FileName, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs, Encoding.Unicode);
                string tempWords = "";
                // The list box mirrors every line written to the file.
                listBoxNewDict.Items.Clear();

                // Codes are assigned in one of three ways: reusing the codes of an existing table,
                // writing each character's stored value in hex, or numbering consecutively from a
                // start value.
                if (rdBtnCompareTBLCode.Checked)
                {
                    // These early returns close the output file and leave it empty.
                    if (!(cmbBoxSelectDictionary.Items.Count > 0)) { sw.Close(); fs.Close(); return; }
                    else
                    {
                        // When no dictionary name is entered, the first list item is selected and
                        // its table is used.
                        if (cmbBoxSelectDictionary.Text.Trim() == "") cmbBoxSelectDictionary.SelectedIndex = 0;
                        string strPath1; string strFileName = ""; strPath1 = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                        if (strPath1.Substring(strPath1.Length - 1, 1) != "\\") strPath1 += "\\Dictionary\\"; else strPath1 += "Dictionary\\";
                        if (cmbBoxSelectDictionary.Text.Trim() != "") strFileName = strPath1 + cmbBoxSelectDictionary.Text + ".tbl"; else { sw.Close(); fs.Close(); return; }

                        if (!File.Exists(strFileName))
                        {
                            MessageBox.Show("无法找到字典：\r\n" + strFileName + "\r\n请确认文件的位置是否位于子目录 \\Dictionary中", "生成字典", MessageBoxButtons.OK, MessageBoxIcon.Error); sw.Close(); fs.Close(); return;
                        }
                        else
                        {
                            FileStream fs2 = new FileStream(strFileName, FileMode.Open); StreamReader sr = new StreamReader(fs2, Encoding.Unicode);
                            string tempStr; string[] strArray = new string[2];
                            int k = 0;
                            // Walks the existing table and the new characters together, with k
                            // indexing the next unused new character; the walk stops when either
                            // one runs out.
                            while (!sr.EndOfStream && k < newStri.Length)
                            {
                                tempStr = sr.ReadLine();
                                if (tempStr.Trim() != "")
                                {
                                    int separatorSN = tempStr.IndexOf("=");
                                    // Lines with no text after '=' are not copied to the output.
                                    if (separatorSN > 0 && tempStr.Length > separatorSN + 1)
                                    {
                                        strArray[1] = tempStr.Substring(separatorSN + 1, 1);
                                        // Only entries whose character is multi-byte in
                                        // Encoding.Default are reassigned; single-byte entries
                                        // such as "41=A" are copied unchanged.
                                        if (Encoding.Default.GetByteCount(strArray[1]) > 1)
                                        {
                                            // Skips new characters that are single-byte in
                                            // Encoding.Default, so they are never placed on a
                                            // multi-byte code; a character that throws is skipped
                                            // too.
                                            while (k < newStri.Length)
                                            {
                                                try
                                                {
                                                    if (!(Encoding.Default.GetByteCount(newStri[k]) > 1))
                                                        k++;
                                                    else
                                                    { break; }
                                                }
                                                catch { k++; }
                                            }
                                            // If no multi-byte character remains, the loop ends,
                                            // and the rest of the old table, single-byte lines
                                            // included, is not written.
                                            if (k < newStri.Length)
                                            {
                                                // Keeps the code and '=' from the old line and
                                                // appends the next multi-byte new character in place
                                                // of the old one.
                                                tempWords = tempStr.Substring(0, separatorSN + 1) + newStri[k];
                                                k++;
                                            }
                                            else { break; }
                                        }
                                        else tempWords = tempStr;
                                        if (tempWords != "")
                                        {
                                            sw.WriteLine(tempWords);
                                            listBoxNewDict.Items.Add(tempWords);
                                        }
                                    }
                                }
                            }
                            sr.Close(); fs2.Close();
                        }
                    }
                }
                else
                {
                    if (rdBtnStandarCode.Checked)
                    {
                        // In the standard branch, codes come from newCharNumOrCode[j], the value
                        // the scan stored for the chosen sort mode.
                        bool isABToBA = chkBoxABtoBA.Checked; bool isUnicodeSort = cmbBoxSortType.SelectedIndex == 3;
                        for (int j = 0; j < newCharNumOrCode.Length; j++)
                        {
                            tempWords = Convert.ToString(newCharNumOrCode[j], 16).ToUpper();
                            // Uppercase hex padded to an even number of digits: 0x82A0 gives
                            // "82A0" and 0x5 gives "05".
                            if (tempWords.Length % 2 != 0) tempWords = "0" + tempWords;
                            // Index 3 is the UTF-16LE sort. With AB-to-BA the two bytes are swapped,
                            // and short codes are first padded to 4 digits. For example, "3F"
                            // becomes "003F" and then "3F00". Longer codes keep only their first
                            // two bytes, in swapped order.
                            if (isUnicodeSort && isABToBA)
                            {
                                if (tempWords.Length < 4) tempWords = tempWords.PadLeft(4, '0');
                                string tempWordsWantted = tempWords.Substring(0, 2);
                                tempWords = tempWords.Substring(2, 2) + tempWordsWantted;
                            }
                            // Each line takes the "code=character" form that the loaders read
                            // back.
                            tempWords = tempWords + "=" + newStri[j];
                            sw.WriteLine(tempWords);
                            listBoxNewDict.Items.Add(tempWords);
                        }
                    }
                    else
                    {
                        // Custom codes number the characters consecutively in their sorted order,
                        // starting from the value in numUDnCustomCodeFirst.
                        bool isABToBA = chkBoxABtoBA.Checked; bool isUnicodeSort = cmbBoxSortType.SelectedIndex == 3;
                        try
                        {
                            // If the start value cannot be converted, the catch below reports it
                            // in the status label; any lines already written stay in the file.
                            int numFirst = Convert.ToInt32(numUDnCustomCodeFirst.Value);
                            for (int j = 0; j < newCharNumOrCode.Length; j++)
                            {
                                // The counter goes through Convert.ToString and is padded to even
                                // length: a start of 100 gives "0100", then "0101" and so on.
                                tempWords = Convert.ToString(numFirst).ToUpper();
                                if (tempWords.Length % 2 != 0) tempWords = "0" + tempWords;
                                // With the UTF-16 sort and AB-to-BA, four-digit codes have their
                                // halves swapped, so "0100" becomes "0001"; codes of other lengths
                                // are left unchanged.
                                if (isUnicodeSort && isABToBA && tempWords.Length == 4)
                                {
                                    string tempWordsWantted = tempWords.Substring(0, 2);
                                    tempWords = tempWords.Substring(2, 2) + tempWordsWantted;
                                }
                                numFirst++;
                                tempWords = tempWords + "=" + newStri[j];
                                sw.WriteLine(tempWords);
                                listBoxNewDict.Items.Add(tempWords);
                            }
                        }
                        catch { labelTipsInfo.Text = "自定义编码首值转换出错。"; }
                    }
                }
                // The writer is closed before the stream so its buffered lines reach the file
                // first; the status then shows the saved file's name.
                sw.Close();
                fs.Close();
                labelTipsInfo.Text = Path.GetFileName(saveFileDialog1.FileName) + "写入完成。";
            }
        }
    }
}
