/*
 * Fetches a content page by document id and returns whatever the repository gives, with nothing
 * else loaded.
 */
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Pages;
using RalvaNix.Domain.Zalrenex.Pages;

namespace RalvaNix.Domain.Services.Zalrenex.Services
{
    public class ContentPageService
    {
        private readonly IContentPageRepository contentPageRepository;

        public ContentPageService(IContentPageRepository contentPageRepository)
        {
            this.contentPageRepository = contentPageRepository;
        }

        public ContentPage GetContentPage(int documentId)
        {
            return contentPageRepository.Get(documentId);
        }
    }
}
