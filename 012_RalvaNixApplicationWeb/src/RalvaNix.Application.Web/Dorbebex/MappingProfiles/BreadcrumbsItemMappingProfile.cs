/*
 * Maps a PageInfo to a BreadcrumbItemModel, copying its node Guid as Id and its document name as
 * Label. Url comes from a UrlFacade passed in the mapping context Items.
 */
using AutoMapper;
using RalvaNix.Application.Models.Breadcrumbs;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Pages;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
	public class BreadcrumbsItemMappingProfile : Profile
	{
		public BreadcrumbsItemMappingProfile()
		{
			CreateMap<PageInfo, BreadcrumbItemModel>()
				.ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.NodeGuid))
				.ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.DocumentUrlPath))
				.ForMember(dst => dst.Label, opt => opt.MapFrom(src => src.DocumentName))
				.AfterMap(AfterMapBreadcrumbs)
				.ForAllOtherMembers(opt => opt.Ignore());
		}

		private void AfterMapBreadcrumbs(PageInfo src, BreadcrumbItemModel dst, ResolutionContext context)
		{
			var urlFacade = (UrlFacade)context.Items["UrlFacade"];

			// This replaces the DocumentUrlPath value that the member mapping wrote to Url.
			dst.Url = urlFacade.GetPageUrl(src);
		}
	}
}
