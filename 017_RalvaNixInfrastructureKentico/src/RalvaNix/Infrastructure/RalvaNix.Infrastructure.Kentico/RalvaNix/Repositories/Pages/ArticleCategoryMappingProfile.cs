/*
 * Registers two-way AutoMapper maps between the Kentico ArticleCategory page type and the domain
 * ArticleCategory. Only the fields set by the shared base-field helpers are carried, and every
 * other member is ignored.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class ArticleCategoryMappingProfile : Profile
    {
        public ArticleCategoryMappingProfile()
        {
            MappingExtensions.MapBaseFields(CreateMap<ArticleCategory, Domain.RalvaNix.Pages.ArticleCategory>())
                .ForAllOtherMembers(opt => opt.Ignore());

            MappingExtensions.MapTreeNodeBaseFields(CreateMap<Domain.RalvaNix.Pages.ArticleCategory, ArticleCategory>())
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
