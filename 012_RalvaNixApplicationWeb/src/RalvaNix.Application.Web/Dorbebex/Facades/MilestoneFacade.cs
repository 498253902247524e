/*
 * Returns the milestones stored under a parent node as MilestoneModel objects for the current site
 * and culture. Site id and culture come from SiteFacade at call time, and the service runs the
 * query. AutoMapper converts the result with no extra mapping items.
 */
using RalvaNix.Application.Models.AboutUs;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Dorbebex.AboutUs;
using AutoMapper;
using RalvaNix.Domain.Services.Dorbebex.Services;
using System.Collections.Generic;
using Jalvetix.Common.Utils;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class MilestoneFacade
    {
        private readonly MilestoneService milestoneSerice;
        private readonly SiteFacade siteFacade;
        private readonly IMapper mapper;

        public MilestoneFacade(MilestoneService milestoneSerice, SiteFacade siteFacade, IMapper mapper)
        {
            this.milestoneSerice = milestoneSerice;
            this.siteFacade = siteFacade;
            this.mapper = mapper;
        }

        public IEnumerable<MilestoneModel> GetMilestones(int nodeParentId)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            var milestones = this.milestoneSerice.GetMilestones(siteId, culture, nodeParentId);

            // OurHistoryFacade calls this with the history page's NodeId, so the milestones
            // returned are those listed under that page's node.
            return this.mapper.Map<IEnumerable<MilestoneModel>>(milestones);
        }

    }
}
