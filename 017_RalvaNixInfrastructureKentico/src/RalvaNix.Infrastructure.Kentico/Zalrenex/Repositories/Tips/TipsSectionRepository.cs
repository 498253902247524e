/*
 * Gives domain code a repository for tips section pages, reusing the shared cached page base class
 * with the injected mapper.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Tips;
using RalvaNix.Domain.Zalrenex.Tips;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Tips
{
    /// <summary>
    /// The Kentico type is written out in full because the imported domain namespace also declares
    /// a TipsSection.
    /// </summary>
    public class TipsSectionRepository : CachedPageRepository<CMS.DocumentEngine.Types.Zalrenex.TipsSection, Domain.Zalrenex.Tips.TipsSection>, ITipsSectionRepository
    {
        public TipsSectionRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
