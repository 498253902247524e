/*
 * Implements IRetailerRepository by closing CachedPageRepository over the CMS and domain Retailer
 * types, and hands the base the injected IMapper and false.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Retailers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Retailers
{
    public class RetailerRepository : CachedPageRepository<Retailer, Domain.Donuts.Pages.Retailers.Retailer>, IRetailerRepository
    {
        public RetailerRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
