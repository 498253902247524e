/*
 * Registers the domain services of this assembly with the application's container.
 * RegisterServices adds each concrete service as scoped, then adds the open generic form types as
 * transient. It finishes by calling RegisterEventHandlers for the form item handler. The module
 * supplies no AutoMapper profiles.
 */
using System;
using System.Collections.Generic;
using Jalvetix.Common;
using RalvaNix.Domain.Services.Analytics;
using Jalvetix.EventBus.Abstactions;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Services.Attachments;
using RalvaNix.Domain.Services.BusinessType;
using RalvaNix.Domain.Services.Contacts;
using RalvaNix.Domain.Services.Cookies;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.Domain.Services.Newsletters;
using RalvaNix.Domain.Services.Products;
using RalvaNix.Domain.Services.URLRedirection;

namespace RalvaNix.Domain.Services
{
    public class DomainServicesModule : IApplicationModule
    {
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            // Returns null, not an empty sequence, so callers get no profile types from this
            // module.
            return null;
        }

        public void RegisterServices(IContainerBuilder builder)
        {
			builder.AddScoped<AnalyticDataService>();
			builder.AddScoped<PageAttachmentService>();
			builder.AddScoped<ProductConceptService>();
			builder.AddScoped<ProductAggregateService>();
			builder.AddScoped<PackagingVariantService>();
			builder.AddScoped<ProductParameterGroupService>();
			builder.AddScoped<WishListItemService>();
			builder.AddScoped<MetaFileService>();
			builder.AddScoped<ValidationSummaryService>();
			builder.AddScoped<ReCaptchaService>();
			builder.AddScoped<GeneralFormItemService>();
			builder.AddScoped<FormRecipientService>();
			builder.AddScoped<NewsletterService>();
			builder.AddScoped<PackagingFilterService>();
			builder.AddScoped<BusinessTypeService>();
			builder.AddScoped<CookieService>();
			builder.AddScoped<ContactService>();
			builder.AddScoped<GeneralRedirectService>();
			// Passing the open generic definition lets the container build FormService<T> and
			// FormItemService<T> for whatever type argument is requested.
			builder.AddTransientGeneric(typeof(FormService<>));
			builder.AddTransientGeneric(typeof(FormItemService<>));

            RegisterEventHandlers(builder);
        }

        private void RegisterEventHandlers(IContainerBuilder builder)
        {
			// This handler is registered the same open generic way, so a
			// FormItemCreatedEventHandler can be resolved for each closed type argument.
			builder.AddTransientGeneric(typeof(FormItemCreatedEventHandler<>));
        }
    }
}
