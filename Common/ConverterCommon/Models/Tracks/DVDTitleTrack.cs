namespace ConverterCommon.Models.Tracks
{
    /// <summary>
    /// One title of a disc.
    /// </summary>
    public class DVDTitleTrack : Track
    {
    }
}
