/*
 * Two filter kinds with the implicit values Parameter = 0 and Ingredient = 1.
 */
namespace RalvaNix.Domain.Products
{
    public enum FilterTypeEnum
    {
        Parameter,
        Ingredient
    }
}
