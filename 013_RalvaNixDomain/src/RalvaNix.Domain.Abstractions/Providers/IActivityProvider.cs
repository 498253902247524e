/*
 * Logs a page visit by title; the URL, referrer, value and node id are optional.
 */
namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface IActivityProvider
    {
        void LogPageVisit(string title, string url = null, string urlReferrer = null, string value = null, int? nodeId = null);
    }
}
