// Part of the iTunes library stand-in (see iTunesProcessor).
namespace FMiTunesLib
{
    public class State
    {
        public enum ErrorCode
        {
            Success,
            ITunesNotFound,
            TrackNotAdded
        }
    }
}
