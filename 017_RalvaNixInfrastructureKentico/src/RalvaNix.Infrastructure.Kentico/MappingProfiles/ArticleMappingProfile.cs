/*
 * Defines AutoMapper maps in both directions between the CMS article page type and the domain
 * article model. The read map builds on shared base page fields, and the write map builds on
 * shared tree node fields. Each map then pairs the article-specific members, including renamed
 * pairs such as NodeAlias and Alias.
 */
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;
using AutoMapper;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class ArticleMappingProfile : Profile
    {
        public ArticleMappingProfile()
        {
            // Text goes through HTMLHelper.ResolveUrls on the way to the domain, while the reverse
            // map copies Text back unchanged. ForAllOtherMembers ignores every unlisted
            // destination member, so a new property stays at its default until a ForMember is
            // added here.
            CreateMap<Article, Domain.Articles.Article>()
                .MapBasePageFields<Article, Domain.Articles.Article>()
                .ForMember(dst => dst.CategoryIds, opt => opt.MapFrom(src => src.CategoryIds))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => HTMLHelper.ResolveUrls(src.Text, null, true)))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.TeaserText, opt => opt.MapFrom(src => src.TeaserText))
                .ForMember(dst => dst.TeaserImage, opt => opt.MapFrom(src => src.TeaserImage))
                .ForMember(dst => dst.Alias, opt => opt.MapFrom(src => src.NodeAlias))
                .ForMember(dst => dst.CreatedWhen, opt => opt.MapFrom(src => src.DocumentCreatedWhen))
                .ForMember(dst => dst.ReadingTime, opt => opt.MapFrom(src => src.ReadingTime))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Writes domain values onto the page node, renaming Alias to NodeAlias and CreatedWhen
            // to DocumentCreatedWhen. Unlisted node members are ignored, so they are not
            // overwritten.
            CreateMap<Domain.Articles.Article, Article>()
                .MapBasePageTreeNodeFields<Domain.Articles.Article, Article>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.CategoryIds, opt => opt.MapFrom(src => src.CategoryIds))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.TeaserText, opt => opt.MapFrom(src => src.TeaserText))
                .ForMember(dst => dst.TeaserImage, opt => opt.MapFrom(src => src.TeaserImage))
                .ForMember(dst => dst.NodeAlias, opt => opt.MapFrom(src => src.Alias))
                .ForMember(dst => dst.DocumentCreatedWhen, opt => opt.MapFrom(src => src.CreatedWhen))
                .ForMember(dst => dst.ReadingTime, opt => opt.MapFrom(src => src.ReadingTime))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
