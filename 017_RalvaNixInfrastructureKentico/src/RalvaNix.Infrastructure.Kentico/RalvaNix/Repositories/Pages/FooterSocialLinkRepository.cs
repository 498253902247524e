/*
 * Serves domain FooterSocialLink pages through IFooterSocialLinkRepository. The class adds nothing
 * and relies entirely on CachedPageRepository, which gets the injected mapper and a false flag.
 */
using AutoMapper;

using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class FooterSocialLinkRepository : CachedPageRepository< CMS.DocumentEngine.Types.RalvaNix.FooterSocialLink, FooterSocialLink>,
                                    IFooterSocialLinkRepository
    {
        public FooterSocialLinkRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
