using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using System.Collections.Generic;

namespace Zalrenex.Web.Models.Widgets.ContactDetails
{
    /// <summary>
    /// Represents Contact details data
    /// </summary>
    public class ContactDetailsViewModel: BaseWidgetViewModel
    {
        /// <summary>
        /// Specifies a title of the contact details
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Specifies a contact data.
        /// </summary>
        public List<ContactDetailsNavigationViewModel> ContactNav { get; set; }

        /// <summary>
        /// Specifies whether contact details will be displayed.
        /// </summary>
        public bool IsDisplayed { get; set; }
    }
}
