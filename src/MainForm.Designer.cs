partial class MainForm {
  /// <summary>
  /// Required designer variable.
  /// </summary>
  private System.ComponentModel.IContainer components = null;

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
  protected override void Dispose(bool disposing) {
    if (disposing && (components != null)) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  #region Windows Form Designer generated code

  /// <summary>
  /// Required method for Designer support - do not modify
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent() {
    this.components = new System.ComponentModel.Container();
    this.mnsMain = new System.Windows.Forms.MenuStrip();
    this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
    this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
    this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
    this.mnuWebsite = new System.Windows.Forms.ToolStripMenuItem();
    this.mnuEmail = new System.Windows.Forms.ToolStripMenuItem();
    this.mnuOrder = new System.Windows.Forms.ToolStripMenuItem();
    this.lvwFiles = new System.Windows.Forms.ListView();
    this.btnAdd = new System.Windows.Forms.Button();
    this.btnRemove = new System.Windows.Forms.Button();
    this.lblTempo = new System.Windows.Forms.Label();
    this.nudTempo = new System.Windows.Forms.NumericUpDown();
    this.lblQuality = new System.Windows.Forms.Label();
    this.cmbQuality = new System.Windows.Forms.ComboBox();
    this.lblFrequency = new System.Windows.Forms.Label();
    this.cmbFrequency = new System.Windows.Forms.ComboBox();
    this.lblBitrate = new System.Windows.Forms.Label();
    this.cmbBitrate = new System.Windows.Forms.ComboBox();
    this.chkMoveConvertedFiles = new System.Windows.Forms.CheckBox();
    this.txtOutputFolder = new System.Windows.Forms.TextBox();
    this.btnBrowse = new System.Windows.Forms.Button();
    this.lblFilenamePattern = new System.Windows.Forms.Label();
    this.cmbFilenamePattern = new System.Windows.Forms.ComboBox();
    this.txtFilenamePattern = new System.Windows.Forms.TextBox();
    this.btnConvert = new System.Windows.Forms.Button();
    this.colFile = new System.Windows.Forms.ColumnHeader();
    this.imlIcons = new System.Windows.Forms.ImageList(this.components);
    this.dlgOpenFiles = new System.Windows.Forms.OpenFileDialog();
    this.dlgOutputFolder = new System.Windows.Forms.FolderBrowserDialog();
    this.mnsMain.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)this.nudTempo).BeginInit();
    this.SuspendLayout();
    // 
    // mnsMain
    // 
    this.mnsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuHelp});
    this.mnsMain.Location = new System.Drawing.Point(0, 0);
    this.mnsMain.Name = "mnsMain";
    this.mnsMain.Size = new System.Drawing.Size(560, 24);
    this.mnsMain.TabIndex = 0;
    // 
    // mnuFile
    // 
    this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit});
    this.mnuFile.Name = "mnuFile";
    this.mnuFile.Text = "&File";
    // 
    // mnuExit
    // 
    this.mnuExit.Name = "mnuExit";
    this.mnuExit.Text = "E&xit";
    this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
    // 
    // mnuHelp
    // 
    this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuWebsite,
            this.mnuEmail,
            this.mnuOrder});
    this.mnuHelp.Name = "mnuHelp";
    this.mnuHelp.Text = "&Help";
    // 
    // mnuWebsite
    // 
    this.mnuWebsite.Name = "mnuWebsite";
    this.mnuWebsite.Text = "&Website";
    this.mnuWebsite.Click += new System.EventHandler(this.mnuWebsite_Click);
    // 
    // mnuEmail
    // 
    this.mnuEmail.Name = "mnuEmail";
    this.mnuEmail.Text = "&E-mail Support";
    this.mnuEmail.Click += new System.EventHandler(this.mnuEmail_Click);
    // 
    // mnuOrder
    // 
    this.mnuOrder.Name = "mnuOrder";
    this.mnuOrder.Text = "&Order Now";
    this.mnuOrder.Click += new System.EventHandler(this.mnuOrder_Click);
    // 
    // lvwFiles
    // 
    this.lvwFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFile});
    this.lvwFiles.FullRowSelect = true;
    this.lvwFiles.HideSelection = false;
    this.lvwFiles.Location = new System.Drawing.Point(12, 36);
    this.lvwFiles.Size = new System.Drawing.Size(536, 180);
    this.lvwFiles.SmallImageList = this.imlIcons;
    this.lvwFiles.TabIndex = 1;
    this.lvwFiles.UseCompatibleStateImageBehavior = false;
    this.lvwFiles.View = System.Windows.Forms.View.Details;
    this.lvwFiles.Name = "lvwFiles";
    // 
    // btnAdd
    // 
    this.btnAdd.Location = new System.Drawing.Point(12, 222);
    this.btnAdd.Size = new System.Drawing.Size(100, 25);
    this.btnAdd.TabIndex = 2;
    this.btnAdd.Text = "&Add Files...";
    this.btnAdd.UseVisualStyleBackColor = true;
    this.btnAdd.Name = "btnAdd";
    this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
    // 
    // btnRemove
    // 
    this.btnRemove.Location = new System.Drawing.Point(118, 222);
    this.btnRemove.Size = new System.Drawing.Size(100, 25);
    this.btnRemove.TabIndex = 3;
    this.btnRemove.Text = "&Remove";
    this.btnRemove.UseVisualStyleBackColor = true;
    this.btnRemove.Name = "btnRemove";
    this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
    // 
    // lblTempo
    // 
    this.lblTempo.AutoSize = true;
    this.lblTempo.Location = new System.Drawing.Point(12, 263);
    this.lblTempo.Size = new System.Drawing.Size(100, 13);
    this.lblTempo.TabIndex = 4;
    this.lblTempo.Text = "&Tempo (%):";
    this.lblTempo.Name = "lblTempo";
    // 
    // nudTempo
    // 
    this.nudTempo.Location = new System.Drawing.Point(130, 260);
    this.nudTempo.Maximum = Global.MaxTempo;
    this.nudTempo.Minimum = Global.MinTempo;
    this.nudTempo.Size = new System.Drawing.Size(80, 20);
    this.nudTempo.TabIndex = 5;
    this.nudTempo.Name = "nudTempo";
    this.nudTempo.ValueChanged += new System.EventHandler(this.nudTempo_ValueChanged);
    // 
    // lblQuality
    // 
    this.lblQuality.AutoSize = true;
    this.lblQuality.Location = new System.Drawing.Point(12, 293);
    this.lblQuality.Size = new System.Drawing.Size(100, 13);
    this.lblQuality.TabIndex = 6;
    this.lblQuality.Text = "&Quality:";
    this.lblQuality.Name = "lblQuality";
    // 
    // cmbQuality
    // 
    this.cmbQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cmbQuality.Items.AddRange(new object[] {
            "CD sound",
            "MP3 sound",
            "Manual"});
    this.cmbQuality.Location = new System.Drawing.Point(130, 290);
    this.cmbQuality.Size = new System.Drawing.Size(120, 21);
    this.cmbQuality.TabIndex = 7;
    this.cmbQuality.Name = "cmbQuality";
    this.cmbQuality.SelectedIndexChanged += new System.EventHandler(this.cmbQuality_SelectedIndexChanged);
    // 
    // lblFrequency
    // 
    this.lblFrequency.AutoSize = true;
    this.lblFrequency.Location = new System.Drawing.Point(12, 323);
    this.lblFrequency.Size = new System.Drawing.Size(100, 13);
    this.lblFrequency.TabIndex = 8;
    this.lblFrequency.Text = "&Frequency (Hz):";
    this.lblFrequency.Name = "lblFrequency";
    // 
    // cmbFrequency
    // 
    this.cmbFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cmbFrequency.Location = new System.Drawing.Point(130, 320);
    this.cmbFrequency.Size = new System.Drawing.Size(80, 21);
    this.cmbFrequency.TabIndex = 9;
    this.cmbFrequency.Name = "cmbFrequency";
    this.cmbFrequency.SelectedIndexChanged += new System.EventHandler(this.cmbFrequency_SelectedIndexChanged);
    // 
    // lblBitrate
    // 
    this.lblBitrate.AutoSize = true;
    this.lblBitrate.Location = new System.Drawing.Point(230, 323);
    this.lblBitrate.Size = new System.Drawing.Size(90, 13);
    this.lblBitrate.TabIndex = 10;
    this.lblBitrate.Text = "&Bitrate (kb/s):";
    this.lblBitrate.Name = "lblBitrate";
    // 
    // cmbBitrate
    // 
    this.cmbBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cmbBitrate.Location = new System.Drawing.Point(330, 320);
    this.cmbBitrate.Size = new System.Drawing.Size(80, 21);
    this.cmbBitrate.TabIndex = 11;
    this.cmbBitrate.Name = "cmbBitrate";
    this.cmbBitrate.SelectedIndexChanged += new System.EventHandler(this.cmbBitrate_SelectedIndexChanged);
    // 
    // chkMoveConvertedFiles
    // 
    this.chkMoveConvertedFiles.AutoSize = true;
    this.chkMoveConvertedFiles.Location = new System.Drawing.Point(12, 352);
    this.chkMoveConvertedFiles.Size = new System.Drawing.Size(160, 17);
    this.chkMoveConvertedFiles.TabIndex = 12;
    this.chkMoveConvertedFiles.Text = "&Save converted files to:";
    this.chkMoveConvertedFiles.UseVisualStyleBackColor = true;
    this.chkMoveConvertedFiles.Name = "chkMoveConvertedFiles";
    this.chkMoveConvertedFiles.CheckedChanged += new System.EventHandler(this.chkMoveConvertedFiles_CheckedChanged);
    // 
    // txtOutputFolder
    // 
    this.txtOutputFolder.Enabled = false;
    this.txtOutputFolder.Location = new System.Drawing.Point(178, 350);
    this.txtOutputFolder.ReadOnly = true;
    this.txtOutputFolder.Size = new System.Drawing.Size(332, 20);
    this.txtOutputFolder.TabIndex = 13;
    this.txtOutputFolder.Name = "txtOutputFolder";
    // 
    // btnBrowse
    // 
    this.btnBrowse.Enabled = false;
    this.btnBrowse.Location = new System.Drawing.Point(516, 348);
    this.btnBrowse.Size = new System.Drawing.Size(32, 23);
    this.btnBrowse.TabIndex = 14;
    this.btnBrowse.Text = "...";
    this.btnBrowse.UseVisualStyleBackColor = true;
    this.btnBrowse.Name = "btnBrowse";
    this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
    // 
    // lblFilenamePattern
    // 
    this.lblFilenamePattern.AutoSize = true;
    this.lblFilenamePattern.Location = new System.Drawing.Point(12, 383);
    this.lblFilenamePattern.Size = new System.Drawing.Size(100, 13);
    this.lblFilenamePattern.TabIndex = 15;
    this.lblFilenamePattern.Text = "File &name:";
    this.lblFilenamePattern.Name = "lblFilenamePattern";
    // 
    // cmbFilenamePattern
    // 
    this.cmbFilenamePattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cmbFilenamePattern.Items.AddRange(new object[] {
            "Original file name",
            "Tempo and file name",
            "File name and tempo",
            "Custom"});
    this.cmbFilenamePattern.Location = new System.Drawing.Point(130, 380);
    this.cmbFilenamePattern.Size = new System.Drawing.Size(180, 21);
    this.cmbFilenamePattern.TabIndex = 16;
    this.cmbFilenamePattern.Name = "cmbFilenamePattern";
    this.cmbFilenamePattern.SelectedIndexChanged += new System.EventHandler(this.cmbFilenamePattern_SelectedIndexChanged);
    // 
    // txtFilenamePattern
    // 
    this.txtFilenamePattern.Location = new System.Drawing.Point(316, 380);
    this.txtFilenamePattern.ReadOnly = true;
    this.txtFilenamePattern.Size = new System.Drawing.Size(232, 20);
    this.txtFilenamePattern.TabIndex = 17;
    this.txtFilenamePattern.Name = "txtFilenamePattern";
    this.txtFilenamePattern.TextChanged += new System.EventHandler(this.txtFilenamePattern_TextChanged);
    // 
    // btnConvert
    // 
    this.btnConvert.Location = new System.Drawing.Point(448, 414);
    this.btnConvert.Size = new System.Drawing.Size(100, 25);
    this.btnConvert.TabIndex = 18;
    this.btnConvert.Text = "&Convert";
    this.btnConvert.UseVisualStyleBackColor = true;
    this.btnConvert.Name = "btnConvert";
    this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
    // 
    // colFile
    // 
    this.colFile.Text = "File";
    this.colFile.Width = 510;
    // 
    // imlIcons
    // 
    this.imlIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
    this.imlIcons.ImageSize = new System.Drawing.Size(16, 16);
    // 
    // dlgOpenFiles
    // 
    this.dlgOpenFiles.Filter = "MP3 files (*.mp3)|*.mp3";
    this.dlgOpenFiles.Multiselect = true;
    // 
    // MainForm
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(560, 451);
    this.Controls.Add(this.btnConvert);
    this.Controls.Add(this.txtFilenamePattern);
    this.Controls.Add(this.cmbFilenamePattern);
    this.Controls.Add(this.lblFilenamePattern);
    this.Controls.Add(this.btnBrowse);
    this.Controls.Add(this.txtOutputFolder);
    this.Controls.Add(this.chkMoveConvertedFiles);
    this.Controls.Add(this.cmbBitrate);
    this.Controls.Add(this.lblBitrate);
    this.Controls.Add(this.cmbFrequency);
    this.Controls.Add(this.lblFrequency);
    this.Controls.Add(this.cmbQuality);
    this.Controls.Add(this.lblQuality);
    this.Controls.Add(this.nudTempo);
    this.Controls.Add(this.lblTempo);
    this.Controls.Add(this.btnRemove);
    this.Controls.Add(this.btnAdd);
    this.Controls.Add(this.lvwFiles);
    this.Controls.Add(this.mnsMain);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
    this.MainMenuStrip = this.mnsMain;
    this.MaximizeBox = false;
    this.Name = "MainForm";
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    this.Text = "www.tempo-tool.example";
    this.mnsMain.ResumeLayout(false);
    this.mnsMain.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)this.nudTempo).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
  }

  #endregion

  private System.Windows.Forms.MenuStrip mnsMain;
  private System.Windows.Forms.ToolStripMenuItem mnuFile;
  private System.Windows.Forms.ToolStripMenuItem mnuExit;
  private System.Windows.Forms.ToolStripMenuItem mnuHelp;
  private System.Windows.Forms.ToolStripMenuItem mnuWebsite;
  private System.Windows.Forms.ToolStripMenuItem mnuEmail;
  private System.Windows.Forms.ToolStripMenuItem mnuOrder;
  private System.Windows.Forms.ListView lvwFiles;
  private System.Windows.Forms.Button btnAdd;
  private System.Windows.Forms.Button btnRemove;
  private System.Windows.Forms.Label lblTempo;
  private System.Windows.Forms.NumericUpDown nudTempo;
  private System.Windows.Forms.Label lblQuality;
  private System.Windows.Forms.ComboBox cmbQuality;
  private System.Windows.Forms.Label lblFrequency;
  private System.Windows.Forms.ComboBox cmbFrequency;
  private System.Windows.Forms.Label lblBitrate;
  private System.Windows.Forms.ComboBox cmbBitrate;
  private System.Windows.Forms.CheckBox chkMoveConvertedFiles;
  private System.Windows.Forms.TextBox txtOutputFolder;
  private System.Windows.Forms.Button btnBrowse;
  private System.Windows.Forms.Label lblFilenamePattern;
  private System.Windows.Forms.ComboBox cmbFilenamePattern;
  private System.Windows.Forms.TextBox txtFilenamePattern;
  private System.Windows.Forms.Button btnConvert;
  private System.Windows.Forms.ColumnHeader colFile;
  private System.Windows.Forms.ImageList imlIcons;
  private System.Windows.Forms.OpenFileDialog dlgOpenFiles;
  private System.Windows.Forms.FolderBrowserDialog dlgOutputFolder;
}
