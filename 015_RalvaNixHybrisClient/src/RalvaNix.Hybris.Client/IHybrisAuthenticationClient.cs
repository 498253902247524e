/*
 * Contract for obtaining OData authentication data, implemented with per-instance caching by
 * HybrisAuthenticationClient.
 */
using System.Threading.Tasks;

namespace RalvaNix.Hybris.Client
{
    public interface IHybrisAuthenticationClient
    {
        Task<HybrisAuthenticationData> GetAuthenticationDataAsync();
    }
}
