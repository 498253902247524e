/*
 * Configures AutoMapper conversions that turn a recent-articles-and-FAQs container aggregate into
 * a LatestArticlesModel, and individual pages into ArticleTeaserModel teasers. The container map
 * copies the title and button settings from the wrapped container and hands its Items to the
 * mapper. The page map branches on whether a page is an Article or a Faq to pick teaser text,
 * image, reading time and date. Resolvers read a SiteFacade and a UrlFacade from the resolution
 * context's Items by their type names, so callers must put both there before mapping.
 */
using Jalvetix.Common.Extensions;
using AutoMapper;
using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.Articles;
using RalvaNix.Domain.Dorbebex.Faqs;
using RalvaNix.Domain.Dorbebex.RecentArticlesAndFaqs;
using System;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    public class RecentArticlesAndFaqsMappingProfile : Profile
    {
        /// <summary>
        /// Teaser image sizes in pixels, each passed to GetImageUrl as a width and height pair:
        /// 80x80 for the default source, 160x160 for its high-resolution variant, 160x160 for the
        /// desktop source and 252x252 for the desktop high-resolution variant.
        /// </summary>
        public const int TeaserImageWidth = 80;
        public const int TeaserImageHeight = 80;
        public const int TeaserImageWidthHighResolution = 160;
        public const int TeaserImageHeightHighResolution = 160;
        public const int TeaserImageWidthDesktop = 160;
        public const int TeaserImageHeightDesktop = 160;
        public const int TeaserImageWidthHighResolutionDesktop = 252;
        public const int TeaserImageHeightHighResolutionDesktop = 252;

        public RecentArticlesAndFaqsMappingProfile()
        {
            CreateMap<RecentArticlesAndFaqsContainerAggregate, LatestArticlesModel>()
                .ForMember(dst => dst.Title, (IMemberConfigurationExpression<RecentArticlesAndFaqsContainerAggregate, LatestArticlesModel, string> opt) =>
                {
                    opt.MapFrom(src => src.RecentArticlesAndFaqsContainer.Title);
                })
                .ForMember(dst => dst.Localization, (IMemberConfigurationExpression<RecentArticlesAndFaqsContainerAggregate, LatestArticlesModel, Dictionary<string, string>> opt) =>
                {
                    opt.ResolveUsing((RecentArticlesAndFaqsContainerAggregate src, LatestArticlesModel dst, Dictionary<string, string> mem, ResolutionContext ctx) =>
                    {
                        // The facade is read from the context and cast without a check, so a
                        // missing entry or one of another type makes this resolver fail. It
                        // supplies only the read-more label; the show-all label comes straight
                        // from the container.
                        var siteFacade = (SiteFacade)ctx.Items[nameof(SiteFacade)];

                        return new Dictionary<string, string>
                        {
                            { "latestArticles/readMore", siteFacade.GetResourceString("Dorbebex.readmore") },
                            { "latestArticles/showAllArticles", src.RecentArticlesAndFaqsContainer.ShowAllButtonLabel },
                        };
                    });
                })
                .ForMember(dst => dst.Articles, (IMemberConfigurationExpression<RecentArticlesAndFaqsContainerAggregate, LatestArticlesModel, List<ArticleTeaserModel>> opt) =>
                {
                    // The mapper converts Items into teasers. Where they are pages, the BasePage
                    // map below applies and reads UrlFacade from the context of this same mapping
                    // call.
                    opt.MapFrom(src => src.Items);
                })
                .ForMember(dst => dst.Url, (IMemberConfigurationExpression<RecentArticlesAndFaqsContainerAggregate, LatestArticlesModel, Dictionary<string, string>> opt) =>
                {
                    // Url is a dictionary with a single "all" entry that holds the container's
                    // show-all button URL.
                    opt.ResolveUsing((RecentArticlesAndFaqsContainerAggregate src, LatestArticlesModel dst, Dictionary<string, string> mem, ResolutionContext ctx) =>
                    {
                        return new Dictionary<string, string>
                        {
                            { "all", src.RecentArticlesAndFaqsContainer.ShowAllButtonUrl },
                        };
                    });
                })
                .ForAllOtherMembers(opt => opt.Ignore());

            // Builds a teaser from any page. Only Article and Faq sources carry teaser fields, so
            // each resolver below gives other page types a fallback value.
            CreateMap<BasePage, ArticleTeaserModel>()
                .ForMember(dst => dst.Title, (IMemberConfigurationExpression<BasePage, ArticleTeaserModel, string> opt) =>
                {
                    opt.MapFrom(src => src.Title);
                })
                .ForMember(dst => dst.Summary, (IMemberConfigurationExpression<BasePage, ArticleTeaserModel, string> opt) =>
                {
                    opt.ResolveUsing((BasePage src, ArticleTeaserModel dst, string mem, ResolutionContext ctx) =>
                    {
                        // For pages that are neither Article nor Faq, the summary is string.Empty.
                        return src is Article ? ((Article)src).TeaserText : (src is Faq ? ((Faq)src).TeaserText : string.Empty);
                    });
                })
                .ForMember(dst => dst.Image, (IMemberConfigurationExpression<BasePage, ArticleTeaserModel, ImageModel> opt) =>
                {
                    opt.ResolveUsing((BasePage src, ArticleTeaserModel dst, ImageModel mem, ResolutionContext ctx) =>
                    {
                        var urlFacade = (UrlFacade)ctx.Items[nameof(UrlFacade)];

                        // Guid.Empty stays as the image id for pages that are neither Article nor
                        // Faq, and it is still passed to GetImageUrl for all four sizes.
                        var teaserImage = Guid.Empty;

                        if (src is Article)
                        {
                            teaserImage = ((Article)src).TeaserImage;
                        }

                        if (src is Faq)
                        {
                            teaserImage = ((Faq)src).TeaserImage;                            
                        }

                        // The alt text reuses the page title. Src and SrcHiRes use the 80x80 and
                        // 160x160 sizes for small screens.
                        var imageModel = new ImageModel()
                        {
                            Alt = src.Title,
                            Src = urlFacade.GetImageUrl(teaserImage, src.NodeAlias, TeaserImageWidth, TeaserImageHeight),
                            SrcHiRes = urlFacade.GetImageUrl(teaserImage, src.NodeAlias, TeaserImageWidthHighResolution, TeaserImageHeightHighResolution),
                            SrcSet = new[]
                            {
                                new ImageSourceModel()
                                {
                                    // This media query makes the single source entry apply at
                                    // viewport widths of 992 pixels and up, where the 160x160 and
                                    // 252x252 desktop sizes replace the small-screen ones.
                                    Size = "(min-width: 992px)", 
                                    Url = urlFacade.GetImageUrl(teaserImage, src.NodeAlias, TeaserImageWidthDesktop, TeaserImageHeightDesktop),
                                    UrlHiRes = urlFacade.GetImageUrl(teaserImage, src.NodeAlias, TeaserImageWidthHighResolutionDesktop, TeaserImageHeightHighResolutionDesktop)
                                },
                            }
                        };

                        return imageModel;
                    });
                })
                .ForMember(dst => dst.Time, (IMemberConfigurationExpression<BasePage, ArticleTeaserModel, int> opt) =>
                {
                    opt.ResolveUsing((BasePage src, ArticleTeaserModel dst, int mem, ResolutionContext ctx) =>
                    {
                        // Reading time falls back to 0 for other page types.
                        return src is Article ? ((Article)src).ReadingTime : (src is Faq ? ((Faq)src).ReadingTime : 0);
                    });
                })
                .ForMember(dst => dst.Created, (IMemberConfigurationExpression<BasePage, ArticleTeaserModel, DateTime> opt) =>
                {
                    opt.ResolveUsing((BasePage src, ArticleTeaserModel dst, DateTime mem, ResolutionContext ctx) =>
                    {
                        // Articles use their creation time but FAQs use their release date, so the
                        // two kinds of teaser are dated by different events; other pages get
                        // DateTime.MinValue.
                        return src is Article ? ((Article)src).CreatedWhen : (src is Faq ? ((Faq)src).ReleasedDate : DateTime.MinValue);
                    });
                })
                .ForMember(dst => dst.Url, (IMemberConfigurationExpression<BasePage, ArticleTeaserModel, string> opt) =>
                {
                    opt.ResolveUsing((BasePage src, ArticleTeaserModel dst, string mem, ResolutionContext ctx) =>
                    {
                        var urlFacade = (UrlFacade)ctx.Items[nameof(UrlFacade)];
                        // The page's own Url is passed through UrlFacade.GetUrl rather than
                        // copied, so the teaser link is whatever the facade returns.
                        return urlFacade.GetUrl(src.Url);
                    });
                })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
