using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class OrganisationMapItemRepository :
        CachedPageRepository<OrganisationMapItem, Domain.RalvaNix.Pages.OrganisationMapItem>, IOrganisationMapItemRepository
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrganisationMapItemRepository"/> class.
        /// </summary>
        /// <param name="mapper">
        /// Mapper.
        /// </param>
        public OrganisationMapItemRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
