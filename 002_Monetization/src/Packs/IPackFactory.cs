/*
 * Creates pack instances for callers that should not construct packs directly.
 */
namespace Monetization.Packs
{
    public interface IPackFactory
    {
        IPack CreateInstance();
    }
}
