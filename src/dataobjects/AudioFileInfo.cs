/*
 * Holds one audio file's full path, the root folder it was found under, and an editable title,
 * status message, start and end positions and channel count. The name, folder, extension and path
 * relative to the root are worked out from the full path with Path on each read, so they always
 * follow the stored path. ToString picks the display text from the status first, then the title,
 * then the path.
 */
using System;
using System.IO;

namespace zAudioConverter.dataobjects
{
    class AudioFileInfo
    {
        private int _channels;
        private string _fullFileName = String.Empty;
        private string _rootDir = String.Empty;
        private string _title = String.Empty;
        private string _statusMsg = String.Empty;
        private double _startPos = -1.0F;
        private double _endPos = -1.0F;

        public AudioFileInfo(string fileName, string rootDir)
        {
            _fullFileName = fileName;
            _rootDir = rootDir;
        }

        public string FullFileName
        {
            get { return _fullFileName; }
        }

        public string RootDir
        {
            get { return _rootDir; }
        }

        public string FileName
        {
            get { return Path.GetFileName(_fullFileName); }
        }

        public string FilePath
        {
            get { return Path.GetDirectoryName(_fullFileName); }
        }

        public string RelativePath
        {
            get
            {
                if (String.IsNullOrEmpty(_rootDir)) { return String.Empty; }

                // A trailing separator on the root does not count, e.g. root "C:\music\" and
                // folder "C:\music" are the same folder.
                if (this.FilePath.TrimEnd(Path.DirectorySeparatorChar) == _rootDir.TrimEnd(Path.DirectorySeparatorChar)) { return String.Empty; }
                // Everything after the root's length is taken, so the folder must begin with the
                // root, and a folder shorter than the root makes Substring throw.
                string rel = this.FilePath.Substring(_rootDir.Length);

                if (rel.Length > 0)
                {
                    // Root given without a trailing separator leaves one at the front, e.g. root
                    // "C:\music", folder "C:\music\a" gives "\a", trimmed to "a".
                    if (rel[0] == Path.DirectorySeparatorChar)
                    {
                        rel = rel.Remove(0, 1);
                    }
                }

                return rel;
            }
        }
        public string FileExtension
        {
            get { return Path.GetExtension(_fullFileName); }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public bool HasTitle
        {
            // Only the empty string counts as no title, so a title set to null counts as having
            // one.
            get { return (_title != String.Empty); }
        }

        public bool HasStatus
        {
            get { return _statusMsg != String.Empty; }
        }

        public string StatusMsg
        {
            get { return _statusMsg; }
            set { _statusMsg = value; }
        }

        public override string ToString()
        {
            // A status message wins over the title, which wins over the path, so any status text
            // hides both of them.
            if (this.HasStatus) { return this.StatusMsg; }
            if (this.HasTitle) { return this.Title; }

            if (_rootDir != String.Empty)
            {
                // Unlike RelativePath, this keeps any leading separator and the file name, e.g.
                // root "C:\music" and file "C:\music\a\x.mp3" give "\a\x.mp3".
                return _fullFileName.Substring(_rootDir.Length);
            }
            return this.FileName;
        }

        public double StartPos
        {
            get { return _startPos; }
            set { _startPos = value; }
        }

        public double EndPos
        {
            get { return _endPos; }
            set { _endPos = value; }
        }

        public int Channels
        {
            get { return _channels; }
            set { _channels = value; }
        }
    }
}
