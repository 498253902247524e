/*
 * Tracks UTM parameters in one call that takes no arguments, so its inputs come from the
 * implementation itself.
 */
namespace RalvaNix.Domain.Abstractions.Providers.Tracking
{
    public interface IUtmTrackingProvider
    {
        void TrackUtmParameters();
    }
}
