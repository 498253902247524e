/*
 * Page repository for the Calrator HomePage, with no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Calrator.Pages;

namespace RalvaNix.Domain.Abstractions.Calrator.Repositories.Pages
{
    public interface IHomePageRepository : IBasePageRepository<HomePage>
    {
    }
}
