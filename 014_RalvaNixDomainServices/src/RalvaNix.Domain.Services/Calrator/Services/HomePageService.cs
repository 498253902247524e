/*
 * Returns the home page for a site and culture through the repository's single-item lookup.
 */
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Pages;
using RalvaNix.Domain.Calrator.Pages;

namespace RalvaNix.Domain.Services.Calrator.Services {
    public class HomePageService {
        private readonly IHomePageRepository repository;
        
        public HomePageService(IHomePageRepository repository) {
            this.repository = repository;
        }

        /// <summary>
        /// Applies no culture fallback or null check of its own.
        /// </summary>
        public HomePage GetHomePage(int siteId, string culture) {
            return repository.GetSingle(siteId, culture);
        }
    }
}
