/*
 * Fills a form drop-down with the forms of the current site in its current culture. Services come
 * from the MVC dependency resolver: FormService supplies the forms and SiteFacade localizes each
 * caption. No empty option is added, so the list holds exactly the returned forms, in the order
 * they were returned.
 */
using Kentico.Forms.Web.Mvc;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using RalvaNix.Application.Web.Facades;

[assembly: RegisterFormComponent(Zalrenex.Web.FormComponents.FormSelectorComponent.IDENTIFIER, typeof(Zalrenex.Web.FormComponents.FormSelectorComponent), "Form selector")]

namespace Zalrenex.Web.FormComponents
{
    public class FormSelectorComponent : SelectorFormComponent<SelectorProperties>
    {
        public const string IDENTIFIER = "FormSelectorComponent";

        protected override IEnumerable<SelectListItem> GetItems()
        {
            var siteProvider = DependencyResolver.Current.GetService<ISiteProvider>();
            var siteId = siteProvider.GetCurrentSiteId();
            var siteName = siteProvider.GetCurrentSiteName();

            var siteCultureProvider = DependencyResolver.Current.GetService<ISiteCultureProvider>();
            var siteCulture = siteCultureProvider.GetSiteCurrentCulture(siteName);

            var siteFacade = DependencyResolver.Current.GetService<SiteFacade>();

            var formsTitle = DependencyResolver.Current.GetService<FormService<Form>>().GetForms(siteId, siteCulture.Name);
            // The option value is the form Name; the text is the localized Title, or the localized
            // Name when Title is null.
            var items = formsTitle.Select(x => new SelectListItem { Value = x.Name, Text = siteFacade.GetLocalizedString(x.Title ?? x.Name) }).ToList();

            return items;
        }
    }
}
