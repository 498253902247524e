/*
 * Exposes Milestone pages through IMilestoneRepository. Every member comes from
 * CachedPageRepository, which receives the injected mapper to turn the page type into the domain
 * Milestone.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.AboutUs;
using PageType = RalvaNix.Domain.Dorbebex.AboutUs.Milestone;

namespace RalvaNix.Infrastructure.Kentico.Dorbebex.Repositories.AboutUs
{
    public class MilestoneRepository : CachedPageRepository<Milestone, PageType>, IMilestoneRepository
    {
        public MilestoneRepository(IMapper mapper) : base(mapper)
        {
        }
    }
}
