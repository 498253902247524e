/*
 * Builds the application's Autofac container from a fixed list of modules plus an optional web
 * module supplied by the caller. ComposeContainer first lets every module register its services.
 * It then collects the AutoMapper profile types that all modules report, drops duplicates by full
 * type name, and registers one IMapper built from them. Finally it runs the optional builder
 * callback and builds. Both steps read the same static module list, so a module added there
 * contributes both services and profiles. The web module always comes after the fixed list in both
 * steps.
 */
using System.Collections.Generic;
using Jalvetix.Common;
using Autofac;
using Autofac.Builder;
using RalvaNix.Domain.Services;
using RalvaNix.Infrastructure.Kentico;
using RalvaNix.Application.Web.RalvaNix;
using RalvaNix.Infrastructure.Kentico.Zaltetix;
using RalvaNix.Domain.Services.RalvaNix;
using RalvaNix.Application.Web.Dorbebex;
using RalvaNix.Domain.Services.Dorbebex;
using RalvaNix.Infrastructure.Kentico.Dorbebex;
using RalvaNix.Infrastructure.Kentico.RalvaNix;
using RalvaNix.Application.Web.Donuts;
using RalvaNix.Application.Web.Zalrenex;
using RalvaNix.Domain.Services.Donuts;
using RalvaNix.Domain.Services.Zalrenex;
using RalvaNix.Infrastructure.Kentico.Donuts;
using RalvaNix.Infrastructure.Kentico.Zalrenex;
using RalvaNix.Application.Web.Calrator;
using RalvaNix.Domain.Services.Calrator;
using RalvaNix.Infrastructure.Kentico.Calrator;
using RalvaNix.Domain.Services.Zaltetix;
using RalvaNix.Application.Web.BakerySolutions;
using RalvaNix.Domain.Services.BakerySolutions;
using RalvaNix.Infrastructure.Kentico.BakerySolutions;
using RalvaNix.Application.Web.Zaltetix;
using RalvaNix.Infrastructure.Import;
using RalvaNix.Hybris.Client;
using RalvaNix.Infrastructure.ReCaptcha;
using System;
using RalvaNix.Infrastructure.Stores;
using RalvaNix.Infrastructure.StoresV2;
using RalvaNix.WebAPI;
using Calrator.WebAPI;
using AutoMapper;
using AutoMapper.Extensions.ExpressionMapping;
using Jalvetix.Common.Utils;

namespace RalvaNix.Ioc
{
    public static class ContainerComposer
    {
        /// <summary>
        /// Array order is the order in which RegisterServices is called and in which profile types
        /// are first seen. The array is created once, when the class is first used, and is reused
        /// by every ComposeContainer call.
        /// </summary>
        private static readonly IEnumerable<IApplicationModule> modules = new IApplicationModule[]
        {
            new RalvaNix.Domain.Services.DomainServicesModule(),
            new RalvaNix.Infrastructure.Kentico.InfrastructureKenticoModule(),

            // Dorbebex
            new RalvaNix.Application.Web.Dorbebex.ApplicationWebModule(),
            new RalvaNix.Domain.Services.Dorbebex.DomainServicesModule(),
            new RalvaNix.Infrastructure.Kentico.Dorbebex.InfrastructureKenticoModule(),

            // Donuts
            new RalvaNix.Application.Web.Donuts.ApplicationWebModule(),
            new RalvaNix.Domain.Services.Donuts.DomainServicesModule(),
            new RalvaNix.Infrastructure.Kentico.Donuts.InfrastructureKenticoModule(),

            // Zalrenex
            new RalvaNix.Application.Web.Zalrenex.ApplicationWebModule(),
            new RalvaNix.Domain.Services.Zalrenex.DomainServicesModule(),
            new RalvaNix.Infrastructure.Kentico.Zalrenex.InfrastructureKenticoModule(),

            // Zaltetix
            new RalvaNix.Application.Web.Zaltetix.ApplicationWebModule(),
            new RalvaNix.Domain.Services.Zaltetix.DomainServicesModule(),
            new RalvaNix.Infrastructure.Kentico.Zaltetix.InfrastructureKenticoModule(),

            // RalvaNix
            new RalvaNix.Application.Web.RalvaNix.ApplicationWebModule(),
            new RalvaNix.Domain.Services.RalvaNix.DomainServicesModule(),
            new RalvaNix.Infrastructure.Kentico.RalvaNix.InfrastructureKenticoModule(),

            // Calrator
            new RalvaNix.Application.Web.Calrator.ApplicationWebModule(),
            new RalvaNix.Domain.Services.Calrator.DomainServicesModule(),

            new RalvaNix.Infrastructure.Kentico.Calrator.InfrastructureKenticoModule(),

            // BakerySolutions
            new RalvaNix.Application.Web.BakerySolutions.ApplicationWebModule(),
            new RalvaNix.Domain.Services.BakerySolutions.DomainServicesModule(),
            new RalvaNix.Infrastructure.Kentico.BakerySolutions.InfrastructureKenticoModule(),

            // Import Infrastructure
            new InfrastructureImportModule(),

            // Hybris Client
            new HybrisClientModule(),

            // ReCaptcha
            new ReCaptchaInfrastructureModule(),

            // Stores
            new StoresModule(),

            // Stores V2
            new StoresV2Module(),

            // Web api
            new RalvaNix.WebAPI.WebApiModule(),

            new Calrator.WebAPI.WebApiModule()
        };

