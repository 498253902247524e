/*
 * Extends the shared widget view model with a title, an image and a list of questions. Questions
 * has no initializer, so it is null until assigned.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models.Faqs
{
    using System.Collections.Generic;
    using global::RalvaNix.Application.Models.Images;
    using global::RalvaNix.Application.Web.Zalrenex.Models.Widgets;

    public class FaqSectionViewModel : BaseWidgetViewModel
    {
        public string Title { get; set; }

        public ImageModel Image { get; set; }

        public List<FaqViewModel> Questions { get; set; }
    }
}
