using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ConverterCommon.Models
{
    public class ConverterBase
    {
        private static readonly char[] UnwantedSymbols =
            Path.GetInvalidFileNameChars().Union(new[] { '<', '>', ':', '"', '/', '\\', '|', '?', '*' }).ToArray();

        public List<SourceQueueEntry> SourceQueue { get; } = new List<SourceQueueEntry>();

        /// <summary>
        /// Removes in place the characters that a file name cannot hold, and tells whether there
        /// were any.
        /// </summary>
        public static bool ContainsUnwantedSymbols(ref string text)
        {
            if (text == null || text.IndexOfAny(UnwantedSymbols) < 0)
            {
                return false;
            }
            text = new string(text.Where(c => !UnwantedSymbols.Contains(c)).ToArray());
            return true;
        }
    }
}
