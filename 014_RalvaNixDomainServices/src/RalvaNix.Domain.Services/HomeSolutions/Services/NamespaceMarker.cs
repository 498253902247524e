/*
 * An empty internal static class that only declares this namespace.
 */
namespace RalvaNix.Domain.Services.HomeSolutions.Services
{
    internal static class NamespaceMarker
    {
    }
}
