/*
 * Returns the not-found page for a site and culture by delegating to the repository's GetSingle.
 * Whatever that call returns or throws reaches the caller unchanged, with no fallback of its own.
 */
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class NotFoundPageService
    {
        private readonly INotFoundPageRepository NotFoundPageRepository;

        public NotFoundPageService(INotFoundPageRepository NotFoundPageRepository)
        {
            this.NotFoundPageRepository = NotFoundPageRepository;
        }

        public NotFoundPage GetNotFoundPage(int siteId, string culture)
        {
            return NotFoundPageRepository.GetSingle(siteId, culture);
        }
    }
}
