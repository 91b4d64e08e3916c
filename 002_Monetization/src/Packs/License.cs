/*
 * Wraps a key together with the result of one signature check made at construction, so its query
 * methods just return stored flags.
 */
using Common.Tools;

namespace Monetization.Packs
{
    public class License : ILicense
    {
        /// <summary>
        /// Result of checking key signature.
        /// </summary>
        private readonly KeyValidationResult _keyValidationResult;

        public License(ILicenseChecker licenseChecker, string key)
        {
            // The check runs once here; later calls never re-check, so the flags reflect the
            // checker's answer at creation time.
            _keyValidationResult = licenseChecker.CheckKey(key, true);
            Key = key;
        }


        public bool IsKeyValid()
        {
            return _keyValidationResult.IsKeyValid;
        }

        public bool IsKeyBlacklisted()
        {
            return _keyValidationResult.IsKeyBlackListed;
        }

        public bool IsKeyActivatedOnAnotherPC()
        {
            return _keyValidationResult.IsKeyActivatedOnOtherPc;
        }
        
        public string Key { get; }
        /// <summary>
        /// Shared instance whose checks all return false and whose Key stays null, because it is
        /// never assigned.
        /// </summary>
        public static ILicense EmptyLicense = new EmptyLicense();
    }

    internal class EmptyLicense:ILicense
    {
        public bool IsKeyValid()
        {
            return false;
        }

        public bool IsKeyBlacklisted()
        {
            return false;
        }

        public bool IsKeyActivatedOnAnotherPC()
        {
            return false;
        }

        public string Key { get;  }
    }
}
