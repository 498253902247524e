/*
 * Assembles a site footer for one culture: the footer record, then its main links, social links
 * and info links, each fetched from its own repository as direct children of the footer node in
 * ascending Order. Main links get one more level, their own ordered child links. A missing footer
 * is returned as null with nothing loaded.
 */
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Footers;
using RalvaNix.Domain.Zalrenex.Footers;
using System.Linq;

namespace RalvaNix.Domain.Services.Zalrenex.Services
{
    public class FooterService
    {
        private readonly IFooterRepository repository;
        private readonly IFooterLinkRepository linkRepository;
        private readonly IFooterSocialLinkRepository socialLinkRepository;
        private readonly IFooterInfoLinkRepository infoLinkRepository;

        public FooterService(IFooterRepository repository, IFooterLinkRepository linkRepository, IFooterSocialLinkRepository socialLinkRepository, IFooterInfoLinkRepository infoLinkRepository)
        {
            this.repository = repository;
            this.linkRepository = linkRepository;
            this.socialLinkRepository = socialLinkRepository;
            this.infoLinkRepository = infoLinkRepository;
        }

        public Footer GetFooter(int siteId, string culture)
        {
            var footer = repository.GetSingle(siteId, culture);

            if (footer != null)
            {
                // Made into a list so the loop below sets Children on the same link objects the
                // footer keeps.
                footer.Links = linkRepository.GetAll(siteId, culture, x => x.NodeParentId == footer.NodeId, x => x.OrderBy(y => y.Order)).ToList();
                // Social and info links are assigned as returned, without ToList.
                footer.SocialLinks = socialLinkRepository.GetAll(siteId, culture, x => x.NodeParentId == footer.NodeId, x => x.OrderBy(y => y.Order));
                footer.InfoLinks = infoLinkRepository.GetAll(siteId, culture, x => x.NodeParentId == footer.NodeId, x => x.OrderBy(y => y.Order));

                foreach (var link in footer.Links)
                {
                    // One GetAll call per main link; levels below the children are not loaded.
                    link.Children = linkRepository.GetAll(siteId, culture, x => x.NodeParentId == link.NodeId, x => x.OrderBy(y => y.Order)).ToList();
                }
            }

            return footer;
        }
    }
}
