/*
 * Returns the home page for a site and culture by delegating to the repository's GetSingle.
 * Whatever that call returns or throws reaches the caller unchanged.
 */
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class HomePageService
    {
        private readonly IHomePageRepository homePageRepository;

        public HomePageService(IHomePageRepository homePageRepository)
        {
            this.homePageRepository = homePageRepository;
        }

        public HomePage GetHomePage(int siteId, string culture)
        {
            return homePageRepository.GetSingle(siteId, culture);
        }
    }
}
