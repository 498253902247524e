/*
 * Maps the CMS FaqSection page type to the domain FaqSection and back, carrying base fields plus
 * two images. On reading, the images come from the page's Fields object. On writing, only each
 * image's Guid is stored in the CMS field, so the page keeps a reference rather than the image
 * data.
 */
using AutoMapper;

using Zalrenex = CMS.DocumentEngine.Types.Zalrenex;

using RalvaNix.Domain.Zalrenex.Faqs;
using CMS.MediaLibrary;

using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Faqs
{
    public class FaqSectionMappingProfile : Profile
    {
        public FaqSectionMappingProfile()
        {
            // Convert from CMS Object to .NET object
            CreateMap<Zalrenex::FaqSection, FaqSection>()
                .MapBaseFields()
                .ForMember(dst => dst.ImageLarge, opt => opt.MapFrom(src => src.Fields.ImageLarge))
                .ForMember(dst => dst.ImageSmall, opt => opt.MapFrom(src => src.Fields.ImageSmall))
                .ForAllOtherMembers(opt => opt.Ignore())
            ;

            // Convert from .NET object to CMS Object
            CreateMap<FaqSection, Zalrenex::FaqSection>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.ImageLarge, opt => opt.MapFrom(src => src.ImageLarge.Guid))
                .ForMember(dst => dst.ImageSmall, opt => opt.MapFrom(src => src.ImageSmall.Guid))
                .ForAllOtherMembers(opt => opt.Ignore())
            ;
        }
    }


}
