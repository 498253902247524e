/*
 * Registers a page builder widget and renders it: the action loads the contact form model for the
 * given site and culture, copies a non-empty anchor id from the widget's properties into the
 * model's component settings, and pre-fills the Country field before returning the partial view.
 * The country comes from a "country" request cookie when one is sent, otherwise from the current
 * country of the current site.
 */
using System.Web.Mvc;
using Kentico.PageBuilder.Web.Mvc;
using RalvaNix.Application.Models.Forms;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets.Forms;
using RalvaNix.Domain.Abstractions.Providers;
using Zalrenex.Web.Models.Widgets;
using System.Linq;

[assembly: RegisterWidget("Zalrenex.Widget.ContactForm", typeof(Zalrenex.Web.Controllers.Widgets.ContactFormController), "Contact form")]

namespace Zalrenex.Web.Controllers.Widgets
{
    /// <summary>
    /// Renders HTML for the ContactForm widget.
    /// </summary>
    public class ContactFormController : WidgetController<BaseWidgetProperties>
    {
        #region DEPENDENCIES

        private readonly ContactFormFacade facade;
        private readonly SiteFacade siteFacade;
        private readonly ISiteCultureProvider siteCultureProvider;

        #endregion DEPENDENCIES

        #region CONSTRUCTORS
        
        public ContactFormController(
            ContactFormFacade facade,
            SiteFacade siteFacade,
            ISiteCultureProvider siteCultureProvider)
        {
            this.facade = facade;
            this.siteFacade = siteFacade;
            this.siteCultureProvider = siteCultureProvider;
        }

        #endregion CONSTRUCTORS

        #region PUBLIC ACTIONS

        /// <summary>
        /// Creates a section on the contact page, which contains an address and a contact form.
        /// </summary>
        /// <param name="siteId">The ID of the current site.</param>
        /// <param name="cultureInfoName">The culture code of the current site culture.</param>
        /// <returns>The contact form widget.</returns>
        public PartialViewResult Index(int siteId, string cultureInfoName)
        {
            var model = this.facade.GetContactForm(siteId: siteId, culture: cultureInfoName);
            var properties = GetProperties();
            // A null or empty anchor id leaves whatever anchor id the model already holds.
            if (!string.IsNullOrEmpty(properties.AnchorId))
            {
                model.ComponentSettings.AnchorId = properties.AnchorId;
            }

            // First throws InvalidOperationException when the left column has no field with Id
            // "Country", so the model must contain that field there.
            var selectedCountryField = model.FormFields.Left.First(x => x.Id == "Country");
            // Without a "country" cookie, the null-conditional yields null and the site's current
            // country is used; a cookie that has an empty value is kept as is.
            selectedCountryField.Value = HttpContext.Request.Cookies["country"]?.Value
                                         ?? siteCultureProvider.GetSiteCurrentCountry(siteFacade.GetCurrentSiteName());

            return PartialView("Widgets/_ContactForm", model);
        }
        #endregion PUBLIC ACTIONS
    }
}
