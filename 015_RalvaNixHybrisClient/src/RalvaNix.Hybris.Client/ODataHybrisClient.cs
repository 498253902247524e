/*
 * Maps tracking events to interaction DTOs with AutoMapper and posts each one to the configured
 * OData API as the only operation inside a $batch request, reporting whether it succeeded. Every
 * interaction fetches fresh authentication data and builds a new HttpClient carrying the session
 * cookie, network credentials, optional proxy and CSRF header. That client is disposed once the
 * call ends. When LogCommunication is on, the raw batch request and the response are logged, and
 * failures are logged as warnings instead of being thrown.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using AutoMapper;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Tracking;
using RalvaNix.Hybris.Client.Dto;
using ODataHttpClient;
using ODataHttpClient.Models;
using ODataHttpClient.Serializers;

namespace RalvaNix.Hybris.Client
{
    public class ODataHybrisClient : IHybrisClient
    {
        /// <summary>
        /// Both paths are appended to options.ODataApiUrl, so the batch endpoint becomes
        /// ODataApiUrl followed by "/$batch".
        /// </summary>
        private const string BatchUrl = "/$batch";
        private const string InteractionsUrl = "/Interactions";

        private readonly HybrisApiOptions options;
        private readonly IHybrisAuthenticationClient authenticationClient;
        private readonly IMapper mapper;
        private readonly ILogger logger;
        /// <summary>
        /// One serializer instance serves both the ODataClient and the explicit Serialize call, so
        /// the payload and the client use the same JSON settings.
        /// </summary>
        private readonly IJsonSerializer serializer = new ClientJsonSerializer();

        public ODataHybrisClient(ILogger logger, HybrisApiOptions options, IMapper mapper, IHybrisAuthenticationClient authenticationClient)
        {
            this.logger = logger;
            this.options = options;
            this.mapper = mapper;
            this.authenticationClient = authenticationClient;
        }

        /// <summary>
        /// Each public Create…Async method follows the same shape: it maps the event to its
        /// interaction DTO and returns false, not an exception, when the service reports failure.
        /// </summary>
        public async Task<bool> CreateCampaignEventAsync(CampaignEvent campaignEvent)
        {
            var campaignInteraction = this.mapper.Map<CampaignInteraction>(campaignEvent);

            return await this.CreateInteractionAsync(campaignInteraction);
        }

        public async Task<bool> CreateCatalogueDownloadEventAsync(CatalogueDownloadEvent catalogueDownloadEvent)
        {
            var catalogueDownloadInteraction = this.mapper.Map<CatalogueDownloadInteraction>(catalogueDownloadEvent);

            return await this.CreateInteractionAsync(catalogueDownloadInteraction);
        }

        public async Task<bool> CreatePageVisitEventAsync(PageVisitEvent pageVisitEvent)
        {
            var pageVisitInteraction = this.mapper.Map<PageVisitInteraction>(pageVisitEvent);

            return await this.CreateInteractionAsync(pageVisitInteraction);
        }

        /// <summary>
        /// Fetches authentication data on every call, so each interaction uses the current session;
        /// the caller owns the returned client and must dispose it.
        /// </summary>
        private async Task<HttpClient> CreateHttpClient()
        {
            var authenticationData = await this.authenticationClient.GetAuthenticationDataAsync();

            var cookieContainer = new CookieContainer();
            // The cookie domain is the host of ODataApiUrl, so the container attaches the session
            // cookie only to requests for that host.
            cookieContainer.Add(new Cookie(this.options.SessionCookieName, authenticationData.SessionId)
            {
                Domain = new Uri(this.options.ODataApiUrl).Host
            });

            // create new http client using auth implementation
            var handler = new HttpClientHandler();
            handler.CookieContainer = cookieContainer;
            // Without a configured proxy, the handler's default proxy behaviour stays in place.
            if (!string.IsNullOrEmpty(this.options.Proxy))
            {
                handler.Proxy = new WebProxy(this.options.Proxy);
            }
            handler.Credentials = new NetworkCredential(this.options.UserName, this.options.Password);

            var httpClient = new HttpClient(handler)
            {
                DefaultRequestHeaders = { { HybrisAuthenticationClient.CsrfTokenHeaderName, authenticationData.CsrfToken } }
            };

            return httpClient;
        }

        private async Task<bool> CreateInteractionAsync<T>(T interaction) where T : class
        {
            // Disposing the client also disposes the handler and its cookie container, so nothing
            // is reused between interactions.
            using (var httpClient = await this.CreateHttpClient())
            {
                var odata = new ODataClient(httpClient, serializer);

                // create batch request
                var batch = new BatchRequest(this.options.ODataApiUrl + BatchUrl);

                var json = serializer.Serialize(interaction);
                var operation = odata.RequestFactory.Post(this.options.ODataApiUrl + InteractionsUrl, json, null, "odata.type");

                // Sets the operation's public MediaType property through reflection so the batched
                // POST is sent as application/json.
                var mediaTypeProperty =
                    operation.GetType()
                        .GetProperty("MediaType", BindingFlags.Instance | BindingFlags.Public);
                mediaTypeProperty.SetValue(operation, "application/json");

                // The batch holds exactly one operation, which is why the first response below
                // belongs to this interaction.
                batch.Requests = new[]{ operation };

                if (this.options.LogCommunication)
                {
                    // Builds the batch message only to read its text for logging; the actual send
                    // happens in BatchAsync.
                    var batchLog = await batch.CreateMessage().Content.ReadAsStringAsync();
                    this.logger.LogInfo("HybrisClient", "Request", batchLog);
                }

                // First() throws if the batch returns no responses; that exception is not caught
                // here.
                var response = (await odata.BatchAsync(batch)).First();

                if (this.options.LogCommunication)
                {
                    this.logger.LogInfo(
                        "HybrisClient",
                        "Response",
                        response.StatusCode + Environment.NewLine + response.Body);
                }

                if (!response.Success)
                {
                    this.logger.LogWarning(
                        "HybrisClient",
                        "CreateInteractionError",
                        response.ErrorMessage);
                }

                return response.Success;
            }
        }
    }
}
