namespace ConverterCommon.Models
{
    /// <summary>
    /// State of a track as the list shows it; the values match OperationState.
    /// </summary>
    public enum ProcessState
    {
        Waiting,
        InProgress,
        Finished,
        Skip
    }
}
