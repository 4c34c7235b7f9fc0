using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zAudioConverter.Tests
{
  /// <summary>
  /// A MainForm made as Program.Main makes it, a temp folder for the test's audio, and the user's actions on the form
  /// (its handlers and controls are private, so they are reached by name).
  /// </summary>
  public abstract class MainFormTest : IDisposable
  {
    protected readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "zac-" + Guid.NewGuid().ToString("N"))).FullName;
    protected readonly MainForm Form = new MainForm();

    public void Dispose()
    {
      foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
      {
        form.Close();
      }
      Form.Dispose();
      Directory.Delete(Folder, true);
    }

    protected ListBox Cue
    {
      get { return Get<ListBox>("FileCueListBox"); }
    }

    protected ListBox Converted
    {
      get { return Get<ListBox>("FilesConvertedListBox"); }
    }

    protected T Get<T>(string field)
    {
      return Field<T>(Form, field);
    }

    protected static T Field<T>(object target, string field)
    {
      return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
    }

    protected void Set(string field, object value)
    {
      typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, value);
    }

    protected static object Call(object target, string method, params object[] arguments)
    {
      try
      {
        return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, arguments);
      }
      catch (TargetInvocationException e)
      {
        throw e.InnerException;
      }
    }

    protected void Click(string handler)
    {
      Call(Form, handler, Form, EventArgs.Empty);
    }

    protected void Drop(IDataObject data)
    {
      Call(Form, "FileCueListBoxDragDrop", Cue, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
    }

    /// <summary>
    /// Files dropped on the cue list from outside.
    /// </summary>
    protected void Queue(params string[] files)
    {
      Drop(new DataObject(DataFormats.FileDrop, files));
    }

    /// <summary>
    /// A sine tone made by ffmpeg, in the format that the extension names.
    /// </summary>
    protected string MakeAudio(string name, int seconds = 1)
    {
      string file = Path.Combine(Folder, name);
      Directory.CreateDirectory(Path.GetDirectoryName(file));
      Run("ffmpeg", "-v error -y -f lavfi -i sine=frequency=440:duration=" + seconds + " \"" + file + "\"");
      return file;
    }

    /// <summary>
    /// One entry of ffprobe's -show_entries (e.g. "stream=codec_name", "format=duration").
    /// </summary>
    protected static string Probe(string file, string entry)
    {
      return Run("ffprobe", "-v error -show_entries " + entry + " -of default=noprint_wrappers=1:nokey=1 \"" + file + "\"").Trim();
    }

    protected static string Run(string program, string arguments)
    {
      ProcessStartInfo startInfo = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
      using (Process process = Process.Start(startInfo))
      {
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        Assert.Equal(0, process.ExitCode);
        return output;
      }
    }
  }
}
