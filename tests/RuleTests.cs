/*
 * Unit tests for the queue and entry classes, run without a form. They check AudioFileManager's
 * duplicate, pop and remove rules. They also check how AudioFileInfo derives its relative path and
 * display text from a full path and a root folder.
 */
using System.IO;
using Xunit;
using zAudioConverter.dataobjects;

namespace zAudioConverter.Tests
{
  public class AudioFileManagerTests
  {
    [Fact]
    public void SamePathIsQueuedOnceButAnotherEntryObjectIsAdded()
    {
      AudioFileManager manager = new AudioFileManager();
      // AddFileString returns the new entry, or null when the path is already queued, whatever
      // root is given.
      Assert.NotNull(manager.AddFileString("/m/a.wav", ""));
      Assert.Null(manager.AddFileString("/m/a.wav", "/m"));
      AudioFileInfo other = new AudioFileInfo("/m/a.wav", "");
      // AddFileInfo compares entry objects rather than paths, so a fresh entry for a queued path
      // is accepted once.
      Assert.True(manager.AddFileInfo(other));
      Assert.False(manager.AddFileInfo(other));
    }

    [Fact]
    public void PopTakesTheFrontEntryUntilEmpty()
    {
      AudioFileManager manager = new AudioFileManager();
      manager.AddFileString("/m/a.wav", "");
      manager.AddFileString("/m/b.wav", "");
      // Entries come out in the order they were added.
      Assert.Equal("a.wav", manager.PopAudioFileInfo().FileName);
      Assert.Equal("b.wav", manager.PopAudioFileInfo().FileName);
      // An empty queue yields null rather than throwing.
      Assert.Null(manager.PopAudioFileInfo());
      Assert.True(manager.CueIsEmpty);
    }

    [Fact]
    public void RemovingAPathNotQueuedCountsAsRemoved()
    {
      AudioFileManager manager = new AudioFileManager();
      manager.AddFileString("/m/a.wav", "");
      // RemoveFile reports true even for a path that was never queued, and the queue is left
      // unchanged.
      Assert.True(manager.RemoveFile("/m/other.wav"));
      Assert.False(manager.CueIsEmpty);
      Assert.True(manager.RemoveFile("/m/a.wav"));
      Assert.True(manager.CueIsEmpty);
    }
  }

  public class AudioFileInfoTests
  {
    private static string P(params string[] parts)
    {
      // Builds a rooted path from parts, e.g. P("m", "x.wav") gives /m/x.wav on Unix.
      return Path.DirectorySeparatorChar + string.Join(Path.DirectorySeparatorChar.ToString(), parts);
    }

    [Fact]
    public void RelativePathIsTheFolderBelowTheRoot()
    {
      // With an empty root the relative path is empty; a trailing separator on the root makes no
      // difference; deeper folders are joined with the platform separator.
      Assert.Equal("", new AudioFileInfo(P("m", "a", "x.wav"), "").RelativePath);
      Assert.Equal("", new AudioFileInfo(P("m", "x.wav"), P("m")).RelativePath);
      Assert.Equal("", new AudioFileInfo(P("m", "x.wav"), P("m") + Path.DirectorySeparatorChar).RelativePath);
      Assert.Equal("a", new AudioFileInfo(P("m", "a", "x.wav"), P("m")).RelativePath);
      Assert.Equal(Path.Combine("a", "b"), new AudioFileInfo(P("m", "a", "b", "x.wav"), P("m")).RelativePath);
    }

    [Fact]
    public void ToStringShowsStatusThenTitleThenRelativePathThenFileName()
    {
      Assert.Equal("x.wav", new AudioFileInfo(P("m", "x.wav"), "").ToString());
      // the root's name again further down the path
      AudioFileInfo info = new AudioFileInfo(P("music", "old", "music", "x.wav"), P("music"));
      // Only the leading root is cut, so the later music folder remains in the shown path.
      Assert.Equal(P("old", "music", "x.wav"), info.ToString());
      info.Title = "Title";
      // A title replaces the path in the display, and a status message replaces both.
      Assert.Equal("Title", info.ToString());
      info.StatusMsg = "FAIL: x";
      Assert.Equal("FAIL: x", info.ToString());
    }
  }
}
