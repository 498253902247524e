/*
 * Builds the footer for a site and culture from the single footer page and its links, social links
 * and info links. It returns null, without querying any links, when there is no footer. Social and
 * info links are limited to direct children of the footer node. Regular links are loaded for the
 * whole site and culture, nested into a tree, and filtered afterwards.
 */
namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    using System.Linq;

    using Abstractions.RalvaNix.Pages;

    using Domain.RalvaNix.Pages;

    public class FooterService
    {
        private readonly IFooterRepository footerRepository;

        private readonly IFooterLinkRepository footerLinkRepository;

        private readonly IFooterSocialLinkRepository footerSocialLinkRepository;
        
        private readonly IFooterInfoLinkRepository footerInfoLinkRepository;

        public FooterService(
            IFooterRepository footerRepository,
            IFooterLinkRepository footerLinkRepository,
            IFooterSocialLinkRepository footerSocialLinkRepository,
            IFooterInfoLinkRepository footerInfoLinkRepository)
        {
            this.footerRepository = footerRepository;
            this.footerLinkRepository = footerLinkRepository;
            this.footerSocialLinkRepository = footerSocialLinkRepository;
            this.footerInfoLinkRepository = footerInfoLinkRepository;
        }

        public FooterAggregate GetFooter(int siteId, string culture)
        {
            Footer footer = this.footerRepository.GetSingle(siteId, culture);

            if (footer == null)
            {
                return null;
            }

            // Links are keyed by NodeId so a parent can be found by its id. ToDictionary throws if
            // two links share a NodeId.
            var links = this.footerLinkRepository.GetAll(siteId, culture)
                .OrderBy(x => x.Order)
                .ToDictionary(x => x.NodeId, y => y);

            var socialLinks = this.footerSocialLinkRepository.GetAll(
                    siteId,
                    culture,
                    x => x.NodeParentId == footer.NodeId,
                    y => y.OrderBy(z => z.Order));

            var infoLinks = this.footerInfoLinkRepository.GetAll(
                siteId,
                culture,
                x => x.NodeParentId == footer.NodeId,
                y => y.OrderBy(z => z.Order));

            // Each link is attached to the link whose NodeId equals its NodeParentId and added to
            // that parent's Children, which must already be non-null. Links that already hold a
            // Parent are skipped.
            foreach (var footerLink in links.Values.Where(x => x.Parent == null))
            {
                if (links.ContainsKey(footerLink.NodeParentId))
                {
                    footerLink.Parent = links[footerLink.NodeParentId];
                    footerLink.Parent.Children.Add(footerLink);
                }
            }

            // Only direct children of the footer become top-level links. For example, with footer
            // NodeId 10, link 20 (parent 10) and link 21 (parent 20) give Links = [20], with 21 in
            // its Children.
            return new FooterAggregate
            {
                Footer = footer,
                Links = links.Values.Where(x => x.NodeParentId == footer.NodeId),
                SocialLinks = socialLinks,
                InfoLinks = infoLinks
            };
        }
    }
}
