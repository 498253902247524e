/*
 * Zalrenex robots.txt text holder; unlike the RalvaNix RobotsTxt, it does not derive from Base.
 */
namespace RalvaNix.Domain.Zalrenex.General
{
    public class RobotsTxt
    {
        public string Text { get; set; }
    }
}
