/*
 * Configures AutoMapper to turn the platform's MetaFileInfo objects into domain MetaFile objects,
 * copying each MetaFile-prefixed source property onto its shorter domain name. MetaFileProvider
 * maps its query results through this profile.
 */
using AutoMapper;
using CMS.DataEngine;
using RalvaNix.Domain.Attachments;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    public class MetaFileMappingProfile : Profile
    {
        public MetaFileMappingProfile()
        {
            // ForAllOtherMembers ignores every destination member not listed, so a new MetaFile
            // property stays at its default until a ForMember line is added, and configuration
            // validation does not report it as unmapped.
            CreateMap<MetaFileInfo, MetaFile>()
                .ForMember(dst => dst.Id, opt => { opt.MapFrom(src => src.MetaFileID); })
                .ForMember(dst => dst.Guid, opt => { opt.MapFrom(src => src.MetaFileGUID); })
                .ForMember(dst => dst.Name, opt => { opt.MapFrom(src => src.MetaFileName); })
                .ForMember(dst => dst.Extension, opt => { opt.MapFrom(src => src.MetaFileExtension); })
                .ForMember(dst => dst.Size, opt => { opt.MapFrom(src => src.MetaFileSize); })
                .ForMember(dst => dst.ImageWidth, opt => { opt.MapFrom(src => src.MetaFileImageWidth); })
                .ForMember(dst => dst.ImageHeight, opt => { opt.MapFrom(src => src.MetaFileImageHeight); })
                .ForMember(dst => dst.Title, opt => { opt.MapFrom(src => src.MetaFileTitle); })
                .ForMember(dst => dst.Description, opt => { opt.MapFrom(src => src.MetaFileDescription); })
                .ForMember(dst => dst.GroupName, opt => { opt.MapFrom(src => src.MetaFileGroupName); })
                .ForMember(dst => dst.BinaryData, opt => { opt.MapFrom(src => src.MetaFileBinary); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
