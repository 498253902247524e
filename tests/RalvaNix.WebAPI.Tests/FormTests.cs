/*
 * Posts form data to each site's form API actions, choosing the site by host name, through the
 * shared WebApi fixture. It checks the answers, the stored form items and, for some forms, the
 * mails written as .eml files. The mail tests point the CMSStandInMailPickupFolder app setting at
 * a fresh temporary folder and clear it in finally. Items stay in the shared database, so most
 * checks find their row by an email address that is unique to the test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using CMS.OnlineForms;
using CMS.OnlineForms.Types;
using Xunit;

namespace RalvaNix.WebAPI.Tests
{
    [Collection("WebApi")]
    public class FormTests
    {
        private readonly WebApiFixture api;

        public FormTests(WebApiFixture api) => this.api = api;

        [Fact]
        public void FranchiseFormIsSaved()
        {
            // The body leaves out the recipient; the test expects the saved item to carry one
            // anyway.
            var (status, body) = api.Send("POST", "http://zaltetix.localhost/api/ZaltetixFranchiseFormItem/Create",
                new { name = "Jan Peeters", email = "jan@example.com", phone = "+32 2 555 01 01", subject = "Shop", description = "Ghent", gdpr = true });

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            Assert.True((bool)body["success"], body.ToString());
            // The last item in the list is taken to be the one this request saved.
            var item = BizFormItemProvider.GetItems<ZaltetixFranchiseFormItem>().ToList().Last();
            Assert.Equal("Jan Peeters", item.FullName);
            Assert.Equal("+32 2 555 01 01", item.Phone);
            Assert.True(item.IsAgreed);
            Assert.Equal("franchise.gent@zaltetix.localhost", item.Recipient);
        }

        [Fact]
        public void ZalrenexContactFormIsStoredAndMailedToTheRecipientsOfItsCountry()
        {
            var pickup = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            System.Configuration.ConfigurationManager.AppSettings["CMSStandInMailPickupFolder"] = pickup;
            var inserted = new List<BizFormItem>();
            // Records inserted items of every form. The handler is detached in finally, so it
            // stops running once the test ends.
            EventHandler<BizFormItemEventArgs> onInsert = (sender, e) => inserted.Add(e.Item);
            BizFormItemEvents.Insert.After += onInsert;
            try
            {
                var (status, body) = api.Send("POST", "http://localhost/api/ZalrenexContactFormItem/Create",
                    new { fullName = "Anna Test", country = "be", email = "anna.contact@example.com", question = "Do you deliver to Ghent?" });

                Assert.True(status == HttpStatusCode.OK, body?.ToString());
                Assert.Contains(inserted, x => x.BizFormClassName == "BizForm.ZalrenexContactForm" && x.GetStringValue("Email", "") == "anna.contact@example.com");
                // Directory.GetFiles throws if no mail was written and the folder was never
                // created.
                var mails = Directory.GetFiles(pickup, "*.eml").Select(File.ReadAllText).ToList();
                // The submission is expected to produce one mail to the recipient for country "be"
                // and one to the submitter.
                Assert.Contains(mails, x => x.Contains("To: sales.be@zalrenex.localhost"));
                Assert.Contains(mails, x => x.Contains("To: anna.contact@example.com"));
            }
            finally
            {
                BizFormItemEvents.Insert.After -= onInsert;
                System.Configuration.ConfigurationManager.AppSettings["CMSStandInMailPickupFolder"] = null;
            }
        }

        [Fact]
        public void NewsletterSubscriptionIsSaved()
        {
            var (status, body) = api.Send("POST", "http://zaltetix.localhost/api/ZaltetixNewsletter/Subscribe", new { email = "anna@example.com", gdpr = true });

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            Assert.True((bool)body["success"], body.ToString());
            Assert.Contains(BizFormItemProvider.GetItems<ZaltetixNewsletterFormItem>().ToList(), x => x.Email == "anna@example.com" && x.IsAgreed && x.Agreement != System.Guid.Empty);
        }

        [Fact]
        public void ZalrenexNewsletterSubscriptionFromACountryWithoutItsOwnRecipientIsSaved()
        {
            // The country cookie "fr" is sent alongside the two culture cookies that Send adds.
            var (status, body) = api.Send("POST", "http://localhost/api/ZalrenexNewsletter/Subscribe", new { email = "lea@example.com", gdpr = true }, new System.Web.HttpCookie("country", "fr"));

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            Assert.True((bool)body["success"], body.ToString());
            Assert.Contains(BizFormItemProvider.GetItems<ZalrenexNewsletterFormItem>().ToList(), x => x.Email == "lea@example.com");
        }

        [Fact]
        public void GenericFormIsFilledFromTheBodyAndSaved()
        {
            // The form's code name is the last URL segment, and the body's property names follow
            // the form's field names.
            var (status, body) = api.Send("POST", "http://dorbebex.localhost/api/Form/Subscribe/DorbebexNewsletterForm", new { Email = "piet@example.com", Agreement = true, MarketingAgreement = true });

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            Assert.True((bool)body["success"], body.ToString());
            Assert.Contains(BizFormItemProvider.GetItems<DorbebexNewsletterFormItem>().ToList(), x => x.Email == "piet@example.com");
        }

        [Fact]
        public void GenericFormWithARecipientLinkIsSavedAndMailedToThatRecipient()
        {
            var pickup = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            System.Configuration.ConfigurationManager.AppSettings["CMSStandInMailPickupFolder"] = pickup;
            try
            {
                // The h value selects the recipient. Both the saved item's Recipient field and the
                // mail's To line must show that address.
                var (status, body) = api.Send("POST", "http://localhost/api/Form/Subscribe/ZalrenexGeneralForm?h=2a1e0000-0000-4000-8000-000000000c02", new { FullName = "Tom Peeters", Email = "tom@example.com" });

                Assert.True(status == HttpStatusCode.OK, body?.ToString());
                Assert.True((bool)body["success"], body.ToString());
                Assert.Contains(BizFormItemProvider.GetItems("BizForm.ZalrenexGeneralForm").ToList(), x => x.GetStringValue("Recipient", "") == "bakery.visits@zalrenex.localhost");
                Assert.Contains(Directory.GetFiles(pickup, "*.eml").Select(File.ReadAllText), x => x.Contains("To: bakery.visits@zalrenex.localhost"));
            }
            finally
            {
                System.Configuration.ConfigurationManager.AppSettings["CMSStandInMailPickupFolder"] = null;
            }
        }

        [Fact]
        public void GenericFormWithAMissingOrWrongFieldReturnsTheFieldErrors()
        {
            // LastName is missing and Email is malformed, so both keys must appear in modelErrors.
            // The status code is not checked here.
            var (_, body) = api.Send("POST", "http://dorbebex.localhost/api/Form/Subscribe/DorbebexContactForm", new { FirstName = "Piet", Email = "not-an-address" });

            Assert.False((bool)body["success"]);
            var keys = body["modelErrors"].Select(x => (string)x["key"]).ToList();
            Assert.Contains("LastName", keys);
            Assert.Contains("Email", keys);
        }

        [Fact]
        public void UnknownFormFails()
        {
            // An unknown form answers with success false and the generic error message instead of
            // field errors.
            var (_, body) = api.Send("POST", "http://dorbebex.localhost/api/Form/Subscribe/NoSuchForm", new { Email = "piet@example.com" });

            Assert.False((bool)body["success"]);
            Assert.Equal("An error has occurred.", (string)body["message"]);
        }

        [Fact]
        public void BakerySolutionsFormNeedsAValidReCaptchaToken()
        {
            var form = new { firstname = "Els", lastname = "Claes", email = "els@example.com", country = "Belgium", gdpragreement = true, newsletteragreement = true, reCaptchaToken = "forged" };
            // A forged token is sent first and must get 400. A token then fetched from the
            // server's /recaptcha/token for the site key must let the same fields through.
            var (rejected, rejectedBody) = api.Send("POST", "http://bakerysolutions.localhost/api/BakerySolutionsForm/Subscribe/BakerySolutionsContactForm", form);

            var token = new WebClient().DownloadString(api.ServersUrl + "/recaptcha/token?sitekey=bakerysolutions-local-sitekey");
            var (status, body) = api.Send("POST", "http://bakerysolutions.localhost/api/BakerySolutionsForm/Subscribe/BakerySolutionsContactForm", new { form.firstname, form.lastname, form.email, form.country, form.gdpragreement, form.newsletteragreement, reCaptchaToken = token });

            Assert.True(rejected == HttpStatusCode.BadRequest, rejectedBody?.ToString());
            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            Assert.True((bool)body["success"], body.ToString());
            Assert.Contains(BizFormItemProvider.GetItems<BakerySolutionsContactFormItem>().ToList(), x => x.Email == "els@example.com");
        }

        [Fact]
        public void BakerySolutionsContactFormItemNeedsAReCaptchaToken()
        {
            var form = new { firstName = "Wim", lastName = "Claes", country = "be", email = "wim@example.com", gdprAgreement = true };
            // Single shows that the rejected first attempt stored no item with this email.
            var (rejected, rejectedBody) = api.Send("POST", "http://bakerysolutions.localhost/api/BakerySolutionsContactFormItem/Create", form);

            var token = new WebClient().DownloadString(api.ServersUrl + "/recaptcha/token?sitekey=bakerysolutions-local-sitekey");
            var (status, body) = api.Send("POST", "http://bakerysolutions.localhost/api/BakerySolutionsContactFormItem/Create", new { form.firstName, form.lastName, form.country, form.email, form.gdprAgreement, reCaptchaToken = token });

            Assert.True(rejected == HttpStatusCode.BadRequest, rejectedBody?.ToString());
            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            Assert.Single(BizFormItemProvider.GetItems<BakerySolutionsContactFormItem>().ToList(), x => x.Email == "wim@example.com");
        }

        [Fact]
        public void NullRequestIsRejected()
        {
            // No body is sent, so the model arrives as null and the answer is 400 with that single
            // error text.
            var (status, body) = api.Send("POST", "http://zaltetix.localhost/api/ZaltetixContactFormItem/Create");

            Assert.Equal(HttpStatusCode.BadRequest, status);
            Assert.Equal("Model can not be null.", (string)body["modelErrors"][0]["errors"][0]);
        }

        [Fact]
        public void InvalidRequestIsRejectedWithItsFieldErrors()
        {
            var (status, body) = api.Send("POST", "http://zaltetix.localhost/api/ZaltetixContactFormItem/Create", new { name = "Jan", email = "no-address" });

            Assert.Equal(HttpStatusCode.BadRequest, status);
            Assert.False((bool)body["success"]);
            // The error key carries the action parameter's name, model, as a prefix to the field
            // name.
            Assert.Equal("model.Email", (string)body["modelErrors"][0]["key"]);
        }
    }
}
