/*
 * One footer navigation link on top of Base, adding its URL.
 */
namespace RalvaNix.Domain.Donuts.Pages.Footers
{
    public class FooterNavigationLink : Base
    {
        public string Url { get; set; }
    }
}
