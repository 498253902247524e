using RalvaNix.Domain.Services.Contacts;

namespace RalvaNix.Application.Web.Facades
{
    /// <summary>
    /// Passes straight through to ContactService for the current contact; no site or culture is
    /// added here.
    /// </summary>
    public class ContactFacade
    {
        public const string ItemKey = nameof(ContactFacade);

        private readonly ContactService contactService;

        public ContactFacade(ContactService contactService)
        {
            this.contactService = contactService;
        }

        /// <summary>
        /// Checks whether the current contact registered with email
        /// </summary>
        /// <returns>True if the contact registered with email</returns>
        public bool IsCurrentContactKnownWithEmail()
        {
            return this.contactService.IsCurrentContactKnownWithEmail();
        }
    }
}
