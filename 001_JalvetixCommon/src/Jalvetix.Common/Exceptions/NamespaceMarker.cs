/*
 * Empty internal static class; it is the only type this file declares in
 * Jalvetix.Common.Exceptions.
 */
namespace Jalvetix.Common.Exceptions
{
    internal static class NamespaceMarker
    {
    }
}
