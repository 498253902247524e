/*
 * Provides a repository for footer social link pages through the generic cached page repository,
 * typed to the page class and its domain model.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Footers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Footers
{
    public class FooterSocialLinkRepository : CachedPageRepository<FooterSocialLink, Domain.Calrator.Footers.FooterSocialLink>, IFooterSocialLinkRepository
    {
        public FooterSocialLinkRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
