/*
 * Declares an empty internal static class with no members in this namespace.
 */
namespace RalvaNix.Infrastructure.Kentico.Models
{
    internal static class NamespaceMarker
    {
    }
}
