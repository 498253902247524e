/*
 * Repository of Country code book entries, inheriting only the IRepository members.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.RalvaNix.CodeBooks;

namespace RalvaNix.Domain.Abstractions.RalvaNix.CodeBooks
{
    public interface ICountryRepository : IRepository<Country>
    {
    }
}
