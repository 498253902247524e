/*
 * Registers paired AutoMapper maps between the Kentico RelatedProducts page type and the domain
 * RelatedProducts. Both directions carry six values: DocumentID as Id, plus title, URL, parent
 * node id, NodeOrder as Order and NodeAlias as Alias. Unlike the article maps, these maps carry no
 * node id of the item itself.
 */
using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
	public class RelatedProductsMappingProfile : Profile
	{
		public RelatedProductsMappingProfile()
		{
			CreateMap<RelatedProducts, Domain.Products.RelatedProducts>()
				.ForMember(dst => dst.Id, opt =>
				{
					// Id comes from DocumentID rather than a node id, so a round trip through both
					// maps returns the same DocumentID.
					opt.MapFrom(src => src.DocumentID);
				})
				.ForMember(dst => dst.Title, opt =>
				{
					opt.MapFrom(src => src.Title);
				})
				.ForMember(dst => dst.Url, opt =>
				{
					opt.MapFrom(src => src.Url);
				})
				.ForMember(dst => dst.NodeParentId, opt =>
				{
					opt.MapFrom(src => src.NodeParentID);
				})
				.ForMember(dst => dst.Order, opt =>
				{
					opt.MapFrom(src => src.NodeOrder);
				})
				.ForMember(dst => dst.Alias, opt =>
				{
					opt.MapFrom(src => src.NodeAlias);
				})
				.ForAllOtherMembers(opt => opt.Ignore());

			// Reverse map. ForAllOtherMembers means the mapper sets only these six Kentico
			// members.
			CreateMap<Domain.Products.RelatedProducts, RelatedProducts>()
				.ForMember(dst => dst.DocumentID, opt =>
				{
					opt.MapFrom(src => src.Id);
				})
				.ForMember(dst => dst.Title, opt =>
				{
					opt.MapFrom(src => src.Title);
				})
				.ForMember(dst => dst.Url, opt =>
				{
					opt.MapFrom(src => src.Url);
				})
				.ForMember(dst => dst.NodeParentID, opt =>
				{
					opt.MapFrom(src => src.NodeParentId);
				})
				.ForMember(dst => dst.NodeOrder, opt =>
				{
					opt.MapFrom(src => src.Order);
				})
				.ForMember(dst => dst.NodeAlias, opt =>
				{
					opt.MapFrom(src => src.Alias);
				})
				.ForAllOtherMembers(opt => opt.Ignore());
		}
	}
}
