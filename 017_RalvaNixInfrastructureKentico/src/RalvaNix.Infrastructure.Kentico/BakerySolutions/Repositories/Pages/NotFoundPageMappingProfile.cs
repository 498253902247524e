/*
 * Defines AutoMapper maps both ways between the Kentico 404 page and link types and their domain
 * counterparts. The page maps copy the shared page fields plus Text and Image. The link maps copy
 * the shared base fields plus Url and Target. Each map ignores every destination member it does
 * not list.
 */
using AutoMapper;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class NotFoundPageMappingProfile : Profile
    {
        public NotFoundPageMappingProfile()
        {
            this.CreateMap<CMS.DocumentEngine.Types.BakerySolutions.NotFoundPage, NotFoundPage>()
                .MapBasePageFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());

            // This reverse map lets a domain NotFoundPage be written back onto the Kentico tree
            // node type.
            this.CreateMap<NotFoundPage, CMS.DocumentEngine.Types.BakerySolutions.NotFoundPage>()
                .MapTreeNodeBasePageFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Links use MapBaseFields and MapTreeNodeBaseFields rather than the page variants used
            // for NotFoundPage above.
            this.CreateMap<CMS.DocumentEngine.Types.BakerySolutions.NotFoundPageLink, NotFoundPageLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForAllOtherMembers(opt => opt.Ignore());

            this.CreateMap<NotFoundPageLink, CMS.DocumentEngine.Types.BakerySolutions.NotFoundPageLink>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
