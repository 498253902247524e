/*
 * Confirms a newsletter subscription from a link and renders a short result page. The request must
 * pass model validation and carry a timestamp in the exact ddMMyyyyHHmmss form, or the action
 * returns 404. The subscription hash and parsed time go to the newsletter facade: its success flag
 * picks the headline, and its error message fills the subheading and the meta description. The
 * button and the back link both lead to the homepage.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using Zalrenex.Web.Models.Newsletters;
using Zalrenex.Web.Models.Pages;
using Zalrenex.Web.Models.Widgets.BackLink;
using Zalrenex.Web.Models.Widgets.Button;
using Zalrenex.Web.Models.Widgets.WysiwygContent;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.Mvc;

namespace Zalrenex.Web.Controllers.Pages
{
    public class ConfirmSubscriptionPageController : Controller
    {
        private NewsletterFacade newsletterFacade;
        private SiteFacade siteFacade;
        private UrlFacade urlFacade;

        public ConfirmSubscriptionPageController(NewsletterFacade newsletterFacade, SiteFacade siteFacade, UrlFacade urlFacade)
        {
            this.newsletterFacade = newsletterFacade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        public ActionResult Index(ConfirmSubscriptionRequest request)
        {
            if (!ModelState.IsValid)
            {
                return HttpNotFound();
            }

            // The value needs fourteen digits: day, month, four-digit year, hours, minutes and
            // seconds, read with the invariant culture. An impossible value such as day 32 also
            // fails the parse and ends in 404.
            var dateTimeParsed = DateTime.TryParseExact(
                request.DateTime, "ddMMyyyyHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateTime);
            if (!dateTimeParsed)
            {
                return HttpNotFound();
            }

            // The returned errorMessage is used for the h2 and the meta description whatever the
            // outcome.
            var isSuccessful = newsletterFacade.ConfirmSubscription(request.SubscriptionHash, dateTime, out string errorMessage);
            string confirmSubscriptionResultMessage = isSuccessful
                ? siteFacade.GetResourceString("zalrenex.confirmsubscription.success")
                : siteFacade.GetResourceString("zalrenex.confirmsubscription.failed");

            // The headline and the error text are placed directly into the HTML content string as
            // h1 and h2.
            var wysiwygContentViewModel = new WysiwygContentViewModel
            {
                ComponentSettings = new ComponentSettings { AnchorId = "confirmSubscription" },
                Theme = "dark",
                Content = $"<h1>{confirmSubscriptionResultMessage}</h1><h2>{errorMessage}</h2>"
            };

            var buttonViewModel = new ButtonViewModel
            {
                ComponentSettings = new ComponentSettings { AnchorId = "goToHompage" },
                Alignment = "center",
                Label = siteFacade.GetResourceString("zalrenex.confirmsubscription.goToHomepage"),
                Theme = "primary-outline",
                Url = urlFacade.GetHomepageUrl()
            };

            // The back link uses the same homepage URL and the same goToHomepage label as the
            // button.
            var backLinkViewModel = new BackLinkViewModel
            {
                Url = urlFacade.GetHomepageUrl(),
                Localization = new Dictionary<string, string>() { { "backLink/label", siteFacade.GetResourceString("zalrenex.confirmsubscription.goToHomepage") } }
            };

            var viewModel = new ConfirmSubscriptionPageViewModel
            {
                MetaTitle = confirmSubscriptionResultMessage,
                MetaDescription = errorMessage,
                Culture = siteFacade.GetCurrentCulture(),
                WysiwygContent = wysiwygContentViewModel,
                Button = buttonViewModel,
                BackLink = backLinkViewModel
            };

            return View(viewModel);
        }
    }
}
