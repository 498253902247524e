/*
 * Returns the home page for a site and culture straight from the repository, with nothing else
 * loaded. A null from the repository is passed on unchanged.
 */
namespace RalvaNix.Domain.Services.Zalrenex.Services
{
    using global::RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Pages;
    using global::RalvaNix.Domain.Zalrenex.Pages;
    using global::RalvaNix.Domain.Services.Exceptions;

    public class HomePageService
    {
        private readonly IHomePageRepository repository;

        public HomePageService(IHomePageRepository repository)
        {
            this.repository = repository;
        }

        public HomePage GetHomePage(int siteId, string culture)
        {
            return this.repository.GetSingle(siteId, culture);
        }
    }
}
