/*
 * Returns the current contact's ID, or null through the null-conditional when the platform returns
 * no contact.
 */
using CMS.ContactManagement;
using RalvaNix.Domain.Abstractions.Providers;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    public class KenticoContactProvider : IContactProvider
    {
        public int? GetCurrentContactId()
        {
            return ContactManagementContext.GetCurrentContact(false)?.ContactID;
        }
    }
}
