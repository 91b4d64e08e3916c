namespace Common
{
    /// <summary>
    /// Message texts shared by the converters.
    /// </summary>
    public static class DravotoCommon
    {
        public static string MsgTextErrInitiTunes = "Cannot initialize iTunes. Please check that iTunes is installed.";
        public static string MsgTextErrExpToiTunes = "Cannot export the converted files to iTunes.";
    }
}
