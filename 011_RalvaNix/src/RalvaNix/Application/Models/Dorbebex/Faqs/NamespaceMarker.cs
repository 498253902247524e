/*
 * Empty internal static class; it is the only type this file declares in Dorbebex.Faqs.
 */
namespace RalvaNix.Application.Models.Dorbebex.Faqs
{
    internal static class NamespaceMarker
    {
    }
}
