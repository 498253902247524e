/*
 * Empty internal static class; it is the only type this file declares in Abstractions.Attachments.
 */
namespace RalvaNix.Domain.Abstractions.Attachments
{
    internal static class NamespaceMarker
    {
    }
}
