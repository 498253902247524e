/*
 * An about-us value entry that adds only a text field.
 */
namespace RalvaNix.Domain.Dorbebex.AboutUs
{
    public class Value : Base
    {
        public string Text { get; set; }
    }
}
