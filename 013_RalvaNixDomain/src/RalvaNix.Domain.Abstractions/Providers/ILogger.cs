/*
 * Logging abstraction for errors, exceptions, info and warnings, each tagged with a source. Info
 * and warnings also take an event code, and LogError takes a logAsError flag that defaults to
 * false.
 */
using System;

namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface ILogger
    {
        void LogError(string source, string error, bool logAsError = false);
        void LogException(string source, Exception ex);
        void LogInfo(string source, string eventCode, string info);
        void LogWarning(string source, string eventCode, string info);
    }
}
