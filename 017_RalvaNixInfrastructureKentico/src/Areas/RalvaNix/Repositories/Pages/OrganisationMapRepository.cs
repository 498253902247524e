using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class OrganisationMapRepository :
        CachedPageRepository<OrganisationMap, Domain.RalvaNix.Pages.OrganisationMap>, IOrganisationMapRepository
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrganisationMapRepository"/> class.
        /// </summary>
        /// <param name="mapper">
        /// Mapper.
        /// </param>
        public OrganisationMapRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
