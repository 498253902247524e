/*
 * Adds a summary, a phone string and an attention card visibility flag to BasePageModel.
 */
namespace RalvaNix.Application.Models.Pages
{
    public class ContactPageModel : BasePageModel
    {
        public string Summary { get; set; }

        public string Phone { get; set; }

        public bool AttentionCardIsVisible { get; set; }
    }
}
