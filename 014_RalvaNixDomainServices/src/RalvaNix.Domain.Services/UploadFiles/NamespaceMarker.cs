/*
 * An empty internal static class whose only role is declaring the namespace.
 */
namespace RalvaNix.Domain.Services.UploadFiles
{
    internal static class NamespaceMarker
    {
    }
}
