/*
 * Converts microseconds to a TimeSpan at ten ticks each, so 1,500,000 gives 1.5 seconds.
 */
using System;

namespace ConverterCommon.DataConverters
{
    public static class MicroSecsToTimeSpanConverter
    {
        public static TimeSpan Convert(long microseconds)
        {
            return TimeSpan.FromTicks(microseconds * (TimeSpan.TicksPerMillisecond / 1000));
        }
    }
}
