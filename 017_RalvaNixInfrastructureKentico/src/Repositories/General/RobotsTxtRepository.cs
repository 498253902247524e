/*
 * Exposes RobotsTxt pages through IRobotsTxtRepository. It derives from BasePageRepository rather
 * than the cached variant and passes the mapper and two true flags to its constructor.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.General;
using RalvaNix.Infrastructure.Kentico.Repositories;
using PageType = RalvaNix.Domain.Dorbebex.General.RobotsTxt;

namespace RalvaNix.Infrastructure.Kentico.Dorbebex.Repositories.General
{
    public class RobotsTxtRepository : BasePageRepository<RobotsTxt, PageType>, IRobotsTxtRepository
    {
        public RobotsTxtRepository(IMapper mapper) : base(mapper, true, true)
        {
        }
    }
}
