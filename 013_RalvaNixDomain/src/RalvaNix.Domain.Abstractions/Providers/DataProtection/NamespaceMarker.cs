/*
 * Empty internal static class; it is the only type this file declares in Providers.DataProtection.
 */
namespace RalvaNix.Domain.Abstractions.Providers.DataProtection
{
    internal static class NamespaceMarker
    {
    }
}
