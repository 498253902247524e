using System.Collections.Generic;

namespace Zalrenex.Web.Models.Widgets.ContactDetails
{
    /// <summary>
    /// Represents contact details view model
    /// </summary>
    public class ContactDetailsNavigationViewModel
    {
        /// <summary>
        /// Specifies a contact details view models.
        /// </summary>
        public List<ContactDetailsItemViewModel> Children { get; set; }
    }
}
