/*
 * Registers AutoMapper maps in both directions between the ContentPageTwoColumns page type and its
 * domain counterpart. Each map copies the base page fields through shared extension methods, then
 * the four column properties. ForAllOtherMembers ignores every destination member not listed, so a
 * new property on either side stays at its default instead of being matched by name.
 */
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Infrastructure.Kentico.Helpers;
using RalvaNix.Infrastructure.Kentico.Repositories;
using AutoMapper;
using PageType = RalvaNix.Domain.Dorbebex.Pages.ContentPageTwoColumns;

namespace RalvaNix.Infrastructure.Kentico.Dorbebex.Repositories
{
    public class ContentPageTwoColumnsMappingProfile : Profile
    {
        public ContentPageTwoColumnsMappingProfile() 
        {
            // BasePageType to PageType
            CreateMap<ContentPageTwoColumns, PageType>()
                .MapBasePageFields()
                .ForMember(dst => dst.TopContent, opt => opt.MapFrom(src => src.TopContent))
                .ForMember(dst => dst.ImagesColumn, opt => opt.MapFrom(src => src.ImagesColumn))
                .ForMember(dst => dst.TextContentColumn, opt => opt.ResolveUsing(src => HtmlHelper.ResolveRichTextHtml(src.TextContentColumn)))
                .ForMember(dst => dst.SwapColumns, opt => opt.MapFrom(src => src.SwapColumns))
                .ForAllOtherMembers(opt => opt.Ignore());

            // PageType to BasePageType
            CreateMap<PageType, ContentPageTwoColumns>()
                .MapTreeNodeBasePageFields()
                .ForMember(dst => dst.TopContent, opt => opt.MapFrom(src => src.TopContent))
                .ForMember(dst => dst.ImagesColumn, opt => opt.MapFrom(src => src.ImagesColumn))
                .ForMember(dst => dst.TextContentColumn, opt => opt.MapFrom(src => src.TextContentColumn))
                .ForMember(dst => dst.SwapColumns, opt => opt.MapFrom(src => src.SwapColumns))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
