/*
 * Empty internal static class; it is the only type this file declares in Jalvetix.Common.Entity.
 */
namespace Jalvetix.Common.Entity
{
    internal static class NamespaceMarker
    {
    }
}
