// Stand-in for the Bass.Net library (namespace Un4seen.Bass): only the members that zAudioConverter calls.
// Decoding is handed to Debian's ffmpeg. No sound device exists here: a playing stream keeps its position by the clock.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace Un4seen.Bass
{
  public enum BASSInit
  {
    BASS_DEVICE_DEFAULT = 0
  }

  public enum BASSConfig
  {
    BASS_CONFIG_CD_FREEOLD = 0x10200
  }

  [Flags]
  public enum BASSFlag
  {
    BASS_DEFAULT = 0
  }

  public enum BASSChannelType
  {
    BASS_CTYPE_STREAM_ALAC = 0x10e00
  }

  public enum BASSError
  {
    BASS_OK = 0,
    BASS_ERROR_FILEOPEN = 2,
    BASS_ERROR_HANDLE = 5,
    BASS_ERROR_POSITION = 7,
    BASS_ERROR_CREATE = 33,
    BASS_ERROR_FILEFORM = 41
  }

  public static class Bass
  {
    private static BASSError _errorCode = BASSError.BASS_OK;
    private static int _nextHandle = 1;
    private static readonly Dictionary<int, PlayingStream> _streams = new Dictionary<int, PlayingStream>();
    private static DateTime _lastCpuClock = DateTime.UtcNow;
    private static TimeSpan _lastCpuTime = Process.GetCurrentProcess().TotalProcessorTime;
    private static float _lastCpuUsage;

    /// <summary>
    /// BASS opens the given output device here; this stub opens nothing, ignores every argument and
    /// always succeeds.
    /// </summary>
    public static bool BASS_Init(int device, int freq, BASSInit flags, IntPtr win)
    {
      // There is no sound device to open.
      return Succeed();
    }

    /// <summary>
    /// Only checks that the file exists before handing out a handle; BASS loads the plugin and
    /// fails for a file that is not one.
    /// </summary>
    public static int BASS_PluginLoad(string file)
    {
      if (!File.Exists(file))
      {
        Fail(BASSError.BASS_ERROR_FILEOPEN);
        return 0;
      }
      Succeed();
      return _nextHandle++;
    }

    /// <summary>
    /// The option and value are ignored here, whereas BASS changes that setting.
    /// </summary>
    public static bool BASS_SetConfig(BASSConfig option, bool newValue)
    {
      return Succeed();
    }

    public static BASSError BASS_ErrorGetCode()
    {
      return _errorCode;
    }

    /// <summary>
    /// CPU time used by this process in percent of the wall time passed, measured over at least 100 ms (the process's
    /// CPU time is counted in coarse steps); calls in between return the last measure.
    /// </summary>
    public static float BASS_GetCPU()
    {
      DateTime now = DateTime.UtcNow;
      double wallMs = (now - _lastCpuClock).TotalMilliseconds;
      if (wallMs >= 100)
      {
        TimeSpan cpuTime = Process.GetCurrentProcess().TotalProcessorTime;
        _lastCpuUsage = (float)((cpuTime - _lastCpuTime).TotalMilliseconds / wallMs * 100);
        _lastCpuClock = now;
        _lastCpuTime = cpuTime;
      }
      return _lastCpuUsage;
    }

    /// <summary>
    /// Offset, length and flags are ignored, and the whole file is decoded to a temporary WAV
    /// before the handle is returned; BASS honours the given offset and length.
    /// </summary>
    public static int BASS_StreamCreateFile(string file, long offset, long length, BASSFlag flags)
    {
      DecodedAudio audio = DecodedAudio.Decode(file, -1, -1);
      if (audio == null)
      {
        return 0;
      }
      _streams[_nextHandle] = new PlayingStream(audio);
      Succeed();
      return _nextHandle++;
    }

    public static bool BASS_StreamFree(int handle)
    {
      PlayingStream stream = GetStream(handle);
      if (stream == null)
      {
        return false;
      }
      _streams.Remove(handle);
      stream.Audio.Delete();
      return Succeed();
    }

    public static bool BASS_ChannelPlay(int handle, bool restart)
    {
      PlayingStream stream = GetStream(handle);
      if (stream == null)
      {
        return false;
      }
      if (restart)
      {
        stream.SetPosition(0);
      }
      stream.Play();
      return Succeed();
    }

    public static bool BASS_ChannelStop(int handle)
    {
      PlayingStream stream = GetStream(handle);
      if (stream == null)
      {
        return false;
      }
      stream.Stop();
      return Succeed();
    }

    /// <summary>
    /// Length of the decoded stream in bytes.
    /// </summary>
    public static long BASS_ChannelGetLength(int handle)
    {
      PlayingStream stream = GetStream(handle);
      if (stream == null)
      {
        return -1;
      }
      Succeed();
      return stream.Audio.DataLength;
    }

    public static long BASS_ChannelGetPosition(int handle)
    {
      PlayingStream stream = GetStream(handle);
      if (stream == null)
      {
        return -1;
      }
      Succeed();
      return stream.Position;
    }

    public static bool BASS_ChannelSetPosition(int handle, double seconds)
    {
      PlayingStream stream = GetStream(handle);
      if (stream == null)
      {
        return false;
      }
      long bytes = stream.Audio.SecondsToBytes(seconds);
      if (seconds < 0 || bytes > stream.Audio.DataLength)
      {
        return Fail(BASSError.BASS_ERROR_POSITION);
      }
      stream.SetPosition(bytes);
      return Succeed();
    }

    public static double BASS_ChannelBytes2Seconds(int handle, long position)
    {
      PlayingStream stream = GetStream(handle);
      if (stream == null)
      {
        return -1;
      }
      Succeed();
      return position / (double)stream.Audio.BytesPerSecond;
    }

    private static PlayingStream GetStream(int handle)
    {
      PlayingStream stream;
      if (!_streams.TryGetValue(handle, out stream))
      {
        Fail(BASSError.BASS_ERROR_HANDLE);
      }
      return stream;
    }

    internal static bool Succeed()
    {
      _errorCode = BASSError.BASS_OK;
      return true;
    }

    internal static bool Fail(BASSError errorCode)
    {
      _errorCode = errorCode;
      return false;
    }

    internal static string Quote(string argument)
    {
      return "\"" + argument.Replace("\"", "\\\"") + "\"";
    }

    /// <summary>
    /// Runs a program with its output left on this process's console; returns its exit code, or -1 when it cannot start.
    /// </summary>
    internal static int Run(string program, string arguments)
    {
      try
      {
        using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false }))
        {
          process.WaitForExit();
          return process.ExitCode;
        }
      }
      catch (Exception)
      {
        return -1;
      }
    }

    /// <summary>
    /// The position of a stream that plays on no device: while playing it runs with the clock up to the end.
    /// </summary>
    private class PlayingStream
    {
      private long _position;
      private DateTime? _playStarted;

      public PlayingStream(DecodedAudio audio)
      {
        Audio = audio;
      }

      public DecodedAudio Audio { get; private set; }

      public long Position
      {
        get
        {
          if (_playStarted == null)
          {
            return _position;
          }
          long played = Audio.SecondsToBytes((DateTime.UtcNow - _playStarted.Value).TotalSeconds);
          return Math.Min(_position + played, Audio.DataLength);
        }
      }

      public void Play()
      {
        if (_playStarted == null)
        {
          _playStarted = DateTime.UtcNow;
        }
      }

      public void Stop()
      {
        _position = Position;
        _playStarted = null;
      }

      public void SetPosition(long bytes)
      {
        _position = bytes;
        if (_playStarted != null)
        {
          _playStarted = DateTime.UtcNow;
        }
      }
    }
  }

  /// <summary>
  /// A file decoded by ffmpeg into a temporary 16-bit PCM WAV file.
  /// </summary>
  internal class DecodedAudio
  {
    private DecodedAudio(string file)
    {
      File = file;
    }

    public string File { get; private set; }
    public int Rate { get; private set; }
    public int Channels { get; private set; }
    public long DataOffset { get; private set; }
    public long DataLength { get; private set; }

    public long BytesPerSecond
    {
      get { return Rate * Channels * 2L; }
    }

    public long SecondsToBytes(double seconds)
    {
      return (long)(seconds * Rate) * Channels * 2L;
    }

    /// <summary>
    /// from and to are in seconds, -1 meaning not set.
    /// Sets BASS_ERROR_FILEOPEN for a missing file and BASS_ERROR_FILEFORM when ffmpeg cannot decode it.
    /// </summary>
    public static DecodedAudio Decode(string file, double from, double to)
    {
      if (!System.IO.File.Exists(file))
      {
        Bass.Fail(BASSError.BASS_ERROR_FILEOPEN);
        return null;
      }
      DecodedAudio audio = new DecodedAudio(Path.GetTempFileName());
      string arguments = "-v error -nostdin -y";
      if (from >= 0)
      {
        arguments += " -ss " + from.ToString(CultureInfo.InvariantCulture);
      }
      if (to >= 0)
      {
        arguments += " -to " + to.ToString(CultureInfo.InvariantCulture);
      }
      arguments += " -i " + Bass.Quote(file) + " -vn -map_metadata -1 -fflags +bitexact -acodec pcm_s16le -f wav " +
                   Bass.Quote(audio.File);
      if (Bass.Run("ffmpeg", arguments) != 0 || !audio.ReadHeader())
      {
        audio.Delete();
        Bass.Fail(BASSError.BASS_ERROR_FILEFORM);
        return null;
      }
      Bass.Succeed();
      return audio;
    }

    private bool ReadHeader()
    {
      using (BinaryReader reader = new BinaryReader(System.IO.File.OpenRead(File)))
      {
        if (reader.BaseStream.Length < 12 || new string(reader.ReadChars(4)) != "RIFF")
        {
          return false;
        }
        reader.BaseStream.Seek(12, SeekOrigin.Begin);
        while (reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
        {
          string chunkId = new string(reader.ReadChars(4));
          long chunkSize = reader.ReadUInt32();
          long chunkStart = reader.BaseStream.Position;
          if (chunkId == "fmt ")
          {
            reader.ReadInt16();
            Channels = reader.ReadInt16();
            Rate = reader.ReadInt32();
          }
          else if (chunkId == "data")
          {
            DataOffset = chunkStart;
            DataLength = Math.Min(chunkSize, reader.BaseStream.Length - chunkStart);
            return Rate > 0 && Channels > 0;
          }
          reader.BaseStream.Seek(chunkStart + chunkSize + (chunkSize & 1), SeekOrigin.Begin);
        }
      }
      return false;
    }

    public void Delete()
    {
      System.IO.File.Delete(File);
    }
  }
}
