/*
 * Extracts text from binary files by matching byte sequences against code tables, writes it to
 * Unicode text listings, and also writes edited listings back into the binaries at their recorded
 * offsets; a third routine re-encodes text files between code pages. The export routine scans the
 * source in chunks of 5,000,000 bytes with a 16-byte carried overlap. At each position it tries
 * several code lengths in a fixed order and gathers runs of matched characters until a break ends
 * the run. The import and conversion handlers collect files and pass them to InputTextTask or
 * CodePageTask through Parallel.For. Export reads htDict, htBreakDict, htJumpDict and
 * checkBytesLen, which must be filled before it runs; import looks up htDict by text to get hex
 * bytes.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace 汉化导入导出工具_120727
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Returns 0 when the source is missing, 1 when htDict is empty, 2 when the start address
		/// is at or beyond the end of the file, 255 when the destination exists afterwards and 3
		/// otherwise. srchRangeUpper is an inclusive end offset. Matched runs from each chunk are
		/// written to DestFileName before the next chunk is read, so memory holds only one chunk's
		/// results at a time.
		/// </summary>
		private int OutputTextFileFunction(ref FileInfo SourFileName,ref FileInfo DestFileName,
		                              long currentAddr,long srchRangeUpper,ref bool UnicodeSearchMode,
		                              ref bool IsMyStyle,ref bool NoMatchingMid)
		{
			if (!SourFileName.Exists) {
				return 0; //原文件不存在。
			}
			if (htDict.Count < 1) { //哈希表为空时。
				return 1; //Hashtable为空。
			}
			// The old destination is removed so that the first chunk below takes the
			// create-and-write-header path rather than appending to stale output.
			if (DestFileName.Exists) {
				DestFileName.Delete(); //System.IO.File.Delete()
				DestFileName.Refresh();
			}
			
			FileStream fs = SourFileName.OpenRead();
			long fileLen = fs.Length;
			
			if (currentAddr >= fileLen) {//开始地址大于等于文件长度
				fs.Close();
				return 2; //开始地址超范围。
			}
			// Turns the inclusive upper bound into an exclusive end. For example, 0x1FF becomes
			// 0x200, and any bound at or past the end of the file is clamped to the file length.
			if (srchRangeUpper >= fileLen) {//结束地址大于等于文件长度
				srchRangeUpper = fileLen;
			} else {
				srchRangeUpper++;
			}
			StreamWriter myFile;
			
			List<string> listText = new List<string>();
			string text = "";
			int codeCount = 1;
			
			int textLen = 0;
			int textCount = 0;
			
			int codeRchCharNum = System.Convert.ToInt32(numcUpDnstrLength.Value);
			int codeRchCharCount = System.Convert.ToInt32(numcUpDnChnLength.Value);
			
			// preStyle 0 means the last consumed code was a character, 1 means the run was just
			// closed by a break, and 2 means no run is open yet.
			byte preStyle = 2;//上一个类型 0=字符 1=截断 2=第一次
			
			
			int srchAddrLower = 0;//从0开始
			int dividedParts;//分段数量。
			// Worked example: a start of 0 and an exclusive end of 12,000,000 give unreadLen
			// 12,000,000, which is over 5,000,016, so dividedParts = 12,000,000/5,000,000 = 2 with
			// remainder 2,000,000, rounded up to 3, and the buffer is 5,000,016 bytes. A span of
			// at most 5,000,016 bytes is read whole into a buffer of exactly that size.
			long unreadLen = srchRangeUpper-currentAddr; //真正未读长度。
			if (unreadLen > 5000016)
				dividedParts = ((unreadLen % 5000000) == 0) ? (int)(unreadLen / 5000000) : (int)(unreadLen / 5000000 + 1); //=long/int;
			else
				dividedParts = 1;
			byte[] buffer;
			//分段，一段长度为5000016，5000016的含义：缓冲余量16 + partLength5000000
			if (dividedParts == 1)
				buffer = new byte[unreadLen];
			else
				buffer = new byte[5000016];
			
			// File offset where the current run began; it is written as the D address of each
			// saved entry.
			long unmatchedsPos = currentAddr;
			for (int j = 0;j < dividedParts;j++) {
				if (currentAddr >= fileLen) {
					//已经是最后一段了，退出。
					break;
				}
				
				int partLength;//这次分段读取的长度 5000016的含义：缓冲余量16 + partLength5000000
				
				// Every part but the last reads 5,000,016 bytes. Trace for unreadLen 10,000,010 (3
				// parts): j=0 reads 5,000,016, leaving 5,000,010; at j=1, j+2 equals dividedParts
				// and 5,000,010 is not over 5,000,016, so this part reads all 5,000,010 bytes and
				// j jumps to 2, which ends the loop after this pass.
				if ((j +2 < dividedParts) || ((j +2 == dividedParts) && (unreadLen > 5000016))) {
					//前一个分段情况
					partLength = 5000016;
				}
				else {
					//最后一个段，或为单一分段情况。
					partLength = System.Convert.ToInt32(unreadLen);
					if (j < dividedParts-1) //分段常见情况 单一分段不会进入
						j = dividedParts-1;//如果不是单一分段的情况不会有后面的分段了，跳出。
					
				}
				// Later chunks begin with the 16 bytes the previous buffer held past offset
				// 5,000,000. Scanning resumes inside that overlap, so a code or jump argument that
				// straddles the chunk boundary is still read whole.
				if (j > 0) {
					//有前缀
					fs.Seek(currentAddr+16,SeekOrigin.Begin);
					Array.Copy(buffer,5000000,buffer,0,16);
					fs.Read(buffer,16,partLength-16);
				}
				else {
					//没有前缀
					fs.Seek(currentAddr,SeekOrigin.Begin);
					fs.Read(buffer,0,partLength);
				}
				// At each position the order tried is 4, 2, 3, 1, 6 and then 5 bytes. The first
				// attempt that consumes bytes clears canNullMatch, which skips the later lengths.
				// For 1 to 4 bytes, the character dictionary is checked first, then a break code
				// (only straight after a character), then a jump code.
				while (srchAddrLower < partLength) {
					bool canNullMatch = true;
					// The bounds test keeps all four bytes inside the filled part of the buffer.
					if (canNullMatch && checkBytesLen[3] && srchAddrLower + 3 < partLength) {
						//跳跃符03
						uint code = (uint)buffer[srchAddrLower] << 24
							| ((uint)buffer[srchAddrLower + 1]) << 16
								| ((uint)buffer[srchAddrLower + 2]) << 8
									| buffer[srchAddrLower + 3];
						// Keys are uppercase hex zero-padded to twice the byte count; for example,
						// bytes 12 34 56 78 give "12345678".
						string strcode = code.ToString("X08");
						if (htDict.ContainsKey(strcode)) {
							text += htDict[strcode];
							textLen += 4;
							srchAddrLower += 4;
							preStyle = 0;
							canNullMatch = false;
						}
						// A break code counts only straight after a character. At the start of a
						// run it falls through and is tried as a jump code instead.
						if (canNullMatch && preStyle == 0 && htBreakDict.ContainsKey(strcode)) {
							string breakText = htBreakDict[strcode];
							// A break with empty text still consumes its bytes, but adds nothing
							// to text or textLen.
							if (breakText != "") {
								text += breakText; //截断符
								textLen += 4;
							}
							srchAddrLower += 4;
							preStyle = 1;
							canNullMatch = false;
						}
						// The jump table value is the number of argument bytes that follow the
						// code, not counting the code itself.
						if (canNullMatch && htJumpDict.ContainsKey(strcode)) {
							//跳跃符03 插入跳跃符
							int backCount = System.Convert.ToInt32(htJumpDict[strcode]);//码表中后续跳跃字节长度，不算测试符的4字节长度，只是后续字节长度；
							//需要进行 如果文件剩余部分小于跳跃长度，忽略终止匹配。
							if (srchAddrLower + 3 + backCount < partLength) {
								srchAddrLower += 4;//分析下一个字节。
								textLen += 4;
								code = 0;//初始值
								for (int i = 0;i < backCount;i++)
								{
									// Argument bytes are packed big-endian into code, so arguments
									// 03 A7 give 0x03A7.
									code = (code << 8) + buffer[srchAddrLower];
									srchAddrLower++;
								}
								textLen += backCount;
								// Convert.ToString drops leading zeros, so 0x3A7 becomes "3A7" and
								// is padded to "03A7" to keep whole bytes.
								string argumentsHex = System.Convert.ToString(code, 16).ToUpper();
								if (argumentsHex.Length % 2 != 0) {
									//前面补0是为了该数字足够16进制宽度
									argumentsHex = "0"+argumentsHex;
								}
								// Braces are used when middle-bracket matching is off. Import
								// recognises the same delimiter through rdBttnMatchingMid and
								// rdBttnMatchingBig.
								if (NoMatchingMid) {
									text+="{跳跃符"+strcode+":"+ argumentsHex+"}"; //0x01:03a7
								}
								else {
									text+="[跳跃符"+strcode+":"+ argumentsHex+"]"; //0x01:03a7
								}
								preStyle = 0;
								canNullMatch = false;
							}
						}
					}
					if (canNullMatch && checkBytesLen[1] && srchAddrLower + 1 < partLength) {
						//跳跃符01
						uint code = (uint)buffer[srchAddrLower] << 8 | buffer[srchAddrLower + 1];
						string strcode = code.ToString("X04");
						if (htDict.ContainsKey(strcode)) {
							text += htDict[strcode];
							textLen += 2;
							// textCount rises only for 2- and 3-byte character matches, so the
							// minimum character count compares only against those.
							textCount++;
							srchAddrLower += 2;
							preStyle = 0;
							canNullMatch = false;
						}
						if (canNullMatch && preStyle == 0 && htBreakDict.ContainsKey(strcode)) {
							string breakText = htBreakDict[strcode];
							if (breakText != "") {
								text += breakText;
								textLen += 2;
							}
							srchAddrLower += 2;
							preStyle = 1;
							canNullMatch = false;
						}
						if (canNullMatch && htJumpDict.ContainsKey(strcode)) {
							//跳跃符01 插入跳跃符
							int backCount = System.Convert.ToInt32(htJumpDict[strcode]);
							//需要进行 如果文件剩余部分小于跳跃长度，忽略终止匹配。
							if (srchAddrLower + 1 + backCount < partLength) {
								srchAddrLower += 2;//分析下一个字节。
								textLen += 2;
								code = 0;//初始值
								for (int i = 0;i < backCount;i++)
								{
									code = (code << 8) + buffer[srchAddrLower];
									srchAddrLower++;
								}
								textLen += backCount;
								string argumentsHex = System.Convert.ToString(code, 16).ToUpper();
								if (argumentsHex.Length % 2 != 0) {
									//前面补0是为了该数字足够16进制宽度
									argumentsHex = "0"+argumentsHex;
								}
								if (NoMatchingMid) {
									text+="{跳跃符"+strcode+":"+ argumentsHex+"}"; //0x01:03a7
								}
								else {
									text+="[跳跃符"+strcode+":"+ argumentsHex+"]"; //0x01:03a7
								}
								preStyle = 0;
								canNullMatch = false;
							}
						}
					}
					if (canNullMatch && checkBytesLen[2] && srchAddrLower + 2 < partLength) {
						//跳跃符02
						uint code = (uint)buffer[srchAddrLower] << 16 |
							((uint)buffer[srchAddrLower + 1]) << 8 |
								buffer[srchAddrLower + 2];
						string strcode = code.ToString("X06");
						if (htDict.ContainsKey(strcode)) {
							text += htDict[strcode];
							textLen += 3;
							textCount++;
							srchAddrLower += 3;
							preStyle = 0;
							canNullMatch = false;
						}
						if (canNullMatch && preStyle == 0 && htBreakDict.ContainsKey(strcode)) {
							string breakText = htBreakDict[strcode];
							if (breakText != "") {
								text += breakText;
								textLen += 3;
							}
							srchAddrLower += 3;
							preStyle = 1;
							canNullMatch = false;
						}
						if (canNullMatch && htJumpDict.ContainsKey(strcode)) {
							//跳跃符02 插入跳跃符
							int backCount = System.Convert.ToInt32(htJumpDict[strcode]);
							//需要进行 如果文件剩余部分小于跳跃长度，忽略终止匹配。
							if (srchAddrLower + 2 + backCount < partLength) {
								srchAddrLower += 3;//分析下一个字节。
								textLen += 3;
								code = 0;//初始值
								for(int i = 0; i < backCount;i++)
								{
									code = (code << 8) + buffer[srchAddrLower];
									srchAddrLower++;
								}
								textLen += backCount;
								string argumentsHex = System.Convert.ToString(code, 16).ToUpper();
								if (argumentsHex.Length % 2 != 0) {
									//前面补0是为了该数字足够16进制宽度
									argumentsHex = "0"+argumentsHex;
								}
								if (NoMatchingMid) {
									text+="{跳跃符"+strcode+":"+ argumentsHex+"}"; //0x01:03a7
								}
								else {
									text+="[跳跃符"+strcode+":"+ argumentsHex+"]"; //0x01:03a7
								}
								preStyle = 0;
								canNullMatch = false;
							}
						}
					}
					// No bounds test is needed here, because the while condition already keeps
					// srchAddrLower inside the part.
					if (canNullMatch && checkBytesLen[0]) {
						//一字节。
						uint code = buffer[srchAddrLower];
						string strcode = code.ToString("X02");
						if (htDict.ContainsKey(strcode)) {
							text += htDict[strcode];
							textLen++;
							srchAddrLower++;
							preStyle = 0;
							canNullMatch = false;
						}
						if (canNullMatch && preStyle == 0 && htBreakDict.ContainsKey(strcode)) {
							string breakText = htBreakDict[strcode];
							if (breakText != "") {
								text += breakText;
								textLen++;
							}
							srchAddrLower++;
							preStyle = 1;
							canNullMatch = false;
						}
						if (canNullMatch && htJumpDict.ContainsKey(strcode)) {
							//跳跃符00 插入跳跃符
							int backCount = System.Convert.ToInt32(htJumpDict[strcode]);
							// Here the code is one byte, so the last argument byte is at
							// srchAddrLower+backCount.
							if (srchAddrLower + backCount < partLength) {
								srchAddrLower++;//分析下一个字节。
								textLen++;
								code = 0;//初始值
								for (int i = 0;i < backCount;i++)
								{
									code = (code << 8) + buffer[srchAddrLower];
									srchAddrLower++;
								}
								textLen += backCount;
								string argumentsHex = System.Convert.ToString(code, 16).ToUpper();
								if (argumentsHex.Length % 2 != 0) {
									//前面补0是为了该数字足够16进制宽度
									argumentsHex = "0"+argumentsHex;
								}
								if (NoMatchingMid) {
									text+="{跳跃符"+strcode+":"+ argumentsHex+"}"; //0x01:03a7
								}
								else {
									text+="[跳跃符"+strcode+":"+ argumentsHex+"]"; //0x01:03a7
								}
								preStyle = 0;
								canNullMatch = false;
							}
						}
					}
					// 6- and 5-byte codes are only looked up as characters; their keys are 12 and
					// 10 hex digits, built from a 4-byte high part and a 2- or 1-byte low part.
					if (canNullMatch && checkBytesLen[5] && srchAddrLower + 5 < partLength) {
						//6字节
						uint codeH = (uint)buffer[srchAddrLower] << 24
							| ((uint)buffer[srchAddrLower + 1]) << 16
								| ((uint)buffer[srchAddrLower + 2]) << 8
									| buffer[srchAddrLower + 3];
						
						uint codeL = (uint)buffer[srchAddrLower + 4] << 8
							| buffer[srchAddrLower + 5];
						string strcode = codeH.ToString("X08") + codeL.ToString("X04");
						if (htDict.ContainsKey(strcode)) {
							text += htDict[strcode];
							textLen += 6;
							srchAddrLower += 6;
							preStyle = 0;
							canNullMatch = false;
						}
					}
					if (canNullMatch && checkBytesLen[4] && srchAddrLower + 4 < partLength) {
						//5字节
						uint codeH = (uint)buffer[srchAddrLower] << 24
							| ((uint)buffer[srchAddrLower + 1]) << 16
								| ((uint)buffer[srchAddrLower + 2]) << 8
									| buffer[srchAddrLower + 3];
						
						uint codeL = buffer[srchAddrLower + 4];
						string strcode = codeH.ToString("X08") + codeL.ToString("X02");
						if (htDict.ContainsKey(strcode)) {
							text += htDict[strcode];
							textLen += 5;
							srchAddrLower += 5;
							preStyle = 0;
							canNullMatch = false;
						}
					}
					// In forced-break mode, an unmatched byte after a character is skipped and
					// closes the run as if a break code had been read.
					if (canNullMatch && preStyle == 0 && rdBtnSearchOver2.Checked) {
						preStyle = 1; //统计强制截断符。
						srchAddrLower++;
						canNullMatch = false;
					}
					// An unmatched byte outside a run is skipped one at a time.
					if (canNullMatch) {
						srchAddrLower++;//分析下一个字节。
					}
					//以下条件为搜索完成、保存文本判断条件。
					if ((preStyle == 1) || ((preStyle == 0) && (srchAddrLower >= partLength))) {
						//搜索完成、保存文本。
						if (textLen >= codeRchCharNum && textCount >= codeRchCharCount) {
							// A run is kept only when textLen reaches the numcUpDnstrLength value
							// and textCount reaches the numcUpDnChnLength value. Own style writes
							// "No.00001 [D:0x0001A2F0] [L:24]", then the text, then a ">" line;
							// the other style writes "0001A2F0,24,text". InputTextFunction parses
							// both forms.
							string subsectionStream;
							if (IsMyStyle) {
								subsectionStream = "No." + codeCount.ToString("d05")
									+ " [D:0x" + unmatchedsPos.ToString("X08")
									+ "] [L:" + textLen.ToString()
									+ "]\r\n";
								subsectionStream += text + "\r\n";
								subsectionStream += ">\r\n\r\n";
							}
							else {
								subsectionStream = unmatchedsPos.ToString("X08")
									+ "," + textLen.ToString() + ",";
								subsectionStream += text + "\r\n\r\n";
							}
							listText.Add(subsectionStream);
							codeCount++;
						}
						// canNullMatch is reused here as a reset flag, so a saved or discarded run
						// clears the state below.
						canNullMatch = true;
					}
					if (canNullMatch) {
						// Unicode mode keeps run starts at even offsets within the chunk. Chunk
						// starts step by 5,000,000, so this alignment follows the start address.
						if (UnicodeSearchMode && (srchAddrLower % 2 != 0)) //unicode
							srchAddrLower++;
						unmatchedsPos =  currentAddr + srchAddrLower;
						textLen = 0;
						textCount = 0;
						text = "";
						preStyle = 2;
					}
					
					// Once the scan passes 5,000,000 and another part remains, the position is
					// shifted into the carried overlap; for example, 5,000,003 becomes 3 in the
					// next buffer. The last part is scanned to its end.
					if (srchAddrLower >= 5000000 && j + 1 < dividedParts) {
						//一定要判断大于，防止死循环～
						srchAddrLower -= 5000000;//下分段的srchAddrLower从缓冲余量开始。
						break;//换新分段
					}
					
					//while循环结束
				}
				// Because the destination was deleted at the start, the first chunk always creates
				// the file (and its folder) and writes the own-style header; later chunks append.
				if (!DestFileName.Exists) {
					if (!Directory.Exists(DestFileName.DirectoryName))
						Directory.CreateDirectory(DestFileName.DirectoryName);
					// Encoding.Unicode writes UTF-16 little-endian, which is the encoding
					// InputTextFunction reads back.
					myFile = new StreamWriter(DestFileName.FullName,false,Encoding.Unicode);
					string fileLine = null;
					if (IsMyStyle) {
						fileLine += "[原文件名] " + SourFileName.Name + "\r\n";
						fileLine += "[文件长度] " + fileLen.ToString() + "\r\n\r\n";
						myFile.Write(fileLine);
					}
					
					for (int i = 0;i < listText.Count;i++) {
						myFile.Write(listText[i]);
					}
					
					myFile.Close();
				}
				else {
					myFile = new StreamWriter(DestFileName.FullName,true,Encoding.Unicode);
					for (int i = 0;i < listText.Count;i++) {
						myFile.Write(listText[i]);
					}
					myFile.Close();
					
				}
				DestFileName.Refresh();
				listText.Clear();
				// The offset advances by the 5,000,000-byte stride; the 16 bytes past it are taken
				// from the buffer by the next part.
				currentAddr+=5000000;
				unreadLen-=5000000;
			}
			
			listText.Clear();
			fs.Close();
			if (DestFileName.Exists)
				return 255;
			else
				return 3;
		}
		
		/// <summary>
		/// Validates the chosen paths, rebuilds the dictionaries, gathers .txt listings from a
		/// single file or a folder, and runs InputTextTask over them in parallel. It then reports
		/// the success and error tallies that the task writes into AllCount.
		/// </summary>
		private void btnInputTXTfiles_Click(object sender, EventArgs e) {
			if ((rdoBtnSelectSourseFolder.Checked && txtBoxSourseFolderName.Text.Trim() == "") ||
				(rdoBtnSelectChineseTxtFolder.Checked && txtBoxChineseTxtFolderName.Text.Trim() == "") ||
				(rdoBtnSelectSourseFile.Checked && txtBoxSourseFileName.Text.Trim() == "") ||
				(rdoBtnSelectChineseTxtFile.Checked && txtBoxChineseTxtFileName.Text.Trim() == "")) {
				labelTipsInfo.Text = "请设置路径或者文件。";
				return;
			}
			string sourseDirPath = "";
			string chineseTxtDirPath = "";
			FileInfo[] cn_FileNames = new FileInfo[]{};
			MakeHashDictionary(false);
			MakeSetupHashDict(false);
			MakeHashCtrlDict(false);
			bool IsMyStyle;
			if (rdButtonMyStyle2.Checked)
				IsMyStyle = true;
			else
				IsMyStyle = false;
			// In single-listing mode the source folder is optional. Folder paths get a trailing
			// separator so file names can be appended directly.
			if (rdoBtnSelectChineseTxtFile.Checked)
			{
				cn_FileNames = new FileInfo[1];
				if (File.Exists(txtBoxChineseTxtFileName.Text.Trim())) {
					cn_FileNames[0] = new FileInfo(txtBoxChineseTxtFileName.Text.Trim());
					chineseTxtDirPath = cn_FileNames[0].DirectoryName;
					// Folder paths get a trailing separator so file names can be appended
					// directly.
					if (chineseTxtDirPath.Substring(chineseTxtDirPath.Length - 1)
					    != Path.DirectorySeparatorChar.ToString())
						chineseTxtDirPath += Path.DirectorySeparatorChar;
				} else {
					labelTipsInfo.Text = txtBoxChineseTxtFileName.Text.Trim() + " 文件不存在。";
					return;
				}
				if (rdoBtnSelectSourseFolder.Checked
				    && Directory.Exists(txtBoxSourseFolderName.Text.Trim())) {
					sourseDirPath = txtBoxSourseFolderName.Text.Trim();
					if (sourseDirPath.Substring(sourseDirPath.Length - 1)
					    != Path.DirectorySeparatorChar.ToString())
						sourseDirPath += Path.DirectorySeparatorChar;
				}
				else
					sourseDirPath = "";
			} else {
				if (rdoBtnSelectChineseTxtFolder.Checked) {
					if (!Directory.Exists(txtBoxChineseTxtFolderName.Text.Trim())) {
						labelTipsInfo.Text = txtBoxChineseTxtFolderName.Text.Trim() + " 目录不存在。";
						return;
					}
					chineseTxtDirPath = txtBoxChineseTxtFolderName.Text.Trim();
					if (chineseTxtDirPath.Substring(chineseTxtDirPath.Length - 1)
					    != Path.DirectorySeparatorChar.ToString())
						chineseTxtDirPath += Path.DirectorySeparatorChar;
				}
				// With subfolder search on, listings in nested folders are included as well.
				DirectoryInfo SourceFolder = new DirectoryInfo(chineseTxtDirPath);
				if (chkBoxSearchSubFolder.Checked) //是否搜索子文件夹
					cn_FileNames = SourceFolder.GetFiles("*.txt",SearchOption.AllDirectories); //搜索子文件夹中的文
				else
					cn_FileNames = SourceFolder.GetFiles("*.txt");
				
				if (rdoBtnSelectSourseFolder.Checked) {
					if (!Directory.Exists(txtBoxSourseFolderName.Text.Trim())) {
						labelTipsInfo.Text = txtBoxSourseFolderName.Text.Trim() + " 目录不存在。";
						return;
					}
					sourseDirPath = txtBoxSourseFolderName.Text.Trim();
					if (sourseDirPath.Substring(sourseDirPath.Length - 1)
					    != Path.DirectorySeparatorChar.ToString())
						sourseDirPath += Path.DirectorySeparatorChar;
				}
			}
			
			labelTipsInfo.Text = ("导入开始…");
			// The message box waits for the user. Parallel.For then blocks until every file is
			// done, so AllCount is complete when the summary is built.
			MessageBox.Show("导入开始，窗口可能不响应。请耐心等待。");
			// The same array is handed to the task, so its tallies land here; index 0 counts
			// successes and 1 to 4 count format, length, code-table and match failures.
			int[] AllCount = new int[5];//0=成功 1=格式错误 2=长度错误 3=码表错误 4=内容错误
			InputTextTask task = new InputTextTask();
			task.sourseDirPath = sourseDirPath;
			task.chineseTxtDirPath = chineseTxtDirPath;
			task.cn_FileNames = cn_FileNames;
			task.IsMyStyle = IsMyStyle;
			task.AllCount = AllCount;
			task.form = this;
			Parallel.For(0,cn_FileNames.Length,task.Process);
			
			MessageBox.Show("导入结束。");
			string message;
			if (AllCount[0] > 0) message = ("成功导入 " + AllCount[0].ToString() + "份/总" + cn_FileNames.Length.ToString() + "份。");
			else message = "导入失败。";
			if (AllCount[1] > 0 || AllCount[2] > 0 || AllCount[3] > 0 || AllCount[4] > 0) {
				message += ("错误>>");
				if (AllCount[1] > 0) message += ("格式：" + AllCount[1].ToString() + "份 ");
				if (AllCount[2] > 0) message += ("长度：" + AllCount[2].ToString() + "份 ");
				if (AllCount[3] > 0) message += ("码表：" + AllCount[3].ToString() + "份 ");
				if (AllCount[4] > 0) message += ("匹配：" + AllCount[4].ToString() + "份");
			}
			labelTipsInfo.Text = (message);
			// htDict is emptied so that the next operation rebuilds it.
			htDict.Clear();
		}
		
		/// <summary>
		/// Only own-style listings carry a file-length header, so the length check is turned off
		/// and disabled for the other style.
		/// </summary>
		private void rdButtonInputStyle_CheckedChanged(object sender, EventArgs e) {
			if (rdButtonMyStyle2.Checked) {
				chkBoxInputCheckLen.Enabled = true;
			} else {
				if (chkBoxInputCheckLen.Checked) chkBoxInputCheckLen.Checked = false;
				chkBoxInputCheckLen.Enabled = false;
			}
		}

		/// <summary>
		/// Returns 1 for a format or parse error, 2 when text is too long and the stop option is
		/// chosen, 3 for a file-length mismatch or an unknown character in stop mode, 4 for an
		/// unreadable length value, and 255 when the listing is done. The source is opened with
		/// FileMode.Open and overwritten in place.
		/// </summary>
		int InputTextFunction(ref FileInfo SourseFileName,ref FileInfo ChineseTxtFileName,
		                      ref bool IsMyStyle) {
			FileStream fs;
			StreamReader myFile = new StreamReader(ChineseTxtFileName.FullName,Encoding.Unicode);
			string romLine = "";
			if (IsMyStyle)
			{
				
				// Reads up to six header lines and stops at the first entry line, which then stays
				// in romLine. When the length check runs, it stops on the length line instead.
				for (int i = 0;i < 6;i++)
				{
					romLine = myFile.ReadLine();
					if (chkBoxInputCheckLen.Checked && romLine.IndexOf(@"[文件长度]")> -1) {
						try {
							// For example, "[文件长度] 1048576" must equal a source length of 1048576
							// bytes.
							if (Convert.ToInt32(romLine.Replace(@"[文件长度]","").Trim()) != SourseFileName.Length) {
								myFile.Close();
								return 3; //文件长度不符。
							}
							break;
						}
						catch {
							myFile.Close();
							return 4; //文件长度数值非法。
						}
							
					} else if (romLine.IndexOf("No.") > -1) {
						break;
					}
				}
			} else {
				romLine = myFile.ReadLine();
			}
			fs = SourseFileName.Open(FileMode.Open);
			
			uint address = 0;
			int codeLen = 0;
			while (!myFile.EndOfStream)
			{
				// Own-style entry headers contain "No." and "[D:0x". Other-style entries must be
				// longer than 11 characters and not start with "//". Any other line is skipped.
				if ((IsMyStyle && (romLine.IndexOf("No.") > -1) && (romLine.IndexOf("[D:0x") > -1))
				    || (!IsMyStyle && (romLine.Length > 11) && (romLine.Substring(0,2) != "//"))) {
					try {
						if (IsMyStyle) {
							// Removing ']' turns "No.00003 [D:0x0001A2F0] [L:24]" into a string
							// from which the 8 hex digits after "[D:0x" give 0x1A2F0 and the text
							// after "[L:" gives 24.
							romLine = romLine.Replace("]","");
							address = Convert.ToUInt32(romLine.Substring(romLine.IndexOf("[D:0x") + 5,8).Trim(),16);
							codeLen = Convert.ToInt32(romLine.Substring(romLine.IndexOf("[L:") + 3).Trim());
						} else {
							// For "0001A2F0,24,text", the second comma is searched from index 9;
							// the length lies between the commas and romLine keeps everything
							// after it, so later commas stay in the text.
							int secondComma = romLine.IndexOf(",",9); //000000000,
							address = Convert.ToUInt32(romLine.Substring(0,8),16);
							
							codeLen = Convert.ToInt32(romLine.Substring(9,secondComma - 9));
							romLine = romLine.Substring(secondComma + 1);
						}
					}
					catch {
						// A zero length sends the entry to the format-error return below.
						codeLen = 0;
					}
					if (codeLen > 0) {
						// The new bytes always fill exactly the original span, so a translation
						// can never grow it.
						byte[] bytesLines = new byte[codeLen];
						if (IsMyStyle) {
							// In own style, the line after the header holds the original text and
							// is skipped. The translation comes from the next line, with its
							// leading ">" removed.
							romLine = myFile.ReadLine();
							romLine = myFile.ReadLine();
							if (romLine != "" && romLine.Substring(0,1) == ">")
								romLine = romLine.Substring(1);
						}

						// An empty translation leaves the source bytes unchanged.
						if (romLine != "") {
							
							int pos = 0;
							string token;
							// isBcNull stays true until something consumes the current character;
							// BreakBytes collects a break code that is placed after padding.
							bool isBcNull = true;//不为空，可以继续替换。
							bool decreasedLenReached = false;
							byte[] BreakBytes = new byte[0];
							for (int i = 0;i < romLine.Length;i++) {
								token = romLine.Substring(i,1);
								try {
									// A bracketed tag starts with "[" in middle-bracket mode or
									// "{" in brace mode and runs to the next closing mark.
									if (token == "[" && rdBttnMatchingMid.Checked || token == "{" && rdBttnMatchingBig.Checked) {
										int closingIndex;	//查找匹配尾符号
										if (rdBttnMatchingBig.Checked)
											closingIndex = romLine.IndexOf("}",i + 1);
										else if (rdBttnMatchingMid.Checked)
											closingIndex = romLine.IndexOf("]",i + 1);
										else
											closingIndex = -1;
										if (closingIndex > -1) {
											
											token = romLine.Substring(i,closingIndex - i + 1);
											// The whole tag is first looked up as a dictionary
											// entry, and its hex value is copied in two-digit
											// pairs.
											if (htDict.ContainsKey(token)) {
												i = closingIndex;
												token = htDict[token];
												for (int j = 0;j < token.Length;j = j + 2) {
													if (pos < codeLen) {
														bytesLines[pos] = Convert.ToByte(token.Substring(j,2),16);
														pos++;
													} else
														decreasedLenReached = true;
													//结束位置超过长度等于超出部分被截断。
												}
												isBcNull = false;
											}
											
											// A break tag ends the line. Its bytes are kept aside
											// and pos is advanced by their count so that room is
											// left for them.
											if (isBcNull && htBreakDict.ContainsKey(token)) {
												token = htBreakDict[token];
												BreakBytes = new byte[token.Length >> 1];
												for (int j = 0;j < BreakBytes.Length;j++) {
													BreakBytes[j] = Convert.ToByte(token.Substring(j << 1,2),16);
													pos++;
												}
												//遇到分界符 break
												break;
											}
											
											// A jump tag such as "[跳跃符0001:03A7]" loses its
											// delimiters, the three-character word and the colon,
											// giving "000103A7" and the bytes 00 01 03 A7. An odd
											// digit count leaves the tag unconsumed.
											if (isBcNull && token.Substring(1,3) == "跳跃符") {
												token = token.Substring(4,token.Length - 5).Replace(":","");
												if (token.Length % 2 == 0) {
													for (int j = 0;j < token.Length;j = j + 2) {
														if (pos < codeLen) {
															bytesLines[pos] = Convert.ToByte(token.Substring(j,2),16);
															pos++;
														} else
															decreasedLenReached = true;
														//结束位置超过长度等于超出部分被截断。
													}
													i = closingIndex;
													isBcNull = false;
												}
												
											}
										}
									}
									
									
									// A single character is encoded from the dictionary. An
									// unknown one becomes the full-width space code or stops the
									// import, depending on the option.
									if (isBcNull) {
										token = romLine.Substring(i,1);
										string codeHex;
										if (htDict.ContainsKey(token)) {
											codeHex = htDict[token];
											
											for (int j = 0;j < codeHex.Length;j = j + 2) {
												if (pos < codeLen) {
													bytesLines[pos] = Convert.ToByte(codeHex.Substring(j,2),16);
													pos++;
												} else
													decreasedLenReached = true;
												//结束位置超过长度等于超出部分被截断。
											}
										} else {
											if (rdBtnInputNoCharToSpace.Checked) {
												if (htDict.ContainsKey("　")) {
													codeHex = htDict["　"];
													for (int j = 0;j < codeHex.Length;j = j + 2) {
														if (pos < codeLen) {
															bytesLines[pos] = Convert.ToByte(codeHex.Substring(j,2),16);
															pos++;
														} else
															decreasedLenReached = true;
													}
												}
											} else {
												fs.Close();
												myFile.Close();
												return 3; //遇到未知字符，停止。
											}
										}
									}
								}
								catch {
									fs.Close();
									myFile.Close();
									return 1; //出错，都是格式错误。
								}
								
								
								
								// Once the span is full, the remaining characters of the line are
								// ignored.
								if (decreasedLenReached) //替换字符占用文字总长度过长。
								{
									break;
								}
								
								isBcNull = true;
							}
							//如果上面有截取，填充剩余部分。
							if (pos < codeLen) {
								// Padding starts where the break bytes were reserved and fills
								// whole copies of the space code, and then the break bytes go to
								// the end. Example: codeLen 10 with 6 text bytes and a 2-byte
								// break gives pos 8; one 2-byte space fills bytes 6 and 7, and the
								// break fills 8 and 9.
								if (rdBtnPaddingByte1.Checked && htDict.ContainsKey(" ")) {
									int paddingStart = pos - BreakBytes.Length;
									int paddingLeft = codeLen - pos;
									string paddingCode = htDict[" "];
									byte[] paddingBytes = new byte[paddingCode.Length >> 1];
									for (int i2 = 0; i2 < paddingBytes.Length; i2++) {
										paddingBytes[i2] = Convert.ToByte(paddingCode.Substring(i2 << 1,2),16);
									}
									
									while (paddingLeft >= paddingBytes.Length) {
										Array.Copy(
											paddingBytes, 0,
											bytesLines, paddingStart,
											paddingBytes.Length
										);
										paddingStart += paddingBytes.Length;
										paddingLeft -= paddingBytes.Length;
									}
									BreakBytes.CopyTo(bytesLines,codeLen-BreakBytes.Length);
									
								} else if (rdBtnPaddingByte2.Checked && htDict.ContainsKey("　")) {
									int paddingStart = pos - BreakBytes.Length;
									int paddingLeft = codeLen - pos;
									string paddingCode = htDict["　"];
									byte[] paddingBytes = new byte[paddingCode.Length >> 1];
									for (int i2 = 0; i2 < paddingBytes.Length; i2++) {
										paddingBytes[i2] = Convert.ToByte(paddingCode.Substring(i2 << 1,2),16);
									}
									
									while (paddingLeft >= paddingBytes.Length) {
										Array.Copy(
											paddingBytes, 0,
											bytesLines, paddingStart,
											paddingBytes.Length
										);
										paddingStart += paddingBytes.Length;
										paddingLeft -= paddingBytes.Length;
									}
									if (paddingLeft > 0 && htDict.ContainsKey(" ")) {
										paddingCode = htDict[" "];
										paddingBytes = new byte[paddingCode.Length >> 1];
										for (int i2 = 0;i2 < paddingBytes.Length;i2++) {
											paddingBytes[i2] = Convert.ToByte(paddingCode.Substring(i2 << 1,2),16);
										}
										while (paddingLeft >= paddingBytes.Length) {
											Array.Copy(
												paddingBytes, 0,
												bytesLines, paddingStart,
												paddingBytes.Length
											);
											paddingStart += paddingBytes.Length;
											paddingLeft -= paddingBytes.Length;
										}
									}
									BreakBytes.CopyTo(bytesLines,codeLen-BreakBytes.Length);
									
								} else {
									// Without padding, the break bytes follow the text directly,
									// and the unused tail keeps the zeros of the new array.
									BreakBytes.CopyTo(bytesLines,pos-BreakBytes.Length);
								}
							} else if (decreasedLenReached) {
								// When the text overflowed, the stop option aborts the file; the
								// other option writes the truncated bytes.
								if (rdBtnInputLongOperating0.Checked) {
									fs.Close();
									myFile.Close();
									return 2;//文本长度过长。
								}
							} else {
								// When the text exactly fills the span, the bytes reserved for the
								// break are its last bytes.
								BreakBytes.CopyTo(bytesLines,codeLen-BreakBytes.Length);
							}
							// Only spans that lie wholly inside the file are written.
							if (address + codeLen <= fs.Length) {
								fs.Seek(address,SeekOrigin.Begin);
								fs.Write(bytesLines,0,codeLen);
							}
							
						}
						
					} else {
						fs.Close();
						myFile.Close();
						return 1; //格式错误
					}
					
				}
				romLine = myFile.ReadLine();
			}
			
			fs.Close();
			myFile.Close();
			return 255;
		}

		/// <summary>
		/// Maps the chosen encodings to code pages: 1200 for UTF-16LE, 65001 for UTF-8, 936 for
		/// GBK, 932 for Shift-JIS and 950 for Big5. It collects one file or all files with the
		/// chosen extension, and runs CodePageTask over them in parallel. Identical source and
		/// target pages are refused with a notice.
		/// </summary>
		void btnFileCodeChangeGo_Click(object sender, EventArgs e)
		{
			if (rdoBtnChangeDestFile.Checked && txtBoxChangeDestFile.Text.Trim() == "") return;
			
			if (rdoBtnChangeDestFolder.Checked && !Directory.Exists(txtBoxChangeDestFolder.Text.Trim())) return;
			
			
			//origin file
			int sourCodePage = 0;
			if (rdoBtnChangerS_Uni.Checked) {
				sourCodePage = 1200;
			} else if (rdoBtnChangerS_UTF8.Checked) {
				sourCodePage = 65001;
			} else if (rdoBtnChangerS_GBK.Checked) {
				sourCodePage = 936;
			} else if (rdoBtnChangerS_SJIS.Checked) {
				sourCodePage = 932;
			} else if (rdoBtnChangerS_BIG5.Checked) {
				sourCodePage = 950;
			}
			
			//dest file
			int destCodePage = 0;
			if (rdoBtnChangerD_Uni.Checked) {
				destCodePage = 1200;
			} else if (rdoBtnChangerD_UTF8.Checked) {
				destCodePage = 65001;
			} else if (rdoBtnChangerD_GBK.Checked) {
				destCodePage = 936;
			} else if (rdoBtnChangerD_SJIS.Checked) {
				destCodePage = 932;
			} else if (rdoBtnChangerD_BIG5.Checked) {
				destCodePage = 950;
			}
			if (sourCodePage == 0 || destCodePage == 0) return;
			if (sourCodePage == destCodePage) {
				MessageBox.Show("文件编码一样，不需要转换。请直接复制就可以了。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			
			string sourFolderName;
			string destFolderName;
			FileInfo[] sourFiles = new FileInfo[]{};
			
			sourFolderName = "";
			destFolderName = "";
			if (rdoBtnChangeDestFolder.Checked && Directory.Exists(txtBoxChangeDestFolder.Text.Trim()))
				destFolderName = txtBoxChangeDestFolder.Text.Trim();
			if (rdoBtnChangeSourFile.Checked && File.Exists(txtBoxChangeSourFile.Text.Trim())) {
				sourFiles = new FileInfo[1];
				sourFiles[0] = new FileInfo(txtBoxChangeSourFile.Text.Trim());
				sourFolderName = sourFiles[0].DirectoryName;
			} else if (rdoBtnChangeSourFolder.Checked 
			           && Directory.Exists(txtBoxChangeSourFolder.Text.Trim())) {
				sourFolderName = txtBoxChangeSourFolder.Text.Trim();
				DirectoryInfo SourceFolder = new DirectoryInfo(sourFolderName);
				// Both "txt" and ".txt" become the search pattern "*.txt".
				string extensionName = cmbBoxExtensionName.Text; //combo
				if (extensionName.Substring(0,1) == ".")
					extensionName = "*" + extensionName;
				else
					extensionName = "*." + extensionName;
				
				if (chkBoxSearchSubFolder_Change.Checked) //是否搜索子文件夹
					sourFiles = SourceFolder.GetFiles(extensionName,System.IO.SearchOption.AllDirectories); //搜索子文件夹中的文
				else
					sourFiles = SourceFolder.GetFiles(extensionName);
			} else
				return;

			if (sourFolderName != ""
			              && sourFolderName.Substring(sourFolderName.Length-1 ,1)
			              != Path.DirectorySeparatorChar.ToString()) {
				sourFolderName += Path.DirectorySeparatorChar;
			}
			if (destFolderName != ""
			              && destFolderName.Substring(destFolderName.Length-1,1)
			              != Path.DirectorySeparatorChar.ToString()) {
				destFolderName += Path.DirectorySeparatorChar;
			}
			// The task's AllCount is read after Parallel.For returns, by which time every file is
			// done.
			CodePageTask task = new CodePageTask();
			task.sourCodePage = sourCodePage;
			task.destCodePage = destCodePage;
			task.sourFolderName = sourFolderName;
			task.destFolderName = destFolderName;
			task.sourFiles = sourFiles;
			task.form = this;
			Parallel.For(0,sourFiles.Length,task.Process);
			int AllCount = task.AllCount;
			
			labelTipsInfo.Text = ("文件转换编码完成。共转换 "
			                 + Convert.ToString(AllCount) + " 份文件。");
		}
		/// <summary>
		/// Reads the whole file in the source encoding and writes it anew in the target encoding,
		/// creating the target folder. Returns 6 for whitespace-only content, 1 when writing fails
		/// and 0 on success.
		/// </summary>
		int changeCodePage(FileInfo sourFilename,int sourCodePage,FileInfo destFilename,int destCodePage) {
			FileStream fs = sourFilename.Open(FileMode.Open);
			StreamReader myFile = new StreamReader(fs,Encoding.GetEncoding(sourCodePage));
			string allData = myFile.ReadToEnd();
			myFile.Close();
			fs.Close();
			if (allData.Trim() == "") {
				labelTipsInfo.Text="读取字符串为空。";
				return 6;
			}
			
			try {
				if (!Directory.Exists(destFilename.DirectoryName))
					Directory.CreateDirectory(destFilename.DirectoryName);
				StreamWriter myFile2 = new StreamWriter(destFilename.FullName,false,Encoding.GetEncoding(destCodePage));
				myFile2.Write(allData);
				myFile2.Close();
				return 0;
			}
			catch {
				return 1;
			}
		}
	}
}
