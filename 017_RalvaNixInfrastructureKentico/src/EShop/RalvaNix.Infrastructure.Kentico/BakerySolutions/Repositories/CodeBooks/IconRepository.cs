/*
 * Serves Icon items through IIconRepository with no members of its own, inheriting everything from
 * TableItemRepository over IconItem rows and the injected IMapper.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.CodeBooks;
using RalvaNix.Domain.BakerySolutions.CodeBooks;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.CodeBooks
{
    public class IconRepository : TableItemRepository<CMS.CustomTables.Types.BakerySolutions.IconItem, Icon>, IIconRepository
    {
        public IconRepository(IMapper mapper) : base(mapper) { }
    }
}
