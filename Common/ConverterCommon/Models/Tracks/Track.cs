/*
 * A media track; only its duration is held here.
 */
using System;

namespace ConverterCommon.Models.Tracks
{
    public class Track
    {
        public TimeSpan Duration { get; set; }
    }
}
