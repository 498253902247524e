/*
 * Data shapes for the contact page. The page model wraps a ContactViewModel in the generic
 * ViewModel container, which pairs it with a language. ContactViewModel carries the address block,
 * an image, the form layout, a submit endpoint and a localization dictionary.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Forms;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.Pages;

namespace RalvaNix.Application.Web.Zaltetix.Models
{
    /// <summary>
    /// Plain string holder; nothing here validates or requires any of the address fields.
    /// </summary>
    public class ContactAddressViewModel
    {
        public string Title { get; set; }
        public string Address { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string PostCode { get; set; }
        public string VatId { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string ContactPerson { get; set; }
    }
    
    public class ContactViewModel
    {
        public Dictionary<string, string> Localization { get; set; }
        public ContactAddressViewModel ContactAddress { get; set; }
        public ResponsiveImageModel Image { get; set; }
        /// <summary>
        /// FormFields holds the field layout model and FormLayout is a separate string, so each
        /// must be set on its own.
        /// </summary>
        public FormLayoutModel FormFields { get; set; }
        public string FormLayout { get; set; }
        public string Api { get; set; }
    }

    public class ContactPageViewModel : BasePageModel
    {
        public ViewModel<ContactViewModel> Contact { get; set; }
    }
}
