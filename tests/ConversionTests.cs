/*
 * Drives the conversion buttons end to end. Each test queues audio made by ffmpeg in the temp
 * folder, sets the private output folder and invokes a button handler by name. It then reads the
 * converted list and probes the written files with ffprobe. Entries in FilesConvertedListBox are
 * compared by their ToString text, which the tests expect to be the output name on success and a
 * FAIL line with the error otherwise.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Un4seen.Bass.Misc;
using Xunit;

namespace zAudioConverter.Tests
{
  public class ConversionTests : MainFormTest
  {
    [Theory]
    [InlineData("ConvertToWavButtonClick", ".wav", "pcm_s16le")]
    [InlineData("ConvertToWMAButtonClick", ".wma", "wmav2")]
    public void TwoQueuedFilesLandInTheChosenFolder(string button, string extension, string codec)
    {
      // A wav and an mp3 source, so each button is checked against two input formats, and both
      // must come out with the button's extension.
      Queue(MakeAudio("a.wav"), MakeAudio("b.mp3"));
      string output = Path.Combine(Folder, "out");
      Set("_outputDirectory", output);
      Click(button);
      Assert.Equal(new[] { "a" + extension, "b" + extension }, Converted.Items.Cast<object>().Select(item => item.ToString()));
      // ffprobe prints only the codec name here, e.g. pcm_s16le for 16-bit little-endian PCM in a
      // wav.
      Assert.Equal(codec, Probe(Path.Combine(output, "a" + extension), "stream=codec_name"));
      Assert.Equal(codec, Probe(Path.Combine(output, "b" + extension), "stream=codec_name"));
      // Converted entries leave the cue, so after two successes the cue list is empty.
      Assert.Empty(Cue.Items);
    }

    [Fact]
    public void TextFileNamedMp3FailsWithFileForm()
    {
      string notAudio = Path.Combine(Folder, "text.mp3");
      // Text behind an .mp3 extension: the extension gets the file queued, and decoding then fails
      // with a file-format error rather than a file-open error.
      File.WriteAllText(notAudio, "this is not audio");
      Queue(notAudio);
      Set("_outputDirectory", Folder);
      Click("ConvertToWavButtonClick");
      Assert.Equal("FAIL: text.mp3 - ErrorCode: BASS_ERROR_FILEFORM", Converted.Items[0].ToString());
    }

    [Fact]
    public void AlacKeepsTheRateAndChannelsOfTheSource()
    {
      // the encoder that the ALAC button builds, run as EncodeFile runs it, with ffmpeg.exe in its folder
      BaseEncoder encoder = (BaseEncoder)Call(Form, "BuildEncoderALAC");
      encoder.InputFile = MakeAudio("a.wav");
      encoder.OutputFile = Path.Combine(Folder, "a.m4a");
      encoder.EncoderDirectory = Folder;
      // The link gives the encoder folder an ffmpeg.exe that runs the system ffmpeg; Run asserts
      // that ln exits with 0.
      Run("ln", "-s /usr/bin/ffmpeg \"" + Path.Combine(Folder, "ffmpeg.exe") + "\"");
      Assert.True(BaseEncoder.EncodeFile(encoder, null, true, false, true, -1, -1));
      // MakeAudio's sine source is mono at 44100 Hz, so the ALAC output must keep one channel and
      // that rate; ffprobe prints the three values one per line.
      Assert.Equal("alac\n44100\n1", Probe(encoder.OutputFile, "stream=codec_name,sample_rate,channels"));
    }

    [Theory]
    [InlineData("ConvertToMP3ButtonClick", "MP3VBRMaxrb", "lame.exe", "-V 0")]
    [InlineData("ConvertToOggButtonClick", "OggVBRMaxrb", "oggenc2.exe", "-q 10")]
    [InlineData("ConvertToFLACButtonClick", "FLACVBRMaxrb", "flac.exe", "-8")]
    [InlineData("ConvertToWavPackButtonClick", "WavPackVBRMaxrb", "wavpack.exe", "-h")]
    [InlineData("ConvertToALACButtonClick", "ALACVBRMaxrb", "ffmpeg.exe", "-acodec alac")]
    public void MissingEncoderFailsNamingTheMaxCommandLine(string button, string maxRadio, string program, string option)
    {
      // the test host's startup folder holds none of the encoder programs
      Queue(MakeAudio("a.wav"));
      Set("_outputDirectory", Folder);
      Get<RadioButton>(maxRadio).Checked = true;
      Click(button);
      string entry = Converted.Items[0].ToString();
      // The entry is expected to carry the command line that would have run, so the program name
      // and the option of the chosen max-quality radio button must both appear in it.
      Assert.StartsWith("FAIL: a.wav - Error: Encoder does not exist, cmd-line will fail: ", entry);
      Assert.Contains(program, entry);
      // Spaces on both sides keep an option such as -8 from matching inside a longer word of the
      // command line.
      Assert.Contains(" " + option + " ", entry);
    }
  }
}
