using AutoMapper;
using RalvaNix.Application.Web.Zaltetix.Models;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.Zaltetix.Pages;
using RalvaNix.Domain.Pages;
using RalvaNix.Domain.Services.Zaltetix.Services;
using RalvaNix.Domain.Services.Pages;

namespace RalvaNix.Application.Web.Zaltetix.Facades
{
    /// <summary>
    /// Facade for hero intro.
    /// </summary>
    public class HeroIntroFacade
    {
        private readonly HeroIntroService heroIntroService;
        private readonly PageService<HomePage> pageService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="heroIntroService">The hero intro service.</param>
        /// <param name="pageService">The page service.</param>
        /// <param name="siteFacade">The site facade.</param>
        /// <param name="urlFacade">The URL facade.</param>
        /// <param name="mapper">The object mapper.</param>
        public HeroIntroFacade(HeroIntroService heroIntroService, PageService<HomePage> pageService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.heroIntroService = heroIntroService;
            this.pageService = pageService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// Gets hero intro bundle for current site, culture.
        /// </summary>
        /// <returns>The hero intro bundle.</returns>
        public HeroIntroViewModel GetHeroIntro()
        {
            int siteId = siteFacade.GetCurrentSiteId();
            string culture = siteFacade.GetCurrentCulture();
            HomePage page = pageService.GetPage(siteId, culture);
            HeroIntro heroIntro = heroIntroService.GetHeroIntro(siteId, culture, page.NodeId);

            return mapper.Map<HeroIntroViewModel>(heroIntro, opts =>
            {
                opts.Items["SiteFacade"] = siteFacade;
                opts.Items["UrlFacade"] = urlFacade;
            });
        }
    }
}
