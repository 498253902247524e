/*
 * Five change-frequency values for sitemap items, ordered from Always to Never.
 */
namespace RalvaNix.Domain.Sitemap
{
    public enum ChangeFrequency
    {
        Always,
        Daily,
        Weekly,
        Monthly,
        Never
    }
}
