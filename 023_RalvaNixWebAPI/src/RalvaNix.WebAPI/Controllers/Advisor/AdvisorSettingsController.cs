/*
 * Serves the advisor settings for the current site culture as JSON. The culture comes from
 * SiteFacade and the settings record from AdvisorSettingsService. The record's stored Json string
 * is parsed into an untyped object, so the client gets structured JSON instead of an escaped
 * string. Failures are logged and rethrown unchanged.
 */
using System;
using System.Web.Http;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.RalvaNix.Services;
using RalvaNix.Domain.RalvaNix.SystemTables;
using RalvaNix.WebAPI.Models.Advisor;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Swashbuckle.Swagger.Annotations;

namespace RalvaNix.WebAPI.Controllers.Advisor
{
    /// <summary>
    /// Advisor settings controller.
    /// </summary>
    public class AdvisorSettingsController : ApiController
    {
        private readonly ILogger<AdvisorSettingsController> logger;
        private readonly AdvisorSettingsService advisorSettingsService;
        private readonly SiteFacade siteFacade;

        public AdvisorSettingsController(ILogger<AdvisorSettingsController> logger, AdvisorSettingsService advisorSettingsService, SiteFacade siteFacade)
        {
            this.logger = logger;
            this.advisorSettingsService = advisorSettingsService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Gets the advisor settings.
        /// </summary>
        /// <returns>Response</returns>
        [SwaggerResponse(System.Net.HttpStatusCode.OK, "Gets the advisor settings.", Type = typeof(AdvisorResponse))]
        [HttpGet]
        public AdvisorResponse Index()
        {
            try
            {
                var culture = siteFacade.GetCurrentCulture();
                // DateTime.MinValue is passed along with the culture read above. The result needs
                // a non-null record with a Json string, or the parsing below throws into the
                // catch.
                var advisorSettings = advisorSettingsService.GetAdvisorSettings(DateTime.MinValue, culture);
                return new AdvisorResponse()
                {
                    Status = "SUCCESS",
                    Settings = JsonConvert.DeserializeObject(advisorSettings.Json)
                };
            }
            catch (Exception ex)
            {
                logger.LogError(ex, ex.Message);
                // A bare throw keeps the original stack trace, so callers see the same exception
                // after it is logged.
                throw;
            }
        }
    }
}
