/*
 * An empty internal static class whose only role is declaring the namespace.
 */
namespace RalvaNix.Domain.Exceptions
{
    internal static class NamespaceMarker
    {
    }
}
