/*
 * robots.txt content block that keeps the whole file text as one string.
 */
namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class RobotsTxt : Base
    {
        public string Text { get; set; }
    }
}
