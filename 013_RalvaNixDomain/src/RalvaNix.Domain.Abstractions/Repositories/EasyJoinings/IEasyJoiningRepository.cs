/*
 * Gives EasyJoining pages the shared page operations and adds no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.EasyJoinings;

namespace RalvaNix.Domain.Abstractions.Repositories.EasyJoinings
{
    public interface IEasyJoiningRepository : IBasePageRepository<EasyJoining>
    {
    }
}
