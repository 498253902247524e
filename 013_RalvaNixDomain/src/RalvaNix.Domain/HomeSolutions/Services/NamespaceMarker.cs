/*
 * An empty internal static class whose only role is declaring the namespace.
 */
namespace RalvaNix.Domain.HomeSolutions.Services
{
    internal static class NamespaceMarker
    {
    }
}
