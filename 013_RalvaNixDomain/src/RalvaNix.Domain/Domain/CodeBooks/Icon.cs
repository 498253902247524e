/*
 * Pairs an icon's Name with its DisplayName.
 */
namespace RalvaNix.Domain.BakerySolutions.CodeBooks
{
    public class Icon
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
    }
}
