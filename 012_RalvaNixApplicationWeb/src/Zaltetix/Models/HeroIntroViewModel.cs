/*
 * Holds the content string for a hero intro block.
 */
namespace RalvaNix.Application.Web.Zaltetix.Models
{
    public class HeroIntroViewModel
    {
        public string Content { get; set; }
    }
}
