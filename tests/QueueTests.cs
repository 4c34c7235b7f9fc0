/*
 * Covers how files enter and leave the cue and the converted list. The tests drop files from
 * outside and from the converted list and scan folders with and without subfolders. They remove
 * entries with Delete and with the context menu and check where outputs are written. Entries are
 * compared by their ToString text.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace zAudioConverter.Tests
{
  public class QueueTests : MainFormTest
  {
    /// <summary>
    /// Expected relative names use the platform separator, so the assertions hold on both Windows
    /// and Unix.
    /// </summary>
    private static readonly char Separator = Path.DirectorySeparatorChar;

    [Fact]
    public void DroppedFilesAreQueuedOnce()
    {
      string a = MakeAudio("a.wav");
      string b = MakeAudio("b.mp3");
      // a appears three times over two drops; only its first addition counts, so the cue keeps
      // drop order with a once.
      Queue(a, b, a);
      Queue(a);
      Assert.Equal(new[] { "a.wav", "b.mp3" }, Cue.Items.Cast<object>().Select(item => item.ToString()));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void FolderQueuesKnownExtensionsRelativeToIt(bool withSubDirectories)
    {
      // Upper-case extension, a file in a subfolder and a .txt: the expected lists show that
      // extension matching ignores case and that notes.txt is not queued in either case.
      MakeAudio("a.WAV");
      MakeAudio("sub/b.mp3");
      File.WriteAllText(Path.Combine(Folder, "notes.txt"), "not audio");
      // what Add Directory does with the folder picked in its dialog
      DirectoryInfo directoryInfo = new DirectoryInfo(Folder);
      // The second argument is the root that names are taken relative to, so entries show as the
      // separator plus the path below Folder.
      Call(Form, "GetFilesInDir", directoryInfo, directoryInfo.FullName);
      if (withSubDirectories)
      {
        // Both arguments are the same folder, so the entry from sub keeps sub in its shown name.
        Call(Form, "GetDirectoriesInDir", directoryInfo, directoryInfo);
      }
      string[] expected = withSubDirectories ? new[] { Separator + "a.WAV", Separator + "sub" + Separator + "b.mp3" } : new[] { Separator + "a.WAV" };
      Assert.Equal(expected, Cue.Items.Cast<object>().Select(item => item.ToString()));
    }

    [Fact]
    public void DeleteRemovesSelectedEntriesFromTheCue()
    {
      Queue(MakeAudio("a.wav"), MakeAudio("b.wav"), MakeAudio("c.wav"));
      Cue.SetSelected(0, true);
      Cue.SetSelected(2, true);
      // Delete removes the selected entries from both the list box and the manager holding the
      // queue, as the next lines check.
      Call(Form, "FileCueListBoxKeyDown", Cue, new KeyEventArgs(Keys.Delete));
      Assert.Equal(new[] { "b.wav" }, Cue.Items.Cast<object>().Select(item => item.ToString()));
      AudioFileManager cue = Get<AudioFileManager>("_audioFileManagerCue");
      // Popping the front entry confirms that b is the only one left.
      Assert.Equal("b.wav", cue.PopAudioFileInfo().FileName);
      Assert.True(cue.CueIsEmpty);
    }

    /// <summary>
    /// The message a right click sends to a control, which opens its context menu.
    /// </summary>
    private static void RightClick(Control control)
    {
      Message message = Message.Create(control.Handle, 0x007B, control.Handle, new System.IntPtr(-1));
      // WndProc is protected, so it is invoked by reflection to deliver the message as Windows
      // would; DoEvents then lets the menu open.
      typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { message });
      Application.DoEvents();
    }

    [Fact]
    public void ContextMenuRemovesFromTheConvertedListAndStaysShutWithoutSelection()
    {
      string a = MakeAudio("a.wav");
      // The missing file fails, so the converted list holds one success and one FAIL entry.
      Queue(a, Path.Combine(Folder, "missing.wav"));
      Set("_outputDirectory", Folder + "/out");
      Click("ConvertToWavButtonClick");
      Assert.Equal(2, Converted.Items.Count);
      Form.Show();
      Application.DoEvents();
      ContextMenuStrip menu = Get<ContextMenuStrip>("FileListContextMenu");
      // With nothing selected the menu must stay shut.
      RightClick(Converted);
      Assert.False(menu.Visible);

      // Index 1 is the failed entry for missing.wav, so removing it leaves a.wav.
      Converted.SetSelected(1, true);
      RightClick(Converted);
      Assert.True(menu.Visible);
      Get<ToolStripMenuItem>("toolStripMenuItemRemoveItemsSelected").PerformClick();
      Assert.Single(Converted.Items);
      Assert.Equal("a.wav", Converted.Items[0].ToString());
    }

    [Fact]
    public void FailedEntryDraggedBackToTheCueConvertsAgain()
    {
      string a = MakeAudio("a.wav");
      // Moving the file away makes the first conversion fail with a file-open error while keeping
      // the content for the retry.
      File.Move(a, a + ".away");
      Queue(a);
      Set("_outputDirectory", Folder + "/out");
      Click("ConvertToWavButtonClick");
      Assert.Equal("FAIL: a.wav - ErrorCode: BASS_ERROR_FILEOPEN", Converted.Items[0].ToString());

      File.Move(a + ".away", a);
      Converted.SetSelected(0, true);
      // what the converted list hands on when the selection is dragged
      Drop(new DataObject(Converted.SelectedItems));
      Assert.Empty(Converted.Items);
      Assert.Equal("a.wav", Cue.Items[0].ToString());
      Click("ConvertToWavButtonClick");
      // The retry succeeds, so the entry leaves the cue and the wav is written under out.
      Assert.Empty(Cue.Items);
      Assert.True(File.Exists(Path.Combine(Folder, "out", "a.wav")));
    }

    [Fact]
    public void ChosenFolderKeepsTheSubfolderAndCurrentDirAddsNew()
    {
      MakeAudio("in/sub/b.wav");
      DirectoryInfo directoryInfo = new DirectoryInfo(Path.Combine(Folder, "in"));
      // Scanning in with itself as root gives b the relative path sub, which the output folder
      // keeps.
      Call(Form, "GetDirectoriesInDir", directoryInfo, directoryInfo);
      Set("_outputDirectory", Path.Combine(Folder, "out"));
      Click("ConvertToWavButtonClick");
      Assert.True(File.Exists(Path.Combine(Folder, "out", "sub", "b.wav")));

      string c = MakeAudio("c.wav");
      // the same extension in upper case is the same file on a case-insensitive disk
      Queue(c, MakeAudio("d.WAV"));
      // Output next to the source: Folder already holds c.wav and d.WAV, so the outputs get a _new
      // suffix instead of overwriting them.
      Get<RadioButton>("OutputFileCurrDirrb").Checked = true;
      Click("ConvertToWavButtonClick");
      // Index 0 is b.wav from the first run; the new outputs follow it.
      Assert.Equal("c_new.wav", Converted.Items[1].ToString());
      Assert.True(File.Exists(Path.Combine(Folder, "c_new.wav")));
      // The output extension is written in lower case whatever the case of the source's extension.
      Assert.Equal("d_new.wav", Converted.Items[2].ToString());
    }
  }
}
