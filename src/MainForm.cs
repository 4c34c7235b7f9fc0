/*
 * Runs an audio batch converter window on top of the Bass library. Files enter a cue list through
 * a file dialog, a folder scan or drag and drop, and each one is held both in a ListBox and in an
 * AudioFileManager. A convert button picks an EncoderType, and EncodeFile then pops the cued items
 * one by one, works out each target path, builds a Bass encoder from the quality radio buttons,
 * runs it, and moves the result or a failure record into the converted list. Status and progress
 * updates pump the message loop with Application.DoEvents, so the window and its close event keep
 * working while conversion runs on the UI thread.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using zAudioConverter.dataobjects;

#region Bass Audio Include Files
using
  Un4seen.Bass;
using Un4seen.Bass.AddOn.Mix;
using Un4seen.Bass.Misc;
using Un4seen.Bass.AddOn.Tags;
using Un4seen.Bass.AddOn.Cd;
#endregion

namespace zAudioConverter
{
  public partial class MainForm : Form
  {

    /// <summary>
    /// Appended to the title bar text in the constructor, together with the assembly's product
    /// version.
    /// </summary>
    private readonly string _version = "BETA 7 - v." + Application.ProductVersion;

    /// <summary>
    /// Target folder for the "Choosen Dir" output option. It is set to the startup folder only
    /// after Bass initialises, and SelectOutputDirectory replaces it.
    /// </summary>
    private string _outputDirectory = "";
    /// <summary>
    /// Extensions accepted by the directory scan, compared case-insensitively in
    /// ExtensionMatchPattern. The open-file dialog filter keeps its own list, so a new input format
    /// has to be added in both places.
    /// </summary>
    private string[] _searchPatterns = new string[20] {".mp3", ".ogg", ".wma", ".wav", ".flac", ".wv", ".cda", ".ac3", ".aac", ".mp4", ".m4a", ".3gp", ".mpc", ".mpp", ".mp4", ".mov", ".spx", ".tta", ".ape", ".ofr"};
 
    /// <summary>
    /// GetExtension and GetEncoderBasedOnType both switch on this type. Values without a case fall
    /// to their default branch, which gives ".undefined" and the MP3 encoder respectively.
    /// </summary>
    private enum EncoderType
    {
      MP3,
      Ogg,
      WMA,
      Wav,
      FLAC,
      WavPack,
      ALAC,
      NOT_IMPLEMENTED,
      ERROR
    }

    /// <summary>
    /// Backing store for FileCueListBox, which EncodeFile pops from. Callers mirror every add or
    /// remove here on the ListBox items by hand.
    /// </summary>
    private AudioFileManager _audioFileManagerCue;
    /// <summary>
    /// Backing store for FilesConvertedListBox. PushTargetFile fills it, and it is drained when
    /// items are deleted or dragged back into the cue.
    /// </summary>
    private AudioFileManager _audioFileManagerConverted;
    // flag to stop conversion process
    private bool _applicationInShutdown;
    /// <summary>
    /// Set once a drag from the converted list has started, so MouseMove calls DoDragDrop only once
    /// per press. It is cleared on mouse up or on any move without the left button.
    /// </summary>
    private bool _inDragDropMode;
    /// <summary>
    /// Press position in the converted list; MouseMove measures the drag distance from it.
    /// </summary>
    Point _mouseDownPos = new Point();

    /// <summary>
    /// The UI and both managers are created before Bass, so files can still be queued when
    /// Bass_Init fails.
    /// </summary>
    public MainForm()
    {
      InitializeComponent();
      Text += " - " + _version;
      // UpdateStatus pumps messages, so each status text is painted while the plugins below load.
      UpdateStatus("Initializing");
      _audioFileManagerCue = new AudioFileManager();
      _audioFileManagerConverted = new AudioFileManager();
      // If Bass cannot be initialised, the constructor stops here. The convert buttons then keep
      // the disabled state set by the designer; files can still be queued.
      if (!Bass.BASS_Init(-1, 44100, BASSInit.BASS_DEVICE_DEFAULT, Handle))
      {
        MessageBox.Show(this, "Bass_Init error!");
        return;
    }
      _outputDirectory = Application.StartupPath; // converted output directory
      UpdateStatus("bassflac.dll");
      // Plugin load results are not checked; startup continues with whichever DLLs are present.
      Bass.BASS_PluginLoad("bassflac.dll");
      UpdateStatus("basswv.dll");
      Bass.BASS_PluginLoad("basswv.dll");
      UpdateStatus("basswma.dll");
      Bass.BASS_PluginLoad("basswma.dll");     
      UpdateStatus("basscd.dll");
      Bass.BASS_PluginLoad("basscd.dll");
      UpdateStatus("bass_ac3.dll");
      Bass.BASS_PluginLoad("bass_ac3.dll");
      UpdateStatus("bass_aac.dll");
      Bass.BASS_PluginLoad("bass_aac.dll");
      UpdateStatus("bass_alac.dll");
      Bass.BASS_PluginLoad("bass_alac.dll");
      UpdateStatus("bass_mpc.dll");
      Bass.BASS_PluginLoad("bass_mpc.dll");
      UpdateStatus("bass_spx.dll");
      Bass.BASS_PluginLoad("bass_spx.dll");
      UpdateStatus("bass_tta.dll");
      Bass.BASS_PluginLoad("bass_tta.dll");
      UpdateStatus("bass_ape.dll");
      Bass.BASS_PluginLoad("bass_ape.dll");
      UpdateStatus("bass_ofr.dll");
      Bass.BASS_PluginLoad("bass_ofr.dll");      
      // Buttons whose encoders call an external executable are enabled only when that file is in
      // the startup folder. WMA and Wav are enabled unconditionally.
      ConvertToMP3Button.Enabled = (new FileInfo(Path.Combine(Application.StartupPath, "lame.exe")).Exists);
      ConvertToOggButton.Enabled = (new FileInfo(Path.Combine(Application.StartupPath, "oggenc2.exe")).Exists);
      ConvertToWMAButton.Enabled = true;
      ConvertToWavButton.Enabled = true;
      ConvertToFLACButton.Enabled = new FileInfo(Path.Combine(Application.StartupPath, "flac.exe")).Exists;
      ConvertToWavPackButton.Enabled = (new FileInfo(Path.Combine(Application.StartupPath, "wavpack.exe")).Exists);
      ConvertToALACButton.Enabled = new FileInfo(Path.Combine(Application.StartupPath, "ffmpeg.exe")).Exists;
      Bass.BASS_SetConfig(BASSConfig.BASS_CONFIG_CD_FREEOLD, false);
      BASS_CD_INFO[] infos = BassCd.BASS_CD_GetInfos(true);
      foreach (BASS_CD_INFO info in infos)
      {
      }
      UpdateStatus("Started");
    }

    // close if the form is closing
    private void MainFormFormClosing(object sender, FormClosingEventArgs e)
    {
      // This handler runs inside one of the Application.DoEvents calls made during conversion, so
      // the flag takes effect mid-loop: EncodeFile, PushTargetFile and the Update helpers then
      // stop touching controls.
      _applicationInShutdown = true;
    }

    #region GUI Callbacks
    private void AddFilesButtonClick(object sender, EventArgs e)
    {
      LaunchAddFilesDialog();
    }

    /// <summary>
    /// Lets the user pick several files at once. Each file is queued without a root directory,
    /// unlike files found by a folder scan.
    /// </summary>
    private void LaunchAddFilesDialog()
    {
      OpenFileDialog openFileDialog1 = new OpenFileDialog();

      openFileDialog1.Title = "Select files to add to cue";
      openFileDialog1.Filter = "Supported Audio Files|*.mp3;*.ogg;*.wma;*.wav;*.flac;*.wv;*.cda;*.ac3;*.aac;*.mp4;*.m4a;*.3gp;*.mpc;*.mpp;*.spx;*.tta;*.ape;*.ofr|Supported Video Files|*.mp4;*.mov";
      openFileDialog1.Multiselect = true;

      if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
      {
        return;
      }
      foreach (string file in openFileDialog1.FileNames)
      {
        AddFileToCue(file, String.Empty);
      }
    }

    /// <summary>
    /// AddFileString may return null; only a non-null result is shown, which keeps the ListBox and
    /// the manager in step.
    /// </summary>
    private void AddFileToCue(string file, string rootDir = "")
    {
      AudioFileInfo audioFileInfo = _audioFileManagerCue.AddFileString(file, rootDir);
      if (audioFileInfo != null)
      {
        FileCueListBox.Items.Add(audioFileInfo);
      }
    }

    private void AddDirButtonClick(object sender, EventArgs e)
    {
      LaunchAddDirectoryDialog();
    }


    private void LaunchAddDirectoryDialog()
    {
      FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
      folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
      folderBrowserDialog.Description = "Select directory to add files from";
      if (folderBrowserDialog.ShowDialog(this) != DialogResult.OK)
      {
        return;
      }
      // Refresh repaints now so the wait cursor shows before the scan blocks the UI thread.
      Cursor = Cursors.WaitCursor;
      Refresh();
        string directory = folderBrowserDialog.SelectedPath;
        DirectoryInfo directoryInfo = new DirectoryInfo(directory);
        // Top-level files are always added, and subfolders only when the checkbox is ticked. Every
        // file found, at any depth, gets the selected folder's full path as its root directory.
        GetFilesInDir(directoryInfo, directoryInfo.FullName);
        if (AddFilesInSubDirchkbox.Checked) GetDirectoriesInDir(directoryInfo, directoryInfo);
      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Depth-first walk: for each child folder, its files are added and then its own children are
    /// walked, with superRoot passed on unchanged. If GetDirectories throws, only this folder's
    /// subtree is skipped, because nested calls catch their own exceptions.
    /// </summary>
    void GetDirectoriesInDir(DirectoryInfo localRoot, DirectoryInfo superRoot)
    {
      try
      {
        DirectoryInfo[] directoriesInDir = localRoot.GetDirectories("*", SearchOption.TopDirectoryOnly);
        foreach (DirectoryInfo directoryInDir in directoriesInDir)
        {
          GetFilesInDir(directoryInDir, superRoot.FullName);
          GetDirectoriesInDir(directoryInDir, superRoot);
        }
      }
      catch (Exception)
      {
        // probably access problems, or deleted/ moved directory
      }
    }



    /// <summary>
    /// Only extensions listed in _searchPatterns are queued. An exception stops the remaining files
    /// of this folder, but files already added stay in the cue.
    /// </summary>
    private void GetFilesInDir(DirectoryInfo directoryInfo, string rootDir)
    {
      try
      {
        FileInfo[] filesInDir = directoryInfo.GetFiles();
        foreach (FileInfo fileInDir in filesInDir)
        {
          if (ExtensionMatchPattern(fileInDir.Extension))
          {
            AddFileToCue(fileInDir.FullName, rootDir);
          }
        }
      }
      catch (Exception)
      {
        // probably access problems, or deleted/ moved directory files
      }
    }

    /// <summary>
    /// For example, ".FLAC" matches ".flac". A file without an extension has Extension "", which
    /// matches no pattern.
    /// </summary>
    private bool ExtensionMatchPattern(string extension)
    {
      foreach (string pattern in _searchPatterns)
      {
        if (string.Equals(extension, pattern, StringComparison.OrdinalIgnoreCase))
        {
          return true;
        }
      }
      return false;
    }

    private void SelectOutputDirButtonClick(object sender, EventArgs e)
    {
      SelectOutputDirectory();
    }

    private void SelectOutputDirectory()
    {
      FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
      folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
      // The dialog opens at the current output folder. On cancel, both the folder and the button
      // caption stay as they were.
      folderBrowserDialog.SelectedPath = _outputDirectory;
      folderBrowserDialog.ShowNewFolderButton = true;
      folderBrowserDialog.Description = "Select Conversion Output Directory";
      if (folderBrowserDialog.ShowDialog(this) != DialogResult.OK)
      {
        return;
      }
      _outputDirectory = folderBrowserDialog.SelectedPath;
      SelectOutputDirButton.Text = _outputDirectory;
    }

    private void ConvertToMP3ButtonClick(object sender, EventArgs e)
    {
      EncodeFile(EncoderType.MP3);
    }

    private void ConvertToOggButtonClick(object sender, EventArgs e)
    {
      EncodeFile(EncoderType.Ogg);
    }

    private void ConvertToWMAButtonClick(object sender, EventArgs e)
    {
      EncodeFile(EncoderType.WMA);
    }


    private void ConvertToWavButtonClick(object sender, EventArgs e)
    {
      EncodeFile(EncoderType.Wav);
    }

    private void ConvertToFLACButtonClick(object sender, EventArgs e)
    {
      EncodeFile(EncoderType.FLAC);
    }

    private void ConvertToWavPackButtonClick(object sender, EventArgs e)
    {
      EncodeFile(EncoderType.WavPack);
    }

    private void ConvertToALACButtonClick(object sender, EventArgs e)
    {
      EncodeFile(EncoderType.ALAC);
    }

    /// <summary>
    /// Output extension, applied with Path.ChangeExtension: "song.wav" converted to ALAC becomes
    /// "song.m4a".
    /// </summary>
    private string GetExtension(EncoderType encoderType)
    {
      switch (encoderType)
      {
        case EncoderType.MP3:
          return ".mp3";
        case EncoderType.Ogg:
          return ".ogg";
        case EncoderType.WMA:
          return ".wma";
        case EncoderType.Wav:
          return ".wav";
        case EncoderType.FLAC:
          return ".flac";
        case EncoderType.WavPack:
          return ".wv";
        case EncoderType.ALAC:
          return ".m4a";
        default:
          return ".undefined";
      }
    }

    /// <summary>
    /// A new encoder is built on each call, so every file uses the quality radio buttons as they
    /// are at that moment.
    /// </summary>
    private BaseEncoder GetEncoderBasedOnType(EncoderType encoderType)
    {      
      switch (encoderType)
      {
        case EncoderType.MP3:
          return BuildEncoderMP3();
        case EncoderType.Ogg:
          return BuildEncoderOgg();
        case EncoderType.WMA:
          return BuildEncoderWMA();
        case EncoderType.Wav:
          return BuildEncoderWav();
        case EncoderType.FLAC:
          return BuildEncoderFLAC();
        case EncoderType.WavPack:
          return BuildEncoderWavPack();
        case EncoderType.ALAC:
          return BuildEncoderALAC();
        default:
          return BuildEncoderMP3();
      }      
    }

    /// <summary>
    /// Converts the whole cue in a loop on the UI thread; responsiveness comes only from the
    /// DoEvents calls in the status and progress helpers.
    /// </summary>
    private void EncodeFile(EncoderType encoderType)
    {
      // With an empty cue the group box is never disabled, so there is nothing to re-enable.
      if (_audioFileManagerCue.CueIsEmpty)
        return;
      AudioFileInfo fileInfo;
      // Disabling the convert group stops a second click from starting a nested EncodeFile while
      // DoEvents runs.
      ConvertToGroupBox.Enabled = false;
      // Popping removes the item from the manager first; its ListBox entry goes only after the
      // item is handled. The loop ends when the cue is empty or the shutdown flag is set.
      while ((fileInfo = _audioFileManagerCue.PopAudioFileInfo()) != null && !_applicationInShutdown)
      {
        UpdateStatus("Preparing...");
        string file;
        if (OutputChoosenDirrb.Checked)
        {
          // Example: _outputDirectory "D:\out", RelativePath "Live\CD1", FileName "track.wav" and
          // MP3 give "D:\out\Live\CD1\track.mp3". An empty RelativePath gives "D:\out\track.mp3".
          if (fileInfo.RelativePath == string.Empty)
          {
            file = Path.Combine(_outputDirectory, Path.ChangeExtension(fileInfo.FileName, GetExtension(encoderType)));
          }
          else
          {
            file = Path.Combine(_outputDirectory, fileInfo.RelativePath, Path.ChangeExtension(fileInfo.FileName, GetExtension(encoderType)));
          }
        } else if (OutputFileCurrDirrb.Checked)
        {
          // File Current Dir
          file = Path.ChangeExtension(fileInfo.FullFileName, GetExtension(encoderType));
          // ChangeExtension gives back the same path, up to letter case, when the source already has
          // the target extension, for example "song.MP3" converted to MP3. Appending "_new" then
          // yields "song_new.mp3" so the source is not overwritten.
          if (string.Equals(file, fileInfo.FullFileName, StringComparison.OrdinalIgnoreCase))
          {
            // Path.ChangeExtension on the bare extension returns just the new extension, which is
            // appended after the "_new" suffix.
            file = Path.Combine(fileInfo.FilePath, Path.GetFileNameWithoutExtension(fileInfo.FileName) + "_new" +
                                                   Path.ChangeExtension(fileInfo.FileExtension, GetExtension(encoderType)));
          }          
        }
        else
        {
          // Reached only when neither output radio button is checked. Both share one group box,
          // and the designer checks OutputChoosenDirrb.
          throw new Exception("Unhandled setup");
        }

        // create file path, if needed
        DirectoryInfo tempDirInfo = new DirectoryInfo(Path.GetDirectoryName(file));
        if (!tempDirInfo.Exists)
        {
          try
          {
            // Creates any missing parent folders too, so deep relative paths under the output
            // folder are built in one call.
            tempDirInfo.Create();
          }
          catch (Exception)
          {
          	// Probably denied access
            PushTargetFile(fileInfo, false, BASSError.BASS_OK, "Failed in creating target directory");
            // The item is recorded as failed and taken off the cue list; continue skips the
            // encoder entirely.
            FileCueListBox.Items.Remove(fileInfo);
            continue;
          }
        }

        BaseEncoder encoder = GetEncoderBasedOnType(encoderType);
        // The input is always the source file, even when the item was dragged back from the
        // converted list.
        encoder.InputFile = fileInfo.FullFileName;
        encoder.OutputFile = file;
        // helper: check if the output file exists for overwriting and read tags
        if (new FileInfo(encoder.OutputFile).Exists)
        {
          TAG_INFO tags = BassTags.BASS_TAG_GetFromFile(encoder.OutputFile);
          String[] nativeTags = tags.NativeTags;
          foreach (string tag in nativeTags)
          {
          }
        }
        // encode
        encoder.EncoderDirectory = Application.StartupPath;
        UpdateStatus("Converting...");
        Stopwatch sw = new Stopwatch();
        sw.Start();
        // Checked after EncoderDirectory points at the startup folder, where the constructor
        // looked for the executables. A missing encoder is recorded as a failure with the command
        // line it would have run; otherwise the span from StartPos to EndPos is encoded, reporting
        // to FileEncodingNotification.
        if (!encoder.EncoderExists)
        {
          PushTargetFile(fileInfo, false, BASSError.BASS_OK, "Encoder does not exist, cmd-line will fail: " + encoder.EncoderCommandLine);
        }        
        else if (BaseEncoder.EncodeFile(encoder, FileEncodingNotification, true, false, true, fileInfo.StartPos, fileInfo.EndPos))
        {
          // verify it worked
          if (!new FileInfo(file).Exists)
          {
            // EncodeFile can report success without the output appearing, so existence on disk is
            // what counts as success.
            PushTargetFile(fileInfo, false, BASSError.BASS_OK, "File missing, codec silently failed?");
          }
          else
          {
            // On success the converted list gets a new AudioFileInfo for the output file, with no
            // root directory; the source item is not added there.
            AudioFileInfo newInfo = new AudioFileInfo(file, string.Empty);
            PushTargetFile(newInfo, true);
          }          
        }
        else
        {
          // The Bass error code is read right after the failed call, before any other Bass call
          // can change it.
          PushTargetFile(fileInfo, false, Bass.BASS_ErrorGetCode());
        }
        if (_applicationInShutdown)
        {
          // Returns without restoring the group box or status bars, so no control is touched after
          // closing began.
          return;
        }
        FileCueListBox.Items.Remove(fileInfo);
        sw.Stop();
        double elapsedMilliseconds = sw.ElapsedMilliseconds;
        Math.Round(elapsedMilliseconds / 1000, 1);
      }
      // Reached once the cue is empty: the convert buttons come back and the status, progress and
      // CPU displays are reset.
      ConvertToGroupBox.Enabled = true;
      UpdateStatus("idle");
      UpdateProgress(0);
      UpdateCPUStatus(0);
    }

    /// <summary>
    /// Both radio choices give VBR output at a 44100 Hz target rate; only the VBR quality step
    /// differs.
    /// </summary>
    private BaseEncoder BuildEncoderMP3()
    {
      // from wiki: Whilst VBR is generally better for encoding, CBR does have the advantage that it guarantees a constant output that can easily be synchronized with a visible counter/timer. Therefore, VBR may not be appropriate for broadcast usage.

      EncoderLAME encoderLAME = new EncoderLAME(0); // use lame.exe
      encoderLAME.LAME_Mode = EncoderLAME.LAMEMode.Default;
      encoderLAME.LAME_TargetSampleRate = 44100;
      if (MP3VBRMaxrb.Checked)
      {
        encoderLAME.LAME_UseVBR = true;
        encoderLAME.LAME_VBRQuality = EncoderLAME.LAMEVBRQuality.VBR_Q0; // -V 0
      }
      else 
      {
        encoderLAME.LAME_UseVBR = true;
        encoderLAME.LAME_VBRQuality = EncoderLAME.LAMEVBRQuality.VBR_Q4; // -V 4
      }

      return encoderLAME;
    }

    private BaseEncoder BuildEncoderOgg()
    {
      // Quality 10 is used for max and 4 for avg.
      EncoderOGG encoderOGG = new EncoderOGG(0);

      if (OggVBRMaxrb.Checked)
      {
        encoderOGG.OGG_Quality = 10; // -q
      } else {
        // medium
        encoderOGG.OGG_Quality = 4;
      }
      return encoderOGG;
    }

    private BaseEncoder BuildEncoderWMA()
    {
      // VBR is always on; max sets quality 100 and avg sets 75.
      EncoderWMA encoderWMA = new EncoderWMA(0);

      // VBR quality
      encoderWMA.WMA_UseVBR = true;
      if (WMAVBRMaxrb.Checked)
      {
        encoderWMA.WMA_VBRQuality = 100; // -q
      }
      else
      {
        // Medium
        encoderWMA.WMA_VBRQuality = 75;
      }
      return encoderWMA;
    }

    /// <summary>
    /// Takes no options; the Wav quality group is disabled in the designer.
    /// </summary>
    private BaseEncoder BuildEncoderWav()
    {
      return new EncoderWAV(0);
    }

    /// <summary>
    /// Level 8 for max and 5 for avg. FLAC is lossless, so the level changes only size and speed,
    /// not audio.
    /// </summary>
    private BaseEncoder BuildEncoderFLAC()
    {
      EncoderFLAC encoderFLAC = new EncoderFLAC(0);

      if (FLACVBRMaxrb.Checked)
      {
        encoderFLAC.FLAC_CompressionLevel = 8;
      }
      else
      {
        // Medium
        encoderFLAC.FLAC_CompressionLevel = 5;
      }
      return encoderFLAC;
    }

    /// <summary>
    /// Max turns on the high-quality flag; avg leaves the encoder default.
    /// </summary>
    private BaseEncoder BuildEncoderWavPack()
    {
      EncoderWavPack encoderWavPack = new EncoderWavPack(0);
      if (WavPackVBRMaxrb.Checked)
      {
        encoderWavPack.WV_HighQuality = true;
      }
      return encoderWavPack;
    }

    /// <summary>
    /// Generic command-line encoder: with CMDLN_UseVBR on, the VBR string is the template, and the
    /// placeholders are filled with the input path, CMDLN_Option and the output path for
    /// ffmpeg.exe.
    /// </summary>
    private BaseEncoder BuildEncoderALAC()
    {
      EncoderCMDLN encoderCMDLN = new EncoderCMDLN(0); // use command file: ffmpeg
      encoderCMDLN.CMDLN_VBRString = "-i ${input} ${option} ${output}";

      encoderCMDLN.CMDLN_UseVBR = true;
      // set custom command-line encoder
      encoderCMDLN.CMDLN_Executable = "ffmpeg.exe";
      encoderCMDLN.CMDLN_Option = "-acodec alac";
      encoderCMDLN.CMDLN_DefaultOutputExtension = ".m4a";
      encoderCMDLN.CMDLN_EncoderType = BASSChannelType.BASS_CTYPE_STREAM_ALAC;
      // set command-line encoder specialities
      encoderCMDLN.Force16Bit = true;
      return encoderCMDLN;
    }

    /// <summary>
    /// Adds a result to the converted manager and list. Failures keep the source AudioFileInfo.
    /// altError is used only when errorCode is BASS_OK, giving "FAIL: a.wav - Error: Failed in
    /// creating target directory"; otherwise the text is "FAIL: a.wav - ErrorCode: " followed by
    /// the code.
    /// </summary>
    private void PushTargetFile(AudioFileInfo fileInfo, bool conversionSucceeded, BASSError errorCode = BASSError.BASS_OK, string altError = "")
    {
      // After closing begins, results are neither stored nor shown.
      if (_applicationInShutdown)
      {
        return;
      }
      _audioFileManagerConverted.AddFileInfo(fileInfo);
      if (!conversionSucceeded)
      {
        if (altError != "" && errorCode == BASSError.BASS_OK)
        {
          fileInfo.StatusMsg = "FAIL: " + fileInfo.FileName + " - Error: " + altError;
        }
        else
        {
          fileInfo.StatusMsg = "FAIL: " + fileInfo.FileName + " - ErrorCode: " + errorCode;
        }
      }
      FilesConvertedListBox.Items.Add(fileInfo);
    }

    /// <summary>
    /// Progress callback from BaseEncoder.EncodeFile. Example: 512 of 2048 bytes gives 0.25, so the
    /// bar shows 25.
    /// </summary>
    public void FileEncodingNotification(long bytesTotal, long bytesDone)
    {
      // get progress
      double progress = Math.Round(bytesDone / (double)bytesTotal, 4);
      UpdateProgress((int)(progress * 100));

      // get cpu usage
      float usage = Bass.BASS_GetCPU();
      // The Bass CPU figure is scaled by 10000, so 0.5 becomes 5000, and UpdateCPUStatus clamps
      // that to the bar maximum.
      UpdateCPUStatus((int)(usage * 100f * 100));
    }

    /// <summary>
    /// DoEvents here repaints the label and processes pending input, including a close request,
    /// during long work.
    /// </summary>
    private void UpdateStatus(string status)
    {
      if (_applicationInShutdown)
      {
        return;
      }
      toolStripStatusLabel1.Text = status;
      Application.DoEvents();
    }

    private void UpdateProgress(int progress)
    {
      if (_applicationInShutdown)
      {
        return;
      }
      // Only the upper bound is clamped before assigning Value.
      if (progress > toolStripProgressBar1.Maximum)
      {
        progress = toolStripProgressBar1.Maximum;
      }
      toolStripProgressBar1.Value = progress;
      Application.DoEvents();
    }

    private void UpdateCPUStatus(int usage)
    {
      if (_applicationInShutdown)
      {
        return;
      }
      if (usage > toolStripProgressBarCPU.Maximum)
      {
        usage = toolStripProgressBarCPU.Maximum;
      }
      // No DoEvents here; the bar repaints at the next message pump.
      toolStripProgressBarCPU.Value = usage;
    }

    private void FileListBoxDoubleClick(object sender, EventArgs e)
    {
      // do play sample song on double click
      PlaySongs(sender);
    }

    /// <summary>
    /// Opens one PlaySongForm per selected item, so three selected items open three windows. The
    /// sender must be a ListBox; autoPlay and showGraph are passed to every window.
    /// </summary>
    private void PlaySongs(object sender, bool autoPlay = true, bool showGraph = false)
    {
      ListBox fileListBoxCtrl = sender as ListBox;
      foreach(AudioFileInfo song in fileListBoxCtrl.SelectedItems)
      {
        if (song == null) continue;
        PlaySongForm playSongForm = new PlaySongForm();
        playSongForm.Show();
        playSongForm.PlaySong(song, autoPlay, showGraph);
      }
      
    }

    private void DonateButtonClick(object sender, EventArgs e)
    {
      string url = @"https://www.paypal.com/cgi-bin/webscr?cmd=_xclick&business=webmaster%40audiotools%2eexample&item_name=Audio%20Tools%20Donation&no_shipping=1&return=http%3a%2f%2fwww%2eaudiotools%2eexample%2fsponsor%2fthanks%2ephp&cancel_return=http%3a%2f%2fwww%2eaudiotools%2eexample%2fsponsor%2f&cn=Optional%20Message&tax=0&currency_code=EUR&bn=PP%2dDonationsBF&charset=UTF%2d8";
      // Process.Start with a URL string hands it to the shell's default handler.
      Process.Start(url);  
    }

    /// <summary>
    /// Delete removes the selection from the cue; Return plays it.
    /// </summary>
    private void FileCueListBoxKeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
      {
        RemoveFilesFromFileCueLists();
      }
      else if (e.KeyCode == Keys.Return)
      {
        PlaySongs(sender);
      }
    }

    /// <summary>
    /// Removes from both the ListBox and the manager. The counter drops by one with each removal,
    /// so the index always points at the last selected item: with three selected, it reads 2, then
    /// 1, then 0.
    /// </summary>
    private void RemoveFilesFromFileCueLists()
    {
      int noOfSelectedItems = FileCueListBox.SelectedItems.Count;
      while (FileCueListBox.SelectedItems.Count > 0)
      {
        AudioFileInfo audioFileInfo = FileCueListBox.SelectedItems[noOfSelectedItems - 1] as AudioFileInfo;
        FileCueListBox.Items.Remove(audioFileInfo);
        _audioFileManagerCue.RemoveFile(audioFileInfo);
        FileCueListBox.SelectedItems.Remove(audioFileInfo);
        noOfSelectedItems--;
      }
    }

    private void RemoveFilesFromFileConvertedLists()
    {
      int noOfSelectedItems = FilesConvertedListBox.SelectedItems.Count;
      while (FilesConvertedListBox.SelectedItems.Count > 0)
      {
        AudioFileInfo audioFileInfo = FilesConvertedListBox.SelectedItems[noOfSelectedItems - 1] as AudioFileInfo;
        FilesConvertedListBox.Items.Remove(audioFileInfo);
        _audioFileManagerConverted.RemoveFile(audioFileInfo);
        FilesConvertedListBox.SelectedItems.Remove(audioFileInfo);
        noOfSelectedItems--;
      }
    }

    private void FilesConvertedListBoxKeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
      {
        RemoveFilesFromFileConvertedLists();
      }
      else if (e.KeyCode == Keys.Return)
      {
        PlaySongs(sender);
      }
    }

    /// <summary>
    /// Files from the shell are accepted, and a ListBox selection is accepted as a move. For any
    /// other data Effect stays None, so the drop is refused.
    /// </summary>
    private void FileCueListBoxDragEnter(object sender, DragEventArgs e)
    {
      if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
      {
        e.Effect = DragDropEffects.All;
      }
      else if (e.Data.GetDataPresent("System.Windows.Forms.ListBox+SelectedObjectCollection"))
      {
        e.Effect = DragDropEffects.Move;
      }
    }
    
    private void FilesConvertedListBoxMouseDown(object sender, MouseEventArgs e)
    {
      _mouseDownPos = e.Location;
    }

    private void FilesConvertedListBoxMouseUp(object sender, MouseEventArgs e)
    {
      _inDragDropMode = false;
    }

    private void FilesConvertedListBoxMouseMove(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left && !_inDragDropMode)
      {
        // A drag starts only after the pointer moves more than 5 pixels on either axis, so plain
        // clicks and double clicks still select and play.
        if (Math.Abs(e.X - _mouseDownPos.X) > 5 || Math.Abs(e.Y - _mouseDownPos.Y) > 5)
        {
          _inDragDropMode = true;
          // The live SelectedObjectCollection is the drag data; FileCueListBoxDragDrop looks it up
          // by this type's full name.
          FilesConvertedListBox.DoDragDrop(FilesConvertedListBox.SelectedItems, DragDropEffects.Move);
        }
      }
      else
      {
        _inDragDropMode = false;
      }
    }

    private void FileCueListBoxDragDrop(object sender, DragEventArgs e)
    {
      if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
      {
        // Dropped paths go straight to AddFileString, without the extension filter or folder
        // expansion used by the directory scan.
        string[] droppedFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
        AudioFileInfo audioFileInfo;
        foreach (string file in droppedFiles)
        {
          audioFileInfo = _audioFileManagerCue.AddFileString(file, string.Empty);
          if (audioFileInfo != null)
          {
            FileCueListBox.Items.Add(audioFileInfo);
          }
        }
      }
      else if (e.Data.GetDataPresent("System.Windows.Forms.ListBox+SelectedObjectCollection"))
      {
        // This is the converted list's SelectedItems, so removing each item from that ListBox
        // shrinks it and ends the loop; the counter keeps the index on the last entry.
        ListBox.SelectedObjectCollection collection = e.Data.GetData("System.Windows.Forms.ListBox+SelectedObjectCollection") as ListBox.SelectedObjectCollection;
        int noOfSelectedItems = collection.Count;
        while (collection.Count > 0)
        {
          AudioFileInfo audioFileInfo = collection[noOfSelectedItems - 1] as AudioFileInfo;
          _audioFileManagerConverted.RemoveFile(audioFileInfo);
          FilesConvertedListBox.SelectedItems.Remove(audioFileInfo);
          FilesConvertedListBox.Items.Remove(audioFileInfo);
          // Clears the FAIL text before requeueing. A failed item is the source file, while a
          // successful one is the output file, which is then queued for another conversion.
          if (audioFileInfo.HasStatus)
          {
            audioFileInfo.StatusMsg = string.Empty;
          }
          _audioFileManagerCue.AddFileInfo(audioFileInfo);
          FileCueListBox.Items.Add(audioFileInfo);
          noOfSelectedItems--;
        }
      }
    }
    #endregion


    #region ContextMenu for ListBox Callbacks
    /// <summary>
    /// One context menu serves both lists, and SourceControl tells which ListBox opened it.
    /// </summary>
    private void ToolStripMenuItemPlayFileClick(object sender, EventArgs e)
    {
      ToolStripDropDownItem item = (sender as ToolStripDropDownItem);
      ContextMenuStrip owner = item.Owner as ContextMenuStrip;
      ListBox listBoxCtrl = owner.SourceControl as ListBox;
      PlaySongs(listBoxCtrl);
    }

    private void ToolStripMenuItemSetMarkersClick(object sender, EventArgs e)
    {
      ToolStripDropDownItem item = (sender as ToolStripDropDownItem);
      ContextMenuStrip owner = item.Owner as ContextMenuStrip;
      ListBox listBoxCtrl = owner.SourceControl as ListBox;
      // Opens the player without autoplay and with the graph shown.
      PlaySongs(listBoxCtrl, false, true);
    }

    private void ToolStripMenuItemRemoveItemsSelectedClick(object sender, EventArgs e)
    {
      ToolStripDropDownItem item = (sender as ToolStripDropDownItem);
      ContextMenuStrip owner = item.Owner as ContextMenuStrip;
      ListBox listBoxCtrl = owner.SourceControl as ListBox;
      if (listBoxCtrl == FileCueListBox)
      {
        RemoveFilesFromFileCueLists();
      } else if (listBoxCtrl == FilesConvertedListBox)
      {
        RemoveFilesFromFileConvertedLists();
      }
    }

    /// <summary>
    /// The menu is cancelled when the list has no selection, so every menu action works on at least
    /// one selected item.
    /// </summary>
    private void FileListContextMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
    {
      ContextMenuStrip contextMenu = sender as ContextMenuStrip;

      ListBox listBoxCtrl = contextMenu.SourceControl as ListBox;
      if (listBoxCtrl.SelectedItems.Count == 0)
      {
        // cancel the event if the ListBox is empty
        e.Cancel = true;
        return;
      }
    }
    #endregion
  }
}
