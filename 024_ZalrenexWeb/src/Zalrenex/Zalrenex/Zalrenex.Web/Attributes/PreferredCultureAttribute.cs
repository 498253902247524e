/*
 * After each top-level action that returns a full view, stores the current culture and UI culture
 * in one-year cookies and sets them as the preferred cultures in CultureHelper.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Abstractions.Providers;
using System.Web.Mvc;
using CMS.Helpers;

namespace Zalrenex.Web.Attributes
{
    public class PreferredCultureAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            // Child actions and partial, JSON, redirect or other non-ViewResult results leave the
            // cookies and preferred cultures untouched.
            if (filterContext.IsChildAction || !(filterContext.Result is ViewResult))
            {
                return;
            }

            // MvcConfig adds a single instance of this filter, so services are resolved on each
            // call rather than held in fields.
            var siteFacade = DependencyResolver.Current.GetService<SiteFacade>();
            var cultureProvider = DependencyResolver.Current.GetService<ISiteCultureProvider>();

            var preferredCulture = siteFacade.GetCurrentCulture();
            var preferredCultureCookieName = cultureProvider.GetPreferredCultureCookieName();
            CookieHelper.SetValue(preferredCultureCookieName, preferredCulture, System.DateTime.Now.AddYears(1));

            var preferredUiCulture = siteFacade.GetCurrentUICulture();
            var preferredUiCultureCookieName = cultureProvider.GetPreferredUICultureCookieName();
            CookieHelper.SetValue(preferredUiCultureCookieName, preferredUiCulture, System.DateTime.Now.AddYears(1));

            CultureHelper.SetPreferredCulture(preferredCulture);
            CultureHelper.SetPreferredUICultureCode(preferredUiCulture);
        }
    }
}
