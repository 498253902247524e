/*
 * An empty internal static class whose only role is declaring the namespace.
 */
namespace RalvaNix.Domain.Services.Dorbebex.DomainCultures
{
    internal static class NamespaceMarker
    {
    }
}
