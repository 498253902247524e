using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Domain.Abstractions.Repositories.Usps;
using RalvaNix.Domain.Usps;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Usps
{
	/// <summary>
	/// Represents a collection of objects of the <see cref="RalvaNix.Domain.Usps.UspItem"/> type.
	/// </summary>
	public class UspItemRepository : CachedPageRepository<CMS.DocumentEngine.Types.Dorbebex.UspItem, global::RalvaNix.Domain.Usps.UspItem>, IUspItemRepository
	{
        public UspItemRepository(IMapper mapper) : base(mapper, false)
        {

        }
	}
}
