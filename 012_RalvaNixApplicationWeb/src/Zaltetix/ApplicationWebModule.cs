/*
 * Tells the host which AutoMapper profile types this module contributes and registers its facade
 * classes with the container builder through AddScoped.
 */
using System;
using System.Collections.Generic;
using Jalvetix.Common;
using AutoMapper;
using RalvaNix.Application.Web.Zaltetix.Facades;

namespace RalvaNix.Application.Web.Zaltetix
{
    public class ApplicationWebModule : IApplicationModule
    {
        /// <summary>
        /// The method is an iterator, so the profile types are produced only when the caller
        /// enumerates the result.
        /// </summary>
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            yield return typeof(FormMappingProfile);
            yield return typeof(HeroIntroMappingProfile);
            yield return typeof(ContactPageMappingProfile);
        }

        public void RegisterServices(IContainerBuilder builder)
        {
            builder.AddScoped<FormFacade>();
            builder.AddScoped<HeroIntroFacade>();
            builder.AddScoped<ContactPageFacade>();
            builder.AddScoped<ContactPageFacade>();
            builder.AddScoped<NewsletterFormFacade>();
            builder.AddScoped<SearchFacade>();
            builder.AddScoped<FooterFacade>();
        }
    }
}
