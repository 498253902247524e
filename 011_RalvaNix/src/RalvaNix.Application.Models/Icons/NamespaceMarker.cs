/*
 * Empty internal static class; it is the only type this file declares in this Icons namespace.
 */
namespace RalvaNix.Application.Models.Icons
{
    internal static class NamespaceMarker
    {
    }
}
