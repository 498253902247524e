/*
 * An empty internal static class that only declares this namespace.
 */
namespace RalvaNix.Domain.Events
{
    internal static class NamespaceMarker
    {
    }
}
