/*
 * Serves RobotsTxt pages through BasePageRepository rather than the cached base used by its
 * neighbours. The constructor passes two true flags, whose meaning is set by that base class.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.General;
using RalvaNix.Domain.Zalrenex.General;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Infrastructure.Kentico.Utils;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.General
{
    public class RobotsTxtRepository : BasePageRepository<CMS.DocumentEngine.Types.Zalrenex.RobotsTxt, RobotsTxt>, IRobotsTxtRepository
    {
        public RobotsTxtRepository(IMapper mapper) : base(mapper, true, true)
        {
        }
    }
}
