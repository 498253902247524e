/*
 * Maps the Services page between its Kentico and domain forms, carrying ShowTitle and Description
 * beyond the shared base fields.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.Helpers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class ServicesMappingProfile : Profile
    {
        public ServicesMappingProfile()
        {
            // When reading, Description is run through HTMLHelper.ResolveUrls with a null second
            // argument, while ShowTitle is copied directly. All other members are ignored.
            CreateMap<Services, Domain.RalvaNix.Pages.Services>()
                .MapBaseFields()
                .ForMember(dst => dst.ShowTitle, opt => opt.MapFrom(src => src.ShowTitle))
                .ForMember(dst => dst.Description, opt => opt.ResolveUsing(src => HTMLHelper.ResolveUrls(src.Description, null)))
                .ForAllOtherMembers(opt => opt.Ignore());

            // When writing, both fields are copied as they stand, so Description goes back without
            // any URL handling.
            CreateMap<Domain.RalvaNix.Pages.Services, Services>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.ShowTitle, opt => opt.MapFrom(src => src.ShowTitle))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
