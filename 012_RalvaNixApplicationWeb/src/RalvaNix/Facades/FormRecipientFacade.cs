/*
 * Looks up the recipient configured for a named form in the current culture, by delegating to
 * FormRecipientService.
 */
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Forms;

namespace RalvaNix.Application.Web.Facades
{
    public class FormRecipientFacade
    {
        private readonly FormRecipientService formRecipientService;
        private readonly SiteFacade siteFacade;

        public FormRecipientFacade(FormRecipientService formRecipientService, SiteFacade siteFacade)
        {
            this.formRecipientService = formRecipientService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Gets the form recipient by form name.
        /// </summary>
        /// <param name="formName">Name of the form.</param>
        public FormRecipient GetFormRecipient(string formName)
        {
            var culture = this.siteFacade.GetCurrentCulture();

            // The third argument is passed as a literal null, so only the form name and culture
            // are supplied. The current culture is used without any default-culture fallback.
            return this.formRecipientService.GetFormRecipient(formName, culture, null);
        }
    }
}
