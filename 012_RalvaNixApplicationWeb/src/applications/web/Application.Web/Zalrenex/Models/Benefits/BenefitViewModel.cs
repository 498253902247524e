/*
 * Holds one benefit's id, title, icon and perex, all as strings.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models.Benefits
{
    public class BenefitViewModel
    {
        public string Id { get; set; }

        public string Title { get; set; }

        public string Icon { get; set; }

        public string Perex { get; set; }
    }
}
