/*
 * Registers the domain service classes with the supplied container builder, each with a scoped
 * lifetime, and supplies no AutoMapper profiles. Each registration names only the concrete class,
 * with no interface mapping, so consumers resolve the classes themselves. NewsletterService,
 * AboutUsChildPageService and PageInfoService are not added here.
 */
using System.Collections.Generic;
using Jalvetix.Common;
using RalvaNix.Domain.Services.RalvaNix.Services;

namespace RalvaNix.Domain.Services.RalvaNix
{
	public class DomainServicesModule : IApplicationModule
	{
		#region IApplicationModule Members

		/// <summary>
		/// This returns null rather than an empty sequence, so any caller that enumerates the
		/// result without a null check will throw.
		/// </summary>
		public IEnumerable<System.Type> GetAutomapperProfiles()
		{
			return null;
		}

		/// <summary>
		/// Registration order has no effect on resolution here; each line stands alone, so adding
		/// or removing a service touches only its own line.
		/// </summary>
		public void RegisterServices(IContainerBuilder builder)
		{
			builder.AddScoped<AdvisorSettingsService>();
			builder.AddScoped<HeaderService>();
			builder.AddScoped<FooterService>();
			builder.AddScoped<BusinessUnitsService>();
			builder.AddScoped<HeroCarouselItemService>();
			builder.AddScoped<FactsAndFiguresService>();
			builder.AddScoped<ManagementTeamItemService>();
			builder.AddScoped<RespectForItemService>();
			builder.AddScoped<OrganisationMapService>();
			builder.AddScoped<OrganisationMapItemService>();
			builder.AddScoped<StoriesService>();
			builder.AddScoped<CategoriesItemService>();
			builder.AddScoped<FlagsService>();
			builder.AddScoped<SliderService>();
			builder.AddScoped<ValuesItemService>();
			builder.AddScoped<ServicesService>();
			builder.AddScoped<HomePageService>();
			builder.AddScoped<ContentPageService>();
			builder.AddScoped<NotFoundPageService>();
			builder.AddScoped<CountryService>();
			builder.AddScoped<IconService>();
			builder.AddScoped<GoogleTagManagerService>();
			builder.AddScoped<ProductionFacilitiesItemService>();
			builder.AddScoped<BrandsService>();
			builder.AddScoped<HistoryItemService>();
			builder.AddScoped<ArticleService>();
			builder.AddScoped<ArticleCategoryService>();
			builder.AddScoped<FaqService>();
			builder.AddScoped<SitemapService>();
			builder.AddScoped<RobotsTxtService>();
			builder.AddScoped<AttachmentListService>();
			builder.AddScoped<SocialMediaLinksService>();
			builder.AddScoped<AdvisorFormRecipientService>();
		}

		#endregion
	}
}
