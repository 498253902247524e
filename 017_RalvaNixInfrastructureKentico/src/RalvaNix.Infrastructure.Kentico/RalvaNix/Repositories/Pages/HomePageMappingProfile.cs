/*
 * Defines AutoMapper maps in both directions between the CMS HomePage type and the domain
 * HomePage, using only the base-page helper methods.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.RalvaNix;

using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class HomePageMappingProfile : Profile
    {
        public HomePageMappingProfile()
        {
            // No ForMember calls follow, so only what MapBasePageFields sets is copied. Every
            // other destination member is ignored.
            this.CreateMap<HomePage, global::RalvaNix.Domain.RalvaNix.Pages.HomePage>()
                .MapBasePageFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            this.CreateMap<global::RalvaNix.Domain.RalvaNix.Pages.HomePage, HomePage>()
                .MapTreeNodeBasePageFields()
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
