/*
 * Looks up a form by name for the current site and language, both read from SiteFacade, through
 * FormService.
 */
using RalvaNix.Domain.Forms;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Forms;

namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    public class FormFacade {
        private readonly FormService<Form> formService;
        private readonly SiteFacade siteFacade;

        public FormFacade(FormService<Form> formService, SiteFacade siteFacade) {
            this.formService = formService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// The lookup uses the form name, site id and culture together, so the same name can
        /// resolve differently per site or language.
        /// </summary>
        public Form GetForm(string formName) {
            var websiteChannelId = siteFacade.GetCurrentSiteId();
            var language = siteFacade.GetCurrentCulture();
            return formService.GetForm(formName, websiteChannelId, language);
        }
    }
}
