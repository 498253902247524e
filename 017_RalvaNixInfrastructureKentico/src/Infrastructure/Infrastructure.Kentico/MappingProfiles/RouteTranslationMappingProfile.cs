/*
 * Converts stored translation records, product categories and products into RouteTranslation
 * values for AutoMapper. Each map sets only culture, route value and translated value and ignores
 * all other members. Categories and products take their culture from the mapping context's
 * "culture" item, so callers must supply it.
 */
using System.Globalization;
using Jalvetix.RouteTranslations;
using Jalvetix.RouteTranslations.Kentico;
using AutoMapper;
using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
	public class RouteTranslationMappingProfile : Profile
	{
		public RouteTranslationMappingProfile()
		{
			// The stored culture name is parsed with new CultureInfo, so an unrecognised name
			// throws during mapping.
			CreateMap<RouteTranslationInfo, RouteTranslation>()
				.ForMember(dst => dst.Culture, opt => opt.MapFrom(src => new CultureInfo(src.Culture)))
				.ForMember(dst => dst.RouteValue, opt => opt.MapFrom(src => src.RouteValue))
				.ForMember(dst => dst.TranslatedValue, opt => opt.MapFrom(src => src.TranslatedValue))
				.ForAllOtherMembers(opt => opt.Ignore());

			// A category's Name becomes the route value and its Alias the translation.
			CreateMap<ProductCategory, RouteTranslation>()
				.ForMember(dst => dst.Culture, opt => opt.ResolveUsing((src, dst, mem, ctx) => new CultureInfo((string)ctx.Items["culture"])))
				.ForMember(dst => dst.RouteValue, opt => opt.MapFrom(src => src.Name))
				.ForMember(dst => dst.TranslatedValue, opt => opt.MapFrom(src => src.Alias))
				.ForAllOtherMembers(opt => opt.Ignore());

			// Products key the route by Code, not Name.
			CreateMap<Product, RouteTranslation>()
				.ForMember(dst => dst.Culture, opt => opt.ResolveUsing((src, dst, mem, ctx) => new CultureInfo((string) ctx.Items["culture"])))
				.ForMember(dst => dst.RouteValue, opt => opt.MapFrom(src => src.Code))
				.ForMember(dst => dst.TranslatedValue, opt => opt.MapFrom(src => src.Alias))
				.ForAllOtherMembers(opt => opt.Ignore());
		}
	}
}
