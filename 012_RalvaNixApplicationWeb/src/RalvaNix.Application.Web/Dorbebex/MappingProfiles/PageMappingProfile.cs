/*
 * Registers AutoMapper maps that turn domain page objects, including quiz and FAQ content, into
 * page models, one map per type pair. Every map copies DocumentId into Id, along with NodeId,
 * Title and DocumentNamePath. Every map also ignores each destination member it does not name, so
 * a model property only receives data when it is listed here. Meta titles and some meta
 * descriptions pass through MapMetaData, which keeps an explicit value and otherwise falls back to
 * another field of the same source. The maps hold no state, and their lambdas run on each mapping
 * call once the profile is part of a mapper configuration.
 */
using AutoMapper;
using RalvaNix.Application.Models.Pages;
using RalvaNix.Domain;
using RalvaNix.Domain.Pages;
using RalvaNix.Domain.Dorbebex.Faqs;
using RalvaNix.Domain.Dorbebex.Quizzes;
using RalvaNix.Domain.Dorbebex.Tiles;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    /// <summary>
    /// Its maps take effect only after the profile is added to a mapper configuration. The class
    /// has no fields, so one instance can serve every mapping call.
    /// </summary>
    public class PageMappingProfile : Profile
    {
        /// <summary>
        /// The CreateMap calls run once, while the configuration is built. The lambdas passed to
        /// MapFrom and ResolveUsing are stored and executed later, for each object mapped. Each map
        /// is declared on its own, with no Include or IncludeBase, so a change to the shared
        /// members has to be repeated in every block below.
        /// </summary>
        public PageMappingProfile()
        {
            // MetaTitle uses the fallback, but MetaDescription is copied as is, so a null or
            // whitespace description stays null or whitespace in the model. Example: MetaTitle "
            // " and Title "Home" yield the MetaTitle "Home".
            CreateMap<BasePage, BasePageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.MapFrom(src => src.MetaDescription))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The contact page's description falls back to Summary. With MetaDescription null and
            // Summary "Call us any day", the model's MetaDescription becomes "Call us any day".
            // Summary is also copied into its own member, alongside Phone and
            // AttentionCardIsVisible.
            CreateMap<ContactPage, ContactPageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Summary, opt => opt.MapFrom(src => src.Summary))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.ResolveUsing(src => MapMetaData(src.MetaDescription, src.Summary)))
                .ForMember(dst => dst.Phone, opt => opt.MapFrom(src => src.Phone))
                .ForMember(dst => dst.AttentionCardIsVisible, opt => opt.MapFrom(src => src.AttentionCardIsVisible))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Besides the common fields, the home page copies the latest-articles title, URL and
            // visibility flag, and the favourite-products title and URL. FavouriteProducts is a
            // collection mapped as a whole. If its element type differs from the model's,
            // AutoMapper needs a map for that element pair in the same configuration, or the
            // mapping fails at run time.
            CreateMap<HomePage, HomePageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.MapFrom(src => src.MetaDescription))
                .ForMember(dst => dst.LatestArticlesTitle, opt => opt.MapFrom(src => src.LatestArticlesTitle))
                .ForMember(dst => dst.LatestArticlesUrl, opt => opt.MapFrom(src => src.LatestArticlesUrl))
                .ForMember(dst => dst.LatestArticlesIsVisible, opt => opt.MapFrom(src => src.LatestArticlesIsVisible))
                .ForMember(dst => dst.FavouriteProductsTitle, opt => opt.MapFrom(src => src.FavouriteProductsTitle))
                .ForMember(dst => dst.FavouriteProductsUrl, opt => opt.MapFrom(src => src.FavouriteProductsUrl))
                .ForMember(dst => dst.FavouriteProducts, opt => opt.MapFrom(src => src.FavouriteProducts))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The about-us page has the same shape as the BasePage map. Because ForAllOtherMembers
            // ignores everything unlisted, any property added to AboutUsPageModel stays at its
            // default until a ForMember line for it is added here.
            CreateMap<AboutUsPage, AboutUsPageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.MapFrom(src => src.MetaDescription))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());

            // From here to the franchise map, MetaDescription falls back to the page's Text when
            // no description is set. Text is not copied into a model member of its own in these
            // maps, so it only reaches the model through the description. Example: an empty
            // MetaDescription with Text "Founded as a small shop" gives that sentence as the
            // description, unchanged, since MapMetaData neither trims nor shortens it.
            CreateMap<OurHistoryPage, OurHistoryPageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.ResolveUsing(src => MapMetaData(src.MetaDescription, src.Text)))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());

            // These rules match the history map: the title falls back to Title and the description
            // falls back to Text.
            CreateMap<OurSectorsPage, OurSectorsPageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.ResolveUsing(src => MapMetaData(src.MetaDescription, src.Text)))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());

            // This map uses the same Text fallback for the description. If Text is also null,
            // MetaDescription ends up null.
            CreateMap<OurValuesPage, OurValuesPageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.ResolveUsing(src => MapMetaData(src.MetaDescription, src.Text)))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The franchise map follows the same rules as the three maps before it.
            CreateMap<OurFranchisePage, OurFranchisePageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.ResolveUsing(src => MapMetaData(src.MetaDescription, src.Text)))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The not-found page copies MetaDescription directly, so no fallback applies to it;
            // only MetaTitle is defaulted from Title.
            CreateMap<NotFoundPage, NotFoundPageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.MapFrom(src => src.MetaDescription))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The landing page maps Text into the model as well. Unlike the history-style pages,
            // its MetaDescription is a direct copy and does not fall back to Text.
            CreateMap<LandingPage, LandingPageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.MapFrom(src => src.MetaDescription))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());

            // This map sets only the six common members; every other member of the model is left
            // at its default.
            CreateMap<ArticleListPage, ArticleListPageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.MapFrom(src => src.MetaDescription))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());

            // This map has the same six members as the base map, with no fallback for the
            // description.
            CreateMap<LoyaltyProgramPage, LoyaltyProgramPageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.MapFrom(src => src.MetaDescription))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The stores page adds Latitude, Longitude and Zoom, copied straight across from the
            // source.
            CreateMap<StoresPage, StoresPageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.MapFrom(src => src.MetaDescription))
                .ForMember(dst => dst.Latitude, opt => opt.MapFrom(src => src.Latitude))
                .ForMember(dst => dst.Longitude, opt => opt.MapFrom(src => src.Longitude))
                .ForMember(dst => dst.Zoom, opt => opt.MapFrom(src => src.Zoom))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The microsite repeats the store coordinate members and adds RelatedStoresTitle. Its
            // description is copied without a fallback.
            CreateMap<MicrositePage, MicrositePageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.RelatedStoresTitle, opt => opt.MapFrom(src => src.RelatedStoresTitle))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.MapFrom(src => src.MetaDescription))
                .ForMember(dst => dst.Latitude, opt => opt.MapFrom(src => src.Latitude))
                .ForMember(dst => dst.Longitude, opt => opt.MapFrom(src => src.Longitude))
                .ForMember(dst => dst.Zoom, opt => opt.MapFrom(src => src.Zoom))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The component page carries only the common members.
            CreateMap<ComponentPage, ComponentPageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.MapFrom(src => src.MetaDescription))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());

            // From here to the end, MetaDescription falls back to string.Empty. As a result, a
            // null or whitespace-only description becomes an empty string, never null; for
            // example, a description of "   " is replaced by "" rather than kept.
            CreateMap<TilePage, TilePageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.ResolveUsing(src => MapMetaData(src.MetaDescription, string.Empty)))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Quiz comes from the quizzes namespace, not the pages one, yet it maps onto a page
            // model with the same members and the same empty-string fallback for the description.
            CreateMap<Quiz, QuizPageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.ResolveUsing(src => MapMetaData(src.MetaDescription, string.Empty)))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The FAQ is mapped the same way as the quiz, including the empty-string fallback for
            // the description.
            CreateMap<Faq, FaqPageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.ResolveUsing(src => MapMetaData(src.MetaDescription, string.Empty)))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The carousel tile page follows the tile page rules. MetaTitle comes from Title when
            // it is blank, and MetaDescription becomes an empty string when it is blank.
            CreateMap<CarouselTilePage, CarouselTilePageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => MapMetaData(src.MetaTitle, src.Title)))
                .ForMember(dst => dst.MetaDescription, opt => opt.ResolveUsing(src => MapMetaData(src.MetaDescription, string.Empty)))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                .ForAllOtherMembers(opt => opt.Ignore());
        }

        /// <summary>
        /// This is the shared fallback used by every ResolveUsing above. It is an instance method
        /// but reads no state, so the same arguments always give the same result.
        /// </summary>
        private string MapMetaData(string value, string defaultValue)
        {
            // IsNullOrWhiteSpace treats null, "" and strings made only of spaces, tabs or newlines
            // as missing. So a MetaTitle of "\t" still falls back to Title.
            if (!string.IsNullOrWhiteSpace(value))
            {
                return value;
            }

            // The fallback is returned without any check. If Title is also null, MetaTitle ends up
            // null; where string.Empty is the fallback, the result is "".
            return defaultValue;
        }

    }
}
