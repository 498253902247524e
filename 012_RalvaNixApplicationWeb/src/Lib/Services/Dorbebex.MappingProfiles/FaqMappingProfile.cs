/*
 * AutoMapper profile that turns FAQ domain data into view models: a full FAQ page, an article
 * teaser per FAQ, and a latest-FAQs listing. Several resolvers read helper objects from the
 * mapping context's Items, so the caller must pass a UrlFacade under the key "UrlFacade" and a
 * SiteFacade under "SiteFacade" when mapping, or the lookup fails. Teaser URLs and images are
 * added in an after-map step instead of per-member rules.
 */
using AutoMapper;
using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Models.Faqs;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Dorbebex.Faqs;
using RalvaNix.Domain.Dorbebex.Tiles;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    /// <summary>
    /// Registers its maps in the constructor, so creating the profile is enough for AutoMapper to
    /// pick them up.
    /// </summary>
    public class FaqMappingProfile : Profile
    {
        /// <summary>
        /// Teaser image sizes in pixels for small screens; the high-resolution pair doubles each
        /// side, 80 to 160.
        /// </summary>
        public const int TeaserImageWidth = 80;
        public const int TeaserImageHeight = 80;
        public const int TeaserImageWidthHighResolution = 160;
        public const int TeaserImageHeightHighResolution = 160;

        /// <summary>
        /// Desktop sizes feed the single srcset entry for viewports at least 992px wide; the
        /// high-resolution desktop pair is 252, not double 160.
        /// </summary>
        public const int TeaserImageWidthDesktop = 160;
        public const int TeaserImageHeightDesktop = 160;
        public const int TeaserImageWidthHighResolutionDesktop = 252;
        public const int TeaserImageHeightHighResolutionDesktop = 252;

        public FaqMappingProfile()
        {
            // Every FaqModel member not named here is ignored by ForAllOtherMembers, so it keeps
            // its default value and configuration validation will not report it as unmapped.
            CreateMap<FaqAggregate, FaqModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Faq.Title))
                .ForMember(dst => dst.BackLink, opt => opt.ResolveUsing((src, dst, mem, ctx) => new LinkModel
                {
                    Label = src.Faq.BackLinkTitle,
                    Url = src.Faq.BackLinkUrl?.TrimStart('~')
                }))
                .ForMember(dst => dst.Created, opt => opt.MapFrom(src => src.Faq.ReleasedDate))
                .ForMember(dst => dst.Time, opt => opt.MapFrom(src => src.Faq.ReadingTime))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Faq.Descritpion))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Faq.Text))
                .ForMember(dst => dst.Images, opt => opt.MapFrom(src => src.Images))
                .ForMember(dst => dst.SocialLinks, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // Key is the type's simple name, "UrlFacade"; a missing key or an item of
                    // another type throws while this member is being mapped.
                    var facade = (UrlFacade)ctx.Items[typeof(UrlFacade).Name];
                    return new List<SocialLinkModel>
                    {
                        new SocialLinkModel
                        {
                            // Both share links append the same absolute URL of the current request
                            // as the query value, calling the facade twice per link.
                            Icon = "facebook",
                            Label = "Facebook",
                            Url = $"https://www.facebook.com/sharer/sharer.php?u=" + facade.GetAbsoluteUrl(facade.GetCurrentUrl()),
                            Target = "_blank",
                            IsHighlighted = false
                        },
                        new SocialLinkModel
                        {
                            Icon = "twitter",
                            Label = "Twitter",
                            Url = $"https://twitter.com/share?url=" + facade.GetAbsoluteUrl(facade.GetCurrentUrl()),
                            Target = "_blank",
                            IsHighlighted = false
                        }
                    };
                }))
                .ForMember(dst => dst.RelatedArticles, opt => opt.MapFrom(src => src.RelatedFaqs))
                .ForMember(dst => dst.RelatedStories, opt => opt.MapFrom(src => src.RelatedTiles))
                .ForMember(dst => dst.Url, opt => opt.ResolveUsing((src, dst, mem, ctx) => new Dictionary<string, string>
                {
                    { "all", src.Faq.RelatedFaqsLinkUrl?.TrimStart('~') }
                }))
                .ForMember(dst => dst.Localization, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // Looked up by the literal "SiteFacade", unlike the UrlFacade lookups, which
                    // use the type's name.
                    var facade = (SiteFacade)ctx.Items["SiteFacade"];
                    return new Dictionary<string, string>
                    {
                        { "faq/title", src.Faq.Title },
                        { "faq/shareArticle", facade.GetResourceString("Dorbebex.Faq.ShareArticle") },
                        { "faq/relatedItems", facade.GetResourceString("Dorbebex.Faq.RelatedItems") },
                        { "faq/readMore", facade.GetResourceString("dorbebex.readmore") },
                        { "faq/allArticles", src.Faq.RelatedFaqsLinkTitle },
                        { "faq/previousSlide", facade.GetResourceString("dorbebex.sliderpreviousslide") },
                        { "faq/nextSlide", facade.GetResourceString("dorbebex.slidernextslide") }
                    };
                }))
                .ForAllOtherMembers(opt => opt.Ignore())
                ;

            // Only the four listed members come from the Faq; Url and Image are set afterwards by
            // AfterMapFaq, and all other members are ignored.
            CreateMap<Faq, ArticleTeaserModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Summary, opt => opt.MapFrom(src => src.TeaserText))
                .ForMember(dst => dst.Created, opt => opt.MapFrom(src => src.ReleasedDate))
                .ForMember(dst => dst.Time, opt => opt.MapFrom(src => src.ReadingTime))
                .AfterMap(AfterMapFaq)
                .ForAllOtherMembers(opt => opt.Ignore())
                ;

            // No ForAllOtherMembers here, so members not listed are still mapped by name
            // convention. The "all" URL is taken as it is, without the leading '~' trimming that
            // FaqModel's back link and related link get, so "~/faq" there becomes "/faq".
            CreateMap<LatestFaqsAggregate, LatestArticlesModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.LatestFaqsPage.Title))
                .ForMember(dst => dst.Localization, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    var facade = (SiteFacade)ctx.Items["SiteFacade"];
                    return new Dictionary<string, string>
                    {
                        { "latestArticles/readMore", facade.GetResourceString("Dorbebex.readmore") },
                        { "latestArticles/showAllArticles", src.LatestFaqsPage.ShowAllButtonLabel }
                    };
                }))
                .ForMember(dst => dst.Articles, opt => opt.MapFrom(src => src.Faqs))
                .ForMember(dst => dst.Url, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                new Dictionary<string, string>
                {
                    { "all", src.LatestFaqsPage.ShowAllButtonUrl }
                }));
        }


        /// <summary>
        /// Runs after the member rules for each Faq-to-teaser mapping and needs the UrlFacade
        /// context item too. It resolves the FAQ's stored Url through the facade and builds the
        /// teaser image only when one is set.
        /// </summary>
        private void AfterMapFaq(Faq src, ArticleTeaserModel dst, ResolutionContext context)
        {
            var urlFacade = (UrlFacade)context.Items[typeof(UrlFacade).Name];
            dst.Url = urlFacade.GetUrl(src.Url);

            // An empty Guid means the FAQ has no teaser image, so Image is left untouched rather
            // than pointing at a missing file.
            if (src.TeaserImage != System.Guid.Empty)
            {
                // Produces four URLs for one image: 80x80 and 160x160 for the default source, and
                // 160x160 and 252x252 for desktop, each built from the image id and the node
                // alias.
                dst.Image = new ImageModel
                {
                    Alt = src.Title,
                    Src = urlFacade.GetImageUrl(src.TeaserImage, src.NodeAlias, TeaserImageWidth, TeaserImageHeight),
                    SrcHiRes = urlFacade.GetImageUrl(src.TeaserImage, src.NodeAlias, TeaserImageWidthHighResolution, TeaserImageHeightHighResolution),
                    SrcSet = new[] {
                        new ImageSourceModel
                        {
                            // CSS media condition; the browser uses this entry's URLs only when
                            // the viewport is at least 992px wide.
                            Size = "(min-width: 992px)",
                            Url = urlFacade.GetImageUrl(src.TeaserImage, src.NodeAlias, TeaserImageWidthDesktop, TeaserImageHeightDesktop),
                            UrlHiRes = urlFacade.GetImageUrl(src.TeaserImage, src.NodeAlias, TeaserImageWidthHighResolutionDesktop , TeaserImageHeightHighResolutionDesktop)
                        }
                    }
                };
            }

        }

    }
}
