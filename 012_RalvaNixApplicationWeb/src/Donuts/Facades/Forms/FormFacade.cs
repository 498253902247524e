/*
 * Looks up a form by name for the current site and culture that SiteFacade reports. It returns
 * either the domain Form from FormService or a FormViewModel mapped by AutoMapper, with both
 * facades passed along as mapping items.
 */
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.Application.Web.Donuts.Models.Forms;
using RalvaNix.Application.Web.Facades;
using AutoMapper;

namespace RalvaNix.Application.Web.Donuts.Facades.Forms
{
    public class FormFacade
    {
        private readonly FormService<Form> service;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public FormFacade(FormService<Form> service, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.service = service;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public Form GetForm(string formName)
        {
            // The site id and culture are read on each call rather than stored, so each lookup
            // follows the current request's site and language.
            var siteId = siteFacade.GetCurrentSiteId();
            var language = siteFacade.GetCurrentCulture();

            return service.GetForm(formName, siteId, language);
        }

        public FormViewModel GetFormViewModel(string formName)
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var language = siteFacade.GetCurrentCulture();
            var form = service.GetForm(formName, siteId, language);

            // Resolvers cannot reach the facades any other way, so both go into the per-call Items
            // dictionary. Resolvers cast ctx.Items["UrlFacade"] and ctx.Items["SiteFacade"] by
            // these exact keys, so renaming either side breaks mapping at run time.
            return mapper.Map<FormViewModel>(form, opts =>
            {
                opts.Items["UrlFacade"] = urlFacade;
                opts.Items["SiteFacade"] = siteFacade;
            });
        }
    }
}
