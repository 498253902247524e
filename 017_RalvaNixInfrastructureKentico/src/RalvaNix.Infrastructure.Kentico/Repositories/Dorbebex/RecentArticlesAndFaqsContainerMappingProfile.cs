/*
 * Maps the RecentArticlesAndFaqsContainer page type to its domain container and back. Both
 * directions reuse the shared base-field extensions and then add the show-all button properties.
 * Every other destination member is ignored.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Infrastructure.Kentico.Repositories;
using PageType = RalvaNix.Domain.Dorbebex.RecentArticlesAndFaqs.RecentArticlesAndFaqsContainer;

namespace RalvaNix.Infrastructure.Kentico.Dorbebex.Repositories.RecentArticlesAndFaqs
{
    public class RecentArticlesAndFaqsContainerMappingProfile : Profile
    {
        public RecentArticlesAndFaqsContainerMappingProfile() 
        {
            // BasePageType to PageType
            CreateMap<RecentArticlesAndFaqsContainer, PageType>()
                .MapBaseFields()
                .ForMember(dst => dst.ShowAllButtonLabel, opt => opt.MapFrom(src => src.ShowAllButtonLabel))
                .ForMember(dst => dst.ShowAllButtonUrl, opt => opt.MapFrom(src => src.ShowAllButtonUrl))
                .ForAllOtherMembers(opt => opt.Ignore());

            // PageType to BasePageType
            CreateMap<PageType, RecentArticlesAndFaqsContainer>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.ShowAllButtonUrl, opt => opt.MapFrom(src => src.ShowAllButtonUrl))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
