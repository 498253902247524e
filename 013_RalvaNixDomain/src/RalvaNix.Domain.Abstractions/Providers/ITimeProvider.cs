/*
 * Converts a UTC DateTime into the time zone named by the caller.
 */
using System;

namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface ITimeProvider
    {
        DateTime ConvertTimeFromUtc(DateTime dateTime, string destinationTimeZoneName);
    }
}
