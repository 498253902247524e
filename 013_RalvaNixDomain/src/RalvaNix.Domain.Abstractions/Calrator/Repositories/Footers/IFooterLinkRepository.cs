/*
 * Page repository for Calrator FooterLink entries, with no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Calrator.Footers;

namespace RalvaNix.Domain.Abstractions.Calrator.Repositories.Footers
{
    public interface IFooterLinkRepository : IBasePageRepository<FooterLink>
    {
    }
}
