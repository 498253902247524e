/*
 * Empty internal static class; it is the only type this file declares in Models.Generic.
 */
namespace RalvaNix.Application.Models.Generic
{
    internal static class NamespaceMarker
    {
    }
}
