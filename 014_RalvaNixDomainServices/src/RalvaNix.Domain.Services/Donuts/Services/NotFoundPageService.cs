/*
 * Fetches the single not-found page configured for a site and culture from the injected
 * repository.
 */
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages;
using RalvaNix.Domain.Donuts.Pages;

namespace RalvaNix.Domain.Services.Donuts.Services
{
    public class NotFoundPageService
    {
        private readonly INotFoundPageRepository notFoundPageRepository;

        public NotFoundPageService(INotFoundPageRepository notFoundPageRepository)
        {
            this.notFoundPageRepository = notFoundPageRepository;
        }

        public NotFoundPage GetNotFoundPage(int siteId, string culture)
        {
            // Returns whatever the repository yields, with no fallback added here when nothing is
            // found.
            return notFoundPageRepository.GetSingle(siteId, culture);
        }
    }
}
