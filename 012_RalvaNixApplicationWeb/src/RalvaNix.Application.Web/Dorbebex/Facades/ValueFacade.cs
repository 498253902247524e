/*
 * Returns the values stored under a parent node as ValueModel objects for the current site and
 * culture. Site id and culture are read from SiteFacade on every call.
 */
using RalvaNix.Application.Models.AboutUs;
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Dorbebex.AboutUs;
using AutoMapper;
using RalvaNix.Domain.Services.Dorbebex.Services;
using System.Collections.Generic;
using Jalvetix.Common.Utils;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class ValueFacade
    {
        private readonly ValueService valueSerice;
        private readonly SiteFacade siteFacade;
        private readonly IMapper mapper;

        public ValueFacade(ValueService valueSerice, SiteFacade siteFacade, IMapper mapper)
        {
            this.valueSerice = valueSerice;
            this.siteFacade = siteFacade;
            this.mapper = mapper;
        }

        public IEnumerable<ValueModel> GetValues(int nodeParentId)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            var values = this.valueSerice.GetValues(siteId, culture, nodeParentId);

            // This Map call passes no Items, unlike the sector and teaser mappings, which hand
            // over UrlFacade.
            return this.mapper.Map<IEnumerable<ValueModel>>(values);
        }
    }
}
