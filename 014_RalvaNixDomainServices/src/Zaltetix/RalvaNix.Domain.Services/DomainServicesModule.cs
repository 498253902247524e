/*
 * Registers seven Zaltetix services with the application's container builder as scoped entries,
 * and supplies no AutoMapper profiles.
 */
using Jalvetix.Common;
using RalvaNix.Domain.Services.Zaltetix.Services;
using System;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.Zaltetix
{
    public class DomainServicesModule : IApplicationModule
    {
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            // Returns null, not an empty sequence, so this module adds no mapping profiles.
            return null;
        }

        public void RegisterServices(IContainerBuilder builder)
        {
            // Each service is registered by its concrete class, so consumers take the class itself
            // as a constructor dependency.
            builder.AddScoped<HeroIntroService>();
            builder.AddScoped<ContactPageService>();
            builder.AddScoped<NewsletterFormItemService>();
            builder.AddScoped<ContactFormItemService>();
            builder.AddScoped<ContactFormSubjectService>();
            builder.AddScoped<FranchiseFormItemService>();
            builder.AddScoped<FranchiseFormSubjectService>();
        }
    }
}
