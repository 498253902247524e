/*
 * An empty internal static class whose only role is declaring the namespace.
 */
namespace RalvaNix.Domain.Services.Catalogs
{
    internal static class NamespaceMarker
    {
    }
}
