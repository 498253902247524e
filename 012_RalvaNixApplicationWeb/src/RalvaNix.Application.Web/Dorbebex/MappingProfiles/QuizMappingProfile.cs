/*
 * AutoMapper profile that turns a quiz aggregate into the quiz view model, with nested maps for
 * its tile and questions. The aggregate map sends its Quiz into the Quiz-to-TileItemModel map and
 * its Questions into the QuizQuestion map. The resolvers read a SiteFacade and a UrlFacade from
 * the mapping context's Items, so callers must supply both under the keys "SiteFacade" and
 * "UrlFacade". Each map ignores every destination member it does not configure.
 */
#region

using System;
using System.Collections.Generic;
using AutoMapper;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Models.Quizzes;
using RalvaNix.Application.Models.Tiles;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Dorbebex.Quizzes;

#endregion

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    /// <summary>
    /// Profile whose three maps are all registered in its constructor. A mapper built from it has
    /// them available together.
    /// </summary>
    public class QuizMappingProfile : Profile
    {
        /// <summary>
        /// Registers the maps. The aggregate map relies on the other two to map Tile and the
        /// Questions elements.
        /// </summary>
        public QuizMappingProfile()
        {
            // The scalar fields come from the aggregate's Quiz. Questions comes from the aggregate
            // itself and is mapped element by element with the QuizQuestion map further down.
            this.CreateMap<QuizAggregate, QuizModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Quiz.DocumentId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Quiz.Title))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Quiz.Description))
                .ForMember(dst => dst.CtaLink, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // Trim('~') strips tildes from both ends of the URL, so "~/quiz/a" becomes
                    // "/quiz/a". The target is "_blank" only when LinkInNewWindow is set, and
                    // "_self" otherwise.
                    return new LinkModel
                    {
                        Label = src.Quiz.LinkTitle,
                        Url = src.Quiz.LinkUrl.Trim('~'), 
                        Target = src.Quiz.LinkInNewWindow ? "_blank" : "_self",
                    };
                }))
                .ForMember(dst => dst.BackLink, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // Unlike the call-to-action link, the back link always opens in a new window,
                    // whatever the quiz settings say.
                    return new LinkModel
                    {
                        Label = src.Quiz.BackLinkTitle,
                        Url = src.Quiz.BackLinkUrl.Trim('~'),
                        Target = "_blank",
                    };
                }))
                .ForMember(dst => dst.Tile, opt => opt.MapFrom(src => src.Quiz))
                .ForMember(dst => dst.Questions, opt => opt.MapFrom(src => src.Questions))
                .ForMember(dst => dst.Time, opt => opt.MapFrom(src => src.Quiz.ReadingTime))
                .ForMember(dst => dst.Created, opt => opt.MapFrom(src => src.Quiz.ReleaseDate))

                .ForMember(dst => dst.Localization, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // The cast requires a SiteFacade in the context Items under this exact key.
                    var siteFacade = (SiteFacade) ctx.Items["SiteFacade"];
                    
                    // Builds the client-side text table. The keys are the names the front end
                    // looks up, and the values come from resource strings. The one exception is
                    // "quiz/title", which takes the quiz's own title, so it is not localized
                    // through the resources.
                    return new Dictionary<string, string>
                    {
                        { "quiz/NextQuestion", siteFacade.GetResourceString("Dorbebex.Quiz.NextQuestion") },
                        { "quiz/ChooseAnswer", siteFacade.GetResourceString("Dorbebex.Quiz.ChooseAnswer") },
                        { "quiz/Truth", siteFacade.GetResourceString("Dorbebex.Quiz.True") },
                        { "quiz/False", siteFacade.GetResourceString("Dorbebex.Quiz.False") },
                        { "quiz/YourChoice", siteFacade.GetResourceString("Dorbebex.Quiz.YourChoice") },
                        { "quiz/title", src.Quiz.Title }
                    };
                }))

                .ForAllOtherMembers(opt => opt.Ignore());

            // Builds the tile for the aggregate's Tile member from the Quiz entity's Tile-prefixed
            // fields.
            this.CreateMap<Quiz, TileItemModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.TileTitle))
                .ForMember(dst => dst.TitleBackgroundColor, opt => opt.MapFrom(src => src.TitleColor))
                .ForMember(dst => dst.Subtitle, opt => opt.MapFrom(src => src.TileSubtitle))
                .ForMember(dst => dst.SubtitleBackgroundColor, opt => opt.MapFrom(src => src.TileSubtitleColor))
                .ForMember(dst => dst.SubtitleFontWeight, opt => opt.ResolveUsing(src =>
                {
                    // Collapses an empty font weight to null. A whitespace-only value passes
                    // through, unlike Url below, which treats whitespace as missing.
                    if (string.IsNullOrEmpty(src.TileSubtitleFontWeight)) return null;
                    return src.TileSubtitleFontWeight;
                }))
                .ForMember(dst => dst.Layout, opt => opt.MapFrom(src => src.TileLayout))
                .ForMember(dst => dst.Template, opt => opt.MapFrom(src => src.TileTemplate))
                .ForMember(dst => dst.IsInverse, opt => opt.MapFrom(src => src.TileIsInverse))
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => string.IsNullOrWhiteSpace(src.TileUrl) ? null : src.TileUrl.TrimStart('~')))
                .ForMember(dst => dst.Image, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // An empty Guid means no tile image, so Image stays null and the UrlFacade is
                    // not needed.
                    if (src.TileImage == default(Guid)) return null;

                    // A UrlFacade must be present in the context Items under "UrlFacade".
                    var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];

                    // A "column" layout gives a 1016x508 landscape frame, and any other layout,
                    // null included, gives a portrait 508x1016 frame. For "column", Src is
                    // requested at 508x254 and SrcHiRes at 1016x508.
                    var mobileWidth = src.TileLayout == "column" ? 1016 : 508;
                    var mobileHeight = src.TileLayout == "column" ? 508 : 1016;

                    // The alt text is the quiz Title, not the TileTitle shown on the tile.
                    var image = new ImageModel
                    {
                        Alt = src.Title,
                        Src = urlFacade.GetImageUrl(src.TileImage, src.DocumentAlias, width: mobileWidth / 2, height: mobileHeight / 2),
                        SrcHiRes = urlFacade.GetImageUrl(src.TileImage, src.DocumentAlias, width: mobileWidth, height: mobileHeight),
                    };

                    return image;
                }))
                .ForMember(dst => dst.BackgroundImage, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // As with the tile image, an empty Guid leaves BackgroundImage null.
                    if (src.TileBackgroundImage == default(Guid)) return null;

                    var urlFacade = (UrlFacade) ctx.Items["UrlFacade"];

                    // The background images are square. Mobile uses 508 and desktop uses 395, and
                    // each SrcHiRes doubles its Src size.
                    var image = new ResponsiveImageModel
                    {
                        Mobile = new ImageModel
                        {
                            Src = urlFacade.GetImageUrl(src.TileBackgroundImage, src.DocumentAlias, width: 508, height: 508),
                            SrcHiRes = urlFacade.GetImageUrl(src.TileBackgroundImage, src.DocumentAlias, width: 1016, height: 1016),
                        },
                        Desktop = new ImageModel
                        {
                            Src = urlFacade.GetImageUrl(src.TileBackgroundImage, src.DocumentAlias, width: 395, height: 395),
                            SrcHiRes = urlFacade.GetImageUrl(src.TileBackgroundImage, src.DocumentAlias, width: 790, height: 790),
                        }
                    };

                    return image;
                }))
                .ForMember(dst => dst.BackgroundColor, opt => opt.MapFrom(src => src.TileBackgroundColor))

                .ForAllOtherMembers(opt => opt.Ignore());
                    
            // Maps each question. RightAnswer is "right" only when TrueAnswer equals "right"
            // exactly. Any other value, including null or "Right", makes it "left". WrongAnswer is
            // always the opposite side.
            this.CreateMap<QuizQuestion, QuizQuestionModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.Question, opt => opt.ResolveUsing(src =>
                {
                    // Whitespace-only question text becomes null, so the client can treat it as
                    // absent.
                    if (string.IsNullOrWhiteSpace(src.Question)) return null;
                    return src.Question;
                }))
                .ForMember(dst => dst.Image, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // An empty Guid means the question has no image. The image URLs use the
                    // question's Alias, not a document alias.
                    if (src.Image == default(Guid)) return null;

                    var urlFacade = (UrlFacade) ctx.Items["UrlFacade"];

                    // Four breakpoints, all square: 400, 600, 800 and 1000. Each SrcHiRes is twice
                    // the Src size.
                    var image = new ResponsiveImageModel
                    {
                        Mobile = new ImageModel
                        {
                            Src = urlFacade.GetImageUrl(src.Image, src.Alias, width: 400, height: 400),
                            SrcHiRes = urlFacade.GetImageUrl(src.Image, src.Alias, width: 800, height: 800),
                        },
                        Phablet = new ImageModel
                        {
                            Src = urlFacade.GetImageUrl(src.Image, src.Alias, width: 600, height: 600),
                            SrcHiRes = urlFacade.GetImageUrl(src.Image, src.Alias, width: 1200, height: 1200),
                        },
                        Tablet = new ImageModel
                        {
                            Src = urlFacade.GetImageUrl(src.Image, src.Alias, width: 800, height: 800),
                            SrcHiRes = urlFacade.GetImageUrl(src.Image, src.Alias, width: 1600, height: 1600),
                        },
                        Desktop = new ImageModel
                        {
                            Src = urlFacade.GetImageUrl(src.Image, src.Alias, width: 1000, height: 1000),
                            SrcHiRes = urlFacade.GetImageUrl(src.Image, src.Alias, width: 2000, height: 2000),
                        }
                    };

                    return image;
                }))
                
                .ForMember(dst => dst.RightAnswer, opt => opt.MapFrom(src => src.TrueAnswer == "right" ? "right" : "left"))
                .ForMember(dst => dst.WrongAnswer, opt => opt.MapFrom(src => src.TrueAnswer == "right" ? "left" : "right"))

                .ForMember(dst => dst.ResultImage, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // An empty ResultImage Guid yields null, so a result can show only video or
                    // text.
                    if (src.ResultImage == default(Guid)) return null;

                    var urlFacade = (UrlFacade) ctx.Items["UrlFacade"];

                    // Uses the same four square breakpoints as the question image, so both render
                    // at matching sizes.
                    var image = new ResponsiveImageModel
                    {
                        Mobile = new ImageModel
                        {
                            Src = urlFacade.GetImageUrl(src.ResultImage, src.Alias, width: 400, height: 400),
                            SrcHiRes = urlFacade.GetImageUrl(src.ResultImage, src.Alias, width: 800, height: 800),
                        },
                        Phablet = new ImageModel
                        {
                            Src = urlFacade.GetImageUrl(src.ResultImage, src.Alias, width: 600, height: 600),
                            SrcHiRes = urlFacade.GetImageUrl(src.ResultImage, src.Alias, width: 1200, height: 1200),
                        },
                        Tablet = new ImageModel
                        {
                            Src = urlFacade.GetImageUrl(src.ResultImage, src.Alias, width: 800, height: 800),
                            SrcHiRes = urlFacade.GetImageUrl(src.ResultImage, src.Alias, width: 1600, height: 1600),
                        },
                        Desktop = new ImageModel
                        {
                            Src = urlFacade.GetImageUrl(src.ResultImage, src.Alias, width: 1000, height: 1000),
                            SrcHiRes = urlFacade.GetImageUrl(src.ResultImage, src.Alias, width: 2000, height: 2000),
                        }
                    };

                    return image;
                }))
                
                .ForMember(dst => dst.ResultVideo, opt => opt.MapFrom(src => src.ResultVideo))
                .ForMember(dst => dst.ResultText, opt => opt.MapFrom(src => src.ResultText))
                .ForMember(dst => dst.ResultTitle, opt => opt.MapFrom(src => src.ResultTitle))
                .ForMember(dst => dst.ResultTitleWrong, opt => opt.MapFrom(src => src.ResultTitleWrong))
                
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
