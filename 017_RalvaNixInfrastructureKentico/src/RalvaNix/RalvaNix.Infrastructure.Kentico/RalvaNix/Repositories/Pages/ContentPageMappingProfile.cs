/*
 * Maps ContentPage in both directions using only the shared base page field helpers. Every other
 * member is ignored, so no ContentPage-specific fields are copied.
 */
using AutoMapper;

using CM = CMS.DocumentEngine.Types.RalvaNix;
using DO = RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class ContentPageMappingProfile : Profile
    {
        public ContentPageMappingProfile()
        {
            CreateMap<CM.ContentPage, DO.ContentPage>()
                .MapBasePageFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<DO.ContentPage, CM.ContentPage>()
                .MapTreeNodeBasePageFields()
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