        /// <summary>
        /// Order matters: module services come first, then the mapper, then builderAction. The
        /// callback therefore runs with every module registration and the IMapper already added to
        /// the builder. A null builderAction is skipped, and a null webModule is ignored in both
        /// steps.
        /// </summary>
        public static IContainer ComposeContainer(Action<IContainerBuilder> builderAction, IApplicationModule webModule)
        {
            var containerBuilder = new AutofacContainerBuilder();

            RegisterModules(containerBuilder, webModule);
            RegisterMapper(containerBuilder, webModule);

            if (builderAction != null)
            {
                builderAction(containerBuilder);
            }

            // The builder is local to this call, so each ComposeContainer call yields an
            // independent container with its own mapper.
            return containerBuilder.Build();
        }

        private static void RegisterModules(IContainerBuilder builder, IApplicationModule webModule)
        {
            // Fixed modules register in array order, and webModule registers after all of them.
            modules?.ForEach(m =>
            {
                m.RegisterServices(builder);
            });

            if (webModule != null)
            {
                webModule.RegisterServices(builder);
            }
        }

        private static void RegisterMapper(IContainerBuilder builder, IApplicationModule webModule)
        {
            // The configuration lambda runs while the MapperConfiguration is constructed, so every
            // profile type must be gathered inside it.
            var mapperConfiguration = new MapperConfiguration(cfg => {
                cfg.AddExpressionMapping();
                // Keys are full type names, so a profile type reported by several modules is added
                // once. For example, if the Donuts and Zalrenex modules both return the same
                // profile type, the Zalrenex ContainsKey check finds it and the profile is skipped
                // there.
                var profilesDictionary = new Dictionary<string, Type>();

                modules?.ForEach(m =>
                {
                    // A module that returns null instead of a profile list is skipped by the
                    // null-conditional.
                    m.GetAutomapperProfiles()?.ForEach(p =>
                    {
                        if (!profilesDictionary.ContainsKey(p.FullName))
                        {
                            profilesDictionary.Add(p.FullName, p);
                        }
                    });
                });

                if (webModule != null)
                {
                    // The web module's profiles are checked against those already gathered from
                    // the fixed modules. One whose full name matches an earlier profile is not
                    // added again, so the earlier entry stays.
                    webModule.GetAutomapperProfiles().ForEach(p =>
                    {
                        if (!profilesDictionary.ContainsKey(p.FullName))
                        {
                            profilesDictionary.Add(p.FullName, p);
                        }
                    });
                }

                profilesDictionary.Values.ForEach(p =>
                {
                    cfg.AddProfile(p);
                });
            });

            // CreateMapper builds one IMapper from the finished configuration. It is registered
            // under IMapper through AddSingleton, so this mapper is the instance the container
            // hands out.
            builder.AddSingleton<IMapper>(mapperConfiguration.CreateMapper());
        }
    }
}
