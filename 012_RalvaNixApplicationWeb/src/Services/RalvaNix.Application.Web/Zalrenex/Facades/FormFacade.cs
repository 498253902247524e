/*
 * Loads a form entity for a site, culture and name and maps it to the widget view model through
 * AutoMapper. The form maps in FormMappingProfile read UrlFacade and SiteFacade out of the mapping
 * context's Items, so this facade holds both and hands them in on every call.
 */
using AutoMapper;
using RalvaNix.Application.Models.Forms;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets.Forms;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Forms;
using System.Web;

namespace RalvaNix.Application.Web.Zalrenex.Facades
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

        public FormViewModel GetForm(int siteId, string culture, string formName)
        {
            var entity = this.service.GetForm(formName, siteId, culture);

            // Both keys must be set here, because the profile's resolvers cast the ctx.Items
            // entries by these exact names and a missing entry fails the lookup.
            var viewModel = mapper.Map<FormViewModel>(entity, opts =>
            {
                opts.Items["UrlFacade"] = this.urlFacade;
                opts.Items["SiteFacade"] = this.siteFacade;
            });

            return viewModel;
        }
    }
}
