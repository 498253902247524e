/*
 * Tells whether the visitor's current contact is known by email. The answer is true only when a
 * contact is returned and its ContactEmail is not null, empty or whitespace.
 */
using CMS.ContactManagement;
using RalvaNix.Domain.Abstractions.Repositories.Contact;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Contact
{
    public class ContactRepository : IContactRepository
    {
        public bool IsCurrentContactKnownWithEmail()
        {
            var contact = ContactManagementContext.GetCurrentContact(false);
            return contact is object && !string.IsNullOrWhiteSpace(contact.ContactEmail);
        }
    }
}
