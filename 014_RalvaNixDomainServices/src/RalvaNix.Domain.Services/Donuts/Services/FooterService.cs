/*
 * Builds the footer for one site and culture. It loads the footer node, then the left navigation,
 * right navigation and social container nodes, and fills three link collections with the links
 * whose parent is each container. Each container is fetched with GetSingle per site and culture,
 * so the code works with one container of each kind. Left and right links come from the same link
 * repository and are told apart only by the container they hang under.
 */
using System.Linq;

using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Footers;
using RalvaNix.Domain.Donuts.Pages.Footers;

namespace RalvaNix.Domain.Services.Donuts.Services
{
    public class FooterService
    {
        private readonly IFooterRepository footerRepository;
        private readonly IFooterNavigationContainerLeftRepository footerNavigationContainerLeftRepository;
        private readonly IFooterNavigationContainerRightRepository footerNavigationContainerRightRepository;
        private readonly IFooterSocialContainerRepository footerSocialContainerRepository;
        private readonly IFooterNavigationLinkRepository footerNavigationLinkRepository;
        private readonly IFooterSocialLinkRepository footerSocialLinkRepository;

        public FooterService(
            IFooterRepository footerRepository,
            IFooterNavigationContainerLeftRepository footerNavigationContainerLeftRepository,
            IFooterNavigationContainerRightRepository footerNavigationContainerRightRepository,
            IFooterSocialContainerRepository footerSocialContainerRepository,
            IFooterNavigationLinkRepository footerNavigationLinkRepository,
            IFooterSocialLinkRepository footerSocialLinkRepository)
        {
            this.footerRepository = footerRepository;
            this.footerNavigationContainerLeftRepository = footerNavigationContainerLeftRepository;
            this.footerNavigationContainerRightRepository = footerNavigationContainerRightRepository;
            this.footerSocialContainerRepository = footerSocialContainerRepository;
            this.footerNavigationLinkRepository = footerNavigationLinkRepository;
            this.footerSocialLinkRepository = footerSocialLinkRepository;
        }

        public Footer GetFooter(int siteId, string culture)
        {
            // If no footer exists, the method returns null straight away and makes no container or
            // link queries. Callers must handle a null footer.
            var footer = footerRepository.GetSingle(siteId, culture);

            if (footer != null)
            {
                // A missing left container skips the query, so PrimaryNavigationLinks keeps
                // whatever value the footer repository gave it.
                var footerNavigationContainerLeft = footerNavigationContainerLeftRepository.GetSingle(siteId, culture);
                if (footerNavigationContainerLeft != null)
                {
                    // For example, if the left container has NodeId 42, every footer navigation
                    // link with NodeParentId 42 becomes a primary link. ToList fixes the list now.
                    footer.PrimaryNavigationLinks = footerNavigationLinkRepository
                                    .GetAll(siteId, culture, x => x.NodeParentId == footerNavigationContainerLeft.NodeId)
                                    .ToList();
                }

                // The right container uses the same link repository as the left one, so its
                // children become SecondaryNavigationLinks only because of the different parent
                // id.
                var footerNavigationContainerRight = footerNavigationContainerRightRepository.GetSingle(siteId, culture);
                if (footerNavigationContainerRight != null)
                {
                    footer.SecondaryNavigationLinks = footerNavigationLinkRepository
                                    .GetAll(siteId, culture, x => x.NodeParentId == footerNavigationContainerRight.NodeId)
                                    .ToList();
                }

                // Social links come from a separate link repository, filtered to the children of
                // the social container.
                var footerSocialContainer = footerSocialContainerRepository.GetSingle(siteId, culture);
                if (footerSocialContainer != null)
                {
                    footer.SocialLinks = footerSocialLinkRepository
                                    .GetAll(siteId, culture, x => x.NodeParentId == footerSocialContainer.NodeId)
                                    .ToList();
                }
            }

            // The footer is returned even when some containers were missing. In that case only the
            // collections whose container was found have been set here.
            return footer;
        }
    }
}
