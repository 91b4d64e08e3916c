namespace ConverterCommon.Models
{
    /// <summary>
    /// One file in the converter's queue, as the conversion engine fills it.
    /// </summary>
    public class SourceQueueEntry
    {
        public OperationState State { get; set; }
        public string OutputPath { get; set; }
        public string VideoFormat { get; set; }
        public string AudioFormat { get; set; }

        /// <summary>
        /// In microseconds.
        /// </summary>
        public long Duration { get; set; }
    }
}
