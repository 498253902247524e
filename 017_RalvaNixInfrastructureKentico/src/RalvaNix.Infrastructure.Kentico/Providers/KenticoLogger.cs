/*
 * Sends the domain logging calls to the CMS event log. Each level maps to an event type. Errors
 * and exceptions get the fixed codes ERROR and EXCEPTION, while info and warning events carry the
 * caller's code.
 */
using System;

using CMS.Core;
using CMS.EventLog;

using RalvaNix.Domain.Abstractions.Providers;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    public class KenticoLogger : ILogger
    {
        public void LogError(string source, string error, bool logAsError = false)
        {
            // When logAsError is false the message is still recorded, but as an information event
            // with the code ERROR rather than as an error event.
            if (logAsError)
            {
                EventLogProvider.LogEvent(EventType.ERROR, source, "ERROR", eventDescription: error);
            }
            else
            {
                EventLogProvider.LogInformation(source, "ERROR", error);
            }
        }

        public void LogException(string source, Exception ex)
        {
            EventLogProvider.LogException(source, "EXCEPTION", ex);
        }

        public void LogInfo(string source, string eventCode, string info)
        {
            EventLogProvider.LogInformation(source, eventCode, info);
        }

        public void LogWarning(string source, string eventCode, string info)
        {
            EventLogProvider.LogEvent(EventType.WARNING, source, eventCode, eventDescription: info);
        }
    }
}
