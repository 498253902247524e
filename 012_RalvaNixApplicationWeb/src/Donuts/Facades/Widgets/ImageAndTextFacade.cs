/*
 * Fetches the image-and-text B2B items below a given parent node, using the site id and culture
 * that SiteFacade reports as current and letting ImageAndTextService run the query.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Donuts.Pages.ImageAndText;
using RalvaNix.Domain.Services.Donuts.Services;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Application.Web.Donuts.Facades.Widgets
{
    public class ImageAndTextFacade
    {
        private readonly ImageAndTextService imageAndTextService;
        private readonly SiteFacade siteFacade;

        public ImageAndTextFacade(ImageAndTextService imageAndTextService, SiteFacade siteFacade)
        {
            this.imageAndTextService = imageAndTextService;
            this.siteFacade = siteFacade;
        }

        public List<ImageAndTextB2bItem> GetImageAndTextB2bItems(int nodeParentId)
        {
            int siteId = siteFacade.GetCurrentSiteId();
            string culture = siteFacade.GetCurrentCulture();
            // ToList copies whatever sequence the service returns into a new list, which is what
            // the caller receives.
            return imageAndTextService.GetImageAndTextB2bItems(siteId, culture, nodeParentId).ToList();
        }
    }
}
