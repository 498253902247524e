/*
 * An empty internal static class whose only effect is declaring this namespace.
 */
namespace RalvaNix.Domain.Abstractions.Repositories.ForumPosts
{
    internal static class NamespaceMarker
    {
    }
}
