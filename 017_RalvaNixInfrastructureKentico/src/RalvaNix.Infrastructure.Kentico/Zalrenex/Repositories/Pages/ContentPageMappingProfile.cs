/*
 * Two-way AutoMapper maps between the CMS ContentPage and the domain ContentPage that carry only
 * the shared base-page fields, with every other destination member ignored in both directions.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.Zalrenex;
using RalvaNix.Infrastructure.Kentico.Repositories;
using Page = RalvaNix.Domain.Zalrenex.Pages.ContentPage;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Pages
{
    public class ContentPageMappingProfile : Profile
    {
        public ContentPageMappingProfile()
        {
            this.CreateMap<ContentPage, Page>().MapBasePageFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            this.CreateMap<Page, ContentPage>().MapTreeNodeBasePageFields()
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
