/*
 * Page repository for the Donuts NotFoundPage, with no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Donuts.Pages;

namespace RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages
{
    public interface INotFoundPageRepository : IBasePageRepository<NotFoundPage>
    {
    }
}
