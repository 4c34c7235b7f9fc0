/*
 * Checks the main form's state right after construction, and that closing it stops a conversion
 * from starting.
 */
using System.Windows.Forms;
using Xunit;

namespace zAudioConverter.Tests
{
  public class StartTests : MainFormTest
  {
    [Fact]
    public void StartLeavesStartedAndEnablesWmaAndWav()
    {
      Assert.StartsWith("zAudioConverter - BETA 7 - v.", Form.Text);
      Assert.Equal("Started", Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
      Assert.True(Get<Button>("ConvertToWMAButton").Enabled);
      Assert.True(Get<Button>("ConvertToWavButton").Enabled);
    }

    [Fact]
    public void ClosingStopsTheConversionLoop()
    {
      Queue(MakeAudio("a.wav"), MakeAudio("b.wav"));
      Set("_outputDirectory", Folder + "/out");
      // The closing handler runs first, so the conversion click afterwards converts nothing and
      // creates no output folder.
      Call(Form, "MainFormFormClosing", Form, new FormClosingEventArgs(CloseReason.UserClosing, false));
      Click("ConvertToWavButtonClick");
      Assert.Empty(Converted.Items);
      Assert.False(System.IO.Directory.Exists(Folder + "/out"));
    }
  }
}
