/*
 * Returns the sectors stored under a parent node as SectorModel objects for the current site and
 * culture. UrlFacade is handed to the AutoMapper call through its Items.
 */
using RalvaNix.Application.Models.AboutUs;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Dorbebex.AboutUs;
using AutoMapper;
using RalvaNix.Domain.Services.Dorbebex.Services;
using System.Collections.Generic;
using System;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class SectorFacade
    {
        private readonly SectorService sectorService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public SectorFacade(SectorService sectorService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.sectorService = sectorService;
            this.siteFacade = siteFacade;
            // A null urlFacade or mapper throws ArgumentNullException at construction, so a
            // missing dependency fails here rather than inside GetSectors.
            this.urlFacade = urlFacade ?? throw new ArgumentNullException(nameof(urlFacade));
            this.mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public IEnumerable<SectorModel> GetSectors(int nodeParentId)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            var sectors = this.sectorService.GetSectors(siteId, culture, nodeParentId);

            // The "UrlFacade" entry in Items is visible only to this single Map call.
            return this.mapper.Map<IEnumerable<SectorModel>>(sectors, opts => opts.Items["UrlFacade"] = this.urlFacade);
        }
    }
}
