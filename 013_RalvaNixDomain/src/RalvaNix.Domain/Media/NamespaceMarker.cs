/*
 * An empty internal static class that only declares this namespace.
 */
namespace RalvaNix.Domain.Media
{
    internal static class NamespaceMarker
    {
    }
}
