namespace TestDataMaker
{
    partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージおよびアンマネージ リソースを破棄する場合は、true を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestDataMaker.frmMain));
            this.label1 = new System.Windows.Forms.Label();
            this.txtTargetFolder = new System.Windows.Forms.TextBox();
            this.btnBrowseTarget = new System.Windows.Forms.Button();
            this.fbdTarget = new System.Windows.Forms.FolderBrowserDialog();
            this.label2 = new System.Windows.Forms.Label();
            this.numFileCount = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboFileFormat = new System.Windows.Forms.ComboBox();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.pnlImageFormat = new System.Windows.Forms.Panel();
            this.cboImageFormat = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.pnlSourceFile = new System.Windows.Forms.Panel();
            this.btnBrowseSrc = new System.Windows.Forms.Button();
            this.txtSourceFile = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pnlMethod = new System.Windows.Forms.Panel();
            this.pnlImageSrc = new System.Windows.Forms.Panel();
            this.rdoFit = new System.Windows.Forms.RadioButton();
            this.rdoResize = new System.Windows.Forms.RadioButton();
            this.rdoTile = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.btnBrowseImage = new System.Windows.Forms.Button();
            this.txtImageSrc = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pnlRepeatBinary = new System.Windows.Forms.Panel();
            this.binRepeatBinary = new TestDataMaker.BinEditBoxControl();
            this.label16 = new System.Windows.Forms.Label();
            this.pnlRepeatString = new System.Windows.Forms.Panel();
            this.txtRepeatString = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboMethod = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pnlCsvDim = new System.Windows.Forms.Panel();
            this.rdoTab = new System.Windows.Forms.RadioButton();
            this.rdoComma = new System.Windows.Forms.RadioButton();
            this.btnCsvEdit = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.numCols = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numRows = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlPixelSize = new System.Windows.Forms.Panel();
            this.numPixelY = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numPixelX = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlFileSize = new System.Windows.Forms.Panel();
            this.cboFileSizeUnit = new System.Windows.Forms.ComboBox();
            this.numFileSize = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.btnExec = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.ofdSource = new System.Windows.Forms.OpenFileDialog();
            this.prgExec = new System.Windows.Forms.ProgressBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoadConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.ツールTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOption = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.lblVer = new System.Windows.Forms.Label();
            this.ofdConfig = new System.Windows.Forms.OpenFileDialog();
            this.sfdConfig = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.numFileCount)).BeginInit();
            this.pnlSettings.SuspendLayout();
            this.pnlImageFormat.SuspendLayout();
            this.pnlSourceFile.SuspendLayout();
            this.pnlMethod.SuspendLayout();
            this.pnlImageSrc.SuspendLayout();
            this.pnlRepeatBinary.SuspendLayout();
            this.pnlRepeatString.SuspendLayout();
            this.pnlCsvDim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRows)).BeginInit();
            this.pnlPixelSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPixelY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPixelX)).BeginInit();
            this.pnlFileSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFileSize)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtTargetFolder
            // 
            resources.ApplyResources(this.txtTargetFolder, "txtTargetFolder");
            this.txtTargetFolder.Name = "txtTargetFolder";
            this.txtTargetFolder.ReadOnly = true;
            // 
            // btnBrowseTarget
            // 
            resources.ApplyResources(this.btnBrowseTarget, "btnBrowseTarget");
            this.btnBrowseTarget.Name = "btnBrowseTarget";
            this.btnBrowseTarget.UseVisualStyleBackColor = true;
            this.btnBrowseTarget.Click += new System.EventHandler(this.btnBrowseTarget_Click);
            // 
            // fbdTarget
            // 
            resources.ApplyResources(this.fbdTarget, "fbdTarget");
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // numFileCount
            // 
            resources.ApplyResources(this.numFileCount, "numFileCount");
            this.numFileCount.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numFileCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFileCount.Name = "numFileCount";
            this.numFileCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtFileName
            // 
            resources.ApplyResources(this.txtFileName, "txtFileName");
            this.txtFileName.Name = "txtFileName";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cboFileFormat
            // 
            this.cboFileFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFileFormat.FormattingEnabled = true;
            this.cboFileFormat.Items.AddRange(new object[] {
            resources.GetString("cboFileFormat.Items"),
            resources.GetString("cboFileFormat.Items1"),
            resources.GetString("cboFileFormat.Items2"),
            resources.GetString("cboFileFormat.Items3"),
            resources.GetString("cboFileFormat.Items4")});
            resources.ApplyResources(this.cboFileFormat, "cboFileFormat");
            this.cboFileFormat.Name = "cboFileFormat";
            this.cboFileFormat.SelectedIndexChanged += new System.EventHandler(this.cboFileFormat_SelectedIndexChanged);
            // 
            // pnlSettings
            // 
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.Controls.Add(this.pnlImageFormat);
            this.pnlSettings.Controls.Add(this.pnlSourceFile);
            this.pnlSettings.Controls.Add(this.pnlMethod);
            this.pnlSettings.Controls.Add(this.pnlCsvDim);
            this.pnlSettings.Controls.Add(this.pnlPixelSize);
            this.pnlSettings.Controls.Add(this.pnlFileSize);
            resources.ApplyResources(this.pnlSettings, "pnlSettings");
            this.pnlSettings.Name = "pnlSettings";
            // 
            // pnlImageFormat
            // 
            this.pnlImageFormat.Controls.Add(this.cboImageFormat);
            this.pnlImageFormat.Controls.Add(this.label14);
            resources.ApplyResources(this.pnlImageFormat, "pnlImageFormat");
            this.pnlImageFormat.Name = "pnlImageFormat";
            this.pnlImageFormat.Tag = "img";
            // 
            // cboImageFormat
            // 
            this.cboImageFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImageFormat.FormattingEnabled = true;
            this.cboImageFormat.Items.AddRange(new object[] {
            resources.GetString("cboImageFormat.Items"),
            resources.GetString("cboImageFormat.Items1"),
            resources.GetString("cboImageFormat.Items2"),
            resources.GetString("cboImageFormat.Items3")});
            resources.ApplyResources(this.cboImageFormat, "cboImageFormat");
            this.cboImageFormat.Name = "cboImageFormat";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // pnlSourceFile
            // 
            this.pnlSourceFile.Controls.Add(this.btnBrowseSrc);
            this.pnlSourceFile.Controls.Add(this.txtSourceFile);
            this.pnlSourceFile.Controls.Add(this.label13);
            resources.ApplyResources(this.pnlSourceFile, "pnlSourceFile");
            this.pnlSourceFile.Name = "pnlSourceFile";
            this.pnlSourceFile.Tag = "copy";
            // 
            // btnBrowseSrc
            // 
            resources.ApplyResources(this.btnBrowseSrc, "btnBrowseSrc");
            this.btnBrowseSrc.Name = "btnBrowseSrc";
            this.btnBrowseSrc.UseVisualStyleBackColor = true;
            this.btnBrowseSrc.Click += new System.EventHandler(this.btnBrowseSrc_Click);
            // 
            // txtSourceFile
            // 
            resources.ApplyResources(this.txtSourceFile, "txtSourceFile");
            this.txtSourceFile.Name = "txtSourceFile";
            this.txtSourceFile.ReadOnly = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // pnlMethod
            // 
            this.pnlMethod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMethod.Controls.Add(this.pnlImageSrc);
            this.pnlMethod.Controls.Add(this.pnlRepeatBinary);
            this.pnlMethod.Controls.Add(this.pnlRepeatString);
            this.pnlMethod.Controls.Add(this.cboMethod);
            this.pnlMethod.Controls.Add(this.label12);
            resources.ApplyResources(this.pnlMethod, "pnlMethod");
            this.pnlMethod.Name = "pnlMethod";
            this.pnlMethod.Tag = "txt,bin,img";
            // 
            // pnlImageSrc
            // 
            this.pnlImageSrc.Controls.Add(this.rdoFit);
            this.pnlImageSrc.Controls.Add(this.rdoResize);
            this.pnlImageSrc.Controls.Add(this.rdoTile);
            this.pnlImageSrc.Controls.Add(this.label18);
            this.pnlImageSrc.Controls.Add(this.btnBrowseImage);
            this.pnlImageSrc.Controls.Add(this.txtImageSrc);
            this.pnlImageSrc.Controls.Add(this.label17);
            resources.ApplyResources(this.pnlImageSrc, "pnlImageSrc");
            this.pnlImageSrc.Name = "pnlImageSrc";
            this.pnlImageSrc.Tag = "img,repeat";
            // 
            // rdoFit
            // 
            resources.ApplyResources(this.rdoFit, "rdoFit");
            this.rdoFit.Name = "rdoFit";
            this.rdoFit.UseVisualStyleBackColor = true;
            // 
            // rdoResize
            // 
            resources.ApplyResources(this.rdoResize, "rdoResize");
            this.rdoResize.Name = "rdoResize";
            this.rdoResize.UseVisualStyleBackColor = true;
            // 
            // rdoTile
            // 
            this.rdoTile.Checked = true;
            resources.ApplyResources(this.rdoTile, "rdoTile");
            this.rdoTile.Name = "rdoTile";
            this.rdoTile.TabStop = true;
            this.rdoTile.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // btnBrowseImage
            // 
            resources.ApplyResources(this.btnBrowseImage, "btnBrowseImage");
            this.btnBrowseImage.Name = "btnBrowseImage";
            this.btnBrowseImage.UseVisualStyleBackColor = true;
            this.btnBrowseImage.Click += new System.EventHandler(this.btnBrowseImage_Click);
            // 
            // txtImageSrc
            // 
            resources.ApplyResources(this.txtImageSrc, "txtImageSrc");
            this.txtImageSrc.Name = "txtImageSrc";
            this.txtImageSrc.ReadOnly = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // pnlRepeatBinary
            // 
            this.pnlRepeatBinary.Controls.Add(this.binRepeatBinary);
            this.pnlRepeatBinary.Controls.Add(this.label16);
            resources.ApplyResources(this.pnlRepeatBinary, "pnlRepeatBinary");
            this.pnlRepeatBinary.Name = "pnlRepeatBinary";
            this.pnlRepeatBinary.Tag = "bin,repeat";
            // 
            // binRepeatBinary
            // 
            this.binRepeatBinary.BackColor = System.Drawing.SystemColors.Control;
            this.binRepeatBinary.Data = new byte[0];
            resources.ApplyResources(this.binRepeatBinary, "binRepeatBinary");
            this.binRepeatBinary.Name = "binRepeatBinary";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // pnlRepeatString
            // 
            this.pnlRepeatString.Controls.Add(this.txtRepeatString);
            this.pnlRepeatString.Controls.Add(this.label15);
            resources.ApplyResources(this.pnlRepeatString, "pnlRepeatString");
            this.pnlRepeatString.Name = "pnlRepeatString";
            this.pnlRepeatString.Tag = "txt,repeat";
            // 
            // txtRepeatString
            // 
            resources.ApplyResources(this.txtRepeatString, "txtRepeatString");
            this.txtRepeatString.Name = "txtRepeatString";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // cboMethod
            // 
            this.cboMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMethod.FormattingEnabled = true;
            this.cboMethod.Items.AddRange(new object[] {
            resources.GetString("cboMethod.Items"),
            resources.GetString("cboMethod.Items1")});
            resources.ApplyResources(this.cboMethod, "cboMethod");
            this.cboMethod.Name = "cboMethod";
            this.cboMethod.SelectedIndexChanged += new System.EventHandler(this.cboMethod_SelectedIndexChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // pnlCsvDim
            // 
            this.pnlCsvDim.Controls.Add(this.rdoTab);
            this.pnlCsvDim.Controls.Add(this.rdoComma);
            this.pnlCsvDim.Controls.Add(this.btnCsvEdit);
            this.pnlCsvDim.Controls.Add(this.label11);
            this.pnlCsvDim.Controls.Add(this.numCols);
            this.pnlCsvDim.Controls.Add(this.label10);
            this.pnlCsvDim.Controls.Add(this.numRows);
            this.pnlCsvDim.Controls.Add(this.label9);
            resources.ApplyResources(this.pnlCsvDim, "pnlCsvDim");
            this.pnlCsvDim.Name = "pnlCsvDim";
            this.pnlCsvDim.Tag = "csv";
            // 
            // rdoTab
            // 
            resources.ApplyResources(this.rdoTab, "rdoTab");
            this.rdoTab.Name = "rdoTab";
            this.rdoTab.UseVisualStyleBackColor = true;
            // 
            // rdoComma
            // 
            this.rdoComma.Checked = true;
            resources.ApplyResources(this.rdoComma, "rdoComma");
            this.rdoComma.Name = "rdoComma";
            this.rdoComma.TabStop = true;
            this.rdoComma.UseVisualStyleBackColor = true;
            // 
            // btnCsvEdit
            // 
            resources.ApplyResources(this.btnCsvEdit, "btnCsvEdit");
            this.btnCsvEdit.Name = "btnCsvEdit";
            this.btnCsvEdit.UseVisualStyleBackColor = true;
            this.btnCsvEdit.Click += new System.EventHandler(this.btnCsvEdit_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // numCols
            // 
            resources.ApplyResources(this.numCols, "numCols");
            this.numCols.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numCols.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCols.Name = "numCols";
            this.numCols.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // numRows
            // 
            resources.ApplyResources(this.numRows, "numRows");
            this.numRows.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRows.Name = "numRows";
            this.numRows.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // pnlPixelSize
            // 
            this.pnlPixelSize.Controls.Add(this.numPixelY);
            this.pnlPixelSize.Controls.Add(this.label7);
            this.pnlPixelSize.Controls.Add(this.numPixelX);
            this.pnlPixelSize.Controls.Add(this.label6);
            resources.ApplyResources(this.pnlPixelSize, "pnlPixelSize");
            this.pnlPixelSize.Name = "pnlPixelSize";
            this.pnlPixelSize.Tag = "img";
            // 
            // numPixelY
            // 
            resources.ApplyResources(this.numPixelY, "numPixelY");
            this.numPixelY.Maximum = new decimal(new int[] {
            4096,
            0,
            0,
            0});
            this.numPixelY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPixelY.Name = "numPixelY";
            this.numPixelY.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // numPixelX
            // 
            resources.ApplyResources(this.numPixelX, "numPixelX");
            this.numPixelX.Maximum = new decimal(new int[] {
            4096,
            0,
            0,
            0});
            this.numPixelX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPixelX.Name = "numPixelX";
            this.numPixelX.Value = new decimal(new int[] {
            320,
            0,
            0,
            0});
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // pnlFileSize
            // 
            this.pnlFileSize.Controls.Add(this.cboFileSizeUnit);
            this.pnlFileSize.Controls.Add(this.numFileSize);
            this.pnlFileSize.Controls.Add(this.label5);
            resources.ApplyResources(this.pnlFileSize, "pnlFileSize");
            this.pnlFileSize.Name = "pnlFileSize";
            this.pnlFileSize.Tag = "txt,bin";
            // 
            // cboFileSizeUnit
            // 
            this.cboFileSizeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFileSizeUnit.FormattingEnabled = true;
            this.cboFileSizeUnit.Items.AddRange(new object[] {
            resources.GetString("cboFileSizeUnit.Items"),
            resources.GetString("cboFileSizeUnit.Items1"),
            resources.GetString("cboFileSizeUnit.Items2")});
            resources.ApplyResources(this.cboFileSizeUnit, "cboFileSizeUnit");
            this.cboFileSizeUnit.Name = "cboFileSizeUnit";
            // 
            // numFileSize
            // 
            resources.ApplyResources(this.numFileSize, "numFileSize");
            this.numFileSize.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numFileSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFileSize.Name = "numFileSize";
            this.numFileSize.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // btnExec
            // 
            resources.ApplyResources(this.btnExec, "btnExec");
            this.btnExec.Name = "btnExec";
            this.btnExec.UseVisualStyleBackColor = true;
            this.btnExec.Click += new System.EventHandler(this.btnExec_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Name = "label8";
            // 
            // prgExec
            // 
            resources.ApplyResources(this.prgExec, "prgExec");
            this.prgExec.Name = "prgExec";
            this.prgExec.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.ツールTToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSaveConfig,
            this.mnuLoadConfig,
            this.toolStripMenuItem1,
            this.mnuQuit});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            resources.ApplyResources(this.ファイルFToolStripMenuItem, "ファイルFToolStripMenuItem");
            // 
            // mnuSaveConfig
            // 
            resources.ApplyResources(this.mnuSaveConfig, "mnuSaveConfig");
            this.mnuSaveConfig.Name = "mnuSaveConfig";
            this.mnuSaveConfig.Click += new System.EventHandler(this.mnuSaveConfig_Click);
            // 
            // mnuLoadConfig
            // 
            resources.ApplyResources(this.mnuLoadConfig, "mnuLoadConfig");
            this.mnuLoadConfig.Name = "mnuLoadConfig";
            this.mnuLoadConfig.Click += new System.EventHandler(this.mnuLoadConfig_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // mnuQuit
            // 
            resources.ApplyResources(this.mnuQuit, "mnuQuit");
            this.mnuQuit.Name = "mnuQuit";
            this.mnuQuit.Click += new System.EventHandler(this.mnuQuit_Click);
            // 
            // ツールTToolStripMenuItem
            // 
            this.ツールTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOption});
            this.ツールTToolStripMenuItem.Name = "ツールTToolStripMenuItem";
            resources.ApplyResources(this.ツールTToolStripMenuItem, "ツールTToolStripMenuItem");
            // 
            // mnuOption
            // 
            resources.ApplyResources(this.mnuOption, "mnuOption");
            this.mnuOption.Name = "mnuOption";
            this.mnuOption.Click += new System.EventHandler(this.mnuOption_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelp});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            resources.ApplyResources(this.ヘルプHToolStripMenuItem, "ヘルプHToolStripMenuItem");
            // 
            // mnuHelp
            // 
            resources.ApplyResources(this.mnuHelp, "mnuHelp");
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
            // 
            // lblVer
            // 
            this.lblVer.BackColor = System.Drawing.Color.Transparent;
            this.lblVer.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblVer, "lblVer");
            this.lblVer.Name = "lblVer";
            this.lblVer.Click += new System.EventHandler(this.lblVer_Click);
            // 
            // sfdConfig
            // 
            this.sfdConfig.DefaultExt = "config";
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblVer);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnExec);
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.cboFileFormat);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numFileCount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnBrowseTarget);
            this.Controls.Add(this.txtTargetFolder);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.prgExec);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            ((System.ComponentModel.ISupportInitialize)(this.numFileCount)).EndInit();
            this.pnlSettings.ResumeLayout(false);
            this.pnlImageFormat.ResumeLayout(false);
            this.pnlSourceFile.ResumeLayout(false);
            this.pnlSourceFile.PerformLayout();
            this.pnlMethod.ResumeLayout(false);
            this.pnlImageSrc.ResumeLayout(false);
            this.pnlImageSrc.PerformLayout();
            this.pnlRepeatBinary.ResumeLayout(false);
            this.pnlRepeatString.ResumeLayout(false);
            this.pnlRepeatString.PerformLayout();
            this.pnlCsvDim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRows)).EndInit();
            this.pnlPixelSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPixelY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPixelX)).EndInit();
            this.pnlFileSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numFileSize)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTargetFolder;
        private System.Windows.Forms.Button btnBrowseTarget;
        private System.Windows.Forms.FolderBrowserDialog fbdTarget;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numFileCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboFileFormat;
        private System.Windows.Forms.Panel pnlSettings;
        private System.Windows.Forms.Button btnExec;
        private System.Windows.Forms.Panel pnlFileSize;
        private System.Windows.Forms.ComboBox cboFileSizeUnit;
        private System.Windows.Forms.NumericUpDown numFileSize;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnlPixelSize;
        private System.Windows.Forms.NumericUpDown numPixelY;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numPixelX;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel pnlCsvDim;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numCols;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numRows;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnCsvEdit;
        private System.Windows.Forms.RadioButton rdoTab;
        private System.Windows.Forms.RadioButton rdoComma;
        private System.Windows.Forms.Panel pnlMethod;
        private System.Windows.Forms.ComboBox cboMethod;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel pnlSourceFile;
        private System.Windows.Forms.Button btnBrowseSrc;
        private System.Windows.Forms.TextBox txtSourceFile;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.OpenFileDialog ofdSource;
        private System.Windows.Forms.Panel pnlImageFormat;
        private System.Windows.Forms.ComboBox cboImageFormat;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel pnlRepeatString;
        private System.Windows.Forms.TextBox txtRepeatString;
        private System.Windows.Forms.Label label15;
        private TestDataMaker.BinEditBoxControl binRepeatBinary;
        private System.Windows.Forms.Panel pnlRepeatBinary;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel pnlImageSrc;
        private System.Windows.Forms.Button btnBrowseImage;
        private System.Windows.Forms.TextBox txtImageSrc;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton rdoTile;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RadioButton rdoFit;
        private System.Windows.Forms.RadioButton rdoResize;
        private System.Windows.Forms.ProgressBar prgExec;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveConfig;
        private System.Windows.Forms.ToolStripMenuItem mnuLoadConfig;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuQuit;
        private System.Windows.Forms.Label lblVer;
        private System.Windows.Forms.ToolStripMenuItem ツールTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuOption;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.OpenFileDialog ofdConfig;
        private System.Windows.Forms.SaveFileDialog sfdConfig;
    }
}
