/*
 * Gives the domain layer a Benefit repository by reusing CachedPageRepository for the CMS Benefit
 * page type, passing the injected mapper and a false flag to the base.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Benefits;
using RalvaNix.Domain.Zalrenex.Benefits;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Infrastructure.Kentico.Utils;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Benefits
{
    public class BenefitRepository : CachedPageRepository<CMS.DocumentEngine.Types.Zalrenex.Benefit, Benefit>, IBenefitRepository
    {
        public BenefitRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
