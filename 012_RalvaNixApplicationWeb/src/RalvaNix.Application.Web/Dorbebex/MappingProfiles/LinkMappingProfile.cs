/*
 * Converts social, footer, footer info, footer logo and navigation link objects into view models,
 * copying Title into Label along with Url and Target. Each map ignores every destination member it
 * does not name, so those keep their defaults. Navigation links also get a Selected flag after
 * mapping, computed from two URLs that the caller passes in the mapping context items under the
 * keys below.
 */
using AutoMapper;
using RalvaNix.Domain.Links;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
	public class LinkMappingProfile : Profile
	{
		/// <summary>
		/// Key under which the caller stores the current page URL for navigation link selection.
		/// </summary>
		public const string UrlItemKey = "Url";
		/// <summary>
		/// Key for a URL that may not match as a substring, so a link to it is selected only on an
		/// exact match.
		/// </summary>
		public const string EmptyUrlItemKey = "EmptyUrl";

		public LinkMappingProfile()
		{
			// Only social links carry an Icon through.
			CreateMap<SocialLink, SocialLinkModel>()
				.ForMember( dst => dst.Label,
					opt =>
					{
						opt.MapFrom( src => src.Title );
					} )
				.ForMember( dst => dst.Url,
					opt =>
					{
						opt.MapFrom( src => src.Url );
					} )
				.ForMember( dst => dst.Target,
					opt =>
					{
						opt.MapFrom( src => src.Target );
					} )
				.ForMember( dst => dst.Icon,
					opt =>
					{
						opt.MapFrom( src => src.Icon );
					} )
				.ForAllOtherMembers( opt => opt.Ignore() );

			CreateMap<FooterLink, FooterLinkModel>()
				.ForMember( dst => dst.Label,
					opt =>
					{
						opt.MapFrom( src => src.Title );
					} )
				.ForMember( dst => dst.Url,
					opt =>
					{
						opt.MapFrom( src => src.Url );
					} )
				.ForMember( dst => dst.Target,
					opt =>
					{
						opt.MapFrom( src => src.Target );
					} )
				.ForAllOtherMembers( opt => opt.Ignore() );

            CreateMap<FooterInfoLink, FooterInfoLinkModel>()
                .ForMember( dst => dst.Label,
                    opt =>
                    {
                        opt.MapFrom( src => src.Title );
                    } )
                .ForMember( dst => dst.Url,
                    opt =>
                    {
                        opt.MapFrom( src => src.Url );
                    } )
                .ForMember( dst => dst.Target,
                    opt =>
                    {
                        opt.MapFrom( src => src.Target );
                    } )
                .ForAllOtherMembers( opt => opt.Ignore() );

            CreateMap<FooterLogoLink, FooterLogoLinkModel>()
                .ForMember( dst => dst.Label,
                    opt =>
                    {
                        opt.MapFrom( src => src.Title );
                    } )
                .ForMember( dst => dst.Url,
                    opt =>
                    {
                        opt.MapFrom( src => src.Url );
                    } )
                .ForMember( dst => dst.Target,
                    opt =>
                    {
                        opt.MapFrom( src => src.Target );
                    } )
                .ForMember( dst => dst.Image,
                    opt =>
                    {
                        // The small logo becomes the normal image and the large logo the
                        // high-resolution one.
                        opt.MapFrom( src => src.SmallLogo );
                    } )
                .ForMember( dst => dst.ImageHiRes,
                    opt =>
                    {
                        opt.MapFrom( src => src.LargeLogo );
                    } )
                .ForAllOtherMembers( opt => opt.Ignore() );

            // AfterMap runs after the member mappings, so Selected is set on top of the copied
            // Url.
            CreateMap<NavigationLink, NavigationLinkModel>()
				.ForMember( dst => dst.Label,
					opt =>
					{
						opt.MapFrom( src => src.Title );
					} )
				.ForMember( dst => dst.Url,
					opt =>
					{
						opt.MapFrom( src => src.Url );
					} )
				.ForMember( dst => dst.Target,
					opt =>
					{
						opt.MapFrom( src => src.Target );
					} )
				.AfterMap( AfterMapNavigationLinkModel )
				.ForAllOtherMembers( opt => opt.Ignore() );
		}

		/// <summary>
		/// Both keys are read through the indexer, so a mapping call must supply them. Only a null
		/// value falls back to an empty string.
		/// </summary>
		private void AfterMapNavigationLinkModel( NavigationLink src, NavigationLinkModel dst, ResolutionContext context )
		{
			var currentUrl = (string) context.Items[UrlItemKey] ?? string.Empty;
			var emptyUrl = (string) context.Items[EmptyUrlItemKey] ?? string.Empty;
			// A link is selected when its URL equals the current URL or occurs anywhere inside it,
			// unless it equals the empty URL. For example, the current URL "/shop/shoes" selects
			// "/shop" through the substring test. With "/" as the empty URL, a "/" link is
			// selected only when the current URL is exactly "/".
			dst.Selected = currentUrl == src.Url || ( currentUrl.Contains( src.Url ) && src.Url != emptyUrl );
		}
	}
}
