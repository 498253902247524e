/*
 * Empty internal static class; it is the only type this file declares in Web.Controllers.
 */
namespace RalvaNix.Application.Web.Controllers
{
    internal static class NamespaceMarker
    {
    }
}
