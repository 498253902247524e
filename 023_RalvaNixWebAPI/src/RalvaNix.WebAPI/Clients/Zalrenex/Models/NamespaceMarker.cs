/*
 * Declares an empty internal static class with no members in this namespace.
 */
namespace RalvaNix.WebAPI.Clients.Zalrenex.Models
{
    internal static class NamespaceMarker
    {
    }
}
