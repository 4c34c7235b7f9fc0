// Stand-in for the Bass.Net library (namespace Un4seen.Bass.Misc): the waveform of a file, drawn from its decoded samples.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Un4seen.Bass.Misc
{
  public class WaveForm
  {
    private readonly string _fileName;
    // the highest absolute sample of each 10 ms frame, over all channels
    private short[] _peaks;

    public WaveForm(string fileName)
    {
      _fileName = fileName;
    }

    /// <summary>
    /// Decodes the whole file and keeps its peaks; rendering here always finishes before the call returns.
    /// </summary>
    public bool RenderStart(bool background, BASSFlag flags)
    {
      DecodedAudio audio = DecodedAudio.Decode(_fileName, -1, -1);
      if (audio == null)
      {
        return false;
      }
      List<short> peaks = new List<short>();
      int frameSamples = Math.Max(1, audio.Rate / 100) * audio.Channels;
      using (BinaryReader reader = new BinaryReader(File.OpenRead(audio.File)))
      {
        reader.BaseStream.Seek(audio.DataOffset, SeekOrigin.Begin);
        long samples = audio.DataLength / 2;
        for (long done = 0; done < samples; )
        {
          int peak = 0;
          for (int i = 0; i < frameSamples && done < samples; i++, done++)
          {
            peak = Math.Max(peak, Math.Abs((int)reader.ReadInt16()));
          }
          peaks.Add((short)Math.Min(peak, short.MaxValue));
        }
      }
      audio.Delete();
      _peaks = peaks.ToArray();
      return true;
    }

    /// <summary>
    /// Draws the frames frameStart..frameEnd (-1: from the first, to the last) into a bitmap; null before rendering.
    /// </summary>
    public Bitmap CreateBitmap(int width, int height, int frameStart, int frameEnd, bool highQuality)
    {
      if (_peaks == null || width <= 0 || height <= 0)
      {
        return null;
      }
      int first = frameStart < 0 ? 0 : frameStart;
      int last = frameEnd < 0 ? _peaks.Length - 1 : Math.Min(frameEnd, _peaks.Length - 1);
      Bitmap bitmap = new Bitmap(width, height);
      using (Graphics graphics = Graphics.FromImage(bitmap))
      {
        graphics.Clear(Color.Black);
        int frames = last - first + 1;
        for (int x = 0; x < width && frames > 0; x++)
        {
          int peak = 0;
          for (int frame = first + x * frames / width; frame <= first + Math.Max(x * frames / width, (x + 1) * frames / width - 1); frame++)
          {
            peak = Math.Max(peak, _peaks[frame]);
          }
          float half = peak * (height / 2f) / short.MaxValue;
          graphics.DrawLine(Pens.Lime, x, height / 2f - half, x, height / 2f + half);
        }
      }
      return bitmap;
    }
  }
}
