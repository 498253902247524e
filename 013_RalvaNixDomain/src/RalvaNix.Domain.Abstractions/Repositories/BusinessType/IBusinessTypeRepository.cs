/*
 * Adds to the general BusinessType operations a getter for the general group name and a test
 * against it.
 */
using RalvaNix.Domain.Abstractions.Repositories;

namespace RalvaNix.Domain.Abstractions.Repositories.BusinessType
{
    public interface IBusinessTypeRepository : IRepository<Domain.BusinessType.BusinessType>
    {
        string GetGeneralBusinessTypeGroupName();
        bool IsGeneralBusinessTypeGroupName(string businessTypeGroupName);
    }
}
