/*
 * An empty internal static class that only declares this namespace.
 */
namespace RalvaNix.Domain.Catalogs
{
    internal static class NamespaceMarker
    {
    }
}
