/*
 * Enum declared with no named members, so default(FilterControlTypeEnum) is plain 0.
 */
namespace RalvaNix.Domain.Products
{
    public enum FilterControlTypeEnum
    {
    }
}
