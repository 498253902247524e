/*
 * An empty internal static class that only declares this namespace.
 */
namespace RalvaNix.Domain.Services.Pages.PageTypes
{
    internal static class NamespaceMarker
    {
    }
}
