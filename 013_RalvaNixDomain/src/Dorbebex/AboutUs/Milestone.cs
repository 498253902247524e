/*
 * An about-us milestone entry that adds only text to Base.
 */
namespace RalvaNix.Domain.Dorbebex.AboutUs
{
    public class Milestone : Base
    {
        public string Text { get; set; }
    }
}
