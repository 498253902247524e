namespace Zalrenex.Web.Models.Widgets.ContactDetails
{
    /// <summary>
    /// Represents a contact detail view model
    /// </summary>
    public class ContactDetailsItemViewModel
    {
        /// <summary>
        /// Id of the contact details
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Specifies a contact details label.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Specifies a contact details icon.
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// Specifies an url for the phone or email option
        /// </summary>
        public string Url { get; set; }
    }
}
