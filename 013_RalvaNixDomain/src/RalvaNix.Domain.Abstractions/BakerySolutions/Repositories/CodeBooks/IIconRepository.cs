/*
 * Icon repository interface that takes all its members from IRepository<Icon>.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.BakerySolutions.CodeBooks;

namespace RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.CodeBooks
{
    public interface IIconRepository : IRepository<Icon>
    {
    }
}
