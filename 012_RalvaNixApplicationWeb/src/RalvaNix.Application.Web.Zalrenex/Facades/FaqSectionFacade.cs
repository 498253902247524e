/*
 * Loads an FAQ section for a site, culture and content node through the domain service, then maps
 * it to its view model in one call.
 */
using System;
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Faqs;
using RalvaNix.Domain.Services.Zalrenex.Services;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class FaqSectionFacade
    {
        private readonly FaqSectionService service;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public FaqSectionFacade(FaqSectionService service, UrlFacade urlFacade, IMapper mapper)
        {
            this.service = service;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public FaqSectionViewModel GetFaqSection(int siteId, string culture, Guid nodeGuid)
        {
            var faqSection = service.GetFaqSection(siteId, culture, nodeGuid);

            // The UrlFacade goes into the mapping context's Items under the key "UrlFacade", so
            // resolvers in the section's maps can read it during this call.
            return mapper.Map<FaqSectionViewModel>(faqSection, opts => opts.Items["UrlFacade"] = urlFacade);
        }
    }
}
