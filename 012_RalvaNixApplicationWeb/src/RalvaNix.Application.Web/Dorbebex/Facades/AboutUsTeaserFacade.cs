/*
 * Turns the child pages under an about-us node into teaser models for the current site and
 * culture. The service query is scoped by the site id and culture that SiteFacade reports at call
 * time. AutoMapper then converts the results, with UrlFacade handed to that single mapping call.
 */
using AutoMapper;
using RalvaNix.Application.Models.AboutUs;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Pages;
using RalvaNix.Domain.Services.Pages;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    /// <summary>
    /// Represents <see cref="AboutUsTeaserModel"/> (about us teaser).
    /// </summary>
    public class AboutUsTeaserFacade
    {
        private readonly AboutUsChildPageService aboutUsChildPageService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public AboutUsTeaserFacade(AboutUsChildPageService aboutUsChildPageService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.aboutUsChildPageService = aboutUsChildPageService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// Gets about-us teasers for the selected NodeId.
        /// </summary>
        /// <param name="nodeParentId">Node parent id of selected AboutUs document.</param>
        /// <returns>The Collection of <see cref="AboutUsTeaserModel"/>. Can be empty.</returns>
        public IEnumerable<AboutUsTeaserModel> GetAboutUsTeasers(int nodeParentId)
        {
            // Site and culture are read from SiteFacade on every call rather than passed in, so
            // one node id can yield different teasers for another site or culture.
            int siteId = this.siteFacade.GetCurrentSiteId();
            string culture = this.siteFacade.GetCurrentCulture();
            IEnumerable<AboutUsChildPage> aboutUsChildTeasers =
                this.aboutUsChildPageService.GetAboutUsChildPages(siteId, culture, nodeParentId);

            // UrlFacade travels in the mapping options' Items under the key "UrlFacade", where it
            // is visible only to this Map call.
            return this.mapper.Map<IEnumerable<AboutUsTeaserModel>>(
                aboutUsChildTeasers,
                opts => opts.Items["UrlFacade"] = this.urlFacade);
        }
    }
}
