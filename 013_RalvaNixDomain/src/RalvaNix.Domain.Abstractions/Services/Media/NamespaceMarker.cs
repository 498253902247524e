/*
 * An empty internal static class whose only role is declaring the namespace.
 */
namespace RalvaNix.Domain.Abstractions.Services.Media
{
    internal static class NamespaceMarker
    {
    }
}
