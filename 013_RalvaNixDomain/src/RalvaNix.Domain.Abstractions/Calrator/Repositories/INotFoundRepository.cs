/*
 * Page repository for the Calrator NotFoundPage, a different type from the Donuts NotFoundPage.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Calrator;

namespace RalvaNix.Domain.Abstractions.Calrator.Repositories
{
    public interface INotFoundRepository : IBasePageRepository<NotFoundPage>
    {
    }
}
