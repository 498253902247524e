/*
 * An empty internal static class that only declares this namespace.
 */
namespace RalvaNix.Domain.HomeSolutions.Pages
{
    internal static class NamespaceMarker
    {
    }
}
