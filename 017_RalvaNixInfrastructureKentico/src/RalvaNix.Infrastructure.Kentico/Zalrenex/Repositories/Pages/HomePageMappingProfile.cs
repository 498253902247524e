/*
 * Two-way AutoMapper maps between the CMS HomePage and the domain HomePage that carry only the
 * shared base-page fields, with every other destination member ignored in both directions.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.Zalrenex;

using RalvaNix.Infrastructure.Kentico.Repositories;

using Page = RalvaNix.Domain.Zalrenex.Pages.HomePage;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Pages
{
    public class HomePageMappingProfile : Profile
    {
        public HomePageMappingProfile()
        {
            this.CreateMap<HomePage, Page>().MapBasePageFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            this.CreateMap<Page, HomePage>().MapTreeNodeBasePageFields()
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
