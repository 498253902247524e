/*
 * An empty internal static class whose only role is declaring the namespace.
 */
namespace RalvaNix.Domain.BodySolutions.CodeBooks
{
    internal static class NamespaceMarker
    {
    }
}
