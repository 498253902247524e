/*
 * Exposes SocialLink pages as domain SocialLink objects through CachedPageRepository, passing the
 * mapper and false to the base, which does all the work.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Domain.Abstractions.Repositories.Links;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Links
{
    public class SocialLinkRepository : CachedPageRepository<SocialLink, Domain.Links.SocialLink>, ISocialLinkRepository
    {
        public SocialLinkRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
