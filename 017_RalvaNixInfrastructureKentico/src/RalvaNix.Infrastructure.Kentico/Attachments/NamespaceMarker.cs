/*
 * Declares an empty internal class, so this namespace contains at least one type.
 */
namespace RalvaNix.Infrastructure.Kentico.Attachments
{
    internal static class NamespaceMarker
    {
    }
}
