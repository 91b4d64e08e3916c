using System;

namespace ConverterCommon.DataConverters
{
    public static class TimeSpanToStringConverter
    {
        /// <summary>
        /// Formats as hh:mm:ss; the hours go on past 24.
        /// </summary>
        public static string Convert(TimeSpan time)
        {
            return string.Format("{0:00}:{1:00}:{2:00}", (int)time.TotalHours, time.Minutes, time.Seconds);
        }
    }
}
