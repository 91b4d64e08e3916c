/*
 * Accepts a licence key; implementations decide what setting it means.
 */
namespace Common.Services
{
    public interface ILicenseKeySetter
    {
        void SetLicenseKey(string key);
    }
}
