/*
 * Reads not-found page content for a site and culture through the repository, either as a single
 * page or as every matching page.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Calrator.Repositories;
using RalvaNix.Domain.Calrator;

namespace RalvaNix.Domain.Services.Calrator.Services
{
    public class NotFoundService
    {
        private readonly INotFoundRepository notFoundRepository;

        public NotFoundService(INotFoundRepository notFoundRepository)
        {
            this.notFoundRepository = notFoundRepository;
        }

        public NotFoundPage GetNotFoundPage(int siteId, string culture)
        {
            // Named arguments bind site and culture to GetSingle, and whatever it yields when
            // nothing matches is returned unchanged.
            return notFoundRepository.GetSingle(siteId: siteId, culture: culture);
        }

        public IEnumerable<NotFoundPage> GetNotFoundPages(int siteId, string culture)
        {
            return notFoundRepository.GetAll(siteId: siteId, culture: culture);
        }
    }
}
