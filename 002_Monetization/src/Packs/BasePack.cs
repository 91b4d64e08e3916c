using System;
using Common.Tools;
using Monetization.Services;

namespace Monetization.Packs
{
    /// <summary>
    /// A pack whose licence key is kept in a licence storage.
    /// </summary>
    public class BasePack : IPack
    {
        private readonly ILicenseStorage _licenseStorage;
        private readonly ILicenseChecker _licenseChecker;

        public BasePack(ILicenseStorage licenseStorage, ILicenseChecker licenseChecker)
        {
            _licenseStorage = licenseStorage;
            _licenseChecker = licenseChecker;
        }

        public event Action<IPack> Activated;

        public bool IsInstalled
        {
            get { return GetLicense().IsKeyValid(); }
        }

        /// <summary>
        /// Stores the key and raises Activated only for a valid licence.
        /// </summary>
        public void Activate(ILicense license)
        {
            if (!license.IsKeyValid())
            {
                return;
            }
            _licenseStorage.Save(license.Key);
            Activated?.Invoke(this);
        }

        public ILicense GetLicense()
        {
            var key = _licenseStorage.Read();
            if (string.IsNullOrEmpty(key))
            {
                return License.EmptyLicense;
            }
            return new License(_licenseChecker, key);
        }
    }
}
