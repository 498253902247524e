/*
 * An empty internal static class that only declares this namespace.
 */
namespace RalvaNix.Domain.Services.Exceptions
{
    internal static class NamespaceMarker
    {
    }
}
