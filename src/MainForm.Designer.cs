namespace 汉化导入导出工具_120727
{
    partial class MainForm
    {
        /// <summary>
        /// 创建窗体上的全部控件.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbBoxSelectDictionary = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbBoxSelContrDict = new System.Windows.Forms.ComboBox();
            this.bttnRefreshTable = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdBttnMatchingBig = new System.Windows.Forms.RadioButton();
            this.rdBttnMatchingMid = new System.Windows.Forms.RadioButton();
            this.tabControlTransPanel = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.labelTipsInfo = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoBtnSelectSourseFile = new System.Windows.Forms.RadioButton();
            this.txtBoxSourseFileName = new System.Windows.Forms.TextBox();
            this.btnOpenSourseFile = new System.Windows.Forms.Button();
            this.rdoBtnSelectSourseFolder = new System.Windows.Forms.RadioButton();
            this.txtBoxSourseFolderName = new System.Windows.Forms.TextBox();
            this.btnOpenSourseFolder = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBoxSourseFileExpName = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoBtnSelectChineseTxtFile = new System.Windows.Forms.RadioButton();
            this.txtBoxChineseTxtFileName = new System.Windows.Forms.TextBox();
            this.btnOpenChineseTxtFile = new System.Windows.Forms.Button();
            this.rdoBtnSelectChineseTxtFolder = new System.Windows.Forms.RadioButton();
            this.txtBoxChineseTxtFolderName = new System.Windows.Forms.TextBox();
            this.btnOpenChineseTxtFolder = new System.Windows.Forms.Button();
            this.chkBoxSearchSubFolder = new System.Windows.Forms.CheckBox();
            this.tabControlTextHandle = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBoxSearchRangeLower = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBoxSearchRangeUpper = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numcUpDnstrLength = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numcUpDnChnLength = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.rdBttnNormalSearch = new System.Windows.Forms.RadioButton();
            this.rdBttnUnicodeSearch = new System.Windows.Forms.RadioButton();
            this.label22 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.rdButtonMyStyle = new System.Windows.Forms.RadioButton();
            this.rdButtonWQSGStyle = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.rdBtnSearchOver0 = new System.Windows.Forms.RadioButton();
            this.rdBtnSearchOver2 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radButtAllLenCheck = new System.Windows.Forms.RadioButton();
            this.radButtCustomLen = new System.Windows.Forms.RadioButton();
            this.chkBoxSingleBy = new System.Windows.Forms.CheckBox();
            this.chkBoxDoubBy = new System.Windows.Forms.CheckBox();
            this.chkBoxTriBy = new System.Windows.Forms.CheckBox();
            this.chkBoxFourBy = new System.Windows.Forms.CheckBox();
            this.btnOutputTXTfiles = new System.Windows.Forms.Button();
            this.panel14 = new System.Windows.Forms.Panel();
            this.rdButtonMyStyle2 = new System.Windows.Forms.RadioButton();
            this.rdButtonWQSGStyle2 = new System.Windows.Forms.RadioButton();
            this.chkBoxInputCheckLen = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rdBtnPaddingByte0 = new System.Windows.Forms.RadioButton();
            this.rdBtnPaddingByte1 = new System.Windows.Forms.RadioButton();
            this.rdBtnPaddingByte2 = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rdBtnInputLongOperating0 = new System.Windows.Forms.RadioButton();
            this.rdBtnInputLongOperating1 = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdBtnInputNoCharStop = new System.Windows.Forms.RadioButton();
            this.rdBtnInputNoCharToSpace = new System.Windows.Forms.RadioButton();
            this.btnInputTXTfiles = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rdoBtnChangeSourFile = new System.Windows.Forms.RadioButton();
            this.txtBoxChangeSourFile = new System.Windows.Forms.TextBox();
            this.btnChangeSourFile = new System.Windows.Forms.Button();
            this.rdoBtnChangeSourFolder = new System.Windows.Forms.RadioButton();
            this.txtBoxChangeSourFolder = new System.Windows.Forms.TextBox();
            this.btnChangeSourFolder = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbBoxExtensionName = new System.Windows.Forms.ComboBox();
            this.chkBoxSearchSubFolder_Change = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.rdoBtnChangerS_Uni = new System.Windows.Forms.RadioButton();
            this.rdoBtnChangerS_UTF8 = new System.Windows.Forms.RadioButton();
            this.rdoBtnChangerS_GBK = new System.Windows.Forms.RadioButton();
            this.rdoBtnChangerS_SJIS = new System.Windows.Forms.RadioButton();
            this.rdoBtnChangerS_BIG5 = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rdoBtnChangeDestIsSour = new System.Windows.Forms.RadioButton();
            this.rdoBtnChangeDestFile = new System.Windows.Forms.RadioButton();
            this.txtBoxChangeDestFile = new System.Windows.Forms.TextBox();
            this.btnChangeDestFile = new System.Windows.Forms.Button();
            this.rdoBtnChangeDestFolder = new System.Windows.Forms.RadioButton();
            this.txtBoxChangeDestFolder = new System.Windows.Forms.TextBox();
            this.btnChangeDestFolder = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.rdoBtnChangerD_Uni = new System.Windows.Forms.RadioButton();
            this.rdoBtnChangerD_UTF8 = new System.Windows.Forms.RadioButton();
            this.rdoBtnChangerD_GBK = new System.Windows.Forms.RadioButton();
            this.rdoBtnChangerD_SJIS = new System.Windows.Forms.RadioButton();
            this.rdoBtnChangerD_BIG5 = new System.Windows.Forms.RadioButton();
            this.btnFileCodeChange = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.rdButtonMyStyle4 = new System.Windows.Forms.RadioButton();
            this.rdButtonWQSGStyle4 = new System.Windows.Forms.RadioButton();
            this.label27 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.rdButtonMyStyle5 = new System.Windows.Forms.RadioButton();
            this.rdButtonWQSGStyle5 = new System.Windows.Forms.RadioButton();
            this.btnFileFormatChange = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.rdBttnTransTxtFile = new System.Windows.Forms.RadioButton();
            this.rdBttnTransTxtFolder = new System.Windows.Forms.RadioButton();
            this.label19 = new System.Windows.Forms.Label();
            this.txtBoxTransTxtFName = new System.Windows.Forms.TextBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.rdButtonMyStyle3 = new System.Windows.Forms.RadioButton();
            this.rdButtonWQSGStyle3 = new System.Windows.Forms.RadioButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.rdBtnMake_CN = new System.Windows.Forms.RadioButton();
            this.rdBtnMake_Sour = new System.Windows.Forms.RadioButton();
            this.chkBoxIgnoreCtrlCode = new System.Windows.Forms.CheckBox();
            this.chkBoxSearchNoChar = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbBoxSortType = new System.Windows.Forms.ComboBox();
            this.btnSearchAllChars = new System.Windows.Forms.Button();
            this.txtBoxNewChars = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbBoxSystemFonts = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.numUDnFontSize = new System.Windows.Forms.NumericUpDown();
            this.bttnSaveSearchResult = new System.Windows.Forms.Button();
            this.bttnReadSearchResult = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.rdBtnStandarCode = new System.Windows.Forms.RadioButton();
            this.rdBtnCustomCode = new System.Windows.Forms.RadioButton();
            this.rdBtnCompareTBLCode = new System.Windows.Forms.RadioButton();
            this.label25 = new System.Windows.Forms.Label();
            this.numUDnCustomCodeFirst = new System.Windows.Forms.NumericUpDown();
            this.chkBoxABtoBA = new System.Windows.Forms.CheckBox();
            this.btnMakeCodeDict = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.listBoxNewDict = new System.Windows.Forms.ListBox();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControlTransPanel.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControlTextHandle.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numcUpDnstrLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numcUpDnChnLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDnFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDnCustomCodeFirst)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.bttnRefreshTable);
            this.groupBox1.Controls.Add(this.cmbBoxSelContrDict);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbBoxSelectDictionary);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(8, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(744, 52);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "码表";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 23);
            this.label2.Name = "label2";
            this.label2.Text = "码表：";
            this.label2.AutoSize = true;
            // 
            // cmbBoxSelectDictionary
            // 
            this.cmbBoxSelectDictionary.Location = new System.Drawing.Point(50, 19);
            this.cmbBoxSelectDictionary.Name = "cmbBoxSelectDictionary";
            this.cmbBoxSelectDictionary.Size = new System.Drawing.Size(150, 20);
            this.cmbBoxSelectDictionary.TabIndex = 0;
            this.cmbBoxSelectDictionary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxSelectDictionary.FormattingEnabled = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(210, 23);
            this.label3.Name = "label3";
            this.label3.Text = "控制码表：";
            this.label3.AutoSize = true;
            // 
            // cmbBoxSelContrDict
            // 
            this.cmbBoxSelContrDict.Location = new System.Drawing.Point(276, 19);
            this.cmbBoxSelContrDict.Name = "cmbBoxSelContrDict";
            this.cmbBoxSelContrDict.Size = new System.Drawing.Size(150, 20);
            this.cmbBoxSelContrDict.TabIndex = 1;
            this.cmbBoxSelContrDict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxSelContrDict.FormattingEnabled = true;
            // 
            // bttnRefreshTable
            // 
            this.bttnRefreshTable.Location = new System.Drawing.Point(434, 17);
            this.bttnRefreshTable.Name = "bttnRefreshTable";
            this.bttnRefreshTable.Size = new System.Drawing.Size(60, 24);
            this.bttnRefreshTable.TabIndex = 2;
            this.bttnRefreshTable.Text = "刷新";
            this.bttnRefreshTable.UseVisualStyleBackColor = true;
            this.bttnRefreshTable.Click += new System.EventHandler(this.bttnRefreshTable_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(510, 23);
            this.label4.Name = "label4";
            this.label4.Text = "控制符括号：";
            this.label4.AutoSize = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdBttnMatchingMid);
            this.panel2.Controls.Add(this.rdBttnMatchingBig);
            this.panel2.Location = new System.Drawing.Point(588, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(140, 28);
            this.panel2.TabIndex = 3;
            // 
            // rdBttnMatchingBig
            // 
            this.rdBttnMatchingBig.Location = new System.Drawing.Point(4, 5);
            this.rdBttnMatchingBig.Name = "rdBttnMatchingBig";
            this.rdBttnMatchingBig.TabIndex = 0;
            this.rdBttnMatchingBig.Text = "{}";
            this.rdBttnMatchingBig.AutoSize = true;
            this.rdBttnMatchingBig.UseVisualStyleBackColor = true;
            this.rdBttnMatchingBig.Checked = true;
            // 
            // rdBttnMatchingMid
            // 
            this.rdBttnMatchingMid.Location = new System.Drawing.Point(64, 5);
            this.rdBttnMatchingMid.Name = "rdBttnMatchingMid";
            this.rdBttnMatchingMid.TabIndex = 1;
            this.rdBttnMatchingMid.Text = "[]";
            this.rdBttnMatchingMid.AutoSize = true;
            this.rdBttnMatchingMid.UseVisualStyleBackColor = true;
            // 
            // tabControlTransPanel
            // 
            this.tabControlTransPanel.Controls.Add(this.tabPage1);
            this.tabControlTransPanel.Controls.Add(this.tabPage6);
            this.tabControlTransPanel.Controls.Add(this.tabPage7);
            this.tabControlTransPanel.Location = new System.Drawing.Point(8, 62);
            this.tabControlTransPanel.Name = "tabControlTransPanel";
            this.tabControlTransPanel.Size = new System.Drawing.Size(744, 476);
            this.tabControlTransPanel.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tabControlTextHandle);
            this.tabPage1.Controls.Add(this.chkBoxSearchSubFolder);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(736, 450);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "文本导出导入";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.btnFileFormatChange);
            this.tabPage6.Controls.Add(this.panel17);
            this.tabPage6.Controls.Add(this.label27);
            this.tabPage6.Controls.Add(this.panel16);
            this.tabPage6.Controls.Add(this.label26);
            this.tabPage6.Controls.Add(this.btnFileCodeChange);
            this.tabPage6.Controls.Add(this.groupBox5);
            this.tabPage6.Controls.Add(this.groupBox4);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(736, 450);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "编码与格式转换";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox7);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(736, 450);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "字符统计与新码表";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // labelTipsInfo
            // 
            this.labelTipsInfo.Location = new System.Drawing.Point(10, 544);
            this.labelTipsInfo.Name = "labelTipsInfo";
            this.labelTipsInfo.Text = "就绪。";
            this.labelTipsInfo.AutoSize = true;
            // 
            // folderBrowserDialog1
            // 
            // 
            // openFileDialog1
            // 
            // 
            // saveFileDialog1
            // 
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtBoxSourseFileExpName);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnOpenSourseFolder);
            this.groupBox2.Controls.Add(this.txtBoxSourseFolderName);
            this.groupBox2.Controls.Add(this.rdoBtnSelectSourseFolder);
            this.groupBox2.Controls.Add(this.btnOpenSourseFile);
            this.groupBox2.Controls.Add(this.txtBoxSourseFileName);
            this.groupBox2.Controls.Add(this.rdoBtnSelectSourseFile);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(722, 102);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.Text = "源文件（游戏文件）";
            // 
            // rdoBtnSelectSourseFile
            // 
            this.rdoBtnSelectSourseFile.Location = new System.Drawing.Point(10, 21);
            this.rdoBtnSelectSourseFile.Name = "rdoBtnSelectSourseFile";
            this.rdoBtnSelectSourseFile.TabIndex = 0;
            this.rdoBtnSelectSourseFile.Text = "文件";
            this.rdoBtnSelectSourseFile.AutoSize = true;
            this.rdoBtnSelectSourseFile.UseVisualStyleBackColor = true;
            // 
            // txtBoxSourseFileName
            // 
            this.txtBoxSourseFileName.Location = new System.Drawing.Point(90, 19);
            this.txtBoxSourseFileName.Name = "txtBoxSourseFileName";
            this.txtBoxSourseFileName.Size = new System.Drawing.Size(520, 21);
            this.txtBoxSourseFileName.TabIndex = 1;
            // 
            // btnOpenSourseFile
            // 
            this.btnOpenSourseFile.Location = new System.Drawing.Point(620, 17);
            this.btnOpenSourseFile.Name = "btnOpenSourseFile";
            this.btnOpenSourseFile.Size = new System.Drawing.Size(90, 24);
            this.btnOpenSourseFile.TabIndex = 2;
            this.btnOpenSourseFile.Text = "选择文件…";
            this.btnOpenSourseFile.UseVisualStyleBackColor = true;
            this.btnOpenSourseFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // rdoBtnSelectSourseFolder
            // 
            this.rdoBtnSelectSourseFolder.Location = new System.Drawing.Point(10, 49);
            this.rdoBtnSelectSourseFolder.Name = "rdoBtnSelectSourseFolder";
            this.rdoBtnSelectSourseFolder.TabIndex = 3;
            this.rdoBtnSelectSourseFolder.Text = "文件夹";
            this.rdoBtnSelectSourseFolder.AutoSize = true;
            this.rdoBtnSelectSourseFolder.UseVisualStyleBackColor = true;
            this.rdoBtnSelectSourseFolder.Checked = true;
            // 
            // txtBoxSourseFolderName
            // 
            this.txtBoxSourseFolderName.Location = new System.Drawing.Point(90, 47);
            this.txtBoxSourseFolderName.Name = "txtBoxSourseFolderName";
            this.txtBoxSourseFolderName.Size = new System.Drawing.Size(520, 21);
            this.txtBoxSourseFolderName.TabIndex = 4;
            // 
            // btnOpenSourseFolder
            // 
            this.btnOpenSourseFolder.Location = new System.Drawing.Point(620, 45);
            this.btnOpenSourseFolder.Name = "btnOpenSourseFolder";
            this.btnOpenSourseFolder.Size = new System.Drawing.Size(90, 24);
            this.btnOpenSourseFolder.TabIndex = 5;
            this.btnOpenSourseFolder.Text = "选择文件夹…";
            this.btnOpenSourseFolder.UseVisualStyleBackColor = true;
            this.btnOpenSourseFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 77);
            this.label1.Name = "label1";
            this.label1.Text = "扩展名：";
            this.label1.AutoSize = true;
            // 
            // txtBoxSourseFileExpName
            // 
            this.txtBoxSourseFileExpName.Location = new System.Drawing.Point(90, 74);
            this.txtBoxSourseFileExpName.Name = "txtBoxSourseFileExpName";
            this.txtBoxSourseFileExpName.Size = new System.Drawing.Size(200, 21);
            this.txtBoxSourseFileExpName.TabIndex = 6;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnOpenChineseTxtFolder);
            this.groupBox3.Controls.Add(this.txtBoxChineseTxtFolderName);
            this.groupBox3.Controls.Add(this.rdoBtnSelectChineseTxtFolder);
            this.groupBox3.Controls.Add(this.btnOpenChineseTxtFile);
            this.groupBox3.Controls.Add(this.txtBoxChineseTxtFileName);
            this.groupBox3.Controls.Add(this.rdoBtnSelectChineseTxtFile);
            this.groupBox3.Location = new System.Drawing.Point(6, 112);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(722, 78);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.Text = "文本文件";
            // 
            // rdoBtnSelectChineseTxtFile
            // 
            this.rdoBtnSelectChineseTxtFile.Location = new System.Drawing.Point(10, 21);
            this.rdoBtnSelectChineseTxtFile.Name = "rdoBtnSelectChineseTxtFile";
            this.rdoBtnSelectChineseTxtFile.TabIndex = 0;
            this.rdoBtnSelectChineseTxtFile.Text = "文件";
            this.rdoBtnSelectChineseTxtFile.AutoSize = true;
            this.rdoBtnSelectChineseTxtFile.UseVisualStyleBackColor = true;
            this.rdoBtnSelectChineseTxtFile.Enabled = false;
            // 
            // txtBoxChineseTxtFileName
            // 
            this.txtBoxChineseTxtFileName.Location = new System.Drawing.Point(90, 19);
            this.txtBoxChineseTxtFileName.Name = "txtBoxChineseTxtFileName";
            this.txtBoxChineseTxtFileName.Size = new System.Drawing.Size(520, 21);
            this.txtBoxChineseTxtFileName.TabIndex = 1;
            this.txtBoxChineseTxtFileName.Enabled = false;
            // 
            // btnOpenChineseTxtFile
            // 
            this.btnOpenChineseTxtFile.Location = new System.Drawing.Point(620, 17);
            this.btnOpenChineseTxtFile.Name = "btnOpenChineseTxtFile";
            this.btnOpenChineseTxtFile.Size = new System.Drawing.Size(90, 24);
            this.btnOpenChineseTxtFile.TabIndex = 2;
            this.btnOpenChineseTxtFile.Text = "选择文件…";
            this.btnOpenChineseTxtFile.UseVisualStyleBackColor = true;
            this.btnOpenChineseTxtFile.Enabled = false;
            this.btnOpenChineseTxtFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // rdoBtnSelectChineseTxtFolder
            // 
            this.rdoBtnSelectChineseTxtFolder.Location = new System.Drawing.Point(10, 49);
            this.rdoBtnSelectChineseTxtFolder.Name = "rdoBtnSelectChineseTxtFolder";
            this.rdoBtnSelectChineseTxtFolder.TabIndex = 3;
            this.rdoBtnSelectChineseTxtFolder.Text = "文件夹";
            this.rdoBtnSelectChineseTxtFolder.AutoSize = true;
            this.rdoBtnSelectChineseTxtFolder.UseVisualStyleBackColor = true;
            this.rdoBtnSelectChineseTxtFolder.Checked = true;
            // 
            // txtBoxChineseTxtFolderName
            // 
            this.txtBoxChineseTxtFolderName.Location = new System.Drawing.Point(90, 47);
            this.txtBoxChineseTxtFolderName.Name = "txtBoxChineseTxtFolderName";
            this.txtBoxChineseTxtFolderName.Size = new System.Drawing.Size(520, 21);
            this.txtBoxChineseTxtFolderName.TabIndex = 4;
            // 
            // btnOpenChineseTxtFolder
            // 
            this.btnOpenChineseTxtFolder.Location = new System.Drawing.Point(620, 45);
            this.btnOpenChineseTxtFolder.Name = "btnOpenChineseTxtFolder";
            this.btnOpenChineseTxtFolder.Size = new System.Drawing.Size(90, 24);
            this.btnOpenChineseTxtFolder.TabIndex = 5;
            this.btnOpenChineseTxtFolder.Text = "选择文件夹…";
            this.btnOpenChineseTxtFolder.UseVisualStyleBackColor = true;
            this.btnOpenChineseTxtFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // chkBoxSearchSubFolder
            // 
            this.chkBoxSearchSubFolder.Location = new System.Drawing.Point(12, 195);
            this.chkBoxSearchSubFolder.Name = "chkBoxSearchSubFolder";
            this.chkBoxSearchSubFolder.TabIndex = 2;
            this.chkBoxSearchSubFolder.Text = "搜索子文件夹";
            this.chkBoxSearchSubFolder.AutoSize = true;
            this.chkBoxSearchSubFolder.UseVisualStyleBackColor = true;
            // 
            // tabControlTextHandle
            // 
            this.tabControlTextHandle.Controls.Add(this.tabPage3);
            this.tabControlTextHandle.Controls.Add(this.tabPage4);
            this.tabControlTextHandle.Location = new System.Drawing.Point(6, 216);
            this.tabControlTextHandle.Name = "tabControlTextHandle";
            this.tabControlTextHandle.Size = new System.Drawing.Size(722, 228);
            this.tabControlTextHandle.TabIndex = 3;
            this.tabControlTextHandle.SelectedIndexChanged += new System.EventHandler(this.tabControlTextHandle_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnOutputTXTfiles);
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Controls.Add(this.panel6);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.panel11);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.panel13);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.numcUpDnChnLength);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.numcUpDnstrLength);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.txtBoxSearchRangeUpper);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.txtBoxSearchRangeLower);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(714, 202);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "导出";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnInputTXTfiles);
            this.tabPage4.Controls.Add(this.panel3);
            this.tabPage4.Controls.Add(this.label16);
            this.tabPage4.Controls.Add(this.panel5);
            this.tabPage4.Controls.Add(this.label17);
            this.tabPage4.Controls.Add(this.panel4);
            this.tabPage4.Controls.Add(this.label6);
            this.tabPage4.Controls.Add(this.chkBoxInputCheckLen);
            this.tabPage4.Controls.Add(this.panel14);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(714, 202);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "导入";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 13);
            this.label5.Name = "label5";
            this.label5.Text = "搜索范围（十六进制）：";
            this.label5.AutoSize = true;
            // 
            // txtBoxSearchRangeLower
            // 
            this.txtBoxSearchRangeLower.Location = new System.Drawing.Point(150, 10);
            this.txtBoxSearchRangeLower.Name = "txtBoxSearchRangeLower";
            this.txtBoxSearchRangeLower.Size = new System.Drawing.Size(90, 21);
            this.txtBoxSearchRangeLower.TabIndex = 0;
            this.txtBoxSearchRangeLower.Text = "0";
            this.txtBoxSearchRangeLower.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textInputLimit_KeyPress);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(246, 13);
            this.label7.Name = "label7";
            this.label7.Text = "至";
            this.label7.AutoSize = true;
            // 
            // txtBoxSearchRangeUpper
            // 
            this.txtBoxSearchRangeUpper.Location = new System.Drawing.Point(266, 10);
            this.txtBoxSearchRangeUpper.Name = "txtBoxSearchRangeUpper";
            this.txtBoxSearchRangeUpper.Size = new System.Drawing.Size(90, 21);
            this.txtBoxSearchRangeUpper.TabIndex = 1;
            this.txtBoxSearchRangeUpper.Text = "FFFFFFFF";
            this.txtBoxSearchRangeUpper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textInputLimit_KeyPress);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 43);
            this.label8.Name = "label8";
            this.label8.Text = "最短字节数：";
            this.label8.AutoSize = true;
            // 
            // numcUpDnstrLength
            // 
            this.numcUpDnstrLength.Location = new System.Drawing.Point(150, 40);
            this.numcUpDnstrLength.Name = "numcUpDnstrLength";
            this.numcUpDnstrLength.Size = new System.Drawing.Size(70, 21);
            this.numcUpDnstrLength.TabIndex = 2;
            this.numcUpDnstrLength.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numcUpDnstrLength.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numcUpDnstrLength.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(236, 43);
            this.label9.Name = "label9";
            this.label9.Text = "最少字符数：";
            this.label9.AutoSize = true;
            // 
            // numcUpDnChnLength
            // 
            this.numcUpDnChnLength.Location = new System.Drawing.Point(316, 40);
            this.numcUpDnChnLength.Name = "numcUpDnChnLength";
            this.numcUpDnChnLength.Size = new System.Drawing.Size(70, 21);
            this.numcUpDnChnLength.TabIndex = 3;
            this.numcUpDnChnLength.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numcUpDnChnLength.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numcUpDnChnLength.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 73);
            this.label21.Name = "label21";
            this.label21.Text = "搜索方式：";
            this.label21.AutoSize = true;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.rdBttnUnicodeSearch);
            this.panel13.Controls.Add(this.rdBttnNormalSearch);
            this.panel13.Location = new System.Drawing.Point(150, 66);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(260, 26);
            this.panel13.TabIndex = 4;
            // 
            // rdBttnNormalSearch
            // 
            this.rdBttnNormalSearch.Location = new System.Drawing.Point(4, 4);
            this.rdBttnNormalSearch.Name = "rdBttnNormalSearch";
            this.rdBttnNormalSearch.TabIndex = 0;
            this.rdBttnNormalSearch.Text = "普通";
            this.rdBttnNormalSearch.AutoSize = true;
            this.rdBttnNormalSearch.UseVisualStyleBackColor = true;
            this.rdBttnNormalSearch.Checked = true;
            // 
            // rdBttnUnicodeSearch
            // 
            this.rdBttnUnicodeSearch.Location = new System.Drawing.Point(90, 4);
            this.rdBttnUnicodeSearch.Name = "rdBttnUnicodeSearch";
            this.rdBttnUnicodeSearch.TabIndex = 1;
            this.rdBttnUnicodeSearch.Text = "Unicode（双字节对齐）";
            this.rdBttnUnicodeSearch.AutoSize = true;
            this.rdBttnUnicodeSearch.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 103);
            this.label22.Name = "label22";
            this.label22.Text = "文本格式：";
            this.label22.AutoSize = true;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.rdButtonWQSGStyle);
            this.panel11.Controls.Add(this.rdButtonMyStyle);
            this.panel11.Location = new System.Drawing.Point(150, 96);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(260, 26);
            this.panel11.TabIndex = 5;
            // 
            // rdButtonMyStyle
            // 
            this.rdButtonMyStyle.Location = new System.Drawing.Point(4, 4);
            this.rdButtonMyStyle.Name = "rdButtonMyStyle";
            this.rdButtonMyStyle.TabIndex = 0;
            this.rdButtonMyStyle.Text = "本程序格式";
            this.rdButtonMyStyle.AutoSize = true;
            this.rdButtonMyStyle.UseVisualStyleBackColor = true;
            this.rdButtonMyStyle.Checked = true;
            // 
            // rdButtonWQSGStyle
            // 
            this.rdButtonWQSGStyle.Location = new System.Drawing.Point(110, 4);
            this.rdButtonWQSGStyle.Name = "rdButtonWQSGStyle";
            this.rdButtonWQSGStyle.TabIndex = 1;
            this.rdButtonWQSGStyle.Text = "地址,长度,文本";
            this.rdButtonWQSGStyle.AutoSize = true;
            this.rdButtonWQSGStyle.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 133);
            this.label18.Name = "label18";
            this.label18.Text = "文本结束：";
            this.label18.AutoSize = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.rdBtnSearchOver2);
            this.panel6.Controls.Add(this.rdBtnSearchOver0);
            this.panel6.Location = new System.Drawing.Point(150, 126);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(300, 26);
            this.panel6.TabIndex = 6;
            // 
            // rdBtnSearchOver0
            // 
            this.rdBtnSearchOver0.Location = new System.Drawing.Point(4, 4);
            this.rdBtnSearchOver0.Name = "rdBtnSearchOver0";
            this.rdBtnSearchOver0.TabIndex = 0;
            this.rdBtnSearchOver0.Text = "遇截断符";
            this.rdBtnSearchOver0.AutoSize = true;
            this.rdBtnSearchOver0.UseVisualStyleBackColor = true;
            this.rdBtnSearchOver0.Checked = true;
            // 
            // rdBtnSearchOver2
            // 
            this.rdBtnSearchOver2.Location = new System.Drawing.Point(110, 4);
            this.rdBtnSearchOver2.Name = "rdBtnSearchOver2";
            this.rdBtnSearchOver2.TabIndex = 1;
            this.rdBtnSearchOver2.Text = "遇未知字节强制截断";
            this.rdBtnSearchOver2.AutoSize = true;
            this.rdBtnSearchOver2.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkBoxFourBy);
            this.panel1.Controls.Add(this.chkBoxTriBy);
            this.panel1.Controls.Add(this.chkBoxDoubBy);
            this.panel1.Controls.Add(this.chkBoxSingleBy);
            this.panel1.Controls.Add(this.radButtCustomLen);
            this.panel1.Controls.Add(this.radButtAllLenCheck);
            this.panel1.Location = new System.Drawing.Point(420, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(286, 84);
            this.panel1.TabIndex = 7;
            // 
            // radButtAllLenCheck
            // 
            this.radButtAllLenCheck.Location = new System.Drawing.Point(4, 4);
            this.radButtAllLenCheck.Name = "radButtAllLenCheck";
            this.radButtAllLenCheck.TabIndex = 0;
            this.radButtAllLenCheck.Text = "全部编码长度";
            this.radButtAllLenCheck.AutoSize = true;
            this.radButtAllLenCheck.UseVisualStyleBackColor = true;
            this.radButtAllLenCheck.Checked = true;
            this.radButtAllLenCheck.Click += new System.EventHandler(this.radButtChkBytesLen_Click);
            // 
            // radButtCustomLen
            // 
            this.radButtCustomLen.Location = new System.Drawing.Point(130, 4);
            this.radButtCustomLen.Name = "radButtCustomLen";
            this.radButtCustomLen.TabIndex = 1;
            this.radButtCustomLen.Text = "指定编码长度";
            this.radButtCustomLen.AutoSize = true;
            this.radButtCustomLen.UseVisualStyleBackColor = true;
            this.radButtCustomLen.Click += new System.EventHandler(this.radButtChkBytesLen_Click);
            // 
            // chkBoxSingleBy
            // 
            this.chkBoxSingleBy.Location = new System.Drawing.Point(4, 32);
            this.chkBoxSingleBy.Name = "chkBoxSingleBy";
            this.chkBoxSingleBy.TabIndex = 2;
            this.chkBoxSingleBy.Text = "单字节";
            this.chkBoxSingleBy.AutoSize = true;
            this.chkBoxSingleBy.UseVisualStyleBackColor = true;
            this.chkBoxSingleBy.Enabled = false;
            // 
            // chkBoxDoubBy
            // 
            this.chkBoxDoubBy.Location = new System.Drawing.Point(74, 32);
            this.chkBoxDoubBy.Name = "chkBoxDoubBy";
            this.chkBoxDoubBy.TabIndex = 3;
            this.chkBoxDoubBy.Text = "双字节";
            this.chkBoxDoubBy.AutoSize = true;
            this.chkBoxDoubBy.UseVisualStyleBackColor = true;
            this.chkBoxDoubBy.Checked = true;
            this.chkBoxDoubBy.Enabled = false;
            // 
            // chkBoxTriBy
            // 
            this.chkBoxTriBy.Location = new System.Drawing.Point(144, 32);
            this.chkBoxTriBy.Name = "chkBoxTriBy";
            this.chkBoxTriBy.TabIndex = 4;
            this.chkBoxTriBy.Text = "三字节";
            this.chkBoxTriBy.AutoSize = true;
            this.chkBoxTriBy.UseVisualStyleBackColor = true;
            this.chkBoxTriBy.Enabled = false;
            // 
            // chkBoxFourBy
            // 
            this.chkBoxFourBy.Location = new System.Drawing.Point(214, 32);
            this.chkBoxFourBy.Name = "chkBoxFourBy";
            this.chkBoxFourBy.TabIndex = 5;
            this.chkBoxFourBy.Text = "四字节";
            this.chkBoxFourBy.AutoSize = true;
            this.chkBoxFourBy.UseVisualStyleBackColor = true;
            this.chkBoxFourBy.Enabled = false;
            // 
            // btnOutputTXTfiles
            // 
            this.btnOutputTXTfiles.Location = new System.Drawing.Point(596, 160);
            this.btnOutputTXTfiles.Name = "btnOutputTXTfiles";
            this.btnOutputTXTfiles.Size = new System.Drawing.Size(110, 30);
            this.btnOutputTXTfiles.TabIndex = 8;
            this.btnOutputTXTfiles.Text = "导出文本";
            this.btnOutputTXTfiles.UseVisualStyleBackColor = true;
            this.btnOutputTXTfiles.Click += new System.EventHandler(this.btnOutputTXTfiles_Click);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.rdButtonWQSGStyle2);
            this.panel14.Controls.Add(this.rdButtonMyStyle2);
            this.panel14.Location = new System.Drawing.Point(8, 6);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(300, 26);
            this.panel14.TabIndex = 0;
            // 
            // rdButtonMyStyle2
            // 
            this.rdButtonMyStyle2.Location = new System.Drawing.Point(4, 4);
            this.rdButtonMyStyle2.Name = "rdButtonMyStyle2";
            this.rdButtonMyStyle2.TabIndex = 0;
            this.rdButtonMyStyle2.Text = "本程序格式";
            this.rdButtonMyStyle2.AutoSize = true;
            this.rdButtonMyStyle2.UseVisualStyleBackColor = true;
            this.rdButtonMyStyle2.Checked = true;
            // 
            // rdButtonWQSGStyle2
            // 
            this.rdButtonWQSGStyle2.Location = new System.Drawing.Point(110, 4);
            this.rdButtonWQSGStyle2.Name = "rdButtonWQSGStyle2";
            this.rdButtonWQSGStyle2.TabIndex = 1;
            this.rdButtonWQSGStyle2.Text = "地址,长度,文本";
            this.rdButtonWQSGStyle2.AutoSize = true;
            this.rdButtonWQSGStyle2.UseVisualStyleBackColor = true;
            this.rdButtonWQSGStyle2.CheckedChanged += new System.EventHandler(this.rdButtonInputStyle_CheckedChanged);
            // 
            // chkBoxInputCheckLen
            // 
            this.chkBoxInputCheckLen.Location = new System.Drawing.Point(330, 10);
            this.chkBoxInputCheckLen.Name = "chkBoxInputCheckLen";
            this.chkBoxInputCheckLen.TabIndex = 1;
            this.chkBoxInputCheckLen.Text = "检查原文件长度";
            this.chkBoxInputCheckLen.AutoSize = true;
            this.chkBoxInputCheckLen.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 45);
            this.label6.Name = "label6";
            this.label6.Text = "文本较短时填充：";
            this.label6.AutoSize = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rdBtnPaddingByte2);
            this.panel4.Controls.Add(this.rdBtnPaddingByte1);
            this.panel4.Controls.Add(this.rdBtnPaddingByte0);
            this.panel4.Location = new System.Drawing.Point(120, 38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(360, 26);
            this.panel4.TabIndex = 2;
            // 
            // rdBtnPaddingByte0
            // 
            this.rdBtnPaddingByte0.Location = new System.Drawing.Point(4, 4);
            this.rdBtnPaddingByte0.Name = "rdBtnPaddingByte0";
            this.rdBtnPaddingByte0.TabIndex = 0;
            this.rdBtnPaddingByte0.Text = "不填充";
            this.rdBtnPaddingByte0.AutoSize = true;
            this.rdBtnPaddingByte0.UseVisualStyleBackColor = true;
            this.rdBtnPaddingByte0.Checked = true;
            // 
            // rdBtnPaddingByte1
            // 
            this.rdBtnPaddingByte1.Location = new System.Drawing.Point(100, 4);
            this.rdBtnPaddingByte1.Name = "rdBtnPaddingByte1";
            this.rdBtnPaddingByte1.TabIndex = 1;
            this.rdBtnPaddingByte1.Text = "半角空格";
            this.rdBtnPaddingByte1.AutoSize = true;
            this.rdBtnPaddingByte1.UseVisualStyleBackColor = true;
            // 
            // rdBtnPaddingByte2
            // 
            this.rdBtnPaddingByte2.Location = new System.Drawing.Point(210, 4);
            this.rdBtnPaddingByte2.Name = "rdBtnPaddingByte2";
            this.rdBtnPaddingByte2.TabIndex = 2;
            this.rdBtnPaddingByte2.Text = "全角空格";
            this.rdBtnPaddingByte2.AutoSize = true;
            this.rdBtnPaddingByte2.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 77);
            this.label17.Name = "label17";
            this.label17.Text = "文本过长时：";
            this.label17.AutoSize = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.rdBtnInputLongOperating1);
            this.panel5.Controls.Add(this.rdBtnInputLongOperating0);
            this.panel5.Location = new System.Drawing.Point(120, 70);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(360, 26);
            this.panel5.TabIndex = 3;
            // 
            // rdBtnInputLongOperating0
            // 
            this.rdBtnInputLongOperating0.Location = new System.Drawing.Point(4, 4);
            this.rdBtnInputLongOperating0.Name = "rdBtnInputLongOperating0";
            this.rdBtnInputLongOperating0.TabIndex = 0;
            this.rdBtnInputLongOperating0.Text = "不导入";
            this.rdBtnInputLongOperating0.AutoSize = true;
            this.rdBtnInputLongOperating0.UseVisualStyleBackColor = true;
            this.rdBtnInputLongOperating0.Checked = true;
            // 
            // rdBtnInputLongOperating1
            // 
            this.rdBtnInputLongOperating1.Location = new System.Drawing.Point(100, 4);
            this.rdBtnInputLongOperating1.Name = "rdBtnInputLongOperating1";
            this.rdBtnInputLongOperating1.TabIndex = 1;
            this.rdBtnInputLongOperating1.Text = "截断后导入";
            this.rdBtnInputLongOperating1.AutoSize = true;
            this.rdBtnInputLongOperating1.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 109);
            this.label16.Name = "label16";
            this.label16.Text = "码表中没有的字符：";
            this.label16.AutoSize = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdBtnInputNoCharToSpace);
            this.panel3.Controls.Add(this.rdBtnInputNoCharStop);
            this.panel3.Location = new System.Drawing.Point(120, 102);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(360, 26);
            this.panel3.TabIndex = 4;
            // 
            // rdBtnInputNoCharStop
            // 
            this.rdBtnInputNoCharStop.Location = new System.Drawing.Point(4, 4);
            this.rdBtnInputNoCharStop.Name = "rdBtnInputNoCharStop";
            this.rdBtnInputNoCharStop.TabIndex = 0;
            this.rdBtnInputNoCharStop.Text = "停止导入";
            this.rdBtnInputNoCharStop.AutoSize = true;
            this.rdBtnInputNoCharStop.UseVisualStyleBackColor = true;
            this.rdBtnInputNoCharStop.Checked = true;
            // 
            // rdBtnInputNoCharToSpace
            // 
            this.rdBtnInputNoCharToSpace.Location = new System.Drawing.Point(100, 4);
            this.rdBtnInputNoCharToSpace.Name = "rdBtnInputNoCharToSpace";
            this.rdBtnInputNoCharToSpace.TabIndex = 1;
            this.rdBtnInputNoCharToSpace.Text = "换成全角空格";
            this.rdBtnInputNoCharToSpace.AutoSize = true;
            this.rdBtnInputNoCharToSpace.UseVisualStyleBackColor = true;
            // 
            // btnInputTXTfiles
            // 
            this.btnInputTXTfiles.Location = new System.Drawing.Point(596, 160);
            this.btnInputTXTfiles.Name = "btnInputTXTfiles";
            this.btnInputTXTfiles.Size = new System.Drawing.Size(110, 30);
            this.btnInputTXTfiles.TabIndex = 5;
            this.btnInputTXTfiles.Text = "导入文本";
            this.btnInputTXTfiles.UseVisualStyleBackColor = true;
            this.btnInputTXTfiles.Click += new System.EventHandler(this.btnInputTXTfiles_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel7);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.chkBoxSearchSubFolder_Change);
            this.groupBox4.Controls.Add(this.cmbBoxExtensionName);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.btnChangeSourFolder);
            this.groupBox4.Controls.Add(this.txtBoxChangeSourFolder);
            this.groupBox4.Controls.Add(this.rdoBtnChangeSourFolder);
            this.groupBox4.Controls.Add(this.btnChangeSourFile);
            this.groupBox4.Controls.Add(this.txtBoxChangeSourFile);
            this.groupBox4.Controls.Add(this.rdoBtnChangeSourFile);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(722, 134);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.Text = "源文件";
            // 
            // rdoBtnChangeSourFile
            // 
            this.rdoBtnChangeSourFile.Location = new System.Drawing.Point(10, 21);
            this.rdoBtnChangeSourFile.Name = "rdoBtnChangeSourFile";
            this.rdoBtnChangeSourFile.TabIndex = 0;
            this.rdoBtnChangeSourFile.Text = "文件";
            this.rdoBtnChangeSourFile.AutoSize = true;
            this.rdoBtnChangeSourFile.UseVisualStyleBackColor = true;
            this.rdoBtnChangeSourFile.Checked = true;
            // 
            // txtBoxChangeSourFile
            // 
            this.txtBoxChangeSourFile.Location = new System.Drawing.Point(90, 19);
            this.txtBoxChangeSourFile.Name = "txtBoxChangeSourFile";
            this.txtBoxChangeSourFile.Size = new System.Drawing.Size(520, 21);
            this.txtBoxChangeSourFile.TabIndex = 1;
            // 
            // btnChangeSourFile
            // 
            this.btnChangeSourFile.Location = new System.Drawing.Point(620, 17);
            this.btnChangeSourFile.Name = "btnChangeSourFile";
            this.btnChangeSourFile.Size = new System.Drawing.Size(90, 24);
            this.btnChangeSourFile.TabIndex = 2;
            this.btnChangeSourFile.Text = "选择文件…";
            this.btnChangeSourFile.UseVisualStyleBackColor = true;
            this.btnChangeSourFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // rdoBtnChangeSourFolder
            // 
            this.rdoBtnChangeSourFolder.Location = new System.Drawing.Point(10, 49);
            this.rdoBtnChangeSourFolder.Name = "rdoBtnChangeSourFolder";
            this.rdoBtnChangeSourFolder.TabIndex = 3;
            this.rdoBtnChangeSourFolder.Text = "文件夹";
            this.rdoBtnChangeSourFolder.AutoSize = true;
            this.rdoBtnChangeSourFolder.UseVisualStyleBackColor = true;
            // 
            // txtBoxChangeSourFolder
            // 
            this.txtBoxChangeSourFolder.Location = new System.Drawing.Point(90, 47);
            this.txtBoxChangeSourFolder.Name = "txtBoxChangeSourFolder";
            this.txtBoxChangeSourFolder.Size = new System.Drawing.Size(520, 21);
            this.txtBoxChangeSourFolder.TabIndex = 4;
            // 
            // btnChangeSourFolder
            // 
            this.btnChangeSourFolder.Location = new System.Drawing.Point(620, 45);
            this.btnChangeSourFolder.Name = "btnChangeSourFolder";
            this.btnChangeSourFolder.Size = new System.Drawing.Size(90, 24);
            this.btnChangeSourFolder.TabIndex = 5;
            this.btnChangeSourFolder.Text = "选择文件夹…";
            this.btnChangeSourFolder.UseVisualStyleBackColor = true;
            this.btnChangeSourFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 78);
            this.label11.Name = "label11";
            this.label11.Text = "扩展名：";
            this.label11.AutoSize = true;
            // 
            // cmbBoxExtensionName
            // 
            this.cmbBoxExtensionName.Location = new System.Drawing.Point(90, 75);
            this.cmbBoxExtensionName.Name = "cmbBoxExtensionName";
            this.cmbBoxExtensionName.Size = new System.Drawing.Size(90, 20);
            this.cmbBoxExtensionName.TabIndex = 6;
            this.cmbBoxExtensionName.FormattingEnabled = true;
            this.cmbBoxExtensionName.Text = "txt";
            this.cmbBoxExtensionName.Items.AddRange(new object[] {
            "txt"});
            // 
            // chkBoxSearchSubFolder_Change
            // 
            this.chkBoxSearchSubFolder_Change.Location = new System.Drawing.Point(200, 77);
            this.chkBoxSearchSubFolder_Change.Name = "chkBoxSearchSubFolder_Change";
            this.chkBoxSearchSubFolder_Change.TabIndex = 7;
            this.chkBoxSearchSubFolder_Change.Text = "搜索子文件夹";
            this.chkBoxSearchSubFolder_Change.AutoSize = true;
            this.chkBoxSearchSubFolder_Change.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 107);
            this.label12.Name = "label12";
            this.label12.Text = "源编码：";
            this.label12.AutoSize = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.rdoBtnChangerS_BIG5);
            this.panel7.Controls.Add(this.rdoBtnChangerS_SJIS);
            this.panel7.Controls.Add(this.rdoBtnChangerS_GBK);
            this.panel7.Controls.Add(this.rdoBtnChangerS_UTF8);
            this.panel7.Controls.Add(this.rdoBtnChangerS_Uni);
            this.panel7.Location = new System.Drawing.Point(90, 100);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(460, 26);
            this.panel7.TabIndex = 8;
            // 
            // rdoBtnChangerS_Uni
            // 
            this.rdoBtnChangerS_Uni.Location = new System.Drawing.Point(4, 4);
            this.rdoBtnChangerS_Uni.Name = "rdoBtnChangerS_Uni";
            this.rdoBtnChangerS_Uni.TabIndex = 0;
            this.rdoBtnChangerS_Uni.Text = "Unicode";
            this.rdoBtnChangerS_Uni.AutoSize = true;
            this.rdoBtnChangerS_Uni.UseVisualStyleBackColor = true;
            this.rdoBtnChangerS_Uni.Checked = true;
            // 
            // rdoBtnChangerS_UTF8
            // 
            this.rdoBtnChangerS_UTF8.Location = new System.Drawing.Point(94, 4);
            this.rdoBtnChangerS_UTF8.Name = "rdoBtnChangerS_UTF8";
            this.rdoBtnChangerS_UTF8.TabIndex = 1;
            this.rdoBtnChangerS_UTF8.Text = "UTF-8";
            this.rdoBtnChangerS_UTF8.AutoSize = true;
            this.rdoBtnChangerS_UTF8.UseVisualStyleBackColor = true;
            // 
            // rdoBtnChangerS_GBK
            // 
            this.rdoBtnChangerS_GBK.Location = new System.Drawing.Point(184, 4);
            this.rdoBtnChangerS_GBK.Name = "rdoBtnChangerS_GBK";
            this.rdoBtnChangerS_GBK.TabIndex = 2;
            this.rdoBtnChangerS_GBK.Text = "GBK";
            this.rdoBtnChangerS_GBK.AutoSize = true;
            this.rdoBtnChangerS_GBK.UseVisualStyleBackColor = true;
            // 
            // rdoBtnChangerS_SJIS
            // 
            this.rdoBtnChangerS_SJIS.Location = new System.Drawing.Point(274, 4);
            this.rdoBtnChangerS_SJIS.Name = "rdoBtnChangerS_SJIS";
            this.rdoBtnChangerS_SJIS.TabIndex = 3;
            this.rdoBtnChangerS_SJIS.Text = "Shift-JIS";
            this.rdoBtnChangerS_SJIS.AutoSize = true;
            this.rdoBtnChangerS_SJIS.UseVisualStyleBackColor = true;
            // 
            // rdoBtnChangerS_BIG5
            // 
            this.rdoBtnChangerS_BIG5.Location = new System.Drawing.Point(364, 4);
            this.rdoBtnChangerS_BIG5.Name = "rdoBtnChangerS_BIG5";
            this.rdoBtnChangerS_BIG5.TabIndex = 4;
            this.rdoBtnChangerS_BIG5.Text = "Big5";
            this.rdoBtnChangerS_BIG5.AutoSize = true;
            this.rdoBtnChangerS_BIG5.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.panel8);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.btnChangeDestFolder);
            this.groupBox5.Controls.Add(this.txtBoxChangeDestFolder);
            this.groupBox5.Controls.Add(this.rdoBtnChangeDestFolder);
            this.groupBox5.Controls.Add(this.btnChangeDestFile);
            this.groupBox5.Controls.Add(this.txtBoxChangeDestFile);
            this.groupBox5.Controls.Add(this.rdoBtnChangeDestFile);
            this.groupBox5.Controls.Add(this.rdoBtnChangeDestIsSour);
            this.groupBox5.Location = new System.Drawing.Point(6, 144);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(722, 134);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.Text = "目标文件";
            // 
            // rdoBtnChangeDestIsSour
            // 
            this.rdoBtnChangeDestIsSour.Location = new System.Drawing.Point(10, 21);
            this.rdoBtnChangeDestIsSour.Name = "rdoBtnChangeDestIsSour";
            this.rdoBtnChangeDestIsSour.TabIndex = 0;
            this.rdoBtnChangeDestIsSour.Text = "写回源文件";
            this.rdoBtnChangeDestIsSour.AutoSize = true;
            this.rdoBtnChangeDestIsSour.UseVisualStyleBackColor = true;
            this.rdoBtnChangeDestIsSour.Checked = true;
            // 
            // rdoBtnChangeDestFile
            // 
            this.rdoBtnChangeDestFile.Location = new System.Drawing.Point(10, 49);
            this.rdoBtnChangeDestFile.Name = "rdoBtnChangeDestFile";
            this.rdoBtnChangeDestFile.TabIndex = 1;
            this.rdoBtnChangeDestFile.Text = "文件";
            this.rdoBtnChangeDestFile.AutoSize = true;
            this.rdoBtnChangeDestFile.UseVisualStyleBackColor = true;
            // 
            // txtBoxChangeDestFile
            // 
            this.txtBoxChangeDestFile.Location = new System.Drawing.Point(90, 47);
            this.txtBoxChangeDestFile.Name = "txtBoxChangeDestFile";
            this.txtBoxChangeDestFile.Size = new System.Drawing.Size(520, 21);
            this.txtBoxChangeDestFile.TabIndex = 2;
            // 
            // btnChangeDestFile
            // 
            this.btnChangeDestFile.Location = new System.Drawing.Point(620, 45);
            this.btnChangeDestFile.Name = "btnChangeDestFile";
            this.btnChangeDestFile.Size = new System.Drawing.Size(90, 24);
            this.btnChangeDestFile.TabIndex = 3;
            this.btnChangeDestFile.Text = "选择文件…";
            this.btnChangeDestFile.UseVisualStyleBackColor = true;
            this.btnChangeDestFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            // 
            // rdoBtnChangeDestFolder
            // 
            this.rdoBtnChangeDestFolder.Location = new System.Drawing.Point(10, 77);
            this.rdoBtnChangeDestFolder.Name = "rdoBtnChangeDestFolder";
            this.rdoBtnChangeDestFolder.TabIndex = 4;
            this.rdoBtnChangeDestFolder.Text = "文件夹";
            this.rdoBtnChangeDestFolder.AutoSize = true;
            this.rdoBtnChangeDestFolder.UseVisualStyleBackColor = true;
            // 
            // txtBoxChangeDestFolder
            // 
            this.txtBoxChangeDestFolder.Location = new System.Drawing.Point(90, 75);
            this.txtBoxChangeDestFolder.Name = "txtBoxChangeDestFolder";
            this.txtBoxChangeDestFolder.Size = new System.Drawing.Size(520, 21);
            this.txtBoxChangeDestFolder.TabIndex = 5;
            // 
            // btnChangeDestFolder
            // 
            this.btnChangeDestFolder.Location = new System.Drawing.Point(620, 73);
            this.btnChangeDestFolder.Name = "btnChangeDestFolder";
            this.btnChangeDestFolder.Size = new System.Drawing.Size(90, 24);
            this.btnChangeDestFolder.TabIndex = 6;
            this.btnChangeDestFolder.Text = "选择文件夹…";
            this.btnChangeDestFolder.UseVisualStyleBackColor = true;
            this.btnChangeDestFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 107);
            this.label13.Name = "label13";
            this.label13.Text = "目标编码：";
            this.label13.AutoSize = true;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.rdoBtnChangerD_BIG5);
            this.panel8.Controls.Add(this.rdoBtnChangerD_SJIS);
            this.panel8.Controls.Add(this.rdoBtnChangerD_GBK);
            this.panel8.Controls.Add(this.rdoBtnChangerD_UTF8);
            this.panel8.Controls.Add(this.rdoBtnChangerD_Uni);
            this.panel8.Location = new System.Drawing.Point(90, 100);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(460, 26);
            this.panel8.TabIndex = 7;
            // 
            // rdoBtnChangerD_Uni
            // 
            this.rdoBtnChangerD_Uni.Location = new System.Drawing.Point(4, 4);
            this.rdoBtnChangerD_Uni.Name = "rdoBtnChangerD_Uni";
            this.rdoBtnChangerD_Uni.TabIndex = 0;
            this.rdoBtnChangerD_Uni.Text = "Unicode";
            this.rdoBtnChangerD_Uni.AutoSize = true;
            this.rdoBtnChangerD_Uni.UseVisualStyleBackColor = true;
            // 
            // rdoBtnChangerD_UTF8
            // 
            this.rdoBtnChangerD_UTF8.Location = new System.Drawing.Point(94, 4);
            this.rdoBtnChangerD_UTF8.Name = "rdoBtnChangerD_UTF8";
            this.rdoBtnChangerD_UTF8.TabIndex = 1;
            this.rdoBtnChangerD_UTF8.Text = "UTF-8";
            this.rdoBtnChangerD_UTF8.AutoSize = true;
            this.rdoBtnChangerD_UTF8.UseVisualStyleBackColor = true;
            // 
            // rdoBtnChangerD_GBK
            // 
            this.rdoBtnChangerD_GBK.Location = new System.Drawing.Point(184, 4);
            this.rdoBtnChangerD_GBK.Name = "rdoBtnChangerD_GBK";
            this.rdoBtnChangerD_GBK.TabIndex = 2;
            this.rdoBtnChangerD_GBK.Text = "GBK";
            this.rdoBtnChangerD_GBK.AutoSize = true;
            this.rdoBtnChangerD_GBK.UseVisualStyleBackColor = true;
            this.rdoBtnChangerD_GBK.Checked = true;
            // 
            // rdoBtnChangerD_SJIS
            // 
            this.rdoBtnChangerD_SJIS.Location = new System.Drawing.Point(274, 4);
            this.rdoBtnChangerD_SJIS.Name = "rdoBtnChangerD_SJIS";
            this.rdoBtnChangerD_SJIS.TabIndex = 3;
            this.rdoBtnChangerD_SJIS.Text = "Shift-JIS";
            this.rdoBtnChangerD_SJIS.AutoSize = true;
            this.rdoBtnChangerD_SJIS.UseVisualStyleBackColor = true;
            // 
            // rdoBtnChangerD_BIG5
            // 
            this.rdoBtnChangerD_BIG5.Location = new System.Drawing.Point(364, 4);
            this.rdoBtnChangerD_BIG5.Name = "rdoBtnChangerD_BIG5";
            this.rdoBtnChangerD_BIG5.TabIndex = 4;
            this.rdoBtnChangerD_BIG5.Text = "Big5";
            this.rdoBtnChangerD_BIG5.AutoSize = true;
            this.rdoBtnChangerD_BIG5.UseVisualStyleBackColor = true;
            // 
            // btnFileCodeChange
            // 
            this.btnFileCodeChange.Location = new System.Drawing.Point(596, 284);
            this.btnFileCodeChange.Name = "btnFileCodeChange";
            this.btnFileCodeChange.Size = new System.Drawing.Size(132, 30);
            this.btnFileCodeChange.TabIndex = 2;
            this.btnFileCodeChange.Text = "转换编码";
            this.btnFileCodeChange.UseVisualStyleBackColor = true;
            this.btnFileCodeChange.Click += new System.EventHandler(this.btnFileCodeChangeGo_Click);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(12, 333);
            this.label26.Name = "label26";
            this.label26.Text = "源格式：";
            this.label26.AutoSize = true;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.rdButtonWQSGStyle4);
            this.panel16.Controls.Add(this.rdButtonMyStyle4);
            this.panel16.Location = new System.Drawing.Point(90, 326);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(300, 26);
            this.panel16.TabIndex = 3;
            // 
            // rdButtonMyStyle4
            // 
            this.rdButtonMyStyle4.Location = new System.Drawing.Point(4, 4);
            this.rdButtonMyStyle4.Name = "rdButtonMyStyle4";
            this.rdButtonMyStyle4.TabIndex = 0;
            this.rdButtonMyStyle4.Text = "本程序格式";
            this.rdButtonMyStyle4.AutoSize = true;
            this.rdButtonMyStyle4.UseVisualStyleBackColor = true;
            this.rdButtonMyStyle4.Checked = true;
            this.rdButtonMyStyle4.CheckedChanged += new System.EventHandler(this.rdButtonMyStyle4_CheckedChanged);
            // 
            // rdButtonWQSGStyle4
            // 
            this.rdButtonWQSGStyle4.Location = new System.Drawing.Point(110, 4);
            this.rdButtonWQSGStyle4.Name = "rdButtonWQSGStyle4";
            this.rdButtonWQSGStyle4.TabIndex = 1;
            this.rdButtonWQSGStyle4.Text = "地址,长度,文本";
            this.rdButtonWQSGStyle4.AutoSize = true;
            this.rdButtonWQSGStyle4.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(12, 365);
            this.label27.Name = "label27";
            this.label27.Text = "目标格式：";
            this.label27.AutoSize = true;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.rdButtonWQSGStyle5);
            this.panel17.Controls.Add(this.rdButtonMyStyle5);
            this.panel17.Location = new System.Drawing.Point(90, 358);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(300, 26);
            this.panel17.TabIndex = 4;
            // 
            // rdButtonMyStyle5
            // 
            this.rdButtonMyStyle5.Location = new System.Drawing.Point(4, 4);
            this.rdButtonMyStyle5.Name = "rdButtonMyStyle5";
            this.rdButtonMyStyle5.TabIndex = 0;
            this.rdButtonMyStyle5.Text = "本程序格式";
            this.rdButtonMyStyle5.AutoSize = true;
            this.rdButtonMyStyle5.UseVisualStyleBackColor = true;
            this.rdButtonMyStyle5.CheckedChanged += new System.EventHandler(this.rdButtonMyStyle5_CheckedChanged);
            // 
            // rdButtonWQSGStyle5
            // 
            this.rdButtonWQSGStyle5.Location = new System.Drawing.Point(110, 4);
            this.rdButtonWQSGStyle5.Name = "rdButtonWQSGStyle5";
            this.rdButtonWQSGStyle5.TabIndex = 1;
            this.rdButtonWQSGStyle5.Text = "地址,长度,文本";
            this.rdButtonWQSGStyle5.AutoSize = true;
            this.rdButtonWQSGStyle5.UseVisualStyleBackColor = true;
            this.rdButtonWQSGStyle5.Checked = true;
            // 
            // btnFileFormatChange
            // 
            this.btnFileFormatChange.Location = new System.Drawing.Point(596, 354);
            this.btnFileFormatChange.Name = "btnFileFormatChange";
            this.btnFileFormatChange.Size = new System.Drawing.Size(132, 30);
            this.btnFileFormatChange.TabIndex = 5;
            this.btnFileFormatChange.Text = "转换格式";
            this.btnFileFormatChange.UseVisualStyleBackColor = true;
            this.btnFileFormatChange.Click += new System.EventHandler(this.btnFileFormatChange_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.listBoxNewDict);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.btnMakeCodeDict);
            this.groupBox7.Controls.Add(this.chkBoxABtoBA);
            this.groupBox7.Controls.Add(this.numUDnCustomCodeFirst);
            this.groupBox7.Controls.Add(this.label25);
            this.groupBox7.Controls.Add(this.panel10);
            this.groupBox7.Controls.Add(this.bttnReadSearchResult);
            this.groupBox7.Controls.Add(this.bttnSaveSearchResult);
            this.groupBox7.Controls.Add(this.numUDnFontSize);
            this.groupBox7.Controls.Add(this.label24);
            this.groupBox7.Controls.Add(this.cmbBoxSystemFonts);
            this.groupBox7.Controls.Add(this.label23);
            this.groupBox7.Controls.Add(this.txtBoxNewChars);
            this.groupBox7.Controls.Add(this.btnSearchAllChars);
            this.groupBox7.Controls.Add(this.cmbBoxSortType);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Controls.Add(this.chkBoxSearchNoChar);
            this.groupBox7.Controls.Add(this.chkBoxIgnoreCtrlCode);
            this.groupBox7.Controls.Add(this.panel9);
            this.groupBox7.Controls.Add(this.panel15);
            this.groupBox7.Controls.Add(this.txtBoxTransTxtFName);
            this.groupBox7.Controls.Add(this.label19);
            this.groupBox7.Controls.Add(this.panel12);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(722, 438);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.Text = "统计译文字符，生成新码表";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.rdBttnTransTxtFolder);
            this.panel12.Controls.Add(this.rdBttnTransTxtFile);
            this.panel12.Location = new System.Drawing.Point(8, 16);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(150, 26);
            this.panel12.TabIndex = 0;
            // 
            // rdBttnTransTxtFile
            // 
            this.rdBttnTransTxtFile.Location = new System.Drawing.Point(4, 4);
            this.rdBttnTransTxtFile.Name = "rdBttnTransTxtFile";
            this.rdBttnTransTxtFile.TabIndex = 0;
            this.rdBttnTransTxtFile.Text = "文件";
            this.rdBttnTransTxtFile.AutoSize = true;
            this.rdBttnTransTxtFile.UseVisualStyleBackColor = true;
            this.rdBttnTransTxtFile.Checked = true;
            this.rdBttnTransTxtFile.Click += new System.EventHandler(this.rdBttnTransTxtFolder_or_file_Click);
            // 
            // rdBttnTransTxtFolder
            // 
            this.rdBttnTransTxtFolder.Location = new System.Drawing.Point(70, 4);
            this.rdBttnTransTxtFolder.Name = "rdBttnTransTxtFolder";
            this.rdBttnTransTxtFolder.TabIndex = 1;
            this.rdBttnTransTxtFolder.Text = "文件夹";
            this.rdBttnTransTxtFolder.AutoSize = true;
            this.rdBttnTransTxtFolder.UseVisualStyleBackColor = true;
            this.rdBttnTransTxtFolder.Click += new System.EventHandler(this.rdBttnTransTxtFolder_or_file_Click);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(166, 23);
            this.label19.Name = "label19";
            this.label19.Text = "译文：";
            this.label19.AutoSize = true;
            // 
            // txtBoxTransTxtFName
            // 
            this.txtBoxTransTxtFName.Location = new System.Drawing.Point(210, 19);
            this.txtBoxTransTxtFName.Name = "txtBoxTransTxtFName";
            this.txtBoxTransTxtFName.Size = new System.Drawing.Size(500, 21);
            this.txtBoxTransTxtFName.TabIndex = 1;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.rdButtonWQSGStyle3);
            this.panel15.Controls.Add(this.rdButtonMyStyle3);
            this.panel15.Location = new System.Drawing.Point(8, 46);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(260, 26);
            this.panel15.TabIndex = 2;
            // 
            // rdButtonMyStyle3
            // 
            this.rdButtonMyStyle3.Location = new System.Drawing.Point(4, 4);
            this.rdButtonMyStyle3.Name = "rdButtonMyStyle3";
            this.rdButtonMyStyle3.TabIndex = 0;
            this.rdButtonMyStyle3.Text = "本程序格式";
            this.rdButtonMyStyle3.AutoSize = true;
            this.rdButtonMyStyle3.UseVisualStyleBackColor = true;
            this.rdButtonMyStyle3.Checked = true;
            this.rdButtonMyStyle3.CheckedChanged += new System.EventHandler(this.rdButtonMBStyle_CheckedChanged);
            // 
            // rdButtonWQSGStyle3
            // 
            this.rdButtonWQSGStyle3.Location = new System.Drawing.Point(110, 4);
            this.rdButtonWQSGStyle3.Name = "rdButtonWQSGStyle3";
            this.rdButtonWQSGStyle3.TabIndex = 1;
            this.rdButtonWQSGStyle3.Text = "地址,长度,文本";
            this.rdButtonWQSGStyle3.AutoSize = true;
            this.rdButtonWQSGStyle3.UseVisualStyleBackColor = true;
            this.rdButtonWQSGStyle3.CheckedChanged += new System.EventHandler(this.rdButtonMBStyle_CheckedChanged);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.rdBtnMake_Sour);
            this.panel9.Controls.Add(this.rdBtnMake_CN);
            this.panel9.Location = new System.Drawing.Point(276, 46);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(180, 26);
            this.panel9.TabIndex = 3;
            // 
            // rdBtnMake_CN
            // 
            this.rdBtnMake_CN.Location = new System.Drawing.Point(4, 4);
            this.rdBtnMake_CN.Name = "rdBtnMake_CN";
            this.rdBtnMake_CN.TabIndex = 0;
            this.rdBtnMake_CN.Text = "统计译文";
            this.rdBtnMake_CN.AutoSize = true;
            this.rdBtnMake_CN.UseVisualStyleBackColor = true;
            this.rdBtnMake_CN.Checked = true;
            // 
            // rdBtnMake_Sour
            // 
            this.rdBtnMake_Sour.Location = new System.Drawing.Point(90, 4);
            this.rdBtnMake_Sour.Name = "rdBtnMake_Sour";
            this.rdBtnMake_Sour.TabIndex = 1;
            this.rdBtnMake_Sour.Text = "统计原文";
            this.rdBtnMake_Sour.AutoSize = true;
            this.rdBtnMake_Sour.UseVisualStyleBackColor = true;
            // 
            // chkBoxIgnoreCtrlCode
            // 
            this.chkBoxIgnoreCtrlCode.Location = new System.Drawing.Point(12, 80);
            this.chkBoxIgnoreCtrlCode.Name = "chkBoxIgnoreCtrlCode";
            this.chkBoxIgnoreCtrlCode.TabIndex = 4;
            this.chkBoxIgnoreCtrlCode.Text = "忽略控制码";
            this.chkBoxIgnoreCtrlCode.AutoSize = true;
            this.chkBoxIgnoreCtrlCode.UseVisualStyleBackColor = true;
            this.chkBoxIgnoreCtrlCode.Checked = true;
            // 
            // chkBoxSearchNoChar
            // 
            this.chkBoxSearchNoChar.Location = new System.Drawing.Point(120, 80);
            this.chkBoxSearchNoChar.Name = "chkBoxSearchNoChar";
            this.chkBoxSearchNoChar.TabIndex = 5;
            this.chkBoxSearchNoChar.Text = "只统计码表中没有的字符";
            this.chkBoxSearchNoChar.AutoSize = true;
            this.chkBoxSearchNoChar.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(320, 81);
            this.label20.Name = "label20";
            this.label20.Text = "排序：";
            this.label20.AutoSize = true;
            // 
            // cmbBoxSortType
            // 
            this.cmbBoxSortType.Location = new System.Drawing.Point(364, 77);
            this.cmbBoxSortType.Name = "cmbBoxSortType";
            this.cmbBoxSortType.Size = new System.Drawing.Size(200, 20);
            this.cmbBoxSortType.TabIndex = 6;
            this.cmbBoxSortType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxSortType.FormattingEnabled = true;
            this.cmbBoxSortType.Items.AddRange(new object[] {
            "不排序",
            "按出现次数",
            "Shift-JIS 编码",
            "UTF-16LE（Unicode）编码",
            "UTF-8 编码",
            "GB2312/GBK 编码"});
            this.cmbBoxSortType.SelectedIndexChanged += new System.EventHandler(this.cmbBoxSortType_SelectedIndexChanged);
            // 
            // btnSearchAllChars
            // 
            this.btnSearchAllChars.Location = new System.Drawing.Point(600, 74);
            this.btnSearchAllChars.Name = "btnSearchAllChars";
            this.btnSearchAllChars.Size = new System.Drawing.Size(110, 26);
            this.btnSearchAllChars.TabIndex = 7;
            this.btnSearchAllChars.Text = "统计字符";
            this.btnSearchAllChars.UseVisualStyleBackColor = true;
            this.btnSearchAllChars.Click += new System.EventHandler(this.btnSearchAllChars_Click);
            // 
            // txtBoxNewChars
            // 
            this.txtBoxNewChars.Location = new System.Drawing.Point(10, 108);
            this.txtBoxNewChars.Name = "txtBoxNewChars";
            this.txtBoxNewChars.Size = new System.Drawing.Size(460, 200);
            this.txtBoxNewChars.TabIndex = 8;
            this.txtBoxNewChars.Multiline = true;
            this.txtBoxNewChars.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 320);
            this.label23.Name = "label23";
            this.label23.Text = "字体：";
            this.label23.AutoSize = true;
            // 
            // cmbBoxSystemFonts
            // 
            this.cmbBoxSystemFonts.Location = new System.Drawing.Point(50, 316);
            this.cmbBoxSystemFonts.Name = "cmbBoxSystemFonts";
            this.cmbBoxSystemFonts.Size = new System.Drawing.Size(200, 20);
            this.cmbBoxSystemFonts.TabIndex = 9;
            this.cmbBoxSystemFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxSystemFonts.FormattingEnabled = true;
            this.cmbBoxSystemFonts.SelectedIndexChanged += new System.EventHandler(this.cmbBoxSystemFonts_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(262, 320);
            this.label24.Name = "label24";
            this.label24.Text = "字号：";
            this.label24.AutoSize = true;
            // 
            // numUDnFontSize
            // 
            this.numUDnFontSize.Location = new System.Drawing.Point(302, 316);
            this.numUDnFontSize.Name = "numUDnFontSize";
            this.numUDnFontSize.Size = new System.Drawing.Size(60, 21);
            this.numUDnFontSize.TabIndex = 10;
            this.numUDnFontSize.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.numUDnFontSize.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.numUDnFontSize.Value = new decimal(new int[] { 12, 0, 0, 0 });
            // 
            // bttnSaveSearchResult
            // 
            this.bttnSaveSearchResult.Location = new System.Drawing.Point(374, 314);
            this.bttnSaveSearchResult.Name = "bttnSaveSearchResult";
            this.bttnSaveSearchResult.Size = new System.Drawing.Size(96, 26);
            this.bttnSaveSearchResult.TabIndex = 11;
            this.bttnSaveSearchResult.Text = "保存字符列表";
            this.bttnSaveSearchResult.UseVisualStyleBackColor = true;
            this.bttnSaveSearchResult.Click += new System.EventHandler(this.bttnSaveSearchResult_Click);
            // 
            // bttnReadSearchResult
            // 
            this.bttnReadSearchResult.Location = new System.Drawing.Point(374, 344);
            this.bttnReadSearchResult.Name = "bttnReadSearchResult";
            this.bttnReadSearchResult.Size = new System.Drawing.Size(96, 26);
            this.bttnReadSearchResult.TabIndex = 12;
            this.bttnReadSearchResult.Text = "读取字符列表";
            this.bttnReadSearchResult.UseVisualStyleBackColor = true;
            this.bttnReadSearchResult.Click += new System.EventHandler(this.bttnReadSearchResult_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.rdBtnCompareTBLCode);
            this.panel10.Controls.Add(this.rdBtnCustomCode);
            this.panel10.Controls.Add(this.rdBtnStandarCode);
            this.panel10.Location = new System.Drawing.Point(8, 346);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(350, 26);
            this.panel10.TabIndex = 13;
            // 
            // rdBtnStandarCode
            // 
            this.rdBtnStandarCode.Location = new System.Drawing.Point(4, 4);
            this.rdBtnStandarCode.Name = "rdBtnStandarCode";
            this.rdBtnStandarCode.TabIndex = 0;
            this.rdBtnStandarCode.Text = "标准编码";
            this.rdBtnStandarCode.AutoSize = true;
            this.rdBtnStandarCode.UseVisualStyleBackColor = true;
            this.rdBtnStandarCode.Enabled = false;
            // 
            // rdBtnCustomCode
            // 
            this.rdBtnCustomCode.Location = new System.Drawing.Point(90, 4);
            this.rdBtnCustomCode.Name = "rdBtnCustomCode";
            this.rdBtnCustomCode.TabIndex = 1;
            this.rdBtnCustomCode.Text = "自定义编码";
            this.rdBtnCustomCode.AutoSize = true;
            this.rdBtnCustomCode.UseVisualStyleBackColor = true;
            this.rdBtnCustomCode.Checked = true;
            // 
            // rdBtnCompareTBLCode
            // 
            this.rdBtnCompareTBLCode.Location = new System.Drawing.Point(190, 4);
            this.rdBtnCompareTBLCode.Name = "rdBtnCompareTBLCode";
            this.rdBtnCompareTBLCode.TabIndex = 2;
            this.rdBtnCompareTBLCode.Text = "沿用当前码表编码";
            this.rdBtnCompareTBLCode.AutoSize = true;
            this.rdBtnCompareTBLCode.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 382);
            this.label25.Name = "label25";
            this.label25.Text = "自定义首编码：";
            this.label25.AutoSize = true;
            // 
            // numUDnCustomCodeFirst
            // 
            this.numUDnCustomCodeFirst.Location = new System.Drawing.Point(104, 378);
            this.numUDnCustomCodeFirst.Name = "numUDnCustomCodeFirst";
            this.numUDnCustomCodeFirst.Size = new System.Drawing.Size(90, 21);
            this.numUDnCustomCodeFirst.TabIndex = 14;
            this.numUDnCustomCodeFirst.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numUDnCustomCodeFirst.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numUDnCustomCodeFirst.Value = new decimal(new int[] { 8140, 0, 0, 0 });
            // 
            // chkBoxABtoBA
            // 
            this.chkBoxABtoBA.Location = new System.Drawing.Point(206, 380);
            this.chkBoxABtoBA.Name = "chkBoxABtoBA";
            this.chkBoxABtoBA.TabIndex = 15;
            this.chkBoxABtoBA.Text = "字节交换（AB→BA）";
            this.chkBoxABtoBA.AutoSize = true;
            this.chkBoxABtoBA.UseVisualStyleBackColor = true;
            this.chkBoxABtoBA.Enabled = false;
            // 
            // btnMakeCodeDict
            // 
            this.btnMakeCodeDict.Location = new System.Drawing.Point(374, 376);
            this.btnMakeCodeDict.Name = "btnMakeCodeDict";
            this.btnMakeCodeDict.Size = new System.Drawing.Size(96, 26);
            this.btnMakeCodeDict.TabIndex = 16;
            this.btnMakeCodeDict.Text = "生成码表";
            this.btnMakeCodeDict.UseVisualStyleBackColor = true;
            this.btnMakeCodeDict.Click += new System.EventHandler(this.btnMakeCodeDict_Click);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(482, 112);
            this.label14.Name = "label14";
            this.label14.Text = "新码表：";
            this.label14.AutoSize = true;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(530, 112);
            this.label15.Name = "label15";
            this.label15.Text = "（编码=字符）";
            this.label15.AutoSize = true;
            // 
            // listBoxNewDict
            // 
            this.listBoxNewDict.Location = new System.Drawing.Point(484, 130);
            this.listBoxNewDict.Name = "listBoxNewDict";
            this.listBoxNewDict.Size = new System.Drawing.Size(226, 292);
            this.listBoxNewDict.TabIndex = 17;
            this.listBoxNewDict.FormattingEnabled = true;
            this.listBoxNewDict.ItemHeight = 12;
            // the value above is set before the handler is attached
            this.numUDnFontSize.ValueChanged += new System.EventHandler(this.numUDnFontSize_ValueChanged);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 566);
            this.Controls.Add(this.labelTipsInfo);
            this.Controls.Add(this.tabControlTransPanel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "汉化导入导出工具";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numcUpDnstrLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numcUpDnChnLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDnFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDnCustomCodeFirst)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControlTransPanel.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabControlTextHandle.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
