/*
 * An empty internal static class that only declares this namespace.
 */
namespace RalvaNix.Domain.Services.Containers
{
    internal static class NamespaceMarker
    {
    }
}
