/*
 * Keeps an ordered list of audio file entries that works as a first-in, first-out queue. Entries
 * are added at the end, found by full file name with linear scans, and taken from the front by
 * PopAudioFileInfo. Adding by name creates the entry and refuses a name already listed, while
 * adding an existing entry refuses only that same instance.
 */
using System.Collections.Generic;
using zAudioConverter.dataobjects;

namespace zAudioConverter
{
    internal class AudioFileManager
	{
		private List<AudioFileInfo> _files;

		public AudioFileManager()
		{
            _files = new List<AudioFileInfo>();
		}

		public AudioFileInfo AddFileString(string fileName, string rootDir)
		{
			if (FileExistsInList(fileName, _files)) {return null;}
			
			AudioFileInfo info = new AudioFileInfo(fileName, rootDir);

			_files.Add(info);
			return info;
		}

		/// <summary>
		/// Duplicates are judged by reference, so a second instance with a name already in the list
		/// is still added.
		/// </summary>
		public bool AddFileInfo(AudioFileInfo fileInfo)
		{
            if (FileInfoExistsInList(fileInfo, _files)) { return false; }

            _files.Add(fileInfo);
            return true;
        }

		private static bool FileExistsInList(string fullFileName, IEnumerable<AudioFileInfo> fileList)
		{
			foreach (AudioFileInfo info in fileList)
			{
				if (info.FullFileName == fullFileName) return true;
			}
			return false;
		}
        
		private static bool FileInfoExistsInList(AudioFileInfo fileInfo, IEnumerable<AudioFileInfo> fileList)
		{
			foreach (AudioFileInfo info in fileList)
			{
				if (info == fileInfo) return true;
			}
			return false;
		}

		public bool RemoveFile(string fileName)
		{
			AudioFileInfo fileInfo = GetAudioFileInfo(fileName, _files);
			// A name that is not listed counts as removed and returns true.
			if (fileInfo == null) { return true;}
			return _files.Remove(fileInfo);
		}

		public bool RemoveFile(AudioFileInfo fileInfo)
		{
			return _files.Remove(fileInfo);
		}

		private static AudioFileInfo GetAudioFileInfo(string fullFileName, IEnumerable<AudioFileInfo> fileList)
		{
			foreach (AudioFileInfo info in fileList)
			{
				if (info.FullFileName == fullFileName) return info;
			}
			return null;
		}

		public AudioFileInfo GetAudioFileInfo(string fullFileName)
		{
			return GetAudioFileInfo(fullFileName, _files);
		}

		public AudioFileInfo GetAudioFileInfoAt(int index)
		{
			// The index must be in the range 0 to Count-1, otherwise the list indexer throws.
			return _files[index];
		}

		public AudioFileInfo PopAudioFileInfo()
		{
			if (_files.Count > 0)
			{
                AudioFileInfo fileInfo = _files[0];
				// Removing the front entry before returning it means each pop hands out the next
				// entry in the order they were added.
				this.RemoveFile(fileInfo);
                return fileInfo;
			}
			return null;
		}

		public bool CueIsEmpty { get { return _files.Count == 0; } }
	}
}
