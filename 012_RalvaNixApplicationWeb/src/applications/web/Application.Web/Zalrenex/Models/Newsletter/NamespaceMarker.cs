/*
 * Empty internal static class; it is the only type this file declares in
 * Zalrenex.Models.Newsletter.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models.Newsletter
{
    internal static class NamespaceMarker
    {
    }
}
