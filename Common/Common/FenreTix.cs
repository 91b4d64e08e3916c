namespace Common
{
    /// <summary>
    /// Window texts.
    /// </summary>
    public static class FenreTix
    {
        public static string WndLblTracks = "Tracks:";
    }
}
