/*
 * One header link on top of Base, with a URL and new and active flags.
 */
namespace RalvaNix.Domain.Donuts.Pages.Headers
{
    public class HeaderNavigationLink : Base
    {
        public string Url { get; set; }
        public bool IsNew { get; set; }
        public bool IsActive { get; set; }
    }
}
