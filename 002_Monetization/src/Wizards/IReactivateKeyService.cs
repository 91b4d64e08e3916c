/*
 * Single-method service that attempts to reactivate the given key string and returns no result.
 */
using Common.Tools;

namespace Monetization.Wizards
{
    public interface IReactivateKeyService
    {
        void TryReactivateKey(string key);
    }
}
