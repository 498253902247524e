/*
 * An empty internal static class that only declares this namespace.
 */
namespace RalvaNix.Domain.Services.BodySolutions.Services
{
    internal static class NamespaceMarker
    {
    }
}
