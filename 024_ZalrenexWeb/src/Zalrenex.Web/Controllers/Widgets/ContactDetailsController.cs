/*
 * Registers the contact details widget. It builds two navigation groups from the widget
 * properties: the first holds the postal address lines and the second holds the phone, fax and
 * email entries with link URLs. It then decides whether the widget shows for the visitor's
 * country, which comes from the "country" cookie or else the site's current country. Each group
 * includes only the fields that are not blank, and every entry gets a new GUID id.
 */
using System;
using System.Collections.Generic;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using System.Web.Mvc;
using Zalrenex.Web.Models.Widgets.ContactDetails;
using Kentico.PageBuilder.Web.Mvc;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Abstractions.Providers;

[assembly: RegisterWidget("Zalrenex.Widget.ContactDetails", typeof(Zalrenex.Web.Controllers.Widgets.ContactDetailsController), "Contact details")]

namespace Zalrenex.Web.Controllers.Widgets
{
    /// <summary>
    /// Controller for the contact details widget.
    /// </summary>
    public class ContactDetailsController : WidgetController<ContactDetailsProperties>
    {

        private readonly ISiteCultureProvider siteCultureProvider;
        private readonly SiteFacade siteFacade;

        public ContactDetailsController(ISiteCultureProvider siteCultureProvider, SiteFacade siteFacade)
        {
            this.siteCultureProvider = siteCultureProvider;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Renders the widget.
        /// </summary>
        public PartialViewResult Index()
        {
            var properties = GetProperties();
            var address = GetAddress(properties);
            var details = GetDetails(properties);
            // A "country" cookie takes precedence, even when its value is empty. The site's
            // current country is used only when the cookie is absent.
            var currentCountry = Request.Cookies["country"]?.Value ??
                                 siteCultureProvider.GetSiteCurrentCountry(siteFacade.GetCurrentSiteName());

            // A missing anchor id becomes a new GUID, which differs on every request. ContactNav
            // always has two groups, address first, and either group can be empty. IsDisplayed is
            // true when ShowForCountry is null or empty, or when it equals the current country
            // exactly. For example, "NL" against a cookie value of "nl" hides the widget.
            var model = new ContactDetailsViewModel()
            {
                Title = properties.Title,
                ComponentSettings = new ComponentSettings()
                {
                    AnchorId = properties.AnchorId ?? Guid.NewGuid().ToString()
                },
                ContactNav = new List<ContactDetailsNavigationViewModel>()
                {
                    address,
                    details
                },
                IsDisplayed = currentCountry == properties.ShowForCountry || string.IsNullOrEmpty(properties.ShowForCountry)
            };

            return PartialView("Widgets/_ContactDetails", model);
        }

        private ContactDetailsNavigationViewModel GetAddress(ContactDetailsProperties properties)
        {
            var model = new ContactDetailsNavigationViewModel()
            {
                Children = new List<ContactDetailsItemViewModel>()
            };

            if (!string.IsNullOrWhiteSpace(properties.AddressLine1))
            {
                model.Children.Add(new ContactDetailsItemViewModel()
                {
                    Id = Guid.NewGuid().ToString(),
                    Label = properties.AddressLine1
                });
            }

            if (!string.IsNullOrWhiteSpace(properties.AddressLine2))
            {
                model.Children.Add(new ContactDetailsItemViewModel()
                {
                    Id = Guid.NewGuid().ToString(),
                    Label = properties.AddressLine2
                });
            }

            // Post code and city become one label when either one is set. A null part concatenates
            // as empty, so PostCode "1234" with no city gives "1234 " with a trailing space.
            if (!string.IsNullOrWhiteSpace(properties.PostCode) || !string.IsNullOrWhiteSpace(properties.City))
            {
                model.Children.Add(new ContactDetailsItemViewModel()
                {
                    Id = Guid.NewGuid().ToString(),
                    Label = properties.PostCode + " " + properties.City
                });
            }

            if (!string.IsNullOrWhiteSpace(properties.Country))
            {
                model.Children.Add(new ContactDetailsItemViewModel()
                {
                    Id = Guid.NewGuid().ToString(),
                    Label = properties.Country
                });
            }

            return model;
        }

        /// <summary>
        /// Adds up to three entries in a fixed order: phone, fax and email. Each has an icon name
        /// and a link URL built from the raw property value with no encoding.
        /// </summary>
        private ContactDetailsNavigationViewModel GetDetails(ContactDetailsProperties properties)
        {
            var model = new ContactDetailsNavigationViewModel()
            {
                Children = new List<ContactDetailsItemViewModel>()
            };

            if (!string.IsNullOrWhiteSpace(properties.PhoneNumber))
            {
                model.Children.Add(new ContactDetailsItemViewModel()
                {
                    Id = Guid.NewGuid().ToString(),
                    Icon = "phone",
                    Label = properties.PhoneNumber,
                    Url = $"tel:{properties.PhoneNumber}"
                });
            }

            // Fax uses the same tel: scheme as the phone entry, so it is linked as a dialable
            // number.
            if (!string.IsNullOrWhiteSpace(properties.Fax))
            {
                model.Children.Add(new ContactDetailsItemViewModel()
                {
                    Id = Guid.NewGuid().ToString(),
                    Icon = "fax",
                    Label = properties.Fax,
                    Url = $"tel:{properties.Fax}"
                });
            }

            // The email address is inserted verbatim after mailto:, so any characters in it reach
            // the link unchanged.
            if (!string.IsNullOrWhiteSpace(properties.Email))
            {
                model.Children.Add(new ContactDetailsItemViewModel()
                {
                    Id = Guid.NewGuid().ToString(),
                    Icon = "mail",
                    Label = properties.Email,
                    Url = $"mailto:{properties.Email}"
                });
            }

            return model;
        }
    }
}
