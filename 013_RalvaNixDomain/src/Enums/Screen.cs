/*
 * Nests the Resolution enum inside a static class, so callers write Screen.Resolution.Medium. Its
 * values rise from 0 to 1200.
 */
namespace RalvaNix.Domain.Enums
{
    public static class Screen
    {
        public enum Resolution
        {
            XSmall = 0,
            Small = 576,
            Medium = 768,
            Normal = 992,
            Large = 1200
        }
    }
}
