/*
 * Exposes SocialMediaLinks pages as domain SocialMediaLinks objects for
 * ISocialMediaLinksRepository, adding nothing to CachedPageRepository beyond passing the injected
 * IMapper to its constructor.
 */
using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.Helpers;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
	public class SocialMediaLinksRepository : CachedPageRepository<SocialMediaLinks, Domain.RalvaNix.Pages.SocialMediaLinks>, ISocialMediaLinksRepository
    {
        public SocialMediaLinksRepository(IMapper mapper) : base(mapper)
        {
        }

    }
}
