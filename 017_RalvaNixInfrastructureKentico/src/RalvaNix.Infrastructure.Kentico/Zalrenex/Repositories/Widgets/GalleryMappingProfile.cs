/*
 * Defines two-way AutoMapper mappings between the Kentico Gallery and GalleryItem page types and
 * their domain models, copying only the shared base fields plus the item's image and video.
 */
using AutoMapper;
using RalvaNix.Infrastructure.Kentico.Repositories;
using Gallery = CMS.DocumentEngine.Types.Zalrenex.Gallery;
using GalleryItem = CMS.DocumentEngine.Types.Zalrenex.GalleryItem;
using GalleryModel = RalvaNix.Domain.Zalrenex.Widgets.Gallery.Gallery;
using GalleryItemModel = RalvaNix.Domain.Zalrenex.Widgets.Gallery.GalleryItem;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Widgets
{
    public class GalleryMappingProfile : Profile
    {
        public GalleryMappingProfile()
        {
            CreateMap<Gallery, GalleryModel>()
                .MapBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<GalleryModel, Gallery>()
                .MapTreeNodeBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<GalleryItem, GalleryItemModel>()
                .MapBaseFields()
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Fields.Image))
                .ForMember(dst => dst.Video, opt => opt.MapFrom(src => src.VideoId))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<GalleryItemModel, GalleryItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.VideoId, opt => opt.MapFrom(src => src.Video))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
