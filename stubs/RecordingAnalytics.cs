// Stand-in for the analytics services: it records each event with its label and data and sends
// nothing anywhere.
using System.Collections.Generic;
using Analytics;
using Common.Utils;
using GAnalytics.Common;

namespace Stubs
{
    public class RecordingAnalytics : IAnalyticsCollector, IAnalytics
    {
        public class Record
        {
            public object Event { get; set; }
            public string Label { get; set; }
            public object Data { get; set; }
        }

        public List<Record> Records { get; } = new List<Record>();

        public void Send(ApplicationEvents applicationEvent)
        {
            Send(applicationEvent, null, null);
        }

        public void Send(ApplicationEvents applicationEvent, string label, object data)
        {
            Records.Add(new Record { Event = applicationEvent, Label = label, Data = data });
        }

        public void HandleEvent(object analyticsEvent)
        {
            Records.Add(new Record { Event = analyticsEvent });
        }
    }
}
