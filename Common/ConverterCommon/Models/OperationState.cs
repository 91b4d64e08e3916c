namespace ConverterCommon.Models
{
    /// <summary>
    /// State of an entry in the converter's queue; the values match ProcessState.
    /// </summary>
    public enum OperationState
    {
        Waiting,
        InProgress,
        Finished,
        Skip
    }
}
