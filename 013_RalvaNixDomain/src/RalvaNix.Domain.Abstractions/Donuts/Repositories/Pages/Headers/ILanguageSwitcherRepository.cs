/*
 * Page repository for LanguageSwitcher, with no members beyond IBasePageRepository.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Donuts.Pages.Headers;

namespace RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Headers
{
    public interface ILanguageSwitcherRepository : IBasePageRepository<LanguageSwitcher>
    {
    }
}
