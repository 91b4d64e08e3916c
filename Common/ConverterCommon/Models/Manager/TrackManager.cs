namespace ConverterCommon.Models.Manager
{
    /// <summary>
    /// One track of the list, tied to its entry in the converter's queue.
    /// </summary>
    public class TrackManager
    {
        public string FileName { get; set; }
        public string FormatProperties { get; set; }
        public ProcessState State { get; set; }
        public int IndexInConverter { get; set; }
    }
}
