/*
 * Maps domain tracking events to CPI DTOs with AutoMapper and posts each one as JSON to the CPI
 * contact endpoint, using a new HttpClient with Basic authentication. Each public method maps its
 * event and calls the single private sender. The sender picks credentials, URL and body by which
 * of its three optional arguments is non-null. A main ContactEvent goes to ContactsUrl with
 * UserName and Password, and either BakerySolutions payload goes to ContactsUrlBakerySolutions
 * with the BakerySolutions pair. Every failure is logged and turned into false instead of being
 * thrown, and request and response bodies are logged only when LogCommunication is set.
 */
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Text;
using System.Threading.Tasks;
using Jalvetix.Common.Utils;
using AutoMapper;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Tracking;
using RalvaNix.Hybris.Client.Dto;
using RalvaNix.Hybris.Client.Dto.BakerySolutions;
using Newtonsoft.Json;
using ContactEvent = RalvaNix.Hybris.Client.Dto.ContactEvent;
using ContactInteraction = RalvaNix.Hybris.Client.Dto.ContactInteraction;

namespace RalvaNix.Hybris.Client
{
    public class CPIHybrisContactClient : IHybrisContactClient
    {
        private readonly ILogger logger;
        private readonly CPIHybrisApiOptions options;
        private readonly IMapper mapper;
        /// <summary>
        /// Appended to CPIApiUrl as is, query string included: with CPIApiUrl X the post goes to X
        /// followed by this path. Both URL fields are public and mutable, so the paths can be
        /// changed after construction.
        /// </summary>
        public string ContactsUrl = "/http/landing_page/v1/contact?$top=2"; //Hybris
        public string ContactsUrlBakerySolutions = "/http/landing_page/v1/contact"; //BakerySolutions
        /// <summary>
        /// Shared by every post. It writes indented JSON and leaves out null properties, so unset
        /// reference and nullable DTO fields are not sent.
        /// </summary>
        private readonly MediaTypeFormatter formatter;

        public CPIHybrisContactClient(ILogger logger, CPIHybrisApiOptions options, IMapper mapper)
        {
            formatter = new JsonMediaTypeFormatter
            {
                SerializerSettings = new JsonSerializerSettings
                {
                    Formatting = Formatting.Indented,
                    NullValueHandling = NullValueHandling.Ignore
                }
            };
            this.logger = logger;
            this.options = options;
            this.mapper = mapper;
        }

        public async Task<bool> CreateContactFormEvent(ContactFormEvent contactFormEvent)
        {
            Guard.Null(() => contactFormEvent);
            // The mapped ContactEvent is passed as the sender's first argument, which selects
            // UserName/Password and ContactsUrl.
            var contactMktEvent = this.mapper.Map<ContactEvent>(contactFormEvent);

            return await this.CreateContactEventAsync(contactMktEvent);
        }

        public async Task<bool> CreateFranchiseFormEvent(
            FranchiseFormEvent franchiseFormEvent)
        {
            Guard.Null(() => franchiseFormEvent);
            // Franchise events map to the same ContactEvent type, so they take the same route as
            // contact form events.
            var contactMktEvent = this.mapper.Map<ContactEvent>(franchiseFormEvent);

            return await this.CreateContactEventAsync(contactMktEvent);
        }

        public async Task<bool> CreateNewsletterFormEvent(NewsletterFormEvent newsletterFormEvent)
        {
            Guard.Null(() => newsletterFormEvent);
            var contactMktEvent = this.mapper.Map<ContactEvent>(newsletterFormEvent);

            return await this.CreateContactEventAsync(contactMktEvent);
        }

        //Bakery Solutions
        public async Task<bool> CreateContactFormEventBakerySolutions(
            ContactFormEventBakerySolutions contactFormEvent)
        {
            Guard.Null(() => contactFormEvent);
            var contactMktEvent = this.mapper.Map<Dto.BakerySolutions.ContactEvent>(contactFormEvent);
            // A null first argument makes the sender use the BakerySolutions credentials and URL,
            // and the non-null second argument then selects this payload.
            return await this.CreateContactEventAsync(null, contactMktEvent);
        }

