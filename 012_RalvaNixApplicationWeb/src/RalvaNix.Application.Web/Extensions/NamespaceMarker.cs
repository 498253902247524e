/*
 * Empty internal static class; it is the only type this file declares in Web.Extensions.
 */
namespace RalvaNix.Application.Web.Extensions
{
    internal static class NamespaceMarker
    {
    }
}
