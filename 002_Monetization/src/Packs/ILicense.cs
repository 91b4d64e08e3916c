namespace Monetization.Packs
{
    /// <summary>
    /// Represents a key, that can be: <br />
    /// - invalid<br />
    /// - blacklisted (and, therefore, invalid)<br />
    /// - already activated on another PC
    /// </summary>
    public interface ILicense
    {
        /// <summary>
        /// Checks whether license is valid
        /// </summary>
        bool IsKeyValid();

        /// <summary>
        /// Checks whether license is in blacklist
        /// </summary>
        bool IsKeyBlacklisted();

        /// <summary>
        /// Checks whether license is already activated on another PC
        /// </summary>
        bool IsKeyActivatedOnAnotherPC();

        /// <summary>
        /// License unique key
        /// </summary>
        string Key { get; }
    }
}
