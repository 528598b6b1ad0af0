/*
 * Sets up the main window and its shared state: lists the code tables (*.tbl) and control tables
 * (*.ctl) from the Dictionary folder and fills the font list. Browse buttons copy the chosen path
 * into a text box and select the matching option. The export handler validates a hex search range,
 * builds the dictionaries and per-length flags, gathers source files by extension, and runs
 * OutputTextTask over them in parallel. When it finishes it empties the dictionaries.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Drawing.Text;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace 汉化导入导出工具_120727
{
    public partial class MainForm : Form
    {
        //SJIS编码sample: 82A0-82A2, 8340-837E, FB40-FB48

        Dictionary<string, string> htDict;
        /// <summary>
        /// htJumpDict values are counts of argument bytes written as text, and htBreakDict values
        /// are the text to emit for a break code. htDict, above, is keyed by hex code during export
        /// and looked up by text during import.
        /// </summary>
        Dictionary<string, string> htJumpDict;
        Dictionary<string, string> htBreakDict;

        /// <summary>
        /// Filled at load time from the installed fonts and shown in cmbBoxSystemFonts.
        /// </summary>
        FontFamily[] MyFontFamilies;

        //初始化变量
        bool[] checkBytesLen;
        string[] newStri;
        int[] newCharNumOrCode;

        Label labelTipsInfo;
        TabControl tabControlTransPanel;
        TabPage tabPage1;
        CheckBox chkBoxSearchSubFolder;
        TabControl tabControlTextHandle;
        TabPage tabPage3;
        Button btnOutputTXTfiles;
        Panel panel6;
        RadioButton rdBtnSearchOver2;
        RadioButton rdBtnSearchOver0;
        Label label18;
        NumericUpDown numcUpDnChnLength;
        Label label9;
        Label label5;
        Label label7;
        Label label8;
        NumericUpDown numcUpDnstrLength;
        TextBox txtBoxSearchRangeLower;
        TextBox txtBoxSearchRangeUpper;
        TabPage tabPage4;
        Button btnInputTXTfiles;
        Panel panel3;
        RadioButton rdBtnInputNoCharStop;
        RadioButton rdBtnInputNoCharToSpace;
        Label label16;
        Panel panel5;
        RadioButton rdBtnInputLongOperating1;
        RadioButton rdBtnInputLongOperating0;
        Label label17;
        Panel panel4;
        RadioButton rdBtnPaddingByte1;
        RadioButton rdBtnPaddingByte0;
        Label label6;
        CheckBox chkBoxInputCheckLen;
        GroupBox groupBox3;
        TextBox txtBoxChineseTxtFolderName;
        Button btnOpenChineseTxtFile;
        Button btnOpenChineseTxtFolder;
        RadioButton rdoBtnSelectChineseTxtFile;
        RadioButton rdoBtnSelectChineseTxtFolder;
        TextBox txtBoxChineseTxtFileName;
        GroupBox groupBox2;
        TextBox txtBoxSourseFileExpName;
        Label label1;
        Button btnOpenSourseFile;
        Button btnOpenSourseFolder;
        RadioButton rdoBtnSelectSourseFile;
        RadioButton rdoBtnSelectSourseFolder;
        TextBox txtBoxSourseFileName;
        TextBox txtBoxSourseFolderName;
        TabPage tabPage6;
        GroupBox groupBox5;
        Label label13;
        Panel panel8;
        RadioButton rdoBtnChangerD_GBK;
        RadioButton rdoBtnChangerD_BIG5;
        RadioButton rdoBtnChangerD_SJIS;
        RadioButton rdoBtnChangerD_UTF8;
        RadioButton rdoBtnChangerD_Uni;
        RadioButton rdoBtnChangeDestIsSour;
        Button btnChangeDestFile;
        Button btnChangeDestFolder;
        RadioButton rdoBtnChangeDestFile;
        RadioButton rdoBtnChangeDestFolder;
        TextBox txtBoxChangeDestFile;
        TextBox txtBoxChangeDestFolder;
        GroupBox groupBox4;
        Label label12;
        Panel panel7;
        RadioButton rdoBtnChangerS_GBK;
        RadioButton rdoBtnChangerS_BIG5;
        RadioButton rdoBtnChangerS_SJIS;
        RadioButton rdoBtnChangerS_UTF8;
        RadioButton rdoBtnChangerS_Uni;
        CheckBox chkBoxSearchSubFolder_Change;
        Label label11;
        ComboBox cmbBoxExtensionName;
        Button btnChangeSourFile;
        Button btnChangeSourFolder;
        RadioButton rdoBtnChangeSourFile;
        RadioButton rdoBtnChangeSourFolder;
        TextBox txtBoxChangeSourFile;
        TextBox txtBoxChangeSourFolder;
        Button btnFileCodeChange;
        TabPage tabPage7;
        GroupBox groupBox7;
        ComboBox cmbBoxSortType;
        CheckBox chkBoxABtoBA;
        Button btnMakeCodeDict;
        Panel panel10;
        RadioButton rdBtnCustomCode;
        RadioButton rdBtnCompareTBLCode;
        Button btnSearchAllChars;
        CheckBox chkBoxIgnoreCtrlCode;
        TextBox txtBoxTransTxtFName;
        Label label19;
        Panel panel9;
        RadioButton rdBtnMake_CN;
        RadioButton rdBtnMake_Sour;
        GroupBox groupBox1;
        Label label2;
        ComboBox cmbBoxSelectDictionary;
        FolderBrowserDialog folderBrowserDialog1;
        OpenFileDialog openFileDialog1;
        SaveFileDialog saveFileDialog1;
        ComboBox cmbBoxSelContrDict;
        Label label3;
        RadioButton radButtCustomLen;
        RadioButton radButtAllLenCheck;
        CheckBox chkBoxTriBy;
        CheckBox chkBoxDoubBy;
        CheckBox chkBoxSingleBy;
        CheckBox chkBoxFourBy;
        Panel panel2;
        Panel panel1;
        RadioButton rdBttnMatchingMid;
        RadioButton rdBttnMatchingBig;
        RadioButton rdBtnPaddingByte2;
        Panel panel11;
        RadioButton rdButtonWQSGStyle;
        RadioButton rdButtonMyStyle;
        ListBox listBoxNewDict;
        Label label4;
        CheckBox chkBoxSearchNoChar;
        Label label14;
        Label label15;
        RadioButton rdBtnStandarCode;
        Label label20;
        RadioButton rdBttnTransTxtFile;
        RadioButton rdBttnTransTxtFolder;
        Panel panel12;
        Button bttnRefreshTable;
        Panel panel13;
        RadioButton rdBttnUnicodeSearch;
        RadioButton rdBttnNormalSearch;
        Label label21;
        TextBox txtBoxNewChars;
        Label label22;
        Panel panel14;
        RadioButton rdButtonMyStyle2;
        RadioButton rdButtonWQSGStyle2;
        Panel panel15;
        RadioButton rdButtonWQSGStyle3;
        RadioButton rdButtonMyStyle3;
        Label label23;
        ComboBox cmbBoxSystemFonts;
        Label label24;
        Label label25;
        NumericUpDown numUDnFontSize;
        NumericUpDown numUDnCustomCodeFirst;
        Label label27;
        Panel panel17;
        RadioButton rdButtonWQSGStyle5;
        RadioButton rdButtonMyStyle5;
        Label label26;
        Panel panel16;
        RadioButton rdButtonWQSGStyle4;
        RadioButton rdButtonMyStyle4;
        Button btnFileFormatChange;
        Button bttnSaveSearchResult;
        Button bttnReadSearchResult;
        System.ComponentModel.IContainer components = null;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the tables and then the installed fonts. It prefers 宋体, then 黑体, and otherwise
        /// selects the last font listed.
        /// </summary>
        void MainForm_Load(object sender, EventArgs e)
        {
            RefrDictTable();

            InstalledFontCollection MyFonts = new InstalledFontCollection(); //用InstalledFontCollection类实例化对象MyFonts，这个类表示当前安装的字体,该类只有一个函数 Families(获取此字体系列）
            MyFontFamilies = MyFonts.Families; //FontFamily对象是一个字体系列的定义，每种字体都有单独定义
            for (int i = 0, length = MyFontFamilies.Length; i < length; ++i)
            {
                cmbBoxSystemFonts.Items.Add(MyFontFamilies[i].Name);
            }
            if (cmbBoxSystemFonts.Items.Count > 0)
            {
                if (cmbBoxSystemFonts.Items.Contains("宋体"))
                    cmbBoxSystemFonts.SelectedItem = "宋体";
                else if (cmbBoxSystemFonts.Items.Contains("黑体"))
                    cmbBoxSystemFonts.SelectedItem = "黑体";
                else
                    cmbBoxSystemFonts.SelectedIndex = cmbBoxSystemFonts.Items.Count - 1;
            }
        }

        void bttnRefreshTable_Click(object sender, EventArgs e)
        {
            RefrDictTable();
        }

        /// <summary>
        /// Looks in the Dictionary folder under the application base. Each combo box starts with a
        /// "请选择……" placeholder at index 0, and export treats that index as "nothing chosen". The
        /// first real table is preselected when one exists.
        /// </summary>
        void RefrDictTable()
        {
            string strADir = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            //AppDomain类是应用程序域（Application Domain）的意思，是.NET平台实现应用程序跨平台调用安全机制的基础
            if (strADir.Substring(strADir.Length - 1, 1) != "\\")
                strADir += "\\Dictionary";
            else
                strADir += "Dictionary";

            if (Directory.Exists(strADir))
            {
                cmbBoxSelectDictionary.Items.Clear();
                cmbBoxSelectDictionary.Items.Add("请选择……");
                DirectoryInfo TheFolder = new DirectoryInfo(strADir);
                foreach (FileInfo NextFile in TheFolder.GetFiles("*.tbl"))
                {
                    string strFileName = NextFile.Name;
                    // Removes the four-character ".tbl" extension so that only the table name is
                    // shown.
                    strFileName = strFileName.Substring(0, strFileName.Length - 4);
                    cmbBoxSelectDictionary.Items.Add(strFileName);
                }
                if (cmbBoxSelectDictionary.Items.Count > 1)
                    cmbBoxSelectDictionary.SelectedIndex = 1;
                else
                    cmbBoxSelectDictionary.SelectedIndex = 0;

                cmbBoxSelContrDict.Items.Clear();
                cmbBoxSelContrDict.Items.Add("请选择……");
                foreach (FileInfo NextFile in TheFolder.GetFiles("*.ctl"))
                {
                    string strFileName = NextFile.Name;
                    strFileName = strFileName.Substring(0, strFileName.Length - 4);
                    cmbBoxSelContrDict.Items.Add(strFileName);
                }
                if (cmbBoxSelContrDict.Items.Count > 1)
                    cmbBoxSelContrDict.SelectedIndex = 1;
                else
                    cmbBoxSelContrDict.SelectedIndex = 0;
            }
            cmbBoxSortType.SelectedIndex = 0;
        }

        /// <summary>
        /// In all-lengths mode the per-length boxes are disabled; export reads them only in
        /// custom-length mode.
        /// </summary>
        void radButtChkBytesLen_Click(object sender, EventArgs e)
        {
            if (radButtAllLenCheck.Checked == true)
            {
                //全部模式，不允出现单选框，且强制读取默认值
                chkBoxSingleBy.Enabled = false;
                chkBoxDoubBy.Enabled = false;
                chkBoxTriBy.Enabled = false;
                chkBoxFourBy.Enabled = false;
            }
            else
            {
                chkBoxSingleBy.Enabled = true;
                chkBoxDoubBy.Enabled = true;
                chkBoxTriBy.Enabled = true;
                chkBoxFourBy.Enabled = true;
            }
        }

        /// <summary>
        /// Shared by four browse buttons and dispatched by the button's Name. The dialog starts in
        /// the application folder the first time.
        /// </summary>
        void btnOpenFolder_Click(object sender, EventArgs e)    //打开指定目录，使当前程序的工作路径转换为所选路径
        {
            if (folderBrowserDialog1.SelectedPath == "")
                folderBrowserDialog1.SelectedPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;       //ApplicationBase属性获取包含应用程序基目录的目录的名称。
            folderBrowserDialog1.ShowNewFolderButton = true;

            //如果在文件夹浏览对话框中单击“确定”按钮，则为 OK，否则为 Cancel。
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;

            if (folderBrowserDialog1.SelectedPath != "")
            {
                string strFolder = folderBrowserDialog1.SelectedPath;
                //将目录分隔符附加到路径后（如果它不存在）
                if (strFolder != "" && strFolder.Substring(strFolder.Length - 1, 1) != Path.DirectorySeparatorChar.ToString())
                    strFolder += Path.DirectorySeparatorChar;
                Button bttn = (Button)sender;
                if (bttn.Name == "btnOpenSourseFolder")
                {
                    txtBoxSourseFolderName.Text = strFolder;
                    if (rdoBtnSelectSourseFolder.Checked == false)
                        rdoBtnSelectSourseFolder.Checked = true;
                }
                else if (bttn.Name == "btnOpenChineseTxtFolder")
                {
                    txtBoxChineseTxtFolderName.Text = strFolder;
                    if (rdoBtnSelectChineseTxtFolder.Checked == false)
                        rdoBtnSelectChineseTxtFolder.Checked = true;
                }
                else if (bttn.Name == "btnChangeSourFolder")
                {
                    txtBoxChangeSourFolder.Text = strFolder;
                    if (rdoBtnChangeSourFolder.Checked == false)
                    {
                        rdoBtnChangeSourFolder.Checked = true;
                    }
                    // A folder of sources cannot go to a single target file, so that option is
                    // disabled and "same as source" is chosen instead.
                    if (rdoBtnChangeSourFolder.Checked)
                    {
                        btnChangeDestFile.Enabled = false;
                        txtBoxChangeDestFile.Enabled = false;
                        rdoBtnChangeDestFile.Enabled = false;
                        if (rdoBtnChangeDestFile.Checked)
                            rdoBtnChangeDestIsSour.Checked = true;
                    }
                }
                else if (bttn.Name == "btnChangeDestFolder")
                {
                    txtBoxChangeDestFolder.Text = strFolder;
                    if (rdoBtnChangeDestFolder.Checked == false)
                    {
                        rdoBtnChangeDestFolder.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Shared by several buttons. For the listing file, CheckFileExists is turned off so that a
        /// name not yet on disk can be entered.
        /// </summary>
        void btnOpenFile_Click(object sender, EventArgs e)    //打开指定文件，使当前程序的工作路径转换为所选路径
        {
            Button bttn = (Button)sender;
            openFileDialog1.Title = "选择文件";
            if (bttn.Name == "btnOpenSourseFile")
                openFileDialog1.Filter = "所有文件(*.*)|*.*";
            else
                openFileDialog1.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            if (bttn.Name == "btnOpenChineseTxtFile")
                openFileDialog1.CheckFileExists = false;
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;
            if (bttn.Name == "btnOpenSourseFile")
            {
                txtBoxSourseFileName.Text = openFileDialog1.FileName;
                if (rdoBtnSelectSourseFile.Checked == false)
                    rdoBtnSelectSourseFile.Checked = true;
            }
            else if (bttn.Name == "btnOpenChineseTxtFile")
            {
                txtBoxChineseTxtFileName.Text = openFileDialog1.FileName;
                if (rdoBtnSelectChineseTxtFile.Checked == false)
                    rdoBtnSelectChineseTxtFile.Checked = true;
            }
            else if (bttn.Name == "btnChangeSourFile")
            {
                txtBoxChangeSourFile.Text = openFileDialog1.FileName;
                if (rdoBtnChangeSourFile.Checked == false)
                {
                    rdoBtnChangeSourFile.Checked = true;
                }
                // Picking a single source file makes a single target file possible again.
                if (rdoBtnChangeSourFile.Checked)
                {
                    btnChangeDestFile.Enabled = true;
                    txtBoxChangeDestFile.Enabled = true;
                    rdoBtnChangeDestFile.Enabled = true;
                }
            }
            else if (bttn.Name == "btnOpenTransTxtSingleFile")
            {
                txtBoxTransTxtFName.Text = openFileDialog1.FileName;
            }
        }


        void btnSaveFile_Click(object sender, EventArgs e)    //保存文件
        {
            saveFileDialog1.Title = "保存文件";
            saveFileDialog1.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            saveFileDialog1.FileName = "";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;
            txtBoxChangeDestFile.Text = saveFileDialog1.FileName;
            if (rdoBtnChangeDestFile.Checked == false)
                rdoBtnChangeDestFile.Checked = true;
        }


        /// <summary>
        /// Tab 0 is export, which writes into a folder, so single-listing mode is disabled and
        /// folder mode is forced.
        /// </summary>
        void tabControlTextHandle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControlTextHandle.SelectedIndex == 0)        //导出
            {
                rdoBtnSelectChineseTxtFile.Enabled = false;    //不允许
                txtBoxChineseTxtFileName.Enabled = false;
                btnOpenChineseTxtFile.Enabled = false;

                if (rdoBtnSelectChineseTxtFolder.Checked == false)
                    rdoBtnSelectChineseTxtFolder.Checked = true;
            }
            else if (tabControlTextHandle.SelectedIndex == 1)   //导入
            {
                rdoBtnSelectChineseTxtFile.Enabled = true;
                txtBoxChineseTxtFileName.Enabled = true;
                btnOpenChineseTxtFile.Enabled = true;
            }
        }

        void btnOutputTXTfiles_Click(object sender, EventArgs e)
        {
            bool UnicodeSearchMode;
            long searchRangeLower;
            long searchRangeUpper;
            bool IsMyStyle;
            bool NoMatchingMid;
            string SourTxtDirPath;
            string ChineseTxtDirPath;
            FileInfo[] SourFileNames;
            int AllCount;

            labelTipsInfo.Text = "准备...";

            if ((rdoBtnSelectSourseFolder.Checked && txtBoxSourseFolderName.Text.Trim() == "")
                || (rdoBtnSelectChineseTxtFolder.Checked && txtBoxChineseTxtFolderName.Text.Trim() == ""))
            {
                labelTipsInfo.Text = "请设置搜索路径或者文件。";
                return;
            }
            if (rdBttnNormalSearch.Checked)
                UnicodeSearchMode = false;
            else
                UnicodeSearchMode = true;

            // Both bounds are parsed as hex text. Empty or non-hex input is refused like a
            // reversed range.
            try
            {
                // Both bounds are hex. In Unicode mode an odd lower bound is rounded down; for
                // example, 0x1001 becomes 0x1000.
                searchRangeLower = Convert.ToInt64(txtBoxSearchRangeLower.Text, 16);
                if (UnicodeSearchMode && searchRangeLower % 2 != 0)
                    searchRangeLower--;

                searchRangeUpper = Convert.ToInt64(txtBoxSearchRangeUpper.Text, 16);
            }
            catch
            {
                labelTipsInfo.Text = "搜索范围的数值设置出错。";
                return;
            }
            if (searchRangeUpper < searchRangeLower)
            {
                labelTipsInfo.Text = "搜索范围的数值设置出错。";
                return;
            }

            // A fresh all-false array whose index i stands for codes of i+1 bytes. Only indices 0
            // to 3 are set here, and only in custom-length mode.
            checkBytesLen = new bool[6];
            // Index 0 is the placeholder, so a real code table must be selected before export.
            if (cmbBoxSelectDictionary.SelectedIndex > 0)
            {
                if (!MakeHashDictionary(true))
                {
                    labelTipsInfo.Text = "码表字典出错，请检查路径或文件是否存在。";
                    return;
                }
            }
            else
            {
                MessageBox.Show("请设置字符码表字典后，再进行导出的工作。", "导出警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!MakeSetupHashDict(true))
            {
                labelTipsInfo.Text = "default.ini文件出错。";
                return;
            }

            // The control table is optional and is loaded only when one is chosen.
            if (cmbBoxSelContrDict.SelectedIndex > 0)
                MakeHashCtrlDict(true);

            if (radButtCustomLen.Checked)
            {
                if (chkBoxSingleBy.Checked)
                    checkBytesLen[0] = true;
                else
                    checkBytesLen[0] = false;
                if (chkBoxDoubBy.Checked)
                    checkBytesLen[1] = true;
                else
                    checkBytesLen[1] = false;
                if (chkBoxTriBy.Checked)
                    checkBytesLen[2] = true;
                else
                    checkBytesLen[2] = false;
                if (chkBoxFourBy.Checked)
                    checkBytesLen[3] = true;
                else
                    checkBytesLen[3] = false;
            }

            if (rdButtonMyStyle.Checked)
                IsMyStyle = true;
            else
                IsMyStyle = false;

            // NoMatchingMid is true in brace mode, so jump tags are written as {…} rather than
            // […].
            if (rdBttnMatchingMid.Checked)
                NoMatchingMid = false;
            else
                NoMatchingMid = true;

            SourTxtDirPath = "";        //用于获取TXT的路径
            ChineseTxtDirPath = "";     //用于设置读取/输出TXT的路径

            SourFileNames = new FileInfo[0];

            if (rdoBtnSelectSourseFile.Checked && File.Exists(txtBoxSourseFileName.Text.Trim()))
            {
                SourFileNames = new FileInfo[1];
                SourFileNames[0] = new FileInfo(txtBoxSourseFileName.Text.Trim());
                SourTxtDirPath = SourFileNames[0].DirectoryName;        //只有路径+文件名才使用DirectoryName属性和GetDirectoryName方法
            }
            else if (rdoBtnSelectSourseFolder.Checked && Directory.Exists(txtBoxSourseFolderName.Text.Trim()))
            {
                string[] strExpNameArray;
                // Entries are separated by ';'. For example, "bin; .dat" gives "*.bin" and
                // "*.dat". Any "*" in the box makes the search use "*.*" instead.
                if (txtBoxSourseFileExpName.Text.Trim() != "" && txtBoxSourseFileExpName.Text.IndexOf("*") == -1)
                {
                    strExpNameArray = txtBoxSourseFileExpName.Text.Split(new char[] { ';' });
                    for (int i = 0; i < strExpNameArray.Length; i++)
                    {
                        // Both "bin" and ".bin" become "*.bin".
                        if (strExpNameArray[i].Trim().Length >= 1)
                            strExpNameArray[i] = (strExpNameArray[i].Trim().Substring(0, 1) != "." ? "*." : "*") + strExpNameArray[i].ToLower().Trim();
                    }
                }
                else
                {
                    strExpNameArray = new string[1] { "*.*" };      //其实可以不判断""情况下就可以直接使用，但是为了提高效率，这样做吧.....
                }
                SourTxtDirPath = txtBoxSourseFolderName.Text.Trim();
                DirectoryInfo TheFolder = new DirectoryInfo(SourTxtDirPath);
                FileInfo[] temp;
                foreach (string strN in strExpNameArray)    //temp的类型是扩展名合集
                {
                    // Each pattern's results are appended by copying into a larger array.
                    if (SourFileNames.Length > 0)
                    {
                        if (chkBoxSearchSubFolder.Checked == true)
                            temp = TheFolder.GetFiles(strN, SearchOption.AllDirectories);
                        else
                            temp = TheFolder.GetFiles(strN);

                        FileInfo[] MyFileInfos = new FileInfo[SourFileNames.Length]; //第一次获取符合扩展名条件的文件集合

                        Array.Copy(SourFileNames, MyFileInfos, SourFileNames.Length);
                        SourFileNames = new FileInfo[SourFileNames.Length + temp.Length];

                        Array.Copy(MyFileInfos, SourFileNames, MyFileInfos.Length);
                        Array.Copy(temp, 0, SourFileNames, MyFileInfos.Length, temp.Length);
                    }
                    else
                    {
                        if (chkBoxSearchSubFolder.Checked == true)
                            SourFileNames = TheFolder.GetFiles(strN, SearchOption.AllDirectories);
                        else
                            SourFileNames = TheFolder.GetFiles(strN);
                    }
                }
            }

            // Without a source folder or an existing file, the export stops quietly here.
            if (SourTxtDirPath != "" && SourTxtDirPath.Substring(SourTxtDirPath.Length - 1, 1) != Path.DirectorySeparatorChar.ToString())
                SourTxtDirPath += Path.DirectorySeparatorChar;
            else if (SourTxtDirPath == "")  //不做处理，防止出现错误
                return;
            // An empty output folder defaults to the source file's folder or to the source folder.
            if (txtBoxChineseTxtFolderName.Text.Trim() != "")
                ChineseTxtDirPath = txtBoxChineseTxtFolderName.Text.Trim();
            else
            {
                if (rdoBtnSelectSourseFile.Checked)
                    ChineseTxtDirPath = Path.GetDirectoryName(txtBoxSourseFileName.Text.Trim());
                else
                    ChineseTxtDirPath = txtBoxSourseFolderName.Text.Trim();
            }
            if (ChineseTxtDirPath != "" && ChineseTxtDirPath.Substring(ChineseTxtDirPath.Length - 1, 1) != Path.DirectorySeparatorChar.ToString())
                ChineseTxtDirPath += Path.DirectorySeparatorChar;
            else if (ChineseTxtDirPath == "")   //不做处理，防止出现错误
                return;

            labelTipsInfo.Text = "正在导出文件...";
            MessageBox.Show("导出时间可能很长，窗口不响应。请耐心等待。");
            OutputTextTask task = new OutputTextTask();
            task.UnicodeSearchMode = UnicodeSearchMode;
            task.searchRangeLower = searchRangeLower;
            task.searchRangeUpper = searchRangeUpper;
            task.IsMyStyle = IsMyStyle;
            task.NoMatchingMid = NoMatchingMid;
            task.SourTxtDirPath = SourTxtDirPath;
            task.ChineseTxtDirPath = ChineseTxtDirPath;
            task.SourFileNames = SourFileNames;
            task.form = this;
            // Files are processed in parallel, so the order in which output files are written is
            // not fixed.
            Parallel.For(0, SourFileNames.Length, task.Process);
            AllCount = task.AllCount;
            MessageBox.Show("导出结束。");
            if (AllCount > 0)
            {
                labelTipsInfo.Text = "文件导出完成：" + Convert.ToString(AllCount) + "/" + Convert.ToString(SourFileNames.Length) + "(导出数/总数)。";
            }
            else
            {
                labelTipsInfo.Text = "文件没有导出文本文件。";
            }
            // The dictionaries are emptied so that the next run rebuilds them from the current
            // selections.
            htBreakDict.Clear();
            htDict.Clear();
            htJumpDict.Clear();
        }
    }
}
