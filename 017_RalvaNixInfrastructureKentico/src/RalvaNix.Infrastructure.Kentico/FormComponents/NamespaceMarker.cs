/*
 * Declares an empty internal class, so this namespace contains at least one type.
 */
namespace RalvaNix.Infrastructure.Kentico.FormComponents
{
    internal static class NamespaceMarker
    {
    }
}
