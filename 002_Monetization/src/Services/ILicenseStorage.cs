namespace Monetization.Services
{
    public interface ILicenseStorage
    {
        /// <summary>
        /// Sets license for pack
        /// </summary>
        void Save(string key);

        void Delete();

        /// <summary>
        /// Returns the stored key for the pack.
        /// </summary>
        string Read();
    }
}
