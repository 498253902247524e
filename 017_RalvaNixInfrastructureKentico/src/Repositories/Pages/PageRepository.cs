/*
 * Implements IPageRepository by closing CachedPageRepository over the CMS and domain Page types,
 * and hands the base the injected IMapper and false.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages
{
    public class PageRepository : CachedPageRepository<Page, Domain.Donuts.Pages.Page>, IPageRepository
    {
        public PageRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
