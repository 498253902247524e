/*
 * Wires reCAPTCHA validation into the container: for each scope it reads the current site's URL,
 * site key and secret settings into a ReCaptchaProviderOptions, and registers ReCaptchaProvider,
 * which receives that options object through its constructor.
 */
using System;
using System.Collections.Generic;
using Jalvetix.Common;
using RalvaNix.Domain.Abstractions.Providers;

namespace RalvaNix.Infrastructure.ReCaptcha
{
    /// <inheritdoc />
    public class ReCaptchaInfrastructureModule : IApplicationModule
    {
        /// <inheritdoc />
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            // The module contributes no AutoMapper profiles, so the sequence is empty.
            yield break;
        }

        /// <inheritdoc />
        public void RegisterServices(IContainerBuilder builder)
        {
            builder.AddScoped(sp =>
            {
                var resourceProvider = sp.Resolve<IResourceProvider>();
                // Resolved inside the factory, so each scope reads settings for whichever site is
                // current when the options are first requested.
                var siteId = sp.Resolve<ISiteProvider>().GetCurrentSiteId();

                return new ReCaptchaProviderOptions
                {
                    ApiUrl = resourceProvider.GetSettingsKey(siteId, "BakerySolutions_ReCaptcha_Url"),
                    ApiSiteKey = resourceProvider.GetSettingsKey(siteId, "BakerySolutions_ReCaptcha_SiteKey"),
                    ApiSecret = resourceProvider.GetSettingsKey(siteId, "BakerySolutions_ReCaptcha_Secret")
                };
            });
            builder.AddScoped<IReCaptchaProvider, ReCaptchaProvider>();
        }
    }
}
