/*
 * Converts a UTC time into a named system time zone, rejecting a null or blank zone name before
 * the lookup.
 */
using System;

using Jalvetix.Common.Utils;

using RalvaNix.Domain.Abstractions.Providers;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    public class KenticoTimeProvider : ITimeProvider
    {
        public DateTime ConvertTimeFromUtc(DateTime dateTime, string destinationTimeZoneName)
        {
            Guard.NullOrWhiteSpace(() => destinationTimeZoneName);

            // An unknown zone id makes FindSystemTimeZoneById throw.
            var destinationTimeZone = TimeZoneInfo.FindSystemTimeZoneById(destinationTimeZoneName);

            return TimeZoneInfo.ConvertTimeFromUtc(dateTime, destinationTimeZone);
        }
    }
}
