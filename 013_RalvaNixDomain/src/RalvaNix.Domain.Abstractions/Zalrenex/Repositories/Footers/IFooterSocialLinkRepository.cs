/*
 * Gives FooterSocialLink pages the shared page operations and adds no members of its own here.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Zalrenex.Footers;

namespace RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Footers
{
    public interface IFooterSocialLinkRepository : IBasePageRepository<FooterSocialLink>
    {
    }
}
