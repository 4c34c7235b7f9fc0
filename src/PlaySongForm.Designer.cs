namespace zAudioConverter
{
  partial class PlaySongForm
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
      this.labelFileName = new System.Windows.Forms.Label();
      this.labelPosition = new System.Windows.Forms.Label();
      this.trackBarPosition = new System.Windows.Forms.TrackBar();
      this.PlayButton = new System.Windows.Forms.Button();
      this.StopButton = new System.Windows.Forms.Button();
      this.groupBoxInOut = new System.Windows.Forms.GroupBox();
      this.pictureBoxWaveForm = new System.Windows.Forms.PictureBox();
      this.SetInButton = new System.Windows.Forms.Button();
      this.SetOutButton = new System.Windows.Forms.Button();
      this.labelInOut = new System.Windows.Forms.Label();
      this.timerPosition = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.trackBarPosition)).BeginInit();
      this.groupBoxInOut.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWaveForm)).BeginInit();
      this.SuspendLayout();
      // 
      // labelFileName
      // 
      this.labelFileName.AutoEllipsis = true;
      this.labelFileName.Location = new System.Drawing.Point(12, 9);
      this.labelFileName.Name = "labelFileName";
      this.labelFileName.Size = new System.Drawing.Size(396, 20);
      this.labelFileName.TabIndex = 0;
      // 
      // labelPosition
      // 
      this.labelPosition.Location = new System.Drawing.Point(12, 32);
      this.labelPosition.Name = "labelPosition";
      this.labelPosition.Size = new System.Drawing.Size(396, 20);
      this.labelPosition.TabIndex = 1;
      // 
      // trackBarPosition
      // 
      this.trackBarPosition.Location = new System.Drawing.Point(12, 55);
      this.trackBarPosition.Name = "trackBarPosition";
      this.trackBarPosition.Size = new System.Drawing.Size(396, 45);
      this.trackBarPosition.TabIndex = 2;
      this.trackBarPosition.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBarPosition.Scroll += new System.EventHandler(this.TrackBarPositionScroll);
      // 
      // PlayButton
      // 
      this.PlayButton.Location = new System.Drawing.Point(12, 100);
      this.PlayButton.Name = "PlayButton";
      this.PlayButton.Size = new System.Drawing.Size(75, 23);
      this.PlayButton.TabIndex = 3;
      this.PlayButton.Text = "Play";
      this.PlayButton.UseVisualStyleBackColor = true;
      this.PlayButton.Click += new System.EventHandler(this.PlayButtonClick);
      // 
      // StopButton
      // 
      this.StopButton.Location = new System.Drawing.Point(93, 100);
      this.StopButton.Name = "StopButton";
      this.StopButton.Size = new System.Drawing.Size(75, 23);
      this.StopButton.TabIndex = 4;
      this.StopButton.Text = "Stop";
      this.StopButton.UseVisualStyleBackColor = true;
      this.StopButton.Click += new System.EventHandler(this.StopButtonClick);
      // 
      // groupBoxInOut
      // 
      this.groupBoxInOut.Controls.Add(this.pictureBoxWaveForm);
      this.groupBoxInOut.Controls.Add(this.SetInButton);
      this.groupBoxInOut.Controls.Add(this.SetOutButton);
      this.groupBoxInOut.Controls.Add(this.labelInOut);
      this.groupBoxInOut.Location = new System.Drawing.Point(12, 129);
      this.groupBoxInOut.Name = "groupBoxInOut";
      this.groupBoxInOut.Size = new System.Drawing.Size(396, 160);
      this.groupBoxInOut.TabIndex = 5;
      this.groupBoxInOut.TabStop = false;
      this.groupBoxInOut.Text = "In and Out points";
      // 
      // pictureBoxWaveForm
      // 
      this.pictureBoxWaveForm.BackColor = System.Drawing.Color.Black;
      this.pictureBoxWaveForm.Location = new System.Drawing.Point(6, 19);
      this.pictureBoxWaveForm.Name = "pictureBoxWaveForm";
      this.pictureBoxWaveForm.Size = new System.Drawing.Size(384, 100);
      this.pictureBoxWaveForm.TabIndex = 0;
      this.pictureBoxWaveForm.TabStop = false;
      // 
      // SetInButton
      // 
      this.SetInButton.Location = new System.Drawing.Point(6, 125);
      this.SetInButton.Name = "SetInButton";
      this.SetInButton.Size = new System.Drawing.Size(75, 23);
      this.SetInButton.TabIndex = 1;
      this.SetInButton.Text = "Set In";
      this.SetInButton.UseVisualStyleBackColor = true;
      this.SetInButton.Click += new System.EventHandler(this.SetInButtonClick);
      // 
      // SetOutButton
      // 
      this.SetOutButton.Location = new System.Drawing.Point(87, 125);
      this.SetOutButton.Name = "SetOutButton";
      this.SetOutButton.Size = new System.Drawing.Size(75, 23);
      this.SetOutButton.TabIndex = 2;
      this.SetOutButton.Text = "Set Out";
      this.SetOutButton.UseVisualStyleBackColor = true;
      this.SetOutButton.Click += new System.EventHandler(this.SetOutButtonClick);
      // 
      // labelInOut
      // 
      this.labelInOut.Location = new System.Drawing.Point(168, 129);
      this.labelInOut.Name = "labelInOut";
      this.labelInOut.Size = new System.Drawing.Size(222, 20);
      this.labelInOut.TabIndex = 3;
      // 
      // timerPosition
      // 
      this.timerPosition.Tick += new System.EventHandler(this.TimerPositionTick);
      // 
      // PlaySongForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(420, 301);
      this.Controls.Add(this.groupBoxInOut);
      this.Controls.Add(this.StopButton);
      this.Controls.Add(this.PlayButton);
      this.Controls.Add(this.trackBarPosition);
      this.Controls.Add(this.labelPosition);
      this.Controls.Add(this.labelFileName);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "PlaySongForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Play";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PlaySongFormFormClosed);
      ((System.ComponentModel.ISupportInitialize)(this.trackBarPosition)).EndInit();
      this.groupBoxInOut.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWaveForm)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label labelFileName;
    private System.Windows.Forms.Label labelPosition;
    private System.Windows.Forms.TrackBar trackBarPosition;
    private System.Windows.Forms.Button PlayButton;
    private System.Windows.Forms.Button StopButton;
    private System.Windows.Forms.GroupBox groupBoxInOut;
    private System.Windows.Forms.PictureBox pictureBoxWaveForm;
    private System.Windows.Forms.Button SetInButton;
    private System.Windows.Forms.Button SetOutButton;
    private System.Windows.Forms.Label labelInOut;
    private System.Windows.Forms.Timer timerPosition;
  }
}
