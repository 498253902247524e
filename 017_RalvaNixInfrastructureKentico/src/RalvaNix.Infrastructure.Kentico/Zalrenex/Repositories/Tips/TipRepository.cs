/*
 * Gives domain code a repository for tip pages, reusing the shared cached page base class for
 * every query and passing it the injected mapper.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Tips;
using RalvaNix.Domain.Zalrenex.Tips;
using RalvaNix.Infrastructure.Kentico.Repositories;
using CMS.DocumentEngine.Types.Zalrenex;
using CMSTip = CMS.DocumentEngine.Types.Zalrenex.Tip;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Tips
{
    /// <summary>
    /// The alias is needed because both imported namespaces declare a Tip type, so a bare Tip would
    /// be ambiguous here.
    /// </summary>
    public class TipRepository : CachedPageRepository<CMSTip, Domain.Zalrenex.Tips.Tip>, ITipRepository
    {
        public TipRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
