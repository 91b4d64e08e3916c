using System;

namespace Common.Tools.HashCalculators
{
    public interface IHashCalculator
    {
        /// <summary>
        /// Identifies this PC.
        /// </summary>
        Guid GetHash();
    }
}
