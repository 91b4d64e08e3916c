// Stand-in for the iTunes library: a folder named by the variable ITUNES_LIBRARY_FOLDER stands for
// the iTunes library. iTunes is found when that folder exists, and a track is added by copying the
// file into it.
using System;
using System.IO;

namespace FMiTunesLib
{
    public class iTunesProcessor
    {
        public const string LibraryFolderSetting = "ITUNES_LIBRARY_FOLDER";

        private static string LibraryFolder
        {
            get { return Environment.GetEnvironmentVariable(LibraryFolderSetting); }
        }

        public State.ErrorCode detectITunes(ref bool found)
        {
            found = !string.IsNullOrEmpty(LibraryFolder) && Directory.Exists(LibraryFolder);
            return State.ErrorCode.Success;
        }

        public State.ErrorCode initialize()
        {
            var found = false;
            detectITunes(ref found);
            return found ? State.ErrorCode.Success : State.ErrorCode.ITunesNotFound;
        }

        public State.ErrorCode addTrack(string path)
        {
            if (!File.Exists(path))
            {
                return State.ErrorCode.TrackNotAdded;
            }
            File.Copy(path, Path.Combine(LibraryFolder, Path.GetFileName(path)), true);
            return State.ErrorCode.Success;
        }

        public void freeITunesLib()
        {
        }
    }
}
