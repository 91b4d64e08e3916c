/*
 * BasePack subclass with no members of its own; it only forwards the storage and checker to the
 * base.
 */
using Common.Tools;
using Monetization.Services;

namespace Monetization.Packs
{
    public class InfinitePack : BasePack
    {
        public InfinitePack(ILicenseStorage licenseStorage, ILicenseChecker licenseChecker) : base(licenseStorage, licenseChecker)
        {
        }
    }
}
