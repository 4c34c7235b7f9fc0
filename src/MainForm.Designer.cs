namespace zAudioConverter
{
  partial class MainForm
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.FileCueListBox = new System.Windows.Forms.ListBox();
      this.FileListContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItemPlayFile = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemSetMarkers = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripMenuItemRemoveItemsSelected = new System.Windows.Forms.ToolStripMenuItem();
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
      this.toolStripProgressBarCPU = new System.Windows.Forms.ToolStripProgressBar();
      this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
      this.ConvertToGroupBox = new System.Windows.Forms.GroupBox();
      this.groupBoxALAC = new System.Windows.Forms.GroupBox();
      this.ALACVBRAvgrb = new System.Windows.Forms.RadioButton();
      this.ALACVBRMaxrb = new System.Windows.Forms.RadioButton();
      this.ConvertToALACButton = new System.Windows.Forms.Button();
      this.groupBoxWavPack = new System.Windows.Forms.GroupBox();
      this.WavPackVBRAvgrb = new System.Windows.Forms.RadioButton();
      this.WavPackVBRMaxrb = new System.Windows.Forms.RadioButton();
      this.ConvertToWavPackButton = new System.Windows.Forms.Button();
      this.DonateButton = new System.Windows.Forms.Button();
      this.groupBoxWMA = new System.Windows.Forms.GroupBox();
      this.WMAVBRAvgrb = new System.Windows.Forms.RadioButton();
      this.WMAVBRMaxrb = new System.Windows.Forms.RadioButton();
      this.ConvertToWMAButton = new System.Windows.Forms.Button();
      this.groupBoxFLAC = new System.Windows.Forms.GroupBox();
      this.FLACVBRAvgrb = new System.Windows.Forms.RadioButton();
      this.FLACVBRMaxrb = new System.Windows.Forms.RadioButton();
      this.groupBoxWav = new System.Windows.Forms.GroupBox();
      this.WavAvgrb = new System.Windows.Forms.RadioButton();
      this.WavMaxrb = new System.Windows.Forms.RadioButton();
      this.groupBoxOgg = new System.Windows.Forms.GroupBox();
      this.OggVBRAvgrb = new System.Windows.Forms.RadioButton();
      this.OggVBRMaxrb = new System.Windows.Forms.RadioButton();
      this.groupBoxMP3 = new System.Windows.Forms.GroupBox();
      this.MP3VBRAvgrb = new System.Windows.Forms.RadioButton();
      this.MP3VBRMaxrb = new System.Windows.Forms.RadioButton();
      this.ConvertToFLACButton = new System.Windows.Forms.Button();
      this.ConvertToWavButton = new System.Windows.Forms.Button();
      this.ConvertToOggButton = new System.Windows.Forms.Button();
      this.ConvertToMP3Button = new System.Windows.Forms.Button();
      this.FilesConvertedListBox = new System.Windows.Forms.ListBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.groupBoxOutputOptions = new System.Windows.Forms.GroupBox();
      this.SelectOutputDirButton = new System.Windows.Forms.Button();
      this.OutputChoosenDirrb = new System.Windows.Forms.RadioButton();
      this.OutputFileCurrDirrb = new System.Windows.Forms.RadioButton();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.AddFilesInSubDirchkbox = new System.Windows.Forms.CheckBox();
      this.AddDirButton = new System.Windows.Forms.Button();
      this.AddFilesButton = new System.Windows.Forms.Button();
      this.FileListContextMenu.SuspendLayout();
      this.statusStrip1.SuspendLayout();
      this.ConvertToGroupBox.SuspendLayout();
      this.groupBoxALAC.SuspendLayout();
      this.groupBoxWavPack.SuspendLayout();
      this.groupBoxWMA.SuspendLayout();
      this.groupBoxFLAC.SuspendLayout();
      this.groupBoxWav.SuspendLayout();
      this.groupBoxOgg.SuspendLayout();
      this.groupBoxMP3.SuspendLayout();
      this.groupBoxOutputOptions.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // FileCueListBox
      // 
      this.FileCueListBox.AllowDrop = true;
      this.FileCueListBox.ContextMenuStrip = this.FileListContextMenu;
      this.FileCueListBox.FormattingEnabled = true;
      this.FileCueListBox.HorizontalScrollbar = true;
      this.FileCueListBox.Location = new System.Drawing.Point(1, 32);
      this.FileCueListBox.Name = "FileCueListBox";
      this.FileCueListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
      this.FileCueListBox.Size = new System.Drawing.Size(250, 485);
      this.FileCueListBox.TabIndex = 0;
      this.FileCueListBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.FileCueListBoxDragDrop);
      this.FileCueListBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.FileCueListBoxDragEnter);
      this.FileCueListBox.DoubleClick += new System.EventHandler(this.FileListBoxDoubleClick);
      this.FileCueListBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FileCueListBoxKeyDown);
      // 
      // FileListContextMenu
      // 
      this.FileListContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPlayFile,
            this.toolStripMenuItemSetMarkers,
            this.toolStripSeparator1,
            this.toolStripMenuItemRemoveItemsSelected});
      this.FileListContextMenu.Name = "FileListContextMenu";
      this.FileListContextMenu.Size = new System.Drawing.Size(193, 76);
      this.FileListContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.FileListContextMenuOpening);
      // 
      // toolStripMenuItemPlayFile
      // 
      this.toolStripMenuItemPlayFile.Name = "toolStripMenuItemPlayFile";
      this.toolStripMenuItemPlayFile.Size = new System.Drawing.Size(192, 22);
      this.toolStripMenuItemPlayFile.Text = "Play File";
      this.toolStripMenuItemPlayFile.Click += new System.EventHandler(this.ToolStripMenuItemPlayFileClick);
      // 
      // toolStripMenuItemSetMarkers
      // 
      this.toolStripMenuItemSetMarkers.Name = "toolStripMenuItemSetMarkers";
      this.toolStripMenuItemSetMarkers.Size = new System.Drawing.Size(192, 22);
      this.toolStripMenuItemSetMarkers.Text = "Adjust In and Out points";
      this.toolStripMenuItemSetMarkers.Click += new System.EventHandler(this.ToolStripMenuItemSetMarkersClick);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(189, 6);
      // 
      // toolStripMenuItemRemoveItemsSelected
      // 
      this.toolStripMenuItemRemoveItemsSelected.Name = "toolStripMenuItemRemoveItemsSelected";
      this.toolStripMenuItemRemoveItemsSelected.Size = new System.Drawing.Size(192, 22);
      this.toolStripMenuItemRemoveItemsSelected.Text = "Remove Selected Files";
      this.toolStripMenuItemRemoveItemsSelected.Click += new System.EventHandler(this.ToolStripMenuItemRemoveItemsSelectedClick);
      // 
      // statusStrip1
      // 
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1,
            this.toolStripProgressBarCPU,
            this.toolStripStatusLabel2});
      this.statusStrip1.Location = new System.Drawing.Point(0, 519);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new System.Drawing.Size(696, 22);
      this.statusStrip1.SizingGrip = false;
      this.statusStrip1.TabIndex = 1;
      this.statusStrip1.Text = "statusStrip1";
      // 
      // toolStripStatusLabel1
      // 
      this.toolStripStatusLabel1.AutoSize = false;
      this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
      this.toolStripStatusLabel1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
      this.toolStripStatusLabel1.Size = new System.Drawing.Size(80, 17);
      this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // toolStripProgressBar1
      // 
      this.toolStripProgressBar1.Name = "toolStripProgressBar1";
      this.toolStripProgressBar1.Size = new System.Drawing.Size(300, 16);
      this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
      // 
      // toolStripProgressBarCPU
      // 
      this.toolStripProgressBarCPU.ForeColor = System.Drawing.Color.Red;
      this.toolStripProgressBarCPU.Name = "toolStripProgressBarCPU";
      this.toolStripProgressBarCPU.Size = new System.Drawing.Size(80, 16);
      this.toolStripProgressBarCPU.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
      // 
      // toolStripStatusLabel2
      // 
      this.toolStripStatusLabel2.AutoSize = false;
      this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
      this.toolStripStatusLabel2.Size = new System.Drawing.Size(230, 17);
      this.toolStripStatusLabel2.Text = "(C)opyright Example Author 2010-2011";
      this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ConvertToGroupBox
      // 
      this.ConvertToGroupBox.Controls.Add(this.groupBoxALAC);
      this.ConvertToGroupBox.Controls.Add(this.ConvertToALACButton);
      this.ConvertToGroupBox.Controls.Add(this.groupBoxWavPack);
      this.ConvertToGroupBox.Controls.Add(this.ConvertToWavPackButton);
      this.ConvertToGroupBox.Controls.Add(this.DonateButton);
      this.ConvertToGroupBox.Controls.Add(this.groupBoxWMA);
      this.ConvertToGroupBox.Controls.Add(this.ConvertToWMAButton);
      this.ConvertToGroupBox.Controls.Add(this.groupBoxFLAC);
      this.ConvertToGroupBox.Controls.Add(this.groupBoxWav);
      this.ConvertToGroupBox.Controls.Add(this.groupBoxOgg);
      this.ConvertToGroupBox.Controls.Add(this.groupBoxMP3);
      this.ConvertToGroupBox.Controls.Add(this.ConvertToFLACButton);
      this.ConvertToGroupBox.Controls.Add(this.ConvertToWavButton);
      this.ConvertToGroupBox.Controls.Add(this.ConvertToOggButton);
      this.ConvertToGroupBox.Controls.Add(this.ConvertToMP3Button);
      this.ConvertToGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ConvertToGroupBox.Location = new System.Drawing.Point(255, 150);
      this.ConvertToGroupBox.Name = "ConvertToGroupBox";
      this.ConvertToGroupBox.Size = new System.Drawing.Size(187, 367);
      this.ConvertToGroupBox.TabIndex = 2;
      this.ConvertToGroupBox.TabStop = false;
      this.ConvertToGroupBox.Text = "Convert To";
      // 
      // groupBoxALAC
      // 
      this.groupBoxALAC.Controls.Add(this.ALACVBRAvgrb);
      this.groupBoxALAC.Controls.Add(this.ALACVBRMaxrb);
      this.groupBoxALAC.Enabled = false;
      this.groupBoxALAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBoxALAC.Location = new System.Drawing.Point(85, 288);
      this.groupBoxALAC.Name = "groupBoxALAC";
      this.groupBoxALAC.Size = new System.Drawing.Size(100, 40);
      this.groupBoxALAC.TabIndex = 18;
      this.groupBoxALAC.TabStop = false;
      this.groupBoxALAC.Text = "Quality";
      // 
      // ALACVBRAvgrb
      // 
      this.ALACVBRAvgrb.AutoSize = true;
      this.ALACVBRAvgrb.Checked = true;
      this.ALACVBRAvgrb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ALACVBRAvgrb.Location = new System.Drawing.Point(55, 19);
      this.ALACVBRAvgrb.Name = "ALACVBRAvgrb";
      this.ALACVBRAvgrb.Size = new System.Drawing.Size(43, 17);
      this.ALACVBRAvgrb.TabIndex = 9;
      this.ALACVBRAvgrb.TabStop = true;
      this.ALACVBRAvgrb.Text = "avg";
      this.ALACVBRAvgrb.UseVisualStyleBackColor = true;
      // 
      // ALACVBRMaxrb
      // 
      this.ALACVBRMaxrb.AutoSize = true;
      this.ALACVBRMaxrb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ALACVBRMaxrb.Location = new System.Drawing.Point(5, 19);
      this.ALACVBRMaxrb.Name = "ALACVBRMaxrb";
      this.ALACVBRMaxrb.Size = new System.Drawing.Size(44, 17);
      this.ALACVBRMaxrb.TabIndex = 8;
      this.ALACVBRMaxrb.Text = "max";
      this.ALACVBRMaxrb.UseVisualStyleBackColor = true;
      // 
      // ConvertToALACButton
      // 
      this.ConvertToALACButton.Enabled = false;
      this.ConvertToALACButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ConvertToALACButton.Location = new System.Drawing.Point(6, 301);
      this.ConvertToALACButton.Name = "ConvertToALACButton";
      this.ConvertToALACButton.Size = new System.Drawing.Size(75, 23);
      this.ConvertToALACButton.TabIndex = 17;
      this.ConvertToALACButton.Text = "ALAC";
      this.ConvertToALACButton.UseVisualStyleBackColor = true;
      this.ConvertToALACButton.Click += new System.EventHandler(this.ConvertToALACButtonClick);
      // 
      // groupBoxWavPack
      // 
      this.groupBoxWavPack.Controls.Add(this.WavPackVBRAvgrb);
      this.groupBoxWavPack.Controls.Add(this.WavPackVBRMaxrb);
      this.groupBoxWavPack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBoxWavPack.Location = new System.Drawing.Point(85, 246);
      this.groupBoxWavPack.Name = "groupBoxWavPack";
      this.groupBoxWavPack.Size = new System.Drawing.Size(100, 40);
      this.groupBoxWavPack.TabIndex = 16;
      this.groupBoxWavPack.TabStop = false;
      this.groupBoxWavPack.Text = "Quality";
      // 
      // WavPackVBRAvgrb
      // 
      this.WavPackVBRAvgrb.AutoSize = true;
      this.WavPackVBRAvgrb.Checked = true;
      this.WavPackVBRAvgrb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.WavPackVBRAvgrb.Location = new System.Drawing.Point(55, 19);
      this.WavPackVBRAvgrb.Name = "WavPackVBRAvgrb";
      this.WavPackVBRAvgrb.Size = new System.Drawing.Size(43, 17);
      this.WavPackVBRAvgrb.TabIndex = 9;
      this.WavPackVBRAvgrb.TabStop = true;
      this.WavPackVBRAvgrb.Text = "avg";
      this.WavPackVBRAvgrb.UseVisualStyleBackColor = true;
      // 
      // WavPackVBRMaxrb
      // 
      this.WavPackVBRMaxrb.AutoSize = true;
      this.WavPackVBRMaxrb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.WavPackVBRMaxrb.Location = new System.Drawing.Point(5, 19);
      this.WavPackVBRMaxrb.Name = "WavPackVBRMaxrb";
      this.WavPackVBRMaxrb.Size = new System.Drawing.Size(44, 17);
      this.WavPackVBRMaxrb.TabIndex = 8;
      this.WavPackVBRMaxrb.Text = "max";
      this.WavPackVBRMaxrb.UseVisualStyleBackColor = true;
      // 
      // ConvertToWavPackButton
      // 
      this.ConvertToWavPackButton.Enabled = false;
      this.ConvertToWavPackButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ConvertToWavPackButton.Location = new System.Drawing.Point(6, 259);
      this.ConvertToWavPackButton.Name = "ConvertToWavPackButton";
      this.ConvertToWavPackButton.Size = new System.Drawing.Size(75, 23);
      this.ConvertToWavPackButton.TabIndex = 15;
      this.ConvertToWavPackButton.Text = "WavPack";
      this.ConvertToWavPackButton.UseVisualStyleBackColor = true;
      this.ConvertToWavPackButton.Click += new System.EventHandler(this.ConvertToWavPackButtonClick);
      // 
      // DonateButton
      // 
      this.DonateButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DonateButton.Location = new System.Drawing.Point(6, 337);
      this.DonateButton.Name = "DonateButton";
      this.DonateButton.Size = new System.Drawing.Size(175, 24);
      this.DonateButton.TabIndex = 14;
      this.DonateButton.Text = "Donate to the Author";
      this.DonateButton.UseVisualStyleBackColor = true;
      this.DonateButton.Click += new System.EventHandler(this.DonateButtonClick);
      // 
      // groupBoxWMA
      // 
      this.groupBoxWMA.Controls.Add(this.WMAVBRAvgrb);
      this.groupBoxWMA.Controls.Add(this.WMAVBRMaxrb);
      this.groupBoxWMA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBoxWMA.Location = new System.Drawing.Point(85, 112);
      this.groupBoxWMA.Name = "groupBoxWMA";
      this.groupBoxWMA.Size = new System.Drawing.Size(100, 40);
      this.groupBoxWMA.TabIndex = 13;
      this.groupBoxWMA.TabStop = false;
      this.groupBoxWMA.Text = "Quality";
      // 
      // WMAVBRAvgrb
      // 
      this.WMAVBRAvgrb.AutoSize = true;
      this.WMAVBRAvgrb.Checked = true;
      this.WMAVBRAvgrb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.WMAVBRAvgrb.Location = new System.Drawing.Point(55, 19);
      this.WMAVBRAvgrb.Name = "WMAVBRAvgrb";
      this.WMAVBRAvgrb.Size = new System.Drawing.Size(43, 17);
      this.WMAVBRAvgrb.TabIndex = 9;
      this.WMAVBRAvgrb.TabStop = true;
      this.WMAVBRAvgrb.Text = "avg";
      this.WMAVBRAvgrb.UseVisualStyleBackColor = true;
      // 
      // WMAVBRMaxrb
      // 
      this.WMAVBRMaxrb.AutoSize = true;
      this.WMAVBRMaxrb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.WMAVBRMaxrb.Location = new System.Drawing.Point(5, 19);
      this.WMAVBRMaxrb.Name = "WMAVBRMaxrb";
      this.WMAVBRMaxrb.Size = new System.Drawing.Size(44, 17);
      this.WMAVBRMaxrb.TabIndex = 8;
      this.WMAVBRMaxrb.Text = "max";
      this.WMAVBRMaxrb.UseVisualStyleBackColor = true;
      // 
      // ConvertToWMAButton
      // 
      this.ConvertToWMAButton.Enabled = false;
      this.ConvertToWMAButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ConvertToWMAButton.Location = new System.Drawing.Point(6, 125);
      this.ConvertToWMAButton.Name = "ConvertToWMAButton";
      this.ConvertToWMAButton.Size = new System.Drawing.Size(75, 23);
      this.ConvertToWMAButton.TabIndex = 12;
      this.ConvertToWMAButton.Text = "WMA";
      this.ConvertToWMAButton.UseVisualStyleBackColor = true;
      this.ConvertToWMAButton.Click += new System.EventHandler(this.ConvertToWMAButtonClick);
      // 
      // groupBoxFLAC
      // 
      this.groupBoxFLAC.Controls.Add(this.FLACVBRAvgrb);
      this.groupBoxFLAC.Controls.Add(this.FLACVBRMaxrb);
      this.groupBoxFLAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBoxFLAC.Location = new System.Drawing.Point(85, 204);
      this.groupBoxFLAC.Name = "groupBoxFLAC";
      this.groupBoxFLAC.Size = new System.Drawing.Size(100, 40);
      this.groupBoxFLAC.TabIndex = 11;
      this.groupBoxFLAC.TabStop = false;
      this.groupBoxFLAC.Text = "Quality";
      // 
      // FLACVBRAvgrb
      // 
      this.FLACVBRAvgrb.AutoSize = true;
      this.FLACVBRAvgrb.Checked = true;
      this.FLACVBRAvgrb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FLACVBRAvgrb.Location = new System.Drawing.Point(55, 19);
      this.FLACVBRAvgrb.Name = "FLACVBRAvgrb";
      this.FLACVBRAvgrb.Size = new System.Drawing.Size(43, 17);
      this.FLACVBRAvgrb.TabIndex = 9;
      this.FLACVBRAvgrb.TabStop = true;
      this.FLACVBRAvgrb.Text = "avg";
      this.FLACVBRAvgrb.UseVisualStyleBackColor = true;
      // 
      // FLACVBRMaxrb
      // 
      this.FLACVBRMaxrb.AutoSize = true;
      this.FLACVBRMaxrb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FLACVBRMaxrb.Location = new System.Drawing.Point(5, 19);
      this.FLACVBRMaxrb.Name = "FLACVBRMaxrb";
      this.FLACVBRMaxrb.Size = new System.Drawing.Size(44, 17);
      this.FLACVBRMaxrb.TabIndex = 8;
      this.FLACVBRMaxrb.Text = "max";
      this.FLACVBRMaxrb.UseVisualStyleBackColor = true;
      // 
      // groupBoxWav
      // 
      this.groupBoxWav.Controls.Add(this.WavAvgrb);
      this.groupBoxWav.Controls.Add(this.WavMaxrb);
      this.groupBoxWav.Enabled = false;
      this.groupBoxWav.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBoxWav.Location = new System.Drawing.Point(85, 158);
      this.groupBoxWav.Name = "groupBoxWav";
      this.groupBoxWav.Size = new System.Drawing.Size(100, 40);
      this.groupBoxWav.TabIndex = 10;
      this.groupBoxWav.TabStop = false;
      this.groupBoxWav.Text = "Quality";
      // 
      // WavAvgrb
      // 
      this.WavAvgrb.AutoSize = true;
      this.WavAvgrb.Checked = true;
      this.WavAvgrb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.WavAvgrb.Location = new System.Drawing.Point(55, 19);
      this.WavAvgrb.Name = "WavAvgrb";
      this.WavAvgrb.Size = new System.Drawing.Size(43, 17);
      this.WavAvgrb.TabIndex = 9;
      this.WavAvgrb.TabStop = true;
      this.WavAvgrb.Text = "avg";
      this.WavAvgrb.UseVisualStyleBackColor = true;
      // 
      // WavMaxrb
      // 
      this.WavMaxrb.AutoSize = true;
      this.WavMaxrb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.WavMaxrb.Location = new System.Drawing.Point(5, 19);
      this.WavMaxrb.Name = "WavMaxrb";
      this.WavMaxrb.Size = new System.Drawing.Size(44, 17);
      this.WavMaxrb.TabIndex = 8;
      this.WavMaxrb.Text = "max";
      this.WavMaxrb.UseVisualStyleBackColor = true;
      // 
      // groupBoxOgg
      // 
      this.groupBoxOgg.Controls.Add(this.OggVBRAvgrb);
      this.groupBoxOgg.Controls.Add(this.OggVBRMaxrb);
      this.groupBoxOgg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBoxOgg.Location = new System.Drawing.Point(85, 66);
      this.groupBoxOgg.Name = "groupBoxOgg";
      this.groupBoxOgg.Size = new System.Drawing.Size(100, 40);
      this.groupBoxOgg.TabIndex = 9;
      this.groupBoxOgg.TabStop = false;
      this.groupBoxOgg.Text = "Quality";
      // 
      // OggVBRAvgrb
      // 
      this.OggVBRAvgrb.AutoSize = true;
      this.OggVBRAvgrb.Checked = true;
      this.OggVBRAvgrb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.OggVBRAvgrb.Location = new System.Drawing.Point(55, 19);
      this.OggVBRAvgrb.Name = "OggVBRAvgrb";
      this.OggVBRAvgrb.Size = new System.Drawing.Size(43, 17);
      this.OggVBRAvgrb.TabIndex = 9;
      this.OggVBRAvgrb.TabStop = true;
      this.OggVBRAvgrb.Text = "avg";
      this.OggVBRAvgrb.UseVisualStyleBackColor = true;
      // 
      // OggVBRMaxrb
      // 
      this.OggVBRMaxrb.AutoSize = true;
      this.OggVBRMaxrb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.OggVBRMaxrb.Location = new System.Drawing.Point(5, 19);
      this.OggVBRMaxrb.Name = "OggVBRMaxrb";
      this.OggVBRMaxrb.Size = new System.Drawing.Size(44, 17);
      this.OggVBRMaxrb.TabIndex = 8;
      this.OggVBRMaxrb.Text = "max";
      this.OggVBRMaxrb.UseVisualStyleBackColor = true;
      // 
      // groupBoxMP3
      // 
      this.groupBoxMP3.Controls.Add(this.MP3VBRAvgrb);
      this.groupBoxMP3.Controls.Add(this.MP3VBRMaxrb);
      this.groupBoxMP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBoxMP3.Location = new System.Drawing.Point(85, 16);
      this.groupBoxMP3.Name = "groupBoxMP3";
      this.groupBoxMP3.Size = new System.Drawing.Size(100, 44);
      this.groupBoxMP3.TabIndex = 8;
      this.groupBoxMP3.TabStop = false;
      this.groupBoxMP3.Text = "Quality";
      // 
      // MP3VBRAvgrb
      // 
      this.MP3VBRAvgrb.AutoSize = true;
      this.MP3VBRAvgrb.Checked = true;
      this.MP3VBRAvgrb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MP3VBRAvgrb.Location = new System.Drawing.Point(55, 19);
      this.MP3VBRAvgrb.Name = "MP3VBRAvgrb";
      this.MP3VBRAvgrb.Size = new System.Drawing.Size(43, 17);
      this.MP3VBRAvgrb.TabIndex = 7;
      this.MP3VBRAvgrb.TabStop = true;
      this.MP3VBRAvgrb.Text = "avg";
      this.MP3VBRAvgrb.UseVisualStyleBackColor = true;
      // 
      // MP3VBRMaxrb
      // 
      this.MP3VBRMaxrb.AutoSize = true;
      this.MP3VBRMaxrb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MP3VBRMaxrb.Location = new System.Drawing.Point(6, 19);
      this.MP3VBRMaxrb.Name = "MP3VBRMaxrb";
      this.MP3VBRMaxrb.Size = new System.Drawing.Size(44, 17);
      this.MP3VBRMaxrb.TabIndex = 6;
      this.MP3VBRMaxrb.Text = "max";
      this.MP3VBRMaxrb.UseVisualStyleBackColor = true;
      // 
      // ConvertToFLACButton
      // 
      this.ConvertToFLACButton.Enabled = false;
      this.ConvertToFLACButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ConvertToFLACButton.Location = new System.Drawing.Point(6, 217);
      this.ConvertToFLACButton.Name = "ConvertToFLACButton";
      this.ConvertToFLACButton.Size = new System.Drawing.Size(75, 23);
      this.ConvertToFLACButton.TabIndex = 3;
      this.ConvertToFLACButton.Text = "FLAC";
      this.ConvertToFLACButton.UseVisualStyleBackColor = true;
      this.ConvertToFLACButton.Click += new System.EventHandler(this.ConvertToFLACButtonClick);
      // 
      // ConvertToWavButton
      // 
      this.ConvertToWavButton.Enabled = false;
      this.ConvertToWavButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ConvertToWavButton.Location = new System.Drawing.Point(6, 171);
      this.ConvertToWavButton.Name = "ConvertToWavButton";
      this.ConvertToWavButton.Size = new System.Drawing.Size(75, 23);
      this.ConvertToWavButton.TabIndex = 2;
      this.ConvertToWavButton.Text = "Wav";
      this.ConvertToWavButton.UseVisualStyleBackColor = true;
      this.ConvertToWavButton.Click += new System.EventHandler(this.ConvertToWavButtonClick);
      // 
      // ConvertToOggButton
      // 
      this.ConvertToOggButton.Enabled = false;
      this.ConvertToOggButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ConvertToOggButton.Location = new System.Drawing.Point(6, 79);
      this.ConvertToOggButton.Name = "ConvertToOggButton";
      this.ConvertToOggButton.Size = new System.Drawing.Size(75, 23);
      this.ConvertToOggButton.TabIndex = 1;
      this.ConvertToOggButton.Text = "Ogg";
      this.ConvertToOggButton.UseVisualStyleBackColor = true;
      this.ConvertToOggButton.Click += new System.EventHandler(this.ConvertToOggButtonClick);
      // 
      // ConvertToMP3Button
      // 
      this.ConvertToMP3Button.Enabled = false;
      this.ConvertToMP3Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ConvertToMP3Button.Location = new System.Drawing.Point(6, 29);
      this.ConvertToMP3Button.Name = "ConvertToMP3Button";
      this.ConvertToMP3Button.Size = new System.Drawing.Size(75, 23);
      this.ConvertToMP3Button.TabIndex = 0;
      this.ConvertToMP3Button.Text = "MP3";
      this.ConvertToMP3Button.UseVisualStyleBackColor = true;
      this.ConvertToMP3Button.Click += new System.EventHandler(this.ConvertToMP3ButtonClick);
      // 
      // FilesConvertedListBox
      // 
      this.FilesConvertedListBox.ContextMenuStrip = this.FileListContextMenu;
      this.FilesConvertedListBox.FormattingEnabled = true;
      this.FilesConvertedListBox.HorizontalScrollbar = true;
      this.FilesConvertedListBox.Location = new System.Drawing.Point(444, 32);
      this.FilesConvertedListBox.Name = "FilesConvertedListBox";
      this.FilesConvertedListBox.Size = new System.Drawing.Size(250, 485);
      this.FilesConvertedListBox.TabIndex = 3;
      this.FilesConvertedListBox.DoubleClick += new System.EventHandler(this.FileListBoxDoubleClick);
      this.FilesConvertedListBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FilesConvertedListBoxKeyDown);
      this.FilesConvertedListBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FilesConvertedListBoxMouseDown);
      this.FilesConvertedListBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FilesConvertedListBoxMouseMove);
      this.FilesConvertedListBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FilesConvertedListBoxMouseUp);
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(1, 8);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(250, 20);
      this.label1.TabIndex = 4;
      this.label1.Text = "Cued Files";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label2
      // 
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(444, 8);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(250, 20);
      this.label2.TabIndex = 5;
      this.label2.Text = "Converted Files";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // groupBoxOutputOptions
      // 
      this.groupBoxOutputOptions.Controls.Add(this.SelectOutputDirButton);
      this.groupBoxOutputOptions.Controls.Add(this.OutputChoosenDirrb);
      this.groupBoxOutputOptions.Controls.Add(this.OutputFileCurrDirrb);
      this.groupBoxOutputOptions.Location = new System.Drawing.Point(255, 80);
      this.groupBoxOutputOptions.Name = "groupBoxOutputOptions";
      this.groupBoxOutputOptions.Size = new System.Drawing.Size(187, 69);
      this.groupBoxOutputOptions.TabIndex = 10;
      this.groupBoxOutputOptions.TabStop = false;
      this.groupBoxOutputOptions.Text = "Output Options";
      // 
      // SelectOutputDirButton
      // 
      this.SelectOutputDirButton.Location = new System.Drawing.Point(6, 42);
      this.SelectOutputDirButton.Name = "SelectOutputDirButton";
      this.SelectOutputDirButton.Size = new System.Drawing.Size(175, 23);
      this.SelectOutputDirButton.TabIndex = 8;
      this.SelectOutputDirButton.Text = "Select Output Dir";
      this.SelectOutputDirButton.UseVisualStyleBackColor = true;
      this.SelectOutputDirButton.Click += new System.EventHandler(this.SelectOutputDirButtonClick);
      // 
      // OutputChoosenDirrb
      // 
      this.OutputChoosenDirrb.AutoSize = true;
      this.OutputChoosenDirrb.Checked = true;
      this.OutputChoosenDirrb.Location = new System.Drawing.Point(98, 19);
      this.OutputChoosenDirrb.Name = "OutputChoosenDirrb";
      this.OutputChoosenDirrb.Size = new System.Drawing.Size(83, 17);
      this.OutputChoosenDirrb.TabIndex = 1;
      this.OutputChoosenDirrb.TabStop = true;
      this.OutputChoosenDirrb.Text = "Choosen Dir";
      this.OutputChoosenDirrb.UseVisualStyleBackColor = true;
      // 
      // OutputFileCurrDirrb
      // 
      this.OutputFileCurrDirrb.AutoSize = true;
      this.OutputFileCurrDirrb.Location = new System.Drawing.Point(6, 19);
      this.OutputFileCurrDirrb.Name = "OutputFileCurrDirrb";
      this.OutputFileCurrDirrb.Size = new System.Drawing.Size(82, 17);
      this.OutputFileCurrDirrb.TabIndex = 0;
      this.OutputFileCurrDirrb.Text = "File Curr. Dir";
      this.OutputFileCurrDirrb.UseVisualStyleBackColor = true;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.AddFilesInSubDirchkbox);
      this.groupBox1.Controls.Add(this.AddDirButton);
      this.groupBox1.Controls.Add(this.AddFilesButton);
      this.groupBox1.Location = new System.Drawing.Point(255, 10);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(187, 69);
      this.groupBox1.TabIndex = 11;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Add Files";
      // 
      // AddFilesInSubDirchkbox
      // 
      this.AddFilesInSubDirchkbox.AutoSize = true;
      this.AddFilesInSubDirchkbox.Checked = true;
      this.AddFilesInSubDirchkbox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.AddFilesInSubDirchkbox.Location = new System.Drawing.Point(27, 48);
      this.AddFilesInSubDirchkbox.Name = "AddFilesInSubDirchkbox";
      this.AddFilesInSubDirchkbox.Size = new System.Drawing.Size(140, 17);
      this.AddFilesInSubDirchkbox.TabIndex = 12;
      this.AddFilesInSubDirchkbox.Text = "Add files in sub-directory";
      this.AddFilesInSubDirchkbox.UseVisualStyleBackColor = true;
      // 
      // AddDirButton
      // 
      this.AddDirButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.AddDirButton.Location = new System.Drawing.Point(96, 19);
      this.AddDirButton.Name = "AddDirButton";
      this.AddDirButton.Size = new System.Drawing.Size(85, 23);
      this.AddDirButton.TabIndex = 11;
      this.AddDirButton.Text = "Add Directory";
      this.AddDirButton.UseVisualStyleBackColor = true;
      this.AddDirButton.Click += new System.EventHandler(this.AddDirButtonClick);
      // 
      // AddFilesButton
      // 
      this.AddFilesButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.AddFilesButton.Location = new System.Drawing.Point(6, 19);
      this.AddFilesButton.Name = "AddFilesButton";
      this.AddFilesButton.Size = new System.Drawing.Size(85, 23);
      this.AddFilesButton.TabIndex = 10;
      this.AddFilesButton.Text = "Add Files";
      this.AddFilesButton.UseVisualStyleBackColor = true;
      this.AddFilesButton.Click += new System.EventHandler(this.AddFilesButtonClick);
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(696, 541);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.groupBoxOutputOptions);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.FilesConvertedListBox);
      this.Controls.Add(this.statusStrip1);
      this.Controls.Add(this.ConvertToGroupBox);
      this.Controls.Add(this.FileCueListBox);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "MainForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "zAudioConverter";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormFormClosing);
      this.FileListContextMenu.ResumeLayout(false);
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.ConvertToGroupBox.ResumeLayout(false);
      this.groupBoxALAC.ResumeLayout(false);
      this.groupBoxALAC.PerformLayout();
      this.groupBoxWavPack.ResumeLayout(false);
      this.groupBoxWavPack.PerformLayout();
      this.groupBoxWMA.ResumeLayout(false);
      this.groupBoxWMA.PerformLayout();
      this.groupBoxFLAC.ResumeLayout(false);
      this.groupBoxFLAC.PerformLayout();
      this.groupBoxWav.ResumeLayout(false);
      this.groupBoxWav.PerformLayout();
      this.groupBoxOgg.ResumeLayout(false);
      this.groupBoxOgg.PerformLayout();
      this.groupBoxMP3.ResumeLayout(false);
      this.groupBoxMP3.PerformLayout();
      this.groupBoxOutputOptions.ResumeLayout(false);
      this.groupBoxOutputOptions.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ListBox FileCueListBox;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
    private System.Windows.Forms.GroupBox ConvertToGroupBox;
    private System.Windows.Forms.ListBox FilesConvertedListBox;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button ConvertToFLACButton;
    private System.Windows.Forms.Button ConvertToWavButton;
    private System.Windows.Forms.Button ConvertToOggButton;
    private System.Windows.Forms.Button ConvertToMP3Button;
    private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarCPU;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
    private System.Windows.Forms.GroupBox groupBoxOgg;
    private System.Windows.Forms.RadioButton OggVBRAvgrb;
    private System.Windows.Forms.RadioButton OggVBRMaxrb;
    private System.Windows.Forms.GroupBox groupBoxMP3;
    private System.Windows.Forms.RadioButton MP3VBRAvgrb;
    private System.Windows.Forms.RadioButton MP3VBRMaxrb;
    private System.Windows.Forms.GroupBox groupBoxFLAC;
    private System.Windows.Forms.RadioButton FLACVBRAvgrb;
    private System.Windows.Forms.RadioButton FLACVBRMaxrb;
    private System.Windows.Forms.GroupBox groupBoxWav;
    private System.Windows.Forms.RadioButton WavAvgrb;
    private System.Windows.Forms.RadioButton WavMaxrb;
    private System.Windows.Forms.GroupBox groupBoxWMA;
    private System.Windows.Forms.RadioButton WMAVBRAvgrb;
    private System.Windows.Forms.RadioButton WMAVBRMaxrb;
    private System.Windows.Forms.Button ConvertToWMAButton;
    private System.Windows.Forms.Button DonateButton;
    private System.Windows.Forms.GroupBox groupBoxWavPack;
    private System.Windows.Forms.RadioButton WavPackVBRAvgrb;
    private System.Windows.Forms.RadioButton WavPackVBRMaxrb;
    private System.Windows.Forms.Button ConvertToWavPackButton;
    private System.Windows.Forms.GroupBox groupBoxALAC;
    private System.Windows.Forms.RadioButton ALACVBRAvgrb;
    private System.Windows.Forms.RadioButton ALACVBRMaxrb;
    private System.Windows.Forms.Button ConvertToALACButton;
    private System.Windows.Forms.ContextMenuStrip FileListContextMenu;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPlayFile;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSetMarkers;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRemoveItemsSelected;
    private System.Windows.Forms.GroupBox groupBoxOutputOptions;
    private System.Windows.Forms.RadioButton OutputFileCurrDirrb;
    private System.Windows.Forms.RadioButton OutputChoosenDirrb;
    private System.Windows.Forms.Button SelectOutputDirButton;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Button AddDirButton;
    private System.Windows.Forms.Button AddFilesButton;
    private System.Windows.Forms.CheckBox AddFilesInSubDirchkbox;
  }
}
