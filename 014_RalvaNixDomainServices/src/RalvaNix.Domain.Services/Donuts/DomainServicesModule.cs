/*
 * Wires the domain services into the application's container so they can be resolved by their
 * concrete class. The module adds no AutoMapper profiles and does no other setup.
 */
using System;
using System.Collections.Generic;

using Jalvetix.Common;

using RalvaNix.Domain.Services.Donuts.Services;

namespace RalvaNix.Domain.Services.Donuts
{
    public class DomainServicesModule : IApplicationModule
    {
        /// <summary>
        /// Returns null rather than an empty sequence, so code that enumerates the profiles from
        /// every module has to allow for null.
        /// </summary>
        public IEnumerable<Type> GetAutomapperProfiles() => null;

        public void RegisterServices(IContainerBuilder builder)
        {
            // Each service is registered under its own concrete type with a scoped lifetime, so
            // consumers depend on the class rather than an interface.
            builder.AddScoped<HomePageService> ();
            builder.AddScoped<PageService> ();
            builder.AddScoped<FooterService> ();
            builder.AddScoped<FooterNavigationLinkService> ();
            builder.AddScoped<FooterSocialLinkService> ();
            builder.AddScoped<HeaderService> ();
            builder.AddScoped<MeetDonutsBannerService> ();
            builder.AddScoped<DonufestoService> ();
            builder.AddScoped<NotFoundPageService> ();
            builder.AddScoped<RetailersService> ();
            builder.AddScoped<GtmCodeService> ();
            builder.AddScoped<BannersService> ();
            builder.AddScoped<SellingPropositionsService> ();
            builder.AddScoped<ImageAndTextService> ();
            builder.AddScoped<DownloadsService> ();
        }
    }
}
