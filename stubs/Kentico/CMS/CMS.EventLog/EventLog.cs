// Stand-in for Kentico 12 (CMS.EventLog): the event log kept in memory (EventLogProvider.Events) and written to Trace.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using CMS.SiteProvider;

namespace CMS.EventLog
{
    public static class EventType
    {
        public const string ERROR = "E";
        public const string WARNING = "W";
        public const string INFORMATION = "I";
    }

    public class EventLogInfo
    {
        public DateTime EventTime { get; set; }
        public string EventType { get; set; }
        public string Source { get; set; }
        public string EventCode { get; set; }
        public string EventDescription { get; set; }
        public int SiteID { get; set; }
        public Exception Exception { get; set; }
    }

    public static class EventLogProvider
    {
        private static readonly List<EventLogInfo> events = new List<EventLogInfo>();

        public static IReadOnlyList<EventLogInfo> Events
        {
            get { lock (events) return events.ToArray(); }
        }

        public static void Clear()
        {
            lock (events) events.Clear();
        }

        public static void LogEvent(string eventType, string source, string eventCode, string eventDescription = null, string eventUrl = null, int userId = 0, string userName = null, int nodeId = 0, string documentName = null, string ipAddress = null, int siteId = 0)
        {
            // The URL, user, node, document and IP arguments are dropped here, while Kentico keeps
            // them on the event record.
            Log(new EventLogInfo { EventType = eventType, Source = source, EventCode = eventCode, EventDescription = eventDescription, SiteID = siteId });
        }

        public static void LogException(string source, string eventCode, Exception ex, int siteId = 0, string additionalMessage = null, object loggingPolicy = null)
        {
            Log(new EventLogInfo { EventType = EventType.ERROR, Source = source, EventCode = eventCode, EventDescription = (additionalMessage == null ? "" : additionalMessage + "\r\n") + ex, SiteID = siteId, Exception = ex });
        }

        public static void LogInformation(string source, string eventCode, string eventDescription = "")
        {
            Log(new EventLogInfo { EventType = EventType.INFORMATION, Source = source, EventCode = eventCode, EventDescription = eventDescription });
        }

        public static void LogWarning(string source, string eventCode, Exception ex, int siteId, string additionalMessage, object loggingPolicy = null)
        {
            Log(new EventLogInfo { EventType = EventType.WARNING, Source = source, EventCode = eventCode, EventDescription = (additionalMessage == null ? "" : additionalMessage + "\r\n") + ex, SiteID = siteId, Exception = ex });
        }

        private static void Log(EventLogInfo e)
        {
            e.EventTime = DateTime.Now;
            if (e.SiteID == 0) try { e.SiteID = SiteContext.CurrentSiteID; } catch { }
            lock (events) events.Add(e);
            Trace.WriteLine($"{e.EventTime:s} {e.EventType} {e.Source}/{e.EventCode}: {e.EventDescription}", "EventLog");
        }
    }
}
