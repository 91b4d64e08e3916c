namespace Monetization.Services
{
    using System;

    public interface ILicenseInformer
    {
        event EventHandler LicenseUpdated;

        /// <summary>
        /// Ensures that license is valid. <br />
        /// If license is invalid, shows dialog
        /// </summary>
        bool EnsureLicenseIsValid();
    }
}
