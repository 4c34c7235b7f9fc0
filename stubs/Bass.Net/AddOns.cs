// Stand-in for the Bass.Net library: the add-ons that zAudioConverter imports (Tags, Cd, Mix).
// Tags are read with Debian's ffprobe; no CD drive exists here.
using System.Collections.Generic;
using System.Diagnostics;

namespace Un4seen.Bass.AddOn.Tags
{
  public class TAG_INFO
  {
    public TAG_INFO(string[] nativeTags)
    {
      NativeTags = nativeTags;
    }

    /// <summary>
    /// The file's tags as "key=value" strings.
    /// </summary>
    public string[] NativeTags { get; private set; }
  }

  public static class BassTags
  {
    public static TAG_INFO BASS_TAG_GetFromFile(string file)
    {
      List<string> tags = new List<string>();
      ProcessStartInfo startInfo = new ProcessStartInfo("ffprobe", "-v error -show_entries format_tags -of default=noprint_wrappers=1 " + Bass.Quote(file));
      startInfo.UseShellExecute = false;
      startInfo.RedirectStandardOutput = true;
      using (Process process = Process.Start(startInfo))
      {
        string line;
        while ((line = process.StandardOutput.ReadLine()) != null)
        {
          tags.Add(line.StartsWith("TAG:") ? line.Substring(4) : line);
        }
        process.WaitForExit();
      }
      return new TAG_INFO(tags.ToArray());
    }
  }
}

namespace Un4seen.Bass.AddOn.Cd
{
  public class BASS_CD_INFO
  {
  }

  public static class BassCd
  {
    /// <summary>
    /// There is no CD drive here, so the list is empty.
    /// </summary>
    public static BASS_CD_INFO[] BASS_CD_GetInfos(bool release)
    {
      return new BASS_CD_INFO[0];
    }
  }
}

namespace Un4seen.Bass.AddOn.Mix
{
  public static class BassMix
  {
  }
}
