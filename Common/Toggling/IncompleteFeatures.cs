using System;
using System.Linq;

namespace Toggling
{
    /// <summary>
    /// A feature that is not finished is off unless the variable ENABLED_INCOMPLETE_FEATURES
    /// names its class (names separated by commas).
    /// </summary>
    public static class IncompleteFeatures
    {
        public const string SettingName = "ENABLED_INCOMPLETE_FEATURES";

        public static bool IsEnabled<T>()
        {
            var names = Environment.GetEnvironmentVariable(SettingName) ?? string.Empty;
            return names.Split(',').Select(n => n.Trim()).Contains(typeof(T).Name);
        }
    }
}
