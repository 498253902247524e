/*
 * Implements IBenefitsSectionRepository entirely through CachedPageRepository for the CMS
 * BenefitsSection page type, passing the mapper and a false flag to the base.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Benefits;
using RalvaNix.Domain.Zalrenex.Benefits;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Infrastructure.Kentico.Utils;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Benefits
{
    public class BenefitsSectionRepository : CachedPageRepository<CMS.DocumentEngine.Types.Zalrenex.BenefitsSection, BenefitsSection>, IBenefitsSectionRepository
    {
        public BenefitsSectionRepository(IMapper mapper) : base(mapper, false)
        {

        }


    }

}
