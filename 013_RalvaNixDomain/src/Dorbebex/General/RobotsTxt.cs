/*
 * Holds the full text of a robots.txt file as one string.
 */
namespace RalvaNix.Domain.Dorbebex.General
{
    public class RobotsTxt
    {
        public string Text { get; set; }
    }
}
