/*
 * Builds a footer aggregate for one site and culture. It loads the footer record, then its link,
 * social-link, info-link and contact lists, each selected by NodeParentId equal to the footer's
 * NodeId and sorted by Order. A second pass then gives each top-level link its own child links.
 */
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Footers;
using RalvaNix.Domain.Calrator.Footers;

namespace RalvaNix.Domain.Services.Calrator.Services
{
    public class FooterService 
    {
        private readonly IFooterRepository repository;
        private readonly IFooterLinkRepository linkRepository;
        private readonly IFooterSocialLinkRepository socialLinkRepository;
        private readonly IFooterInfoLinkRepository infoLinkRepository;
        private readonly IFooterContactLinkRepository contactListRepository;

        public FooterService(IFooterRepository repository, IFooterLinkRepository linkRepository, IFooterSocialLinkRepository socialLinkRepository, IFooterInfoLinkRepository infoLinkRepository, IFooterContactLinkRepository contactListRepository)
        {
            this.repository = repository;
            this.linkRepository = linkRepository;
            this.socialLinkRepository = socialLinkRepository;
            this.infoLinkRepository = infoLinkRepository;
            this.contactListRepository = contactListRepository;
        }

        public FooterAggregate GetFooter(int siteId, string culture)
        {
            var footer = this.repository.GetSingle(siteId, culture);

            var footerAggregate = new FooterAggregate();

            // When no footer exists, an empty aggregate is returned rather than null, so callers
            // must check Footer before using the lists.
            if(footer != null) 
            {
                footerAggregate.Footer = footer;
                // ToList fixes the link objects here, and the loop below adds children to these
                // same instances; re-running a lazy query would produce fresh objects without
                // those children.
                footerAggregate.Links = linkRepository.GetAll(siteId, culture, y => y.NodeParentId == footer.NodeId, x => x.OrderBy(z => z.Order)).ToList();
                footerAggregate.SocialLinks = socialLinkRepository.GetAll(siteId, culture, y => y.NodeParentId == footer.NodeId, x => x.OrderBy(z => z.Order));
                footerAggregate.InfoLinks = infoLinkRepository.GetAll(siteId, culture, y => y.NodeParentId == footer.NodeId, x => x.OrderBy(z => z.Order));
                footerAggregate.ContactList = contactListRepository.GetAll(siteId, culture, y => y.NodeParentId == footer.NodeId, x => x.OrderBy(z => z.Order)).ToList();
                
                //feed children
                foreach (var link in footerAggregate.Links)
                {
                    // Only one level of children is loaded, with one further query per top-level
                    // link; a link with NodeId 7 gets every link whose NodeParentId is 7, sorted
                    // by Order.
                    link.Children.AddRange(linkRepository.GetAll(siteId, culture, y => y.NodeParentId == link.NodeId, x => x.OrderBy(z => z.Order)));
                }
            }

            return footerAggregate;
        }
    }
}
