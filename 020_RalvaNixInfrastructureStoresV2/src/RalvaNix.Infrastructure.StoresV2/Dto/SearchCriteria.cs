/*
 * Holds an external id and a site id as the inputs of a search.
 */
namespace RalvaNix.Infrastructure.StoresV2.Dto
{
    public class SearchCriteria
    {
        public string ExternalId { get; set; }
        public string SiteId { get; set; }
    }
}
