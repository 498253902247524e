using Kentico.Forms.Web.Mvc;

namespace Zalrenex.Web.Models.Widgets.ContactDetails
{
    /// <summary>
    /// Represents properties for a contact details.
    /// </summary>
    public class ContactDetailsProperties : BaseWidgetProperties
    {
        /// <summary>
        /// Specifies a title of the contact details.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Title", ExplanationText = "Specifies a title of the contact details.", Order = 1)]
        public string Title { get; set; }

        /// <summary>
        /// Specifies a first address line.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Address line 1", ExplanationText = "Specifies a first address line.", Order = 2)]
        public string AddressLine1 { get; set; }

        /// <summary>
        /// Specifies a second address line.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Address line 2", ExplanationText = "Specifies a second address line.", Order = 3)]
        public string AddressLine2 { get; set; }

        /// <summary>
        /// Specifies a post code.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Post code", ExplanationText = "Specifies a post code.", Order = 4)]
        public string PostCode { get; set; }

        /// <summary>
        /// Specifies a city.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "City", ExplanationText = "Specifies a city.", Order = 5)]
        public string City { get; set; }

        /// <summary>
        /// Specifies a country.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Country", ExplanationText = "Specifies a country.", Order = 6)]
        public string Country { get; set; }

        /// <summary>
        /// Specifies a contact phone number.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Phone", ExplanationText = "Specifies a contact phone number.", Order = 7)]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Specifies a contact fax number.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Fax", ExplanationText = "Specifies a contact fax number.", Order = 8)]
        public string Fax { get; set; }

        /// <summary>
        /// Specifies a contact email.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Email", ExplanationText = "Specifies a contact email.", Order = 9)]
        public string Email { get; set; }

        /// <summary>
        /// Specifies a country for which contact is displayed.
        /// </summary>
        [EditingComponent("CustomDropDownComponent", Label = "Show for country", ExplanationText = "Specifies the country for which contact information is displayed. If no country is selected contact details are displayed every time.", Order = 10)]
        public string ShowForCountry { get; set; }
    }
}
