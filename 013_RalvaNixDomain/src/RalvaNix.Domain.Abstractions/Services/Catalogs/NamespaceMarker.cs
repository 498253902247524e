/*
 * An empty internal static class that only declares this namespace.
 */
namespace RalvaNix.Domain.Abstractions.Services.Catalogs
{
    internal static class NamespaceMarker
    {
    }
}
