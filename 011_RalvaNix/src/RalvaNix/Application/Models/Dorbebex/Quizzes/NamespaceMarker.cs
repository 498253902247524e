/*
 * Empty internal static class; it is the only type this file declares in Dorbebex.Quizzes.
 */
namespace RalvaNix.Application.Models.Dorbebex.Quizzes
{
    internal static class NamespaceMarker
    {
    }
}
