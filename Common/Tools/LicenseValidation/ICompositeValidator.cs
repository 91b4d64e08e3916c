namespace Common.Tools.LicenseValidation
{
    public interface ICompositeValidator
    {
        /// <summary>
        /// Name of the pack whose validator accepts the key.
        /// </summary>
        string GetNameOfSuitableValidator(string key);
    }
}
