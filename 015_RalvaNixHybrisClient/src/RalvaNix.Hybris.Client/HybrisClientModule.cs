/*
 * Registers the Hybris client services and their AutoMapper profile with the application
 * container. Both options classes are built on every resolve from global settings read through
 * IResourceProvider. Every client is transient, so each resolution gets fresh options and a fresh
 * instance. For HybrisAuthenticationClient this means its cached authentication lasts only as long
 * as the instance that holds it.
 */
using System;
using System.Collections.Generic;
using Jalvetix.Common;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Abstractions.Providers.Tracking;
using RalvaNix.Hybris.Client.Dto;
using RalvaNix.Infrastructure.Kentico.Providers.Tracking;

namespace RalvaNix.Hybris.Client
{
    public class HybrisClientModule : IApplicationModule
    {
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            yield return typeof(HybrisMappingProfile);
        }

        public void RegisterServices(IContainerBuilder builder)
        {
            builder.AddTransient<HybrisApiOptions>(
                c =>
                {
                    // The provider is resolved and queried again each time these options are
                    // created.
                    var resourceProvider = c.Resolve<IResourceProvider>();

                    return new HybrisApiOptions
                    {
                        ODataApiUrl = resourceProvider.GetGlobalSettingsKey("zalrenex_hybrisApiUrl"),
                        UserName = resourceProvider.GetGlobalSettingsKey("zalrenex_hybrisUserName"),
                        Password = resourceProvider.GetGlobalSettingsKey("zalrenex_hybrisPassword"),
                        Proxy = resourceProvider.GetGlobalSettingsKey("zalrenex_hybrisProxy"),
                        LogCommunication = bool.Parse(resourceProvider.GetGlobalSettingsKey("zalrenex_hybrisLogCommunication")),
                        SessionCookieName = resourceProvider.GetGlobalSettingsKey("zalrenex_hybrisSessionCookieName")
                    };
                });

            builder.AddTransient<CPIHybrisApiOptions>(
                c =>
                {
                    var resourceProvider = c.Resolve<IResourceProvider>();

                    // Both credential pairs are loaded, and CPIHybrisContactClient chooses between
                    // them on each request.
                    return new CPIHybrisApiOptions
                    {
                        CPIApiUrl = resourceProvider.GetGlobalSettingsKey("ralvanix_cpihybrisApiUrl"),
                        UserName = resourceProvider.GetGlobalSettingsKey("ralvanix_cpihybrisUserName"),
                        Password = resourceProvider.GetGlobalSettingsKey("ralvanix_cpihybrisPassword"),
                        UserNameBakerySolutions = resourceProvider.GetGlobalSettingsKey("ralvanix_cpihybrisusernamebakerysolutions"),
                        PasswordBakerySolutions = resourceProvider.GetGlobalSettingsKey("ralvanix_cpihybrispasswordbakerysolutions"),
                        LogCommunication = bool.Parse(resourceProvider.GetGlobalSettingsKey("ralvanix_cpihybrisLogCommunication"))
                    };
                });

            builder.AddTransient<IHybrisAuthenticationClient, HybrisAuthenticationClient>();
            builder.AddTransient<IHybrisClient, ODataHybrisClient>();
            builder.AddTransient<IHybrisContactClient, CPIHybrisContactClient>();
            builder.AddTransient<IInteractionProvider, InteractionProvider>();
        }
    }
}
