/*
 * Configures AutoMapper to convert Article pages to the domain Article and back. Each direction
 * first passes its map through a shared MappingExtensions helper. It then maps the two teaser
 * members by name and ignores every other destination member of that map, so only these members
 * are copied.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.MediaLibrary;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    /// <summary>
    /// AutoMapper mapping profile for Kentico.Repositories.RalvaNix.Pages.Article.Article.
    /// </summary>
    public class ArticleMappingProfile : Profile
    {
        /// <summary>
        /// Mapping profile for Kentico.Repositories.RalvaNix.Pages.Article.Article.
        /// </summary>
        public ArticleMappingProfile()
        {
            // Page -> Domain model
            MappingExtensions.MapBasePageFields(CreateMap<Article, Domain.RalvaNix.Pages.Article>())
                .ForMember(dst => dst.TeaserText, opt =>
                {
                    // The teaser text has the same name on both sides, so the value passes
                    // straight through without conversion.
                    opt.MapFrom(src => src.TeaserText);
                })
                .ForMember(dst => dst.TeaserImage, opt =>
                {
                    opt.MapFrom(src => src.TeaserImage);
                })
                .ForAllOtherMembers(opt => { opt.Ignore(); } );

            // Domain model -> Page
            MappingExtensions.MapTreeNodeBasePageFields(CreateMap<Domain.RalvaNix.Pages.Article, Article>())
                .ForMember(dst => dst.TeaserText, opt =>
                {
                    // The reverse map mirrors the forward one, so a round trip keeps the teaser
                    // text and image as long as both types' members stay compatible.
                    opt.MapFrom(src => src.TeaserText);
                })
                .ForMember(dst => dst.TeaserImage, opt =>
                {
                    opt.MapFrom(src => src.TeaserImage);
                })
                .ForAllOtherMembers(opt => { opt.Ignore(); } );
        }
    }
}
