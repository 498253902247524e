/*
 * Serves FactsAndFiguresItem pages through IFactsAndFiguresItemRepository by closing
 * CachedPageRepository over the Kentico and domain types, and inherits all of its behavior.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class FactsAndFiguresItemRepository : CachedPageRepository<FactsAndFiguresItem, Domain.RalvaNix.Pages.FactsAndFiguresItem>, IFactsAndFiguresItemRepository
    {
        /// <summary>
        /// Passes the injected mapper and a fixed false flag to the base constructor.
        /// </summary>
        public FactsAndFiguresItemRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
