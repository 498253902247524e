/*
 * Exposes RobotsTxt pages through IRobotsTxtRepository. All behaviour comes from the base page
 * repository, which receives the mapper and two true flags.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class RobotsTxtRepository : BasePageRepository<RobotsTxt, Domain.RalvaNix.Pages.RobotsTxt>, IRobotsTxtRepository
    {
        public RobotsTxtRepository(IMapper mapper) : base(mapper, true, true)
        {
        }
    }
}
