/*
 * Extends Base with a single Text string that holds HTML.
 */
namespace RalvaNix.Domain.Texts
{
    public class HtmlText : Base
    {
        public string Text { get; set; }
    }
}
