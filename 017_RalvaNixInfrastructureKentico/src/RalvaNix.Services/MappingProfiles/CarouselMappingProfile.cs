/*
 * Converts carousel and carousel-item content nodes to domain models and back, with one AutoMapper
 * map for each direction. Each map copies only the members it lists and ends with
 * ForAllOtherMembers(Ignore), so any other destination property is left untouched. Kentico's
 * Node-prefixed tree fields (NodeID, NodeParentID, NodeAlias, NodeOrder) are paired with the
 * domain's shorter names.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Domain.Carousels;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class CarouselMappingProfile : Profile
    {
        public CarouselMappingProfile()
        {
            // Both imported namespaces declare a Carousel type, so the full names are needed; a
            // bare Carousel would be ambiguous.
            CreateMap<CMS.DocumentEngine.Types.Dorbebex.Carousel, global::RalvaNix.Domain.Carousels.Carousel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeID))
                .ForMember(dst => dst.ParentNodeId, opt => opt.MapFrom(src => src.NodeParentID))
                .ForAllOtherMembers(opt => opt.Ignore());

            // When this maps onto an existing node, only its title, node ID and parent ID are
            // overwritten, and every other page field keeps its value.
            CreateMap<global::RalvaNix.Domain.Carousels.Carousel, CMS.DocumentEngine.Types.Dorbebex.Carousel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.NodeID, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.NodeParentID, opt => opt.MapFrom(src => src.ParentNodeId))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Items carry no NodeId of their own. They are placed through ParentNodeId and ordered
            // by Order, so a node with NodeOrder 3 gets Order 3.
            CreateMap<CMS.DocumentEngine.Types.Dorbebex.CarouselItem, global::RalvaNix.Domain.Carousels.CarouselItem>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.Video, opt => opt.MapFrom(src => src.Video))
                .ForMember(dst => dst.Alias, opt => opt.MapFrom(src => src.NodeAlias))
                .ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.NodeOrder))
                .ForMember(dst => dst.ParentNodeId, opt => opt.MapFrom(src => src.NodeParentID))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Writing Alias and Order back sets the node's NodeAlias and NodeOrder, which may
            // change its place among its siblings.
            CreateMap<global::RalvaNix.Domain.Carousels.CarouselItem, CMS.DocumentEngine.Types.Dorbebex.CarouselItem>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.Video, opt => opt.MapFrom(src => src.Video))
                .ForMember(dst => dst.NodeAlias, opt => opt.MapFrom(src => src.Alias))
                .ForMember(dst => dst.NodeOrder, opt => opt.MapFrom(src => src.Order))
                .ForMember(dst => dst.NodeParentID, opt => opt.MapFrom(src => src.ParentNodeId))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
