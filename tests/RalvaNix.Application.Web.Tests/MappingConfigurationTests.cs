using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using AutoMapper.Extensions.ExpressionMapping;
using Jalvetix.Common;
using Xunit;

namespace RalvaNix.Application.Web.Tests
{
    public class MappingConfigurationTests
    {
        // The application modules of this part, as ContainerComposer lists them.
        public static readonly IApplicationModule[] Modules =
        {
            new Dorbebex.ApplicationWebModule(),
            new Donuts.ApplicationWebModule(),
            new Zalrenex.ApplicationWebModule(),
            new Zaltetix.ApplicationWebModule(),
            new RalvaNix.ApplicationWebModule(),
            new Calrator.ApplicationWebModule(),
            new BakerySolutions.ApplicationWebModule(),
        };

        // Built as ContainerComposer builds it: every module's profiles, each full name once.
        public static MapperConfiguration Configuration() => new MapperConfiguration(cfg =>
        {
            // Registers the expression mapping extension, so maps between expression trees can be
            // used.
            cfg.AddExpressionMapping();
            // A module returning null adds no profiles. When two modules list the same type, the
            // one earlier in Modules is the one added.
            foreach (var profile in Modules.SelectMany(m => m.GetAutomapperProfiles() ?? Enumerable.Empty<Type>()).GroupBy(p => p.FullName).Select(g => g.First()))
                cfg.AddProfile(profile);
        });

        // Several sites' profiles declare the same maps (forms, sitemap); the program never asserts, so every map is checked on its own.
        [Fact]
        public void ConfigurationOfTheLoadedProfilesIsValid()
        {
            var configuration = Configuration();
            foreach (var typeMap in configuration.GetAllTypeMaps())
                configuration.AssertConfigurationIsValid(typeMap);
        }
    
        [Fact]
        public void EveryProfileOfThisPartIsLoadedByAModule()
        {
            // Here a module's profile list is used as it stands, without the null check in
            // Configuration.
            var loaded = Modules.SelectMany(m => m.GetAutomapperProfiles()).ToList();
            var profiles = typeof(Facades.SiteFacade).Assembly.GetTypes().Where(t => typeof(Profile).IsAssignableFrom(t));

            // The failure lists the full names of the profiles no module loads.
            Assert.Empty(profiles.Where(p => !loaded.Contains(p)).Select(p => p.FullName));
        }
    }
}
