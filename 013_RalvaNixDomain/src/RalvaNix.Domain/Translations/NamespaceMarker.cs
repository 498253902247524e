/*
 * An empty internal static class that only declares this namespace.
 */
namespace RalvaNix.Domain.Translations
{
    internal static class NamespaceMarker
    {
    }
}
