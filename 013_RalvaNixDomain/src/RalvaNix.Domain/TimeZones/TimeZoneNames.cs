/*
 * Holds two Windows time zone ids as const strings, for use in TimeZoneInfo lookups.
 */
using System;

namespace RalvaNix.Domain.TimeZones
{
    public class TimeZoneNames
    {
        public const String GmtStandardTime = "GMT Standard Time";
        public const String RomanceStandardTime = "Romance Standard Time";
    }
}
