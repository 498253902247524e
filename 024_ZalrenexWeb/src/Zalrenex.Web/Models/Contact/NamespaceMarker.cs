/*
 * Declares an empty internal static class in this namespace, with no members.
 */
namespace Zalrenex.Web.Models.Contact
{
    internal static class NamespaceMarker
    {
    }
}
