/*
 * Exposes 404 page links through INotFoundPageLinkRepository. Reading, caching and mapping all
 * come from the CachedPageRepository base, which gets the injected mapper and the flag false.
 */
using AutoMapper;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class NotFoundPageLinkRepository : CachedPageRepository<CMS.DocumentEngine.Types.BakerySolutions.NotFoundPageLink, NotFoundPageLink>,
        INotFoundPageLinkRepository
    {
        public NotFoundPageLinkRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
