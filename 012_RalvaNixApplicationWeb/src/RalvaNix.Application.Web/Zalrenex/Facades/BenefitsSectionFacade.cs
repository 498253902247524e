/*
 * Fetches a benefits section for a site, culture and content node from the domain service, then
 * maps it to its view model.
 */
using System;
using RalvaNix.Application.Web.Zalrenex.Models.Benefits;
using RalvaNix.Domain.Services.Zalrenex.Services;
using AutoMapper;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class BenefitsSectionFacade
    {
        private readonly BenefitsSectionService service;
        private readonly IMapper mapper;

        public BenefitsSectionFacade(BenefitsSectionService service, IMapper mapper)
        {
            this.service = service;
            this.mapper = mapper;
        }

        public BenefitsSectionViewModel GetBenefitsSection(int siteId, string culture, Guid nodeGuid)
        {
            var benefitsSection = service.GetBenefitsSection(siteId, culture, nodeGuid);

            // Unlike the FAQ facade, this call passes no context items, so the section's maps get
            // only the source object.
            return mapper.Map<BenefitsSectionViewModel>(benefitsSection);
        }
    }
}
