/*
 * An empty internal static class that only declares this namespace.
 */
namespace RalvaNix.Domain.BakerySolutions.Services
{
    internal static class NamespaceMarker
    {
    }
}
