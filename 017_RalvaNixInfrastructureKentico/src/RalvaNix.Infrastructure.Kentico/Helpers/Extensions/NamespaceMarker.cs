/*
 * An empty internal class keeps this namespace declared, so using directives that name it compile.
 */
namespace RalvaNix.Infrastructure.Kentico.Helpers.Extensions
{
    internal static class NamespaceMarker
    {
    }
}
