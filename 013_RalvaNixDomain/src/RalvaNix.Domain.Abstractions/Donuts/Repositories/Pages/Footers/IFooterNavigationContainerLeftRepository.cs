/*
 * Page repository for FooterNavigationContainerLeft, with no members beyond the generic page
 * repository.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Donuts.Pages.Footers;

namespace RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Footers
{
    public interface IFooterNavigationContainerLeftRepository : IBasePageRepository<FooterNavigationContainerLeft>
    {
    }
}
