/*
 * Page type derived from BasePage that adds contact details as plain strings: an address title and
 * address, street, city, post code, VAT id, email, phone and contact person. No validation or
 * formatting is applied to them.
 */
namespace RalvaNix.Domain.Zaltetix.Pages
{
    public class ContactPage : BasePage
    {
        public string AddressTitle { get; set; }
        public string Address { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string PostCode { get; set; }
        public string VatId { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string ContactPerson { get; set; }
    }
}
