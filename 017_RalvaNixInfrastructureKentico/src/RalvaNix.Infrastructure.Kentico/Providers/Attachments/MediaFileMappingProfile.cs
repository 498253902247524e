/*
 * Configures AutoMapper to copy eight columns of a Kentico media library file record onto the
 * domain MediaFile type.
 */
using CMS.MediaLibrary;
using RalvaNix.Domain.Attachments;
using AutoMapper;

namespace RalvaNix.Infrastructure.Kentico.Providers.Attachments
{
    public class MediaFileMappingProfile : Profile
    {
        public MediaFileMappingProfile()
        {
            // Each destination property is mapped explicitly from its File-prefixed source column,
            // and every other MediaFile member is ignored, so those members keep their defaults
            // and AutoMapper configuration validation does not report them as unmapped.
            CreateMap<MediaFileInfo, MediaFile>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.FileID))
                .ForMember(dst => dst.Guid, opt => opt.MapFrom(src => src.FileGUID))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.FileName))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.FileTitle))
                .ForMember(dst => dst.ImageWidth, opt => opt.MapFrom(src => src.FileImageWidth))
                .ForMember(dst => dst.ImageHeight, opt => opt.MapFrom(src => src.FileImageHeight))
                .ForMember(dst => dst.Extension, opt => opt.MapFrom(src => src.FileExtension))
                .ForMember(dst => dst.Size, opt => opt.MapFrom(src => src.FileSize))

                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
