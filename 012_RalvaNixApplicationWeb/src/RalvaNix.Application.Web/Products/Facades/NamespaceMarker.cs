/*
 * Empty internal static class; it is the only type this file declares in Products.Facades.
 */
namespace RalvaNix.Application.Web.Products.Facades
{
    internal static class NamespaceMarker
    {
    }
}
