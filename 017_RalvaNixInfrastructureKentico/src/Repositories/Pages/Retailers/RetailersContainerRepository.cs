/*
 * Implements IRetailersContainerRepository by closing CachedPageRepository over the CMS and domain
 * RetailersContainer types; the only added code passes the injected IMapper and false to the base.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Retailers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Retailers
{
    public class RetailersContainerRepository : CachedPageRepository<RetailersContainer, Domain.Donuts.Pages.Retailers.RetailersContainer>, IRetailersContainerRepository
    {
        public RetailersContainerRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
