/*
 * Empty internal static class; it is the only type this file declares in
 * Jalvetix.Common.Extensions.
 */
namespace Jalvetix.Common.Extensions
{
    internal static class NamespaceMarker
    {
    }
}
