/*
 * Pairs an API address with an integer limit for nearest-store lookups.
 */
namespace RalvaNix.Application.Models.Stores
{
    public class NearestStoresModel
    {
        public string Api { get; set; }

        public int Limit { get; set; }
    }
}
