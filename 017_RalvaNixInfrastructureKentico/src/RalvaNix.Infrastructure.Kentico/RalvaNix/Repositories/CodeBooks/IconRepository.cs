/*
 * Icon repository built on TableItemRepository for the icon custom-table item and the domain Icon,
 * configured only with the injected mapper.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.RalvaNix.CodeBooks;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.CodeBooks
{
    public class IconRepository : TableItemRepository<CMS.CustomTables.Types.RalvaNix.IconItem, Domain.RalvaNix.CodeBooks.Icon>, IIconRepository
    {
        public IconRepository(IMapper mapper) : base(mapper) { }
    }
}
