// Stand-in for the licence key checker: it refuses every key, so no key passes it.
using Common.Tools;

namespace Stubs
{
    public class RefusingLicenseChecker : ILicenseChecker
    {
        public KeyValidationResult CheckKey(string key, bool checkActivation)
        {
            return new KeyValidationResult { Key = key, IsKeyValid = false };
        }
    }
}
