/*
 * Exercises PlaySongForm as the main form opens it from the cue: by double click, by the in/out
 * entry of the context menu and by the Return key. Each test finds the open player through
 * Application.OpenForms and reads its private controls by name. MainFormTest.Dispose closes it
 * afterwards.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace zAudioConverter.Tests
{
  public class PlayerTests : MainFormTest
  {
    private static PlaySongForm OpenPlayer()
    {
      // Single throws unless exactly one player is open, so the test fails if opening did not
      // happen or happened twice.
      return Application.OpenForms.OfType<PlaySongForm>().Single();
    }

    [Fact]
    public void DoubleClickPlaysAndThePositionRuns()
    {
      Queue(MakeAudio("a.wav", 3));
      Cue.SetSelected(0, true);
      Call(Form, "FileListBoxDoubleClick", Cue, System.EventArgs.Empty);
      PlaySongForm player = OpenPlayer();
      // Sleeping and pumping messages for about half a second lets the player's position updates
      // run on this thread; the range 1..30 only requires that playback moved.
      for (int i = 0; i < 10; i++)
      {
        Thread.Sleep(50);
        Application.DoEvents();
      }
      Assert.InRange(Field<TrackBar>(player, "trackBarPosition").Value, 1, 30);
      Assert.EndsWith("/ 3.0 s", Field<Label>(player, "labelPosition").Text);
    }

    [Fact]
    public void InAndOutPointsLimitTheConversion()
    {
      Queue(MakeAudio("a.wav", 3));
      Cue.SetSelected(0, true);
      // "Adjust In and Out points" in the context menu
      Call(Form, "PlaySongs", Cue, false, true);
      PlaySongForm player = OpenPlayer();
      Assert.NotNull(Field<PictureBox>(player, "pictureBoxWaveForm").Image);
      TrackBar trackBar = Field<TrackBar>(player, "trackBarPosition");
      // Positions 10 and 20 are one second apart, as the duration check below expects 0.95 to 1.05
      // s from the 3 s file.
      trackBar.Value = 10;
      // Setting Value raises no Scroll event, so the handler is called to move playback before the
      // in point is taken.
      Call(player, "TrackBarPositionScroll", trackBar, System.EventArgs.Empty);
      Call(player, "SetInButtonClick", player, System.EventArgs.Empty);
      trackBar.Value = 20;
      Call(player, "TrackBarPositionScroll", trackBar, System.EventArgs.Empty);
      Call(player, "SetOutButtonClick", player, System.EventArgs.Empty);
      player.Close();

      Set("_outputDirectory", Path.Combine(Folder, "out"));
      Click("ConvertToWavButtonClick");
      double seconds = double.Parse(Probe(Path.Combine(Folder, "out", "a.wav"), "format=duration"), CultureInfo.InvariantCulture);
      Assert.InRange(seconds, 0.95, 1.05);
    }

    [Fact]
    public void DeletedFileShowsTheErrorInsteadOfPlaying()
    {
      string a = MakeAudio("a.wav");
      Queue(a);
      // Deleted after queueing, so the entry stays in the cue but opening it fails with a
      // file-open error.
      File.Delete(a);
      Cue.SetSelected(0, true);
      Call(Form, "FileCueListBoxKeyDown", Cue, new KeyEventArgs(Keys.Return));
      PlaySongForm player = OpenPlayer();
      Assert.Contains("BASS_ERROR_FILEOPEN", Field<Label>(player, "labelPosition").Text);
      Assert.False(Field<Button>(player, "PlayButton").Enabled);
    }
  }
}
