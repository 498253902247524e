/*
 * Exposes EasyJoining pages as domain EasyJoining objects through CachedPageRepository, passing
 * the mapper and false to the base, which does all the work.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Domain.Abstractions.Repositories.EasyJoinings;
using CMS.MediaLibrary;

namespace RalvaNix.Infrastructure.Kentico.Repositories.EasyJoinings
{
    public class EasyJoiningRepository : CachedPageRepository<EasyJoining, Domain.EasyJoinings.EasyJoining>, IEasyJoiningRepository
    {
        public EasyJoiningRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
