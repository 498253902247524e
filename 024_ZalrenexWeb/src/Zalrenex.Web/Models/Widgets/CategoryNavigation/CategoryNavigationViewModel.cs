using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using System.Collections.Generic;

namespace Zalrenex.Web.Models.Widgets.CategoryNavigation
{
    /// <summary>
    /// Represents a category navigation view model.
    /// </summary>
    public class CategoryNavigationViewModel : BaseWidgetViewModel
    {
        /// <summary>
        /// Specifies widget theme.
        /// </summary>
        public string Theme { get; set; }

        /// <summary>
        /// Specifies category tiles.
        /// </summary>
        public IEnumerable<CategoryNavigationTileViewModel> Products { get; set; }
    }
}
