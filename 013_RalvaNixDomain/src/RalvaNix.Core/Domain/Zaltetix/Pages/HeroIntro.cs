/*
 * Intro block on top of Base carrying one content string.
 */
namespace RalvaNix.Domain.Zaltetix.Pages
{
    public class HeroIntro : Base
    {
        public string Content { get; set; }
    }
}
