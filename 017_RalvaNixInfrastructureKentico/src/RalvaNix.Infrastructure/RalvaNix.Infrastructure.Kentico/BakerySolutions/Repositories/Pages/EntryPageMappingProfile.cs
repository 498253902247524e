/*
 * Defines two-way AutoMapper maps for the Kentico EntryPage and EntryPageLogo page types and their
 * domain counterparts. Each map copies only the shared base fields and the members listed
 * explicitly.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.BakerySolutions;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class EntryPageMappingProfile : Profile
    {
        public EntryPageMappingProfile()
        {
            CreateMap<EntryPage, Domain.BakerySolutions.Pages.EntryPage>()
                .MapBasePageFields()
                .ForMember(dst => dst.MobileImage, opt => opt.MapFrom(src => src.MobileImage))
                .ForMember(dst => dst.MobileImageTitle, opt => opt.MapFrom(src => src.MobileImageTitle))
                .ForAllOtherMembers(opt => opt.Ignore());
            // The reverse EntryPage map copies only base page fields, so MobileImage and
            // MobileImageTitle are never written back to the Kentico page.
            CreateMap<Domain.BakerySolutions.Pages.EntryPage, EntryPage>()
                .MapTreeNodeBasePageFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            // The logo maps use the plain base-field helpers rather than the page ones. Image is
            // copied in both directions.
            CreateMap<EntryPageLogo, Domain.BakerySolutions.Pages.EntryPageLogo>()
                .MapBaseFields()
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());
            CreateMap<Domain.BakerySolutions.Pages.EntryPageLogo, EntryPageLogo>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
