/*
 * Looks up the contact form recipient configured for the current culture by delegating to
 * ContactFormRecipientService. The site id is not consulted, so the choice depends on culture
 * alone.
 */
namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    using global::RalvaNix.Domain.Services.Forms;
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Forms;

    public class ContactFormRecipientFacade
    {
        private readonly ContactFormRecipientService contactFormRecipientService;
        private readonly SiteFacade siteFacade;

        public ContactFormRecipientFacade(ContactFormRecipientService contactFormRecipientService, SiteFacade siteFacade)
        {
            this.contactFormRecipientService = contactFormRecipientService;
            this.siteFacade = siteFacade;
        }

        public ContactFormRecipient GetContactFormRecipient()
        {
            string currentCulture = this.siteFacade.GetCurrentCulture();

            // The service result is returned as is, with no null check or mapping here.
            return this.contactFormRecipientService.GetContactFormRecipientByCulture(currentCulture);
        }
    }
}
