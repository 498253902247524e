/*
 * Builds the Usp model for the current page. It reads the site id and culture from SiteFacade and
 * the current page from UrlFacade, loads the matching items from UspItemService, and maps them
 * with AutoMapper, putting UrlFacade in the mapping context.
 */
using RalvaNix.Application.Models.Usps;
using System;
using AutoMapper;
using RalvaNix.Domain.Pages;
using RalvaNix.Domain.Usps;
using System.Collections.Generic;
using RalvaNix.Domain.Services.Usps;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Usps
{
    /// <summary>
    /// Usps for web - Business logic
    /// </summary>
    public class UspFacade
    {

        private UspItemService itemService;

        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;
        public UspFacade(UspItemService itemService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {

            // Only itemService is null-checked at construction; the other dependencies are stored
            // as passed.
            this.itemService = itemService ?? throw new ArgumentNullException(nameof(itemService));
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public UspModel GetUsp()
        {

            int siteId = siteFacade.GetCurrentSiteId();
            string currentCulture = siteFacade.GetCurrentCulture();

            PageInfo currentPage = urlFacade.GetCurrentPage();
            // Items are selected by site, culture and the current page's node id, so each page can
            // get its own list.
            List<UspItem> uspItems = itemService.GetUspItems(siteId, currentCulture, currentPage.NodeId);

            var items = mapper.Map<List<UspItemModel>>(uspItems, opts => { opts.Items["UrlFacade"] = urlFacade; });

            var uspModel = new UspModel
            {
                Items = items
            };

            return uspModel;
        }
    }
}
