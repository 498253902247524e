/*
 * Name-value pair, carried by PopupLink as a sequence of attributes.
 */
namespace RalvaNix.Domain.Components
{
    public class HtmlAttribute
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
