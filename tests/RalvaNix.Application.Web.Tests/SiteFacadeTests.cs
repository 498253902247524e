/*
 * Tests the site's header, robots.txt, cookie bar, newsletter and benefits-section facades. Each
 * facade sits on a real domain service whose repositories or providers come from the Fake helpers.
 * One Site object supplies the site facade, URL facade, mapper and resource table that the facades
 * read. Each test fills in entities and resource strings, calls the facade, then asserts on the
 * view model or value it returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.General;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.CookieLevels;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Benefits;
using RalvaNix.Domain.Consents;
using RalvaNix.Domain.Newsletters;
using RalvaNix.Domain.Services.Newsletters;
using RalvaNix.Domain.Zalrenex.Benefits;
using RalvaNix.Domain.Zalrenex.General;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Headers;
using RalvaNix.Domain.Services.Zalrenex.Services;
using RalvaNix.Domain.Zalrenex.Headers;
using Xunit;

namespace RalvaNix.Application.Web.Tests
{
    // The Zalrenex site's partials and pages, each through its facade.
    public class SiteFacadeTests
    {
        /// <summary>
        /// xUnit creates a new test-class instance for every test, so each test gets its own Site,
        /// and resource entries set in one test never reach another.
        /// </summary>
        private readonly Site site = new Site();

        [Fact]
        public void HeaderHoldsTheNavigationWithItsChildrenAndTheSearchUrl()
        {
            // The items are given out of order, and Bread hangs under node 12 (Products) rather
            // than under the navigation root, node 10. The assertions therefore expect the header
            // to sort top-level items by Order and to nest children by NodeParentId. The
            // language-switcher repositories get no setup.
            var service = new HeaderService(
                Fake.Pages<INavigationRepository, Navigation>(new Navigation { NodeId = 10 }),
                Fake.Pages<INavigationItemRepository, NavigationItem>(
                    new NavigationItem { Id = 2, NodeId = 12, NodeParentId = 10, Order = 2, Title = "Products", Url = "/en-gb/products" },
                    new NavigationItem { Id = 1, NodeId = 11, NodeParentId = 10, Order = 1, Title = "Home", Url = "/en-gb/" },
                    new NavigationItem { Id = 3, NodeId = 13, NodeParentId = 12, Order = 1, Title = "Bread", Url = "/en-gb/products/bread" }),
                Fake.Of<ILanguageSwitcherRepository>(), Fake.Of<ILanguageSwitcherItemRepository>());
            // The facade is expected to read this resource key and to expose its value under the
            // shorter key "header/menu" in Localization.
            site.Resources["zalrenex.header.menu"] = "Menu";

            // Site id 1 and culture en-GB are passed explicitly.
            var header = new Zalrenex.Facades.HeaderFacade(service, site.SiteFacade, site.UrlFacade, site.Mapper).GetHeader(1, "en-GB");

            Assert.Equal(new[] { "Home", "Products" }, header.Navigation.Select(x => x.Label));
            Assert.True(header.Navigation.First().Selected);
            Assert.Equal("Bread", header.Navigation.Last().Children.Single().Label);
            Assert.Equal("Menu", header.Localization["header/menu"]);
            // From culture en-GB, the expected search URL carries the culture in lower case as its
            // first path segment.
            Assert.Equal("/en-gb/Search/Index", header.Url["search"]);
        }
    
        [Fact]
        public void RobotsTxtIsTheTextOfTheSitesRobotsPage()
        {
            // The repository holds a single robots entity, and its Text is returned unchanged by
            // the facade.
            var service = new RobotsTxtService(Fake.Pages<IRobotsTxtRepository, RobotsTxt>(new RobotsTxt { Text = "User-agent: *" }));

            // The Site object is passed twice: once as itself and once through its SiteFacade.
            Assert.Equal("User-agent: *", new Zalrenex.Facades.RobotsTxtFacade(site, service, site.SiteFacade).GetRobotsTxt());
        }

        [Fact]
        public void CookieBarIsShownAndTheDefaultCookieLevelSetUntilTheTrackingConsentIsAccepted()
        {
            // The two collections record what the fake providers see. IsAcceptedByCurrentContact
            // is bound to accepted.Contains, so acceptance can be switched on in the middle of the
            // test. SetDefaultCookieLevel appends "default" to levels on each call.
            var accepted = new HashSet<string>();
            var levels = new List<string>();
            // The consent repository returns one consent for every culture. Its ShortDescription
            // is what the cookie bar later shows as its title.
            var facade = new CookieBarFacade(
                new TrackingConsentService(Fake.Of<IConsentAcceptanceProvider>(("IsAcceptedByCurrentContact", (Func<string, bool>)accepted.Contains)), Fake.Of<Domain.Abstractions.Repositories.Consents.IConsentRepository>(("GetAll", (Func<string, IEnumerable<Consent>>)(culture => new[] { new Consent { Name = "Zalrenex.TrackingConsent", ShortDescription = "We use cookies" } })))),
                new CookieLevelService(Fake.Of<ICookieLevelProvider>(("SetDefaultCookieLevel", (Action)(() => levels.Add("default"))))),
                site.SiteFacade, site.UrlFacade);

            // While the tracking consent is not accepted, EnsureCookieLevel returns true. Once the
            // consent name is in the set, the same call returns false.
            Assert.True(facade.EnsureCookieLevel());
            accepted.Add("Zalrenex.TrackingConsent");
            Assert.False(facade.EnsureCookieLevel());
            // A single "default" entry means the default level was set only by the first call,
            // made before acceptance.
            Assert.Equal(new[] { "default" }, levels);
            Assert.Equal("We use cookies", facade.GetCookieBar().Localization["cookieBar/title"]);
            Assert.StartsWith("/api/Consent/TrackingConsent", facade.GetCookieBar().Api);
        }
    
        [Fact]
        public void NewsletterSubscribesToTheCulturesNewsletterAndConfirmsWithTheSubscriptionHash()
        {
            // Subscriptions are keyed by the email string's GetHashCode, which is stable within
            // one process. That lets the test recompute the same key as the confirmation hash.
            var subscriptions = new Dictionary<string, string>();
            var provider = Fake.Of<INewsletterProvider>(
                ("Subscribe", (Action<int, string, string>)((siteId, email, newsletter) => subscriptions[email.GetHashCode().ToString()] = newsletter)),
                ("ConfirmSubscription", (Func<int, string, DateTime, ApprovalResultEnum>)((siteId, hash, time) => subscriptions.ContainsKey(hash) ? ApprovalResultEnum.Success : ApprovalResultEnum.NotFound)));
            // The NotFound result of ConfirmSubscription is expected to be turned into this
            // resource's text as the out message.
            site.Resources["Zalrenex.Newsletter.ConfirmSubscription.NotFound"] = "Unknown subscription";
            var facade = new Zalrenex.Facades.NewsletterFacade(new NewsletterService(provider), site.SiteFacade);

            // Only the email is given. The expected newsletter name "Zalrenex.Newsletter.en-GB"
            // joins the site name, "Newsletter" and the culture with dots.
            facade.Subscribe("baker@example.com");

            Assert.Equal("Zalrenex.Newsletter.en-GB", subscriptions.Values.Single());
            Assert.True(facade.ConfirmSubscription("baker@example.com".GetHashCode().ToString(), DateTime.Now, out _));
            Assert.False(facade.ConfirmSubscription("other", DateTime.Now, out var message));
            Assert.Equal("Unknown subscription", message);
        }

        [Fact]
        public void BenefitsSectionWidgetHoldsTheSectionsBenefitsInOrder()
        {
            // The section is looked up by this fresh Guid.
            var nodeGuid = Guid.NewGuid();
            // The benefit with NodeParentId 6 belongs to another section and must be left out. The
            // two benefits of node 5 are given in reverse Order.
            var service = new BenefitsSectionService(
                Fake.Pages<IBenefitsSectionRepository, BenefitsSection>(new BenefitsSection { NodeGuid = nodeGuid, NodeId = 5 }),
                Fake.Pages<IBenefitRepository, Benefit>(
                    new Benefit { NodeParentId = 5, Order = 2, Alias = "fresh", Title = "Fresh", Description = "Baked daily" },
                    new Benefit { NodeParentId = 5, Order = 1, Alias = "local", Title = "Local", Icon = "pin" },
                    new Benefit { NodeParentId = 6, Order = 0, Alias = "other" }));

            var section = new Zalrenex.Facades.BenefitsSectionFacade(service, site.Mapper).GetBenefitsSection(1, "en-GB", nodeGuid);

            // Benefit ids are expected to come from Alias and Perex from Description. Local (Order
            // 1) is expected before fresh (Order 2).
            Assert.Equal(new[] { "local", "fresh" }, section.Benefits.Select(x => x.Id));
            Assert.Equal("Baked daily", section.Benefits.Last().Perex);
        }
    }
}
