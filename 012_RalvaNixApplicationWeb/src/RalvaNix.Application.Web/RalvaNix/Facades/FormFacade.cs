/*
 * Loads a form by name for the current site and culture through the generic FormService closed
 * over Form.
 */
using Jalvetix.Common.Utils;

using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Forms;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class FormFacade
    {
        private readonly FormService<Form> formService;
        private readonly SiteFacade siteFacade;

        public FormFacade(FormService<Form> formService, SiteFacade siteFacade)
        {
            this.formService = formService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// The service call takes the form name first, then the site id and culture read from
        /// SiteFacade.
        /// </summary>
        public Form GetForm(string formName)
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var cultureAlias = siteFacade.GetCurrentCulture();

            return formService.GetForm(formName, siteId, cultureAlias);
        }
    }
}
