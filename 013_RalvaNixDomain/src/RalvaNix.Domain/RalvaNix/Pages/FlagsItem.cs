/*
 * Flag entry with a FlagClass string and a link URL and target.
 */
namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class FlagsItem : Base
    {
        public string FlagClass { get; set; }

        public string LinkUrl { get; set; }

        public string LinkTarget { get; set; }
    }
}
