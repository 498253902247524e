/*
 * Page repository for SeasonsSection, with no members beyond IBasePageRepository.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Donuts.Pages.Homepags;

namespace RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Homepages
{
    public interface ISeasonsSectionRepository : IBasePageRepository<SeasonsSection>
    {
    }
}