        public async Task<bool> CreateDownloadCatalogueEventBakerySolutions(
            DownloadCatalogueEventBakerySolutions downloadCatalogueEvent)
        {
            Guard.Null(() => downloadCatalogueEvent);
            var contactMktEvent = this.mapper.Map<ContactEventDownloadCatalogue>(downloadCatalogueEvent);
            // With both earlier arguments null, the sender falls through to the download catalogue
            // payload for both logging and posting.
            return await this.CreateContactEventAsync(null, null, contactMktEvent);
        }

        /// <summary>
        /// The first non-null argument wins, in this order: contactEvent, then
        /// contactEventBakerySolutions, then contactEventDownloadCatalogue. Credentials depend only
        /// on whether contactEvent is null.
        /// </summary>
        private async Task<bool> CreateContactEventAsync(
            ContactEvent contactEvent,
            Dto.BakerySolutions.ContactEvent contactEventBakerySolutions = null,
            Dto.BakerySolutions.ContactEventDownloadCatalogue contactEventDownloadCatalogue = null

        )
        {
            try
            {
                using (var client = new HttpClient())
                {
                    // For example, UserName "u" and Password "p" give the ASCII bytes of "u:p",
                    // which Base64-encode to "dTpw" in the Basic header below.
                    var byteArray = contactEvent != null
                        ? Encoding.ASCII.GetBytes($"{this.options.UserName}:{this.options.Password}")
                        : Encoding.ASCII.GetBytes($"{this.options.UserNameBakerySolutions}:{this.options.PasswordBakerySolutions}");

                    client.DefaultRequestHeaders.Authorization =
                        new System.Net.Http.Headers.AuthenticationHeaderValue("Basic",
                            Convert.ToBase64String(byteArray));

                    if (this.options.LogCommunication)
                    {
                        // Serialized with Newtonsoft defaults rather than through formatter, so
                        // the logged text can include null properties that the posted body leaves
                        // out.
                        var contactEventLog = contactEvent != null
                            ? JsonConvert.SerializeObject(contactEvent)
                            : contactEventBakerySolutions != null
                                ? JsonConvert.SerializeObject(contactEventBakerySolutions)
                                : JsonConvert.SerializeObject(contactEventDownloadCatalogue);
                        this.logger.LogInfo(
                            "HybrisClient",
                            "Request",
                            contactEventLog);
                    }

                    HttpResponseMessage response;
                    if (contactEvent != null)
                    {
                        // PostAsync with a formatter serializes the DTO through the JSON formatter
                        // to build the request body.
                        response = await client.PostAsync(this.options.CPIApiUrl + this.ContactsUrl,
                            contactEvent,
                            this.formatter);
                    }
                    else
                    {
                        response = contactEventBakerySolutions != null
                            ? await client.PostAsync(this.options.CPIApiUrl + this.ContactsUrlBakerySolutions,
                                contactEventBakerySolutions,
                                this.formatter)
                            : await client.PostAsync(this.options.CPIApiUrl + this.ContactsUrlBakerySolutions,
                                contactEventDownloadCatalogue,
                                this.formatter);
                    }

                    // Throws HttpRequestException on a non-success status; the catch below turns
                    // it into false, and the response body is then not logged.
                    response.EnsureSuccessStatusCode();

                    if (this.options.LogCommunication)
                    {
                        var responseContent = await response.Content.ReadAsStringAsync();
                        this.logger.LogInfo(
                            "HybrisClient",
                            "Response",
                            response.StatusCode + Environment.NewLine + responseContent);
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Catches network, HTTP and serialization errors alike. Callers only ever see
                // false, so the cause is found only in this log entry.
                this.logger.LogError("HybrisClient", ex.Message + Environment.NewLine + ex.StackTrace, false);

                return false;
            }
        }
    }
}
