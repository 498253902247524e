/*
 * Tests the form-submission, tracking-consent and page-visit services against the fakes and the
 * in-memory event bus. Saving a contact item stores it through FakeForms and accepts consents
 * through FakeConsents. It also publishes a created event, whose subscribed handler records
 * notification and confirmation emails in a Sender. ZalrenexService builds the site's contact-form
 * service around one form, whose RecipientEmails options pair country names with addresses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvetix.EventBus.InMemory;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Abstractions.Providers.Forms;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Activities;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.Forms;
using Xunit;
using ZalrenexContactForm = RalvaNix.Domain.Zalrenex.Forms.ContactForm;
using ZalrenexContactFormItem = RalvaNix.Domain.Zalrenex.Forms.ContactFormItem;
using ZalrenexContactFormItemService = RalvaNix.Domain.Services.Zalrenex.Services.Forms.ContactFormItemService;

namespace RalvaNix.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Records each email as its kind followed by the form name.
        /// </summary>
        private class Sender<T> : IFormEmailSender<T> where T : FormItem
        {
            public List<string> Sent = new List<string>();
            public void SendNotificationEmail(string formName, T entity, int siteId) => Sent.Add("notification " + formName);
            public void SendConfirmationEmail(string formName, T entity, int siteId) => Sent.Add("confirmation " + formName);
        }

        private class Activities : IActivityProvider
        {
            public List<string> Logged = new List<string>();
            /// <summary>
            /// Joins title, url, value and nodeId with spaces and drops urlReferrer. Null parts
            /// become empty text.
            /// </summary>
            public void LogPageVisit(string title, string url = null, string urlReferrer = null, string value = null, int? nodeId = null) => Logged.Add($"{title} {url} {value} {nodeId}");
        }

        /// <summary>
        /// The passed FakeForms gets the form added and serves as both form and item repository.
        /// The bus here gets no subscriptions, and its resolver yields null for every type.
        /// </summary>
        private static ZalrenexContactFormItemService ZalrenexService(FakeForms<ZalrenexContactForm, ZalrenexContactFormItem> forms, FakeConsents consents)
        {
            var site = new FakeSite();
            forms.Forms.Add(new ZalrenexContactForm
            {
                Name = "ZalrenexContactForm",
                Fields = new[] { new FormField { Name = "RecipientEmails", Options = new List<FormFieldOption> { new FormFieldOption { Text = "Belgium", Value = "be@zalrenex.test" }, new FormFieldOption { Text = "Denmark", Value = "dk@zalrenex.test" } } } }
            });
            // FakeSite fills two provider parameters, and FakeConsents fills both consent
            // parameters.
            return new ZalrenexContactFormItemService(site, site, new FormService<ZalrenexContactForm>(forms), new FormItemService<ZalrenexContactFormItem>(forms), new ConsentService(consents, consents), new EventBusInMemory(new EventBusInMemorySubscriptionsManager(), new Resolver(t => null)));
        }

        [Fact]
        public void ContactFormItemIsSavedAndMailedThroughTheEventBusToSubscribedHandlersOnly()
        {
            var contactSender = new Sender<ContactFormItem>();
            var franchiseSender = new Sender<FranchiseFormItem>();
            var manager = new EventBusInMemorySubscriptionsManager();
            // The resolver returns the contact handler for its own type and the franchise handler
            // for every other type.
            var bus = new EventBusInMemory(manager, new Resolver(t => t == typeof(FormItemCreatedEventHandler<ContactFormItem>)
                ? (object)new FormItemCreatedEventHandler<ContactFormItem>(contactSender)
                : new FormItemCreatedEventHandler<FranchiseFormItem>(franchiseSender)));
            // Both handlers are subscribed, so the empty franchise list shows that only the event
            // matching the item's type is handled.
            bus.Subscribe<FormItemCreatedEvent<ContactFormItem>, FormItemCreatedEventHandler<ContactFormItem>>();
            bus.Subscribe<FormItemCreatedEvent<FranchiseFormItem>, FormItemCreatedEventHandler<FranchiseFormItem>>();
            var forms = new FakeForms<Form, ContactFormItem>();
            var consents = new FakeConsents();
            var item = new ContactFormItem { Email = "a@b.test", IsAgreed = true };

            new ContactFormItemService(new FakeSite(), new FormItemService<ContactFormItem>(forms), new ConsentService(consents, consents), bus).Create(item);

            // Same, not just Equal: the stored object must be the submitted instance.
            Assert.Same(item, forms.Saved.Single());
            Assert.Equal(new[] { "notification DorbebexContactForm", "confirmation DorbebexContactForm" }, contactSender.Sent);
            Assert.Empty(franchiseSender.Sent);
            // IsAgreed leads to accepting the ContactForm consent, and the Guid returned by that
            // acceptance is expected in Agreement. MarketingAgreement stays Guid.Empty because no
            // marketing consent was asked for.
            Assert.Equal(new[] { "ContactForm" }, consents.Accepted);
            Assert.NotEqual(Guid.Empty, item.Agreement);
            Assert.Equal(Guid.Empty, item.MarketingAgreement);
        }

        [Fact]
        public void ZalrenexContactFormGoesToTheRecipientsOfTheChosenCountry()
        {
            var forms = new FakeForms<ZalrenexContactForm, ZalrenexContactFormItem>();
            var consents = new FakeConsents();
            // The country is given in lower case while the option text is "Denmark", so the lookup
            // is expected to ignore case.
            var item = new ZalrenexContactFormItem { Country = "denmark", IsProductInspirationNewsletterAgreed = true };

            ZalrenexService(forms, consents).Create(item);

            Assert.Equal("dk@zalrenex.test", forms.Saved.Single().RecipientEmails);
            Assert.Equal(new[] { "Zalrenex.ProductInspirationNewsletter" }, consents.Accepted);
            // Only the product-inspiration flag is set, so NewsletterAgreement is expected to stay
            // empty.
            Assert.Equal(Guid.Empty, item.NewsletterAgreement);
        }

        [Fact]
        public void ZalrenexContactFormForAnUnknownCountryIsNotSaved()
        {
            var forms = new FakeForms<ZalrenexContactForm, ZalrenexContactFormItem>();

            // No option matches "Mars", so Create is expected to throw before anything is saved.
            Assert.Throws<InvalidOperationException>(() => ZalrenexService(forms, new FakeConsents()).Create(new ZalrenexContactFormItem { Country = "Mars" }));
            Assert.Empty(forms.Saved);
        }

        [Fact]
        public void TrackingConsentIsTheOneOfTheSite()
        {
            var consents = new FakeConsents();
            var service = new TrackingConsentService(consents, consents);

            // The consent name is expected to be the site name followed by ".TrackingConsent".
            service.AcceptTrackingConsent("Zalrenex");

            Assert.Equal("Zalrenex.TrackingConsent", service.GetTrackingConsent("Zalrenex", "en-GB").Name);
            Assert.True(service.IsTrackingConsentAccepted("Zalrenex"));
            Assert.False(service.IsTrackingConsentAccepted("Dorbebex"));
            // FakeConsents.GetAll has no consent for this site name, so the lookup gives null.
            Assert.Null(service.GetTrackingConsent("Unknown", "en-GB"));
        }

        [Fact]
        public void PageVisitIsLoggedThroughTheEventBus()
        {
            var activities = new Activities();
            // Every type resolves to a new handler writing into the same Activities list.
            var bus = new EventBusInMemory(new EventBusInMemorySubscriptionsManager(), new Resolver(t => new ActivityEventHandler(activities)));
            bus.Subscribe<RalvaNix.Domain.Activities.PageVisitEvent, ActivityEventHandler>();

            // The referrer argument is null, and Activities drops it anyway, so the expected line
            // has single spaces.
            new ActivityService(bus).PageVisit("Home", "/en/home", null, "Zalrenex.HomePage", 7);

            Assert.Equal(new[] { "Home /en/home Zalrenex.HomePage 7" }, activities.Logged);
        }
    }
}
