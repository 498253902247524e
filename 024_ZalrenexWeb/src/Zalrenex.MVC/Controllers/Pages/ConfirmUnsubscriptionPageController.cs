/*
 * Unsubscribes an email address from the newsletter through a link and renders a confirmation
 * page. The request must pass model validation, and its email and hash must then validate together
 * through the newsletter facade. If either check fails, the action returns 404 and nothing is
 * unsubscribed. The page reuses the subscription page view model and the subscription homepage
 * label, and takes its headline and message from fixed resource strings.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using Zalrenex.Web.Models.Newsletters;
using Zalrenex.Web.Models.Pages;
using Zalrenex.Web.Models.Widgets.BackLink;
using Zalrenex.Web.Models.Widgets.Button;
using Zalrenex.Web.Models.Widgets.WysiwygContent;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Zalrenex.Web.Controllers.Pages
{
    public class ConfirmUnsubscriptionPageController : Controller
    {
        private readonly NewsletterFacade newsletterFacade;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public ConfirmUnsubscriptionPageController(NewsletterFacade newsletterFacade, SiteFacade siteFacade, UrlFacade urlFacade)
        {
            this.newsletterFacade = newsletterFacade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        public ActionResult Index(ConfirmUnsubscriptionRequest request)
        {
            if (!ModelState.IsValid)
            {
                return HttpNotFound();
            }

            // The hash check runs before Unsubscribe, so a link whose hash does not match its
            // email never reaches the unsubscribe call.
            if (!newsletterFacade.ValidateEmailHash(request.Email, request.Hash))
            {
                return HttpNotFound();
            }

            newsletterFacade.Unsubscribe(request.Email);

            string confirmUnsubscriptionHeadline = siteFacade.GetResourceString("zalrenex.confirmunsubscription.headline");
            string confirmUnsubscriptionBody = siteFacade.GetResourceString("zalrenex.confirmunsubscription.message");

            // Unlike the subscription page, both headings come from resource strings. The anchor
            // ID stays "confirmSubscription", the same one used on that page.
            var wysiwygContentViewModel = new WysiwygContentViewModel
            {
                ComponentSettings = new ComponentSettings { AnchorId = "confirmSubscription" },
                Theme = "dark",
                Content = $"<h1>{confirmUnsubscriptionHeadline}</h1><h2>{confirmUnsubscriptionBody}</h2>"
            };

            var buttonViewModel = new ButtonViewModel
            {
                ComponentSettings = new ComponentSettings { AnchorId = "goToHompage" },
                Alignment = "center",
                Label = siteFacade.GetResourceString("zalrenex.confirmsubscription.goToHomepage"),
                Theme = "primary-outline",
                Url = urlFacade.GetHomepageUrl()
            };

            // The button and the back link point to the same homepage URL with the same label.
            var backLinkViewModel = new BackLinkViewModel
            {
                Url = urlFacade.GetHomepageUrl(),
                Localization = new Dictionary<string, string>() { { "backLink/label", siteFacade.GetResourceString("zalrenex.confirmsubscription.goToHomepage") } }
            };

            // The headline and message double as the meta title and meta description.
            var viewModel = new ConfirmSubscriptionPageViewModel
            {
                MetaTitle = confirmUnsubscriptionHeadline,
                MetaDescription = confirmUnsubscriptionBody,
                Culture = siteFacade.GetCurrentCulture(),
                WysiwygContent = wysiwygContentViewModel,
                Button = buttonViewModel,
                BackLink = backLinkViewModel
            };

            return View(viewModel);
        }
    }
}
