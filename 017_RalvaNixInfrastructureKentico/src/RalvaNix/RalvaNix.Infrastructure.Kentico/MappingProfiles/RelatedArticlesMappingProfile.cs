/*
 * Registers two AutoMapper maps between the Kentico RelatedArticles page type and the domain
 * RelatedArticles, one for each direction. Each map copies title, URL, node id, parent node id and
 * node order, and every other destination member is ignored.
 */
using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
	public class RelatedArticlesMappingProfile : Profile
	{
		public RelatedArticlesMappingProfile()
		{
			// Kentico-to-domain direction. Node fields are renamed here; for example, NodeOrder
			// becomes Order and NodeParentID becomes NodeParentId.
			CreateMap<RelatedArticles, Domain.Articles.RelatedArticles>()
				.ForMember(dst => dst.Title, opt =>
				{
					opt.MapFrom(src => src.Title);
				})
				.ForMember(dst => dst.Url, opt =>
				{
					opt.MapFrom(src => src.Url);
				})
				.ForMember(dst => dst.NodeId, opt =>
				{
					opt.MapFrom(src => src.NodeID);
				})
				.ForMember(dst => dst.NodeParentId, opt =>
				{
					opt.MapFrom(src => src.NodeParentID);
				})
				.ForMember(dst => dst.Order, opt =>
				{
					opt.MapFrom(src => src.NodeOrder);
				})
				.ForAllOtherMembers(opt => opt.Ignore());

			// Domain-to-Kentico direction. Because the remaining members are ignored, the mapper
			// sets only these five members on the Kentico object.
			CreateMap<Domain.Articles.RelatedArticles, RelatedArticles>()
				.ForMember(dst => dst.Title, opt =>
				{
					opt.MapFrom(src => src.Title);
				})
				.ForMember(dst => dst.Url, opt =>
				{
					opt.MapFrom(src => src.Url);
				})
				.ForMember(dst => dst.NodeID, opt =>
				{
					opt.MapFrom(src => src.NodeId);
				})
				.ForMember(dst => dst.NodeParentID, opt =>
				{
					opt.MapFrom(src => src.NodeParentId);
				})
				.ForMember(dst => dst.NodeOrder, opt =>
				{
					opt.MapFrom(src => src.Order);
				})
				.ForAllOtherMembers(opt => opt.Ignore());
		}
	}
}
