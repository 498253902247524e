/*
 * Serves footer info link pages as Domain.Zalrenex.Footers.FooterInfoLink objects by closing
 * CachedPageRepository over the Kentico FooterInfoLink type, passing the injected mapper and false
 * to its base.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Zalrenex;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Footers;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Footers
{
	public class FooterInfoLinkRepository : CachedPageRepository<FooterInfoLink, Domain.Zalrenex.Footers.FooterInfoLink>, IFooterInfoLinkRepository
	{
		public FooterInfoLinkRepository(IMapper mapper) : base(mapper, false) { }
	}
}
