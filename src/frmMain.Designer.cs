namespace ZalriLor
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.mnMainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineHelpF1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mntReportBug = new System.Windows.Forms.ToolStripMenuItem();
            this.mntFeedback = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mntAboutAuthor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mntAboutProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtOriginalFile = new System.Windows.Forms.TextBox();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.grpStep2 = new System.Windows.Forms.GroupBox();
            this.txtFileSize = new System.Windows.Forms.TextBox();
            this.txtNoRecords = new System.Windows.Forms.TextBox();
            this.chkFileSize = new System.Windows.Forms.CheckBox();
            this.chkNoRecords = new System.Windows.Forms.CheckBox();
            this.btnSplitFile = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.grpStep3 = new System.Windows.Forms.GroupBox();
            this.btnExportToFolder = new System.Windows.Forms.Button();
            this.txtExportFolder = new System.Windows.Forms.TextBox();
            this.chkExportToFolder = new System.Windows.Forms.CheckBox();
            this.chkExportToOriginalDirectory = new System.Windows.Forms.CheckBox();
            this.grpStep1 = new System.Windows.Forms.GroupBox();
            this.lblEncoding = new System.Windows.Forms.Label();
            this.cmbEncodings = new System.Windows.Forms.ComboBox();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.dlgExportFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.picTelvatorSQLTools = new System.Windows.Forms.PictureBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.mnMainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpStep2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.grpStep3.SuspendLayout();
            this.grpStep1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTelvatorSQLTools)).BeginInit();
            this.SuspendLayout();
            // 
            // mnMainMenu
            // 
            this.mnMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mnMainMenu.Location = new System.Drawing.Point(0, 0);
            this.mnMainMenu.Name = "mnMainMenu";
            this.mnMainMenu.Size = new System.Drawing.Size(473, 24);
            this.mnMainMenu.TabIndex = 0;
            this.mnMainMenu.Text = "mnMainMenu";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onlineHelpF1ToolStripMenuItem,
            this.toolStripSeparator1,
            this.mntReportBug,
            this.mntFeedback,
            this.toolStripSeparator2,
            this.mntAboutAuthor,
            this.toolStripSeparator3,
            this.mntAboutProgram});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // onlineHelpF1ToolStripMenuItem
            // 
            this.onlineHelpF1ToolStripMenuItem.Name = "onlineHelpF1ToolStripMenuItem";
            this.onlineHelpF1ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.onlineHelpF1ToolStripMenuItem.Text = "&Online Help                  F1";
            this.onlineHelpF1ToolStripMenuItem.Click += new System.EventHandler(this.onlineHelpF1ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(200, 6);
            // 
            // mntReportBug
            // 
            this.mntReportBug.Name = "mntReportBug";
            this.mntReportBug.Size = new System.Drawing.Size(203, 22);
            this.mntReportBug.Text = "&Report a Bug";
            this.mntReportBug.Click += new System.EventHandler(this.mntReportBug_Click);
            // 
            // mntFeedback
            // 
            this.mntFeedback.Name = "mntFeedback";
            this.mntFeedback.Size = new System.Drawing.Size(203, 22);
            this.mntFeedback.Text = "&Give Feedback";
            this.mntFeedback.Click += new System.EventHandler(this.mntFeedback_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(200, 6);
            // 
            // mntAboutAuthor
            // 
            this.mntAboutAuthor.Name = "mntAboutAuthor";
            this.mntAboutAuthor.Size = new System.Drawing.Size(203, 22);
            this.mntAboutAuthor.Text = "About the &Author";
            this.mntAboutAuthor.Click += new System.EventHandler(this.mntAboutAuthor_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(200, 6);
            // 
            // mntAboutProgram
            // 
            this.mntAboutProgram.Name = "mntAboutProgram";
            this.mntAboutProgram.Size = new System.Drawing.Size(203, 22);
            this.mntAboutProgram.Text = "About the &Program";
            this.mntAboutProgram.Click += new System.EventHandler(this.mntAboutProgram_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(208, 133);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // txtOriginalFile
            // 
            this.txtOriginalFile.AllowDrop = true;
            this.txtOriginalFile.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.txtOriginalFile.Location = new System.Drawing.Point(6, 23);
            this.txtOriginalFile.Name = "txtOriginalFile";
            this.txtOriginalFile.Size = new System.Drawing.Size(391, 20);
            this.txtOriginalFile.TabIndex = 0;
            this.txtOriginalFile.Text = "You can also enter or drag and drop a file here";
            this.txtOriginalFile.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtOriginalFile_MouseClick);
            this.txtOriginalFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtOriginalFile_DragDrop);
            this.txtOriginalFile.DragOver += new System.Windows.Forms.DragEventHandler(this.txtOriginalFile_DragOver);
            this.txtOriginalFile.DoubleClick += new System.EventHandler(this.txtOriginalFile_DoubleClick);
            this.txtOriginalFile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOriginalFile_KeyPress);
            this.txtOriginalFile.Leave += new System.EventHandler(this.txtOriginalFile_Leave);
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Location = new System.Drawing.Point(403, 22);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(29, 21);
            this.btnSelectFile.TabIndex = 2;
            this.btnSelectFile.Text = "...";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // grpStep2
            // 
            this.grpStep2.Controls.Add(this.txtFileSize);
            this.grpStep2.Controls.Add(this.txtNoRecords);
            this.grpStep2.Controls.Add(this.chkFileSize);
            this.grpStep2.Controls.Add(this.chkNoRecords);
            this.grpStep2.Location = new System.Drawing.Point(15, 163);
            this.grpStep2.Name = "grpStep2";
            this.grpStep2.Size = new System.Drawing.Size(442, 88);
            this.grpStep2.TabIndex = 6;
            this.grpStep2.TabStop = false;
            this.grpStep2.Text = "Step 2: Select Split Method";
            // 
            // txtFileSize
            // 
            this.txtFileSize.Location = new System.Drawing.Point(164, 26);
            this.txtFileSize.Name = "txtFileSize";
            this.txtFileSize.Size = new System.Drawing.Size(142, 20);
            this.txtFileSize.TabIndex = 7;
            this.txtFileSize.Text = "Size of files (MB)";
            this.txtFileSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFileSize.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtFileSize_MouseClick);
            this.txtFileSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFileSize_KeyPress);
            this.txtFileSize.Leave += new System.EventHandler(this.txtFileSize_Leave);
            // 
            // txtNoRecords
            // 
            this.txtNoRecords.Location = new System.Drawing.Point(164, 56);
            this.txtNoRecords.Name = "txtNoRecords";
            this.txtNoRecords.Size = new System.Drawing.Size(142, 20);
            this.txtNoRecords.TabIndex = 9;
            this.txtNoRecords.Text = "No. of records per chunk";
            this.txtNoRecords.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNoRecords.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtNoRecords_MouseClick);
            this.txtNoRecords.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoRecords_KeyPress);
            this.txtNoRecords.Leave += new System.EventHandler(this.txtNoRecords_Leave);
            // 
            // chkFileSize
            // 
            this.chkFileSize.AutoSize = true;
            this.chkFileSize.Location = new System.Drawing.Point(6, 28);
            this.chkFileSize.Name = "chkFileSize";
            this.chkFileSize.Size = new System.Drawing.Size(138, 17);
            this.chkFileSize.TabIndex = 6;
            this.chkFileSize.Text = "Based on File Size (MB)";
            this.chkFileSize.UseVisualStyleBackColor = true;
            this.chkFileSize.CheckedChanged += new System.EventHandler(this.chkFileSize_CheckedChanged);
            // 
            // chkNoRecords
            // 
            this.chkNoRecords.AutoSize = true;
            this.chkNoRecords.Location = new System.Drawing.Point(6, 58);
            this.chkNoRecords.Name = "chkNoRecords";
            this.chkNoRecords.Size = new System.Drawing.Size(146, 17);
            this.chkNoRecords.TabIndex = 8;
            this.chkNoRecords.Text = "Based on No. of Records";
            this.chkNoRecords.UseVisualStyleBackColor = true;
            this.chkNoRecords.CheckedChanged += new System.EventHandler(this.chkNoRecords_CheckedChanged);
            // 
            // btnSplitFile
            // 
            this.btnSplitFile.Location = new System.Drawing.Point(15, 380);
            this.btnSplitFile.Name = "btnSplitFile";
            this.btnSplitFile.Size = new System.Drawing.Size(75, 23);
            this.btnSplitFile.TabIndex = 14;
            this.btnSplitFile.Text = "&Split File";
            this.btnSplitFile.UseVisualStyleBackColor = true;
            this.btnSplitFile.Click += new System.EventHandler(this.btnSplitFile_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(382, 380);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 16;
            this.btnExit.Text = "E&xit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(208, 261);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(26, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // grpStep3
            // 
            this.grpStep3.Controls.Add(this.btnExportToFolder);
            this.grpStep3.Controls.Add(this.txtExportFolder);
            this.grpStep3.Controls.Add(this.chkExportToFolder);
            this.grpStep3.Controls.Add(this.chkExportToOriginalDirectory);
            this.grpStep3.Location = new System.Drawing.Point(15, 291);
            this.grpStep3.Name = "grpStep3";
            this.grpStep3.Size = new System.Drawing.Size(442, 79);
            this.grpStep3.TabIndex = 10;
            this.grpStep3.TabStop = false;
            this.grpStep3.Text = "Step 3: Output Options";
            // 
            // btnExportToFolder
            // 
            this.btnExportToFolder.Location = new System.Drawing.Point(403, 42);
            this.btnExportToFolder.Name = "btnExportToFolder";
            this.btnExportToFolder.Size = new System.Drawing.Size(29, 20);
            this.btnExportToFolder.TabIndex = 13;
            this.btnExportToFolder.Text = "...";
            this.btnExportToFolder.UseVisualStyleBackColor = true;
            this.btnExportToFolder.Click += new System.EventHandler(this.btnExportToFolder_Click);
            // 
            // txtExportFolder
            // 
            this.txtExportFolder.Location = new System.Drawing.Point(164, 43);
            this.txtExportFolder.Name = "txtExportFolder";
            this.txtExportFolder.ReadOnly = true;
            this.txtExportFolder.Size = new System.Drawing.Size(233, 20);
            this.txtExportFolder.TabIndex = 1;
            this.txtExportFolder.DoubleClick += new System.EventHandler(this.txtExportFolder_DoubleClick);
            // 
            // chkExportToFolder
            // 
            this.chkExportToFolder.AutoSize = true;
            this.chkExportToFolder.Location = new System.Drawing.Point(6, 45);
            this.chkExportToFolder.Name = "chkExportToFolder";
            this.chkExportToFolder.Size = new System.Drawing.Size(152, 17);
            this.chkExportToFolder.TabIndex = 12;
            this.chkExportToFolder.Text = "Export to a Different Folder";
            this.chkExportToFolder.UseVisualStyleBackColor = true;
            this.chkExportToFolder.CheckedChanged += new System.EventHandler(this.chkExportToFolder_CheckedChanged);
            // 
            // chkExportToOriginalDirectory
            // 
            this.chkExportToOriginalDirectory.AutoSize = true;
            this.chkExportToOriginalDirectory.Location = new System.Drawing.Point(7, 22);
            this.chkExportToOriginalDirectory.Name = "chkExportToOriginalDirectory";
            this.chkExportToOriginalDirectory.Size = new System.Drawing.Size(138, 17);
            this.chkExportToOriginalDirectory.TabIndex = 10;
            this.chkExportToOriginalDirectory.Text = "Export to Original Folder";
            this.chkExportToOriginalDirectory.UseVisualStyleBackColor = true;
            this.chkExportToOriginalDirectory.CheckedChanged += new System.EventHandler(this.chkExportToOriginalDirectory_CheckedChanged);
            // 
            // grpStep1
            // 
            this.grpStep1.Controls.Add(this.lblEncoding);
            this.grpStep1.Controls.Add(this.cmbEncodings);
            this.grpStep1.Controls.Add(this.txtOriginalFile);
            this.grpStep1.Controls.Add(this.btnSelectFile);
            this.grpStep1.Location = new System.Drawing.Point(15, 39);
            this.grpStep1.Name = "grpStep1";
            this.grpStep1.Size = new System.Drawing.Size(442, 84);
            this.grpStep1.TabIndex = 0;
            this.grpStep1.TabStop = false;
            this.grpStep1.Text = "Step 1: Select ASCII File to Split";
            // 
            // lblEncoding
            // 
            this.lblEncoding.AutoSize = true;
            this.lblEncoding.Location = new System.Drawing.Point(6, 57);
            this.lblEncoding.Name = "lblEncoding";
            this.lblEncoding.Size = new System.Drawing.Size(55, 13);
            this.lblEncoding.TabIndex = 6;
            this.lblEncoding.Text = "Encoding:";
            // 
            // cmbEncodings
            // 
            this.cmbEncodings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEncodings.FormattingEnabled = true;
            this.cmbEncodings.Items.AddRange(new object[] {
            "Auto-Detect",
            "ASMO-708 - Arabic (ASMO 708)",
            "big5 - Chinese Traditional (Big5)",
            "cp1025 - IBM EBCDIC (Cyrillic Serbian-Bulgarian)",
            "cp866 - Cyrillic (DOS)",
            "cp875 - IBM EBCDIC (Greek Modern)",
            "csISO2022JP - Japanese (JIS-Allow 1 byte Kana)",
            "DOS-720 - Arabic (DOS)",
            "DOS-862 - Hebrew (DOS)",
            "EUC-CN - Chinese Simplified (EUC)",
            "euc-jp - Japanese (EUC)",
            "EUC-JP - Japanese (JIS 0208-1990 and 0212-1990)",
            "euc-kr - Korean (EUC)",
            "GB18030 - Chinese Simplified (GB18030)",
            "gb2312 - Chinese Simplified (GB2312)",
            "hz-gb-2312 - Chinese Simplified (HZ)",
            "IBM00858 - OEM Multilingual Latin I",
            "IBM00924 - IBM Latin-1",
            "IBM01047 - IBM Latin-1",
            "IBM01140 - IBM EBCDIC (US-Canada-Euro)",
            "IBM01141 - IBM EBCDIC (Germany-Euro)",
            "IBM01142 - IBM EBCDIC (Denmark-Norway-Euro)",
            "IBM01143 - IBM EBCDIC (Finland-Sweden-Euro)",
            "IBM01144 - IBM EBCDIC (Italy-Euro)",
            "IBM01145 - IBM EBCDIC (Spain-Euro)",
            "IBM01146 - IBM EBCDIC (UK-Euro)",
            "IBM01147 - IBM EBCDIC (France-Euro)",
            "IBM01148 - IBM EBCDIC (International-Euro)",
            "IBM01149 - IBM EBCDIC (Icelandic-Euro)",
            "IBM037 - IBM EBCDIC (US-Canada)",
            "IBM1026 - IBM EBCDIC (Turkish Latin-5)",
            "IBM273 - IBM EBCDIC (Germany)",
            "IBM277 - IBM EBCDIC (Denmark-Norway)",
            "IBM278 - IBM EBCDIC (Finland-Sweden)",
            "IBM280 - IBM EBCDIC (Italy)",
            "IBM284 - IBM EBCDIC (Spain)",
            "IBM285 - IBM EBCDIC (UK)",
            "IBM290 - IBM EBCDIC (Japanese katakana)",
            "IBM297 - IBM EBCDIC (France)",
            "IBM420 - IBM EBCDIC (Arabic)",
            "IBM423 - IBM EBCDIC (Greek)",
            "IBM424 - IBM EBCDIC (Hebrew)",
            "IBM437 - OEM United States",
            "IBM500 - IBM EBCDIC (International)",
            "ibm737 - Greek (DOS)",
            "ibm775 - Baltic (DOS)",
            "ibm850 - Western European (DOS)",
            "ibm852 - Central European (DOS)",
            "IBM855 - OEM Cyrillic",
            "ibm857 - Turkish (DOS)",
            "IBM860 - Portuguese (DOS)",
            "ibm861 - Icelandic (DOS)",
            "IBM863 - French Canadian (DOS)",
            "IBM864 - Arabic (864)",
            "IBM865 - Nordic (DOS)",
            "ibm869 - Greek, Modern (DOS)",
            "IBM870 - IBM EBCDIC (Multilingual Latin-2)",
            "IBM871 - IBM EBCDIC (Icelandic)",
            "IBM880 - IBM EBCDIC (Cyrillic Russian)",
            "IBM905 - IBM EBCDIC (Turkish)",
            "IBM-Thai - IBM EBCDIC (Thai)",
            "iso-2022-jp - Japanese (JIS)",
            "iso-2022-jp - Japanese (JIS-Allow 1 byte Kana - SO/SI)",
            "iso-2022-kr - Korean (ISO)",
            "iso-8859-1 - Western European (ISO)",
            "iso-8859-13 - Estonian (ISO)",
            "iso-8859-15 - Latin 9 (ISO)",
            "iso-8859-2 - Central European (ISO)",
            "iso-8859-3 - Latin 3 (ISO)",
            "iso-8859-4 - Baltic (ISO)",
            "iso-8859-5 - Cyrillic (ISO)",
            "iso-8859-6 - Arabic (ISO)",
            "iso-8859-7 - Greek (ISO)",
            "iso-8859-8 - Hebrew (ISO-Visual)",
            "iso-8859-8-i - Hebrew (ISO-Logical)",
            "iso-8859-9 - Turkish (ISO)",
            "Johab - Korean (Johab)",
            "koi8-r - Cyrillic (KOI8-R)",
            "koi8-u - Cyrillic (KOI8-U)",
            "ks_c_5601-1987 - Korean",
            "macintosh - Western European (Mac)",
            "shift_jis - Japanese (Shift-JIS)",
            "unicodeFFFE - Unicode (Big endian)",
            "us-ascii - US-ASCII",
            "utf-16 - Unicode",
            "utf-16 - Unicode (UTF-16)",
            "utf-32 - Unicode (UTF-32)",
            "utf-32 - Unicode (UTF-32)",
            "utf-32BE - Unicode (UTF-32 Big endian)",
            "utf-7 - Unicode (UTF-7)",
            "utf-8 - Unicode (UTF-8)",
            "windows-1250 - Central European (Windows)",
            "windows-1251 - Cyrillic (Windows)",
            "Windows-1252 - Western European (Windows)",
            "windows-1253 - Greek (Windows)",
            "windows-1254 - Turkish (Windows)",
            "windows-1255 - Hebrew (Windows)",
            "windows-1256 - Arabic (Windows)",
            "windows-1257 - Baltic (Windows)",
            "windows-1258 - Vietnamese (Windows)",
            "windows-874 - Thai (Windows)",
            "x-Chinese-CNS - Chinese Traditional (CNS)",
            "x-Chinese-Eten - Chinese Traditional (Eten)",
            "x-cp20001 - TCA Taiwan",
            "x-cp20003 - IBM5550 Taiwan",
            "x-cp20004 - TeleText Taiwan",
            "x-cp20005 - Wang Taiwan",
            "x-cp20261 - T.61",
            "x-cp20269 - ISO-6937",
            "x-cp20936 - Chinese Simplified (GB2312-80)",
            "x-cp20949 - Korean Wansung",
            "x-cp50227 - Chinese Simplified (ISO-2022)",
            "x-EBCDIC-KoreanExtended - IBM EBCDIC (Korean Extended)",
            "x-Europa - Europa",
            "x-IA5 - Western European (IA5)",
            "x-IA5-German - German (IA5)",
            "x-IA5-Norwegian - Norwegian (IA5)",
            "x-IA5-Swedish - Swedish (IA5)",
            "x-iscii-as - ISCII Assamese",
            "x-iscii-be - ISCII Bengali",
            "x-iscii-de - ISCII Devanagari",
            "x-iscii-gu - ISCII Gujarati",
            "x-iscii-ka - ISCII Kannada",
            "x-iscii-ma - ISCII Malayalam",
            "x-iscii-or - ISCII Oriya",
            "x-iscii-pa - ISCII Punjabi",
            "x-iscii-ta - ISCII Tamil",
            "x-iscii-te - ISCII Telugu",
            "x-mac-arabic - Arabic (Mac)",
            "x-mac-ce - Central European (Mac)",
            "x-mac-chinesesimp - Chinese Simplified (Mac)",
            "x-mac-chinesetrad - Chinese Traditional (Mac)",
            "x-mac-croatian - Croatian (Mac)",
            "x-mac-cyrillic - Cyrillic (Mac)",
            "x-mac-greek - Greek (Mac)",
            "x-mac-hebrew - Hebrew (Mac)",
            "x-mac-icelandic - Icelandic (Mac)",
            "x-mac-japanese - Japanese (Mac)",
            "x-mac-korean - Korean (Mac)",
            "x-mac-romanian - Romanian (Mac)",
            "x-mac-thai - Thai (Mac)",
            "x-mac-turkish - Turkish (Mac)",
            "x-mac-ukrainian - Ukrainian (Mac)"});
            this.cmbEncodings.Location = new System.Drawing.Point(67, 54);
            this.cmbEncodings.Name = "cmbEncodings";
            this.cmbEncodings.Size = new System.Drawing.Size(330, 21);
            this.cmbEncodings.TabIndex = 4;
            this.cmbEncodings.SelectedIndexChanged += new System.EventHandler(this.cmbEncodings_SelectedIndexChanged);
            // 
            // dlgExportFolder
            // 
            this.dlgExportFolder.Description = "Select folder to export the files";
            // 
            // picTelvatorSQLTools
            // 
            this.picTelvatorSQLTools.Image = ((System.Drawing.Image)(resources.GetObject("picTelvatorSQLTools.Image")));
            this.picTelvatorSQLTools.Location = new System.Drawing.Point(422, 0);
            this.picTelvatorSQLTools.Name = "picTelvatorSQLTools";
            this.picTelvatorSQLTools.Size = new System.Drawing.Size(51, 24);
            this.picTelvatorSQLTools.TabIndex = 11;
            this.picTelvatorSQLTools.TabStop = false;
            this.picTelvatorSQLTools.Click += new System.EventHandler(this.picTelvatorSQLTools_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 418);
            this.Controls.Add(this.picTelvatorSQLTools);
            this.Controls.Add(this.grpStep1);
            this.Controls.Add(this.grpStep3);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSplitFile);
            this.Controls.Add(this.grpStep2);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.mnMainMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnMainMenu;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "File Splitter v1.0 (Telvator Data Tools)";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.mnMainMenu.ResumeLayout(false);
            this.mnMainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpStep2.ResumeLayout(false);
            this.grpStep2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.grpStep3.ResumeLayout(false);
            this.grpStep3.PerformLayout();
            this.grpStep1.ResumeLayout(false);
            this.grpStep1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTelvatorSQLTools)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnMainMenu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mntAboutProgram;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtOriginalFile;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.GroupBox grpStep2;
        private System.Windows.Forms.CheckBox chkNoRecords;
        private System.Windows.Forms.TextBox txtFileSize;
        private System.Windows.Forms.CheckBox chkFileSize;
        private System.Windows.Forms.Button btnSplitFile;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ToolStripMenuItem mntAboutAuthor;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.GroupBox grpStep3;
        private System.Windows.Forms.Button btnExportToFolder;
        private System.Windows.Forms.TextBox txtExportFolder;
        private System.Windows.Forms.CheckBox chkExportToFolder;
        private System.Windows.Forms.CheckBox chkExportToOriginalDirectory;
        private System.Windows.Forms.GroupBox grpStep1;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.FolderBrowserDialog dlgExportFolder;
        private System.Windows.Forms.PictureBox picTelvatorSQLTools;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ComboBox cmbEncodings;
        private System.Windows.Forms.Label lblEncoding;
        private System.Windows.Forms.TextBox txtNoRecords;
        private System.Windows.Forms.ToolStripMenuItem onlineHelpF1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mntReportBug;
        private System.Windows.Forms.ToolStripMenuItem mntFeedback;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;


    }
}
