/*
 * Empty Base subclass that marks the FAQ container.
 */
namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class Faq : Base
    {
    }
}
