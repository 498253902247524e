/*
 * An empty internal static class whose only role is declaring the namespace.
 */
namespace RalvaNix.Domain.RalvaNix.Data.NestedSet
{
    internal static class NamespaceMarker
    {
    }
}
