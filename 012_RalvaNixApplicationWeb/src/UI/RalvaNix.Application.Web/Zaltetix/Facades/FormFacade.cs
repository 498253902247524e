/*
 * Loads any form by name for the current site and culture and maps it to FormViewModel. This is
 * the general counterpart of the fixed contact form that ContactPageFacade handles.
 */
using AutoMapper;
using RalvaNix.Application.Web.Zaltetix.Models;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.Domain.Forms;

namespace RalvaNix.Application.Web.Zaltetix.Facades
{
    public class FormFacade
    {
        private readonly FormService<Form> formService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public FormFacade(
            FormService<Form> formService,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper
        )
        {
            this.formService = formService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// Only the form comes from formName; the site id and culture come from SiteFacade. The Map
        /// call gets SiteFacade and UrlFacade under the same two Items keys that ContactPageFacade
        /// sets, so mapping code that reads them works for both facades.
        /// </summary>
        public FormViewModel GetForm(string formName)
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();
            var form = formService.GetForm(formName, siteId, culture);
            var model = mapper.Map<FormViewModel>(form,
                opts =>
                {
                    opts.Items["SiteFacade"] = siteFacade;
                    opts.Items["UrlFacade"] = urlFacade;
                }
            );
            return model;
        }
    }
}
