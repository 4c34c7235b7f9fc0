// Stand-in for the Bass.Net library (namespace Un4seen.Bass.Misc): the encoders that zAudioConverter builds.
// An encoder program runs from EncoderDirectory with the decoded audio on its standard input; WAV is written here and
// WMA is handed to ffmpeg on the PATH.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace Un4seen.Bass.Misc
{
  public abstract class BaseEncoder
  {
    public delegate void ENCODEFILEPROC(long bytesTotal, long bytesDone);

    private string _encoderDirectory = string.Empty;

    protected BaseEncoder(int channel)
    {
    }

    public string InputFile { get; set; }

    public string OutputFile { get; set; }

    public bool Force16Bit { get; set; }

    public string EncoderDirectory
    {
      get { return _encoderDirectory; }
      set { _encoderDirectory = value ?? string.Empty; }
    }

    public virtual bool EncoderExists
    {
      get { return File.Exists(EncoderProgram); }
    }

    public virtual string EncoderCommandLine
    {
      get { return Bass.Quote(EncoderProgram) + " " + EncoderArguments; }
    }

    protected virtual string EncoderProgram
    {
      get { return Path.Combine(EncoderDirectory, ExecutableName); }
    }

    protected abstract string ExecutableName { get; }

    protected abstract string EncoderArguments { get; }

    /// <summary>
    /// fromPos and toPos are in seconds, -1 meaning not set. On failure BASS_ErrorGetCode tells why: BASS_ERROR_FILEOPEN
    /// for a missing input, BASS_ERROR_FILEFORM for one that is not audio, BASS_ERROR_CREATE when the encoder fails.
    /// </summary>
    public static bool EncodeFile(BaseEncoder encoder, ENCODEFILEPROC proc, bool overwriteOutput, bool deleteInput, bool updateTags, double fromPos, double toPos)
    {
      DecodedAudio audio = DecodedAudio.Decode(encoder.InputFile, fromPos, toPos);
      if (audio == null)
      {
        return false;
      }
      try
      {
        if (File.Exists(encoder.OutputFile))
        {
          if (!overwriteOutput)
          {
            return Bass.Fail(BASSError.BASS_ERROR_CREATE);
          }
          File.Delete(encoder.OutputFile);
        }
        if (!encoder.Encode(audio, proc))
        {
          return Bass.Fail(BASSError.BASS_ERROR_CREATE);
        }
      }
      finally
      {
        audio.Delete();
      }
      if (updateTags)
      {
        CopyTags(encoder.InputFile, encoder.OutputFile);
      }
      if (deleteInput)
      {
        File.Delete(encoder.InputFile);
      }
      return Bass.Succeed();
    }

    /// <summary>
    /// Runs the encoder program with the audio written to its standard input.
    /// </summary>
    internal virtual bool Encode(DecodedAudio audio, ENCODEFILEPROC proc)
    {
      ProcessStartInfo startInfo = new ProcessStartInfo(EncoderProgram, EncoderArguments);
      startInfo.UseShellExecute = false;
      startInfo.RedirectStandardInput = true;
      try
      {
        using (Process process = Process.Start(startInfo))
        {
          try
          {
            CopyAudio(audio, process.StandardInput.BaseStream, proc);
            process.StandardInput.Close();
          }
          catch (IOException)
          {
            // the program ended before it took all the audio; its exit code tells
          }
          process.WaitForExit();
          return process.ExitCode == 0;
        }
      }
      catch (System.ComponentModel.Win32Exception)
      {
        return false;
      }
    }

    internal static void CopyAudio(DecodedAudio audio, Stream target, ENCODEFILEPROC proc)
    {
      using (FileStream source = File.OpenRead(audio.File))
      {
        long total = audio.DataOffset + audio.DataLength;
        long done = 0;
        byte[] buffer = new byte[65536];
        while (done < total)
        {
          int read = source.Read(buffer, 0, (int)Math.Min(buffer.Length, total - done));
          if (read <= 0)
          {
            break;
          }
          target.Write(buffer, 0, read);
          done += read;
          if (proc != null)
          {
            proc(total, done);
          }
        }
      }
    }

    /// <summary>
    /// Copies the source's tags onto the output by remuxing it with ffmpeg; the output stays untagged when that fails.
    /// </summary>
    private static void CopyTags(string inputFile, string outputFile)
    {
      string tagged = outputFile + ".tags" + Path.GetExtension(outputFile);
      if (Bass.Run("ffmpeg", "-v error -nostdin -y -i " + Bass.Quote(outputFile) + " -i " + Bass.Quote(inputFile) +
                             " -map 0 -map_metadata 1 -c copy " + Bass.Quote(tagged)) == 0)
      {
        File.Delete(outputFile);
        File.Move(tagged, outputFile);
      }
      else
      {
        File.Delete(tagged);
      }
    }
  }

  public class EncoderLAME : BaseEncoder
  {
    public enum LAMEMode
    {
      Default
    }

    public enum LAMEVBRQuality
    {
      VBR_Q0 = 0,
      VBR_Q4 = 4
    }

    public EncoderLAME(int channel) : base(channel)
    {
    }

    public LAMEMode LAME_Mode { get; set; }

    public int LAME_TargetSampleRate { get; set; }

    public bool LAME_UseVBR { get; set; }

    public LAMEVBRQuality LAME_VBRQuality { get; set; }

    protected override string ExecutableName
    {
      get { return "lame.exe"; }
    }

    protected override string EncoderArguments
    {
      get
      {
        string arguments = "";
        if (LAME_TargetSampleRate > 0)
        {
          arguments += "--resample " + (LAME_TargetSampleRate / 1000.0).ToString(CultureInfo.InvariantCulture) + " ";
        }
        if (LAME_UseVBR)
        {
          arguments += "-V " + (int)LAME_VBRQuality + " ";
        }
        return arguments + "- " + Bass.Quote(OutputFile);
      }
    }
  }

  public class EncoderOGG : BaseEncoder
  {
    public EncoderOGG(int channel) : base(channel)
    {
    }

    public int OGG_Quality { get; set; }

    protected override string ExecutableName
    {
      get { return "oggenc2.exe"; }
    }

    protected override string EncoderArguments
    {
      get { return "-q " + OGG_Quality + " -o " + Bass.Quote(OutputFile) + " -"; }
    }
  }

  public class EncoderFLAC : BaseEncoder
  {
    public EncoderFLAC(int channel) : base(channel)
    {
    }

    public int FLAC_CompressionLevel { get; set; }

    protected override string ExecutableName
    {
      get { return "flac.exe"; }
    }

    protected override string EncoderArguments
    {
      get { return "-" + FLAC_CompressionLevel + " -f -o " + Bass.Quote(OutputFile) + " -"; }
    }
  }

  public class EncoderWavPack : BaseEncoder
  {
    public EncoderWavPack(int channel) : base(channel)
    {
    }

    public bool WV_HighQuality { get; set; }

    protected override string ExecutableName
    {
      get { return "wavpack.exe"; }
    }

    protected override string EncoderArguments
    {
      get { return (WV_HighQuality ? "-h " : "") + "-y - -o " + Bass.Quote(OutputFile); }
    }
  }

  /// <summary>
  /// WMA is made by ffmpeg on the PATH (codec wmav2); the bitrate grows with WMA_VBRQuality (0..100 gives 64..192 kbps).
  /// </summary>
  public class EncoderWMA : BaseEncoder
  {
    public EncoderWMA(int channel) : base(channel)
    {
    }

    public bool WMA_UseVBR { get; set; }

    public int WMA_VBRQuality { get; set; }

    public override bool EncoderExists
    {
      get { return true; }
    }

    protected override string EncoderProgram
    {
      get { return ExecutableName; }
    }

    protected override string ExecutableName
    {
      get { return "ffmpeg"; }
    }

    protected override string EncoderArguments
    {
      get { return "-v error -y -f wav -i - -acodec wmav2 -b:a " + (64 + WMA_VBRQuality * 128 / 100) + "k " + Bass.Quote(OutputFile); }
    }
  }

  /// <summary>
  /// WAV output is written here, from the decoded audio.
  /// </summary>
  public class EncoderWAV : BaseEncoder
  {
    public EncoderWAV(int channel) : base(channel)
    {
    }

    public override bool EncoderExists
    {
      get { return true; }
    }

    protected override string ExecutableName
    {
      get { return string.Empty; }
    }

    protected override string EncoderArguments
    {
      get { return string.Empty; }
    }

    internal override bool Encode(DecodedAudio audio, ENCODEFILEPROC proc)
    {
      using (FileStream output = File.Create(OutputFile))
      {
        CopyAudio(audio, output, proc);
      }
      return true;
    }
  }

  /// <summary>
  /// A command-line encoder: ${input} in the template is the standard input, which gets the audio as a 16-bit WAV stream
  /// at the source's rate and channel count.
  /// </summary>
  public class EncoderCMDLN : BaseEncoder
  {
    public EncoderCMDLN(int channel) : base(channel)
    {
    }

    public string CMDLN_VBRString { get; set; }

    public bool CMDLN_UseVBR { get; set; }

    public string CMDLN_Executable { get; set; }

    public string CMDLN_Option { get; set; }

    public string CMDLN_DefaultOutputExtension { get; set; }

    public BASSChannelType CMDLN_EncoderType { get; set; }

    protected override string ExecutableName
    {
      get { return CMDLN_Executable; }
    }

    protected override string EncoderArguments
    {
      get
      {
        return CMDLN_VBRString.Replace("${input}", "-").Replace("${option}", CMDLN_Option)
                              .Replace("${output}", Bass.Quote(OutputFile));
      }
    }
  }
}
