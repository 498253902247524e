/*
 * Loads a generic page by its document id through the page repository.
 */
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages;
using RalvaNix.Domain.Donuts.Pages;

namespace RalvaNix.Domain.Services.Donuts.Services
{
    public class PageService
    {
        private readonly IPageRepository pageRepository;

        public PageService(IPageRepository pageRepository)
        {
            this.pageRepository = pageRepository;
        }

        public Page GetPage(int documentId)
        {
            // Looked up by document id alone, with no site or culture filter.
            return pageRepository.Get(documentId);
        }
    }
}
