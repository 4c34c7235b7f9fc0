/*
 * Opens one AudioFileInfo as a Bass stream and shows its playback position on a label and on a
 * track bar that counts tenths of a second. With the graph shown, the user can store the current
 * position as the entry's StartPos or EndPos. PlaySong must run once after construction: it fills
 * _song, _stream and _length, which every handler reads, and starts the timer that keeps the
 * position display current. When the stream cannot be created, the controls are disabled and the
 * timer is never started, so no handler is reached. Closing the form stops the timer and frees the
 * stream.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using zAudioConverter.dataobjects;

#region Bass Audio Include Files
using Un4seen.Bass;
using Un4seen.Bass.Misc;
#endregion

namespace zAudioConverter
{
  /// <summary>
  /// Plays one entry of the lists. With the graph shown it also sets the entry's In and Out points, in seconds, that
  /// a later conversion encodes.
  /// </summary>
  partial class PlaySongForm : Form
  {
    private AudioFileInfo _song;
    private int _stream;
    /// <summary>
    /// Length of the stream in seconds, converted from its byte length; it also sets the track
    /// bar's range.
    /// </summary>
    private double _length;

    public PlaySongForm()
    {
      InitializeComponent();
    }

    public void PlaySong(AudioFileInfo song, bool autoPlay, bool showGraph)
    {
      _song = song;
      Text = song.FileName;
      labelFileName.Text = song.FullFileName;
      groupBoxInOut.Visible = showGraph;
      if (!showGraph)
      {
        // Shrinks the client area so the form ends just above the hidden group box.
        ClientSize = new Size(ClientSize.Width, groupBoxInOut.Top);
      }
      _stream = Bass.BASS_StreamCreateFile(song.FullFileName, 0, 0, BASSFlag.BASS_DEFAULT);
      if (_stream == 0)
      {
        // nothing to play: the form only tells why
        labelPosition.Text = "Cannot play the file - ErrorCode: " + Bass.BASS_ErrorGetCode();
        PlayButton.Enabled = false;
        StopButton.Enabled = false;
        trackBarPosition.Enabled = false;
        groupBoxInOut.Enabled = false;
        return;
      }
      _length = Bass.BASS_ChannelBytes2Seconds(_stream, Bass.BASS_ChannelGetLength(_stream));
      // the track bar counts tenths of a second
      trackBarPosition.Maximum = (int)(_length * 10);
      if (showGraph)
      {
        WaveForm waveForm = new WaveForm(song.FullFileName);
        if (waveForm.RenderStart(false, BASSFlag.BASS_DEFAULT))
        {
          // The bitmap is set only when rendering starts; otherwise the box stays black.
          pictureBoxWaveForm.Image = waveForm.CreateBitmap(pictureBoxWaveForm.Width, pictureBoxWaveForm.Height, -1, -1, false);
        }
        ShowInOutPoints();
      }
      if (autoPlay)
      {
        Bass.BASS_ChannelPlay(_stream, false);
      }
      // Refreshes once right away so the labels are correct before the first timer tick.
      UpdatePosition();
      timerPosition.Start();
    }

    private double CurrentPosition()
    {
      return Bass.BASS_ChannelBytes2Seconds(_stream, Bass.BASS_ChannelGetPosition(_stream));
    }

    private void UpdatePosition()
    {
      double position = CurrentPosition();
      // A TrackBar throws when Value is set above Maximum, so the tenths are capped at Maximum.
      trackBarPosition.Value = Math.Min((int)(position * 10), trackBarPosition.Maximum);
      labelPosition.Text = position.ToString("0.0") + " / " + _length.ToString("0.0") + " s";
    }

    private void ShowInOutPoints()
    {
      // A negative StartPos or EndPos means not set and is shown as "-".
      labelInOut.Text = "In: " + (_song.StartPos < 0 ? "-" : _song.StartPos.ToString("0.0") + " s") +
                        "   Out: " + (_song.EndPos < 0 ? "-" : _song.EndPos.ToString("0.0") + " s");
    }

    private void TimerPositionTick(object sender, EventArgs e)
    {
      UpdatePosition();
    }

    private void PlayButtonClick(object sender, EventArgs e)
    {
      Bass.BASS_ChannelPlay(_stream, false);
    }

    private void StopButtonClick(object sender, EventArgs e)
    {
      Bass.BASS_ChannelStop(_stream);
      // Rewinds after stopping so that Play starts again from the beginning.
      Bass.BASS_ChannelSetPosition(_stream, 0.0);
      UpdatePosition();
    }

    private void TrackBarPositionScroll(object sender, EventArgs e)
    {
      // Converts the bar's tenths to seconds; for example, a value of 57 seeks to 5.7 s.
      Bass.BASS_ChannelSetPosition(_stream, trackBarPosition.Value / 10.0);
      UpdatePosition();
    }

    private void SetInButtonClick(object sender, EventArgs e)
    {
      // Stores the position at the moment of the click, in seconds, even while playback runs.
      _song.StartPos = CurrentPosition();
      ShowInOutPoints();
    }

    private void SetOutButtonClick(object sender, EventArgs e)
    {
      _song.EndPos = CurrentPosition();
      ShowInOutPoints();
    }

    private void PlaySongFormFormClosed(object sender, FormClosedEventArgs e)
    {
      timerPosition.Stop();
      // A failed creation leaves _stream at 0, so there is nothing to free.
      if (_stream != 0)
      {
        Bass.BASS_StreamFree(_stream);
      }
    }
  }
}
