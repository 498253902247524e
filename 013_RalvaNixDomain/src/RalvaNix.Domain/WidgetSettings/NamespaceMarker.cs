/*
 * An empty internal static class whose only role is declaring the namespace.
 */
namespace RalvaNix.Domain.WidgetSettings
{
    internal static class NamespaceMarker
    {
    }
}
