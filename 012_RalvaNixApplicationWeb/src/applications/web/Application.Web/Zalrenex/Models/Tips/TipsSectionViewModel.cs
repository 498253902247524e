/*
 * Extends the shared widget view model with a main title, a main perex and a list of tips, which
 * stays null until set.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models.Tips
{
    using System.Collections.Generic;
    using global::RalvaNix.Application.Web.Zalrenex.Models.Widgets;

    public class TipsSectionViewModel : BaseWidgetViewModel
    {
        public string MainTitle { get; set; }

        public string MainPerex { get; set; }

        public List<TipViewModel> Tips { get; set; }
    }
}
