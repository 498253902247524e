/*
 * An empty internal static class that only declares this namespace.
 */
namespace RalvaNix.Domain.Abstractions.Services
{
    internal static class NamespaceMarker
    {
    }
}
