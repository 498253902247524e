/*
 * An empty internal static class that only declares this namespace.
 */
namespace RalvaNix.Domain.BodySolutions.Pages
{
    internal static class NamespaceMarker
    {
    }
}
