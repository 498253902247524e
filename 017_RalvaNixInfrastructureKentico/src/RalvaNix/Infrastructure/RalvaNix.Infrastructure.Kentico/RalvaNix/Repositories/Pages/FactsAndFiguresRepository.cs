/*
 * Serves FactsAndFigures pages through IFactsAndFiguresRepository as a thin closure of
 * CachedPageRepository over the Kentico and domain types.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class FactsAndFiguresRepository : CachedPageRepository<FactsAndFigures, Domain.RalvaNix.Pages.FactsAndFigures>, IFactsAndFiguresRepository
    {
        /// <summary>
        /// Only forwards the mapper and a fixed false flag to the base constructor.
        /// </summary>
        public FactsAndFiguresRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
