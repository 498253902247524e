/*
 * Maps content pages to the domain and back with the page-level base helpers, adding only
 * DisallowIndexing and ignoring everything else.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Pages
{
    public class ContentPageMappingProfile : Profile
    {
        public ContentPageMappingProfile()
        {
            // MapBasePageFields is the page variant of the shared mapping, used here because this
            // is a routable page rather than a footer item.
            CreateMap<ContentPage, Domain.Calrator.Pages.ContentPage>()
                .MapBasePageFields()
                .ForMember(dst => dst.DisallowIndexing, opt => opt.MapFrom(src => src.DisallowIndexing))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Domain.Calrator.Pages.ContentPage, ContentPage>()
                .MapTreeNodeBasePageFields()
                .ForMember(dst => dst.DisallowIndexing, opt => opt.MapFrom(src => src.DisallowIndexing))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
