/*
 * Exposes footer pages through IFooterRepository; every operation is inherited from
 * CachedPageRepository over the Kentico Footer type and its domain type.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Footers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Footers
{
    public class FooterRepository : CachedPageRepository<Footer, Domain.Donuts.Pages.Footers.Footer>, IFooterRepository
    {
        /// <summary>
        /// Passes the injected mapper and false to the base class.
        /// </summary>
        public FooterRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
