using System;

namespace Monetization.Packs
{
    public interface IPack
    {
        /// <summary>
        /// Per its contract, Activated should be raised only for a valid licence.
        /// </summary>
        void Activate(ILicense license);
        bool IsInstalled { get; }
        ILicense GetLicense();
        /// <summary>
        /// Raised when a pack is activated by a valid license
        /// </summary>
        event Action<IPack> Activated;
    }
}
