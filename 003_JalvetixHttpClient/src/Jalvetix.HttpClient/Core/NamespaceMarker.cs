/*
 * Empty internal static class; it is the only type this file declares in Jalvetix.HttpClient.Core.
 */
namespace Jalvetix.HttpClient.Core
{
    internal static class NamespaceMarker
    {
    }
}
