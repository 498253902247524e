/*
 * Maps a stored relationship row onto the domain PageRelationship, copying its six fields (id,
 * both node ids, name id, order, ad-hoc flag) one to one.
 */
using AutoMapper;
using CMS.DocumentEngine;
using RalvaNix.Domain.RelatedPages;

namespace RalvaNix.Infrastructure.Kentico.Providers.RelatedPages
{
	public class PageRelationshipMappingProfile : Profile
	{
		public PageRelationshipMappingProfile()
		{
			CreateMap<RelationshipInfo, PageRelationship>()
				.ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.RelationshipID))
				.ForMember(dst => dst.LeftNodeId, opt => opt.MapFrom(src => src.LeftNodeId))
				.ForMember(dst => dst.RightNodeId, opt => opt.MapFrom(src => src.RightNodeId))
				.ForMember(dst => dst.RelationShipNameId, opt => opt.MapFrom(src => src.RelationshipNameId))
				.ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.RelationshipOrder))
				.ForMember(dst => dst.IsAdHoc, opt => opt.MapFrom(src => src.RelationshipIsAdHoc))
				.ForAllOtherMembers(opt => opt.Ignore());
		}
	}
}
