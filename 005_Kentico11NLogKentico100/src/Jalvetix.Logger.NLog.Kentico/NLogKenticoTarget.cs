/*
 * Forwards NLog events to the Kentico event log: each event is rendered with the target's layout,
 * uses the last dot-separated part of the logger name as its source, and is logged as an
 * exception, information or warning entry by level.
 */
using System.Linq;
using CMS.Core;
using CMS.EventLog;
using NLog;
using NLog.Targets;

namespace Jalvetix.Logger.NLog.Kentico
{
    [Target("NLogKentico")]
    public sealed class KenticoTarget : TargetWithLayout
    {
        public KenticoTarget() { }

        protected override void Write(LogEventInfo logEvent)
        {
            var logMessage = this.Layout.Render(logEvent);
            // For logger "App.Services.Orders" the source is "Orders".
            var source = logEvent.LoggerName.Split('.').LastOrDefault();
            if (logEvent.Level == LogLevel.Error || logEvent.Level == LogLevel.Fatal) {
                EventLogProvider.LogException(source, "EXCEPTION", logEvent.Exception, 0, logMessage, default(LoggingPolicy));
            }

            // Debug and Trace events are written as information entries.
            if (logEvent.Level == LogLevel.Debug || logEvent.Level == LogLevel.Trace || logEvent.Level == LogLevel.Info) {
                EventLogProvider.LogInformation(source, "INFORMATION", logMessage);
            }

            if (logEvent.Level == LogLevel.Warn) {
                EventLogProvider.LogWarning(source, "WARNING", logEvent.Exception, 0, logMessage);
            }
        }
    }
}
