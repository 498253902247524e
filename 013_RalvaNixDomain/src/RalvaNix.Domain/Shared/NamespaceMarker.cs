/*
 * An empty internal static class that only declares this namespace.
 */
namespace RalvaNix.Domain.Shared
{
    internal static class NamespaceMarker
    {
    }
}
