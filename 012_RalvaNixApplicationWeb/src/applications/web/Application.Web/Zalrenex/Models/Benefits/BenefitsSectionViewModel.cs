/*
 * Extends the shared widget view model with a list of benefits, which stays null until it is set.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models.Benefits
{
    using System.Collections.Generic;
    using global::RalvaNix.Application.Web.Zalrenex.Models.Widgets;

    public class BenefitsSectionViewModel : BaseWidgetViewModel
    {
        public List<BenefitViewModel> Benefits { get; set; }
    }
}
