using System.Collections.Generic;

namespace Monetization.Services
{
    public interface IPackFeaturesTextProvider
    {
        /// <summary>
        /// Title or description for a list with additional pack features
        /// </summary>
        string ExtraFeaturesTitle { get; }

        /// <summary>
        /// List with additional pack features.
        /// i.e. added converters when user has a pack installed
        /// </summary>
        List<string> PackFeatures { get; }
    }
}
