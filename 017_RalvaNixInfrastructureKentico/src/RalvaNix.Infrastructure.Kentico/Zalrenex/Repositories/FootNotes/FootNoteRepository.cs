/*
 * Implements IFootNoteRepository entirely through CachedPageRepository for the CMS FootNote page
 * type, with the injected mapper and a false flag.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.FootNotes;
using RalvaNix.Domain.Zalrenex.FootNotes;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Infrastructure.Kentico.Utils;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.FootNotes
{
    public class FootNoteRepository : CachedPageRepository<CMS.DocumentEngine.Types.Zalrenex.FootNote, FootNote>, IFootNoteRepository
    {
        public FootNoteRepository(IMapper mapper) : base(mapper, false)
        {
        }

    }

}
