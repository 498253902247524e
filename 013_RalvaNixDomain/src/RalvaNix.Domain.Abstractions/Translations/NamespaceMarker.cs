/*
 * An empty internal static class whose only role is declaring the namespace.
 */
namespace RalvaNix.Domain.Abstractions.Translations
{
    internal static class NamespaceMarker
    {
    }
}
