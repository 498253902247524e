/*
 * Declares asynchronous operations that each take one tracking event, a page visit, catalogue
 * download or campaign, and return a Task of bool.
 */
using RalvaNix.Domain.Tracking;
using System.Threading.Tasks;

namespace RalvaNix.Hybris.Client
{
    public interface IHybrisClient
    {
        Task<bool> CreatePageVisitEventAsync(PageVisitEvent pageVisitEvent);

        Task<bool> CreateCatalogueDownloadEventAsync(CatalogueDownloadEvent catalogueDownloadEvent);
        
        Task<bool> CreateCampaignEventAsync(CampaignEvent campaignEvent);
    }
}
