/*
 * Contract for sending page visit, catalogue download and campaign events to the OData API,
 * registered against ODataHybrisClient. Each method returns a success flag.
 */
using System.Threading.Tasks;
using RalvaNix.Domain.Tracking;

namespace RalvaNix.Hybris.Client
{
    public interface IHybrisClient
    {
        Task<bool> CreatePageVisitEventAsync(PageVisitEvent pageVisitEvent);

        Task<bool> CreateCatalogueDownloadEventAsync(CatalogueDownloadEvent catalogueDownloadEvent);

        Task<bool> CreateCampaignEventAsync(CampaignEvent campaignEvent);
    }
}
