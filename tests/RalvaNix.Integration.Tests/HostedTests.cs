/*
 * Checks that form inserts and interactions reach the local server through the integration
 * connector, with each delivered request appearing as a line in cpi-contact.jsonl. It also checks
 * that the data protection collectors find a contact's data. All tests share one KenticoHost and
 * its database, so each test uses its own email address and matches records by that address.
 * Queued counts the interactions still waiting to be sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CMS.ContactManagement;
using CMS.DataEngine;
using CMS.DataProtection;
using CMS.EventLog;
using CMS.OnlineForms;
using RalvaNix.Domain.Abstractions.Providers.Tracking;
using RalvaNix.Domain.Tracking;
using RalvaNix.Infrastructure.Kentico.Providers.Tracking;
using RalvaNix.Ioc;
using Xunit;

namespace RalvaNix.Integration.Tests
{
    [Collection("Kentico host")]
    public class HostedTests
    {
        private readonly KenticoHost host;

        public HostedTests(KenticoHost host) => this.host = host;

        /// <summary>
        /// The tests read the log right after this returns, so they rely on delivery finishing
        /// within Insert.
        /// </summary>
        private static void SubmitDorbebexContactForm(string email)
        {
            var item = BizFormItem.New("BizForm.DorbebexContactForm");
            item.SetValue("FirstName", "Anna");
            item.SetValue("LastName", "Peeters");
            item.SetValue("Email", email);
            item.SetValue("Subject", "Opening hours");
            item.SetValue("Description", "Open on Sunday?");
            item.SetValue("Language", "nl");
            item.SetValue("Url", "/nl/contact");
            item.SetValue("Birthday", new DateTime(1990, 5, 1));
            item.Insert();
        }

        private static int Queued() => InteractionInfoProvider.GetInteractions().Count();

        [Fact]
        public void DorbebexContactFormInsertReachesHybrisThroughTheConnector()
        {
            SubmitDorbebexContactForm("anna@example.test");

            var record = host.Records("cpi-contact.jsonl").Single(x => x.Contains("anna@example.test"));
            Assert.Contains("Dorbebex Contact Form", record);
            Assert.Contains("Open on Sunday?", record);
            // After a successful send, nothing is left in the interaction queue.
            Assert.Equal(0, Queued());
        }

        [Fact]
        public void FailedSendStaysQueuedAndIsDeliveredWhenHybrisIsBack()
        {
            var interactions = IoContainer.Resolve<IInteractionProvider>();
            Interaction Newsletter(string email) => new Interaction { InteractionType = InteractionTypes.DorbebexNewsletterForm, CreatedWhen = DateTime.UtcNow,
                InteractionEvent = new NewsletterFormEvent { ContactId = 7, Email = email, Language = "nl", Url = "/nl/newsletter", IsGdprConsentAgreed = true } };
            // Port 1 makes the send fail. The finally block restores the fixture's port even if
            // CreateInteraction throws, so later tests in the shared host send to the real server
            // again.
            host.PointAt(1);
            try
            {
                interactions.CreateInteraction(Newsletter("first@example.test"));
            }
            finally
            {
                host.PointAt(host.Port);
            }
            Assert.Equal(1, Queued());
            // The failed attempt is logged under the PROCESSTASK code, with a description that
            // contains "stays queued".
            Assert.Contains(EventLogProvider.Events, e => e.EventCode == "PROCESSTASK" && e.EventDescription.Contains("stays queued"));

            // This second send, with the server reachable again, also delivers the queued first
            // interaction: the queue drops to 0 and each address appears in exactly one record.
            interactions.CreateInteraction(Newsletter("second@example.test"));

            Assert.Equal(0, Queued());
            var records = host.Records("cpi-contact.jsonl");
            Assert.Single(records, x => x.Contains("first@example.test"));
            Assert.Single(records, x => x.Contains("second@example.test"));
        }

        [Fact]
        public void DataProtectionCollectorsFindTheContactAndTheFormItems()
        {
            SubmitDorbebexContactForm("jan@example.test");

            var identities = new List<BaseInfo>();
            // Every registered identity collector adds what it finds for the email to the one
            // shared list. The single personal data collector then renders those identities as xml
            // text.
            foreach (var collector in IdentityCollectorRegister.Instance)
                collector.Collect(new Dictionary<string, object> { ["email"] = "jan@example.test" }, identities);

            Assert.Single(identities.OfType<ContactInfo>());
            Assert.Single(identities.OfType<BizFormItem>());
            Assert.Contains("Open on Sunday?", PersonalDataCollectorRegister.Instance.Single().Collect(identities, "xml").Text);
        }
    }
}
