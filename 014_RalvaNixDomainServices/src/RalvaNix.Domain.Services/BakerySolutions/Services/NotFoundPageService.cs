/*
 * Builds the not-found page view for a site and culture by loading the single not-found page and
 * attaching its links, sorted by Order. If no page exists it returns null without querying links.
 */
#region using

using System.Linq;

using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;

#endregion

namespace RalvaNix.Domain.Services.BakerySolutions.Services
{
    #region [ UsingFiles ]

    #endregion

    public class NotFoundPageService
    {
        private readonly INotFoundPageRepository notFoundPageRepository;
        private readonly INotFoundPageLinkRepository notFoundPageLinkRepository;

        public NotFoundPageService(INotFoundPageRepository notFoundPageRepository, INotFoundPageLinkRepository notFoundPageLinkRepository)
        {
            this.notFoundPageRepository = notFoundPageRepository;
            this.notFoundPageLinkRepository = notFoundPageLinkRepository;
        }

        /// <summary>
        /// Links are read with the page's own SiteId and Culture, which come from the record
        /// GetSingle returned rather than from the arguments.
        /// </summary>
        public NotFoundPageAggregate GetNotFoundPageData(int siteId, string culture)
        {
            var notFoundPage = notFoundPageRepository.GetSingle(siteId, culture);

            if (notFoundPage == null)
            {
                return null;
            }

            // The NodeParentId filter keeps only links stored under this page's NodeId, so links
            // belonging to other nodes are not shown.
            return new NotFoundPageAggregate()
            {
                NotFoundPage = notFoundPage,
                Links = notFoundPageLinkRepository.GetAll(notFoundPage.SiteId, notFoundPage.Culture, x => x.NodeParentId == notFoundPage.NodeId, x => x.OrderBy(y => y.Order))
            };
        }
    }
}
