/*
 * Adds packs and returns a pack for a given pack type.
 */
using Monetization.Packs;

namespace Monetization.Services
{
    public interface IPackRegistry
    {
        void AddPack<T>(T pack) where T : IPack;
        IPack GetPack<T>() where T : IPack;
    }
}
