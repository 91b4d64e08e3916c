namespace Common.Tools
{
    public interface ILicenseChecker
    {
        /// <summary>
        /// Checks the key's signature and, when checkActivation is set, where it is activated.
        /// </summary>
        KeyValidationResult CheckKey(string key, bool checkActivation);
    }
}
