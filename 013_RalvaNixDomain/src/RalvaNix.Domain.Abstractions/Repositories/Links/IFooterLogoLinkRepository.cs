/*
 * Gives FooterLogoLink pages the shared page operations and adds no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Links;

namespace RalvaNix.Domain.Abstractions.Repositories.Links
{
    public interface IFooterLogoLinkRepository : IBasePageRepository<FooterLogoLink>
    {
    }
}
