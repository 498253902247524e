/*
 * Gives Services pages the shared page operations, adding no members.
 */
using RalvaNix.Domain.Abstractions.Repositories;

namespace RalvaNix.Domain.Abstractions.RalvaNix.Pages
{
    public interface IServicesRepository : IBasePageRepository<Domain.RalvaNix.Pages.Services>
    {
    }
}
