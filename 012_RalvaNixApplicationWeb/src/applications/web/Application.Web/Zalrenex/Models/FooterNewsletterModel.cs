/*
 * Carries the newsletter API string and a flag that says whether to show it.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models
{
    public class FooterNewsletterModel
    {
        public string Api { get; set; }

        public bool Show { get; set; }
    }
}
