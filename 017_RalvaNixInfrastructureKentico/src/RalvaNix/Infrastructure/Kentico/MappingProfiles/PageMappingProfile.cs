/*
 * Two-way AutoMapper configuration between the CMS page types imported by the using directive and
 * the domain page models, one pair of maps per page type. Each map reading a CMS page starts with
 * the shared MapBasePageFields step, and each map writing one starts with
 * MapBasePageTreeNodeFields. Each then lists its own members and ends by ignoring everything else.
 * Mapping is explicit throughout: a property on either side moves only if a map names it.
 * Rich-text fields get URL resolution only when read from the CMS.
 */
using System.Linq;
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    /// <summary>
    /// AutoMapper profile holding the page maps; it has no state of its own beyond what its
    /// constructor registers.
    /// </summary>
    public class PageMappingProfile : Profile
    {
        #region "Methods"

        /// <summary>
        /// Registers the maps, each CreateMap call in a separate statement. Unqualified source and
        /// target names are the CMS page types, while the domain types are written with the Domain
        /// or global::RalvaNix.Domain prefix to tell the two apart.
        /// </summary>
        public PageMappingProfile()
        {
            // Base page map from CMS to domain: only the shared fields from MapBasePageFields are
            // copied. ForAllOtherMembers comes last so it ignores just the destination members no
            // earlier call configured; a new domain property stays unset until it gets its own
            // ForMember.
            this.CreateMap<BasePage, Domain.BasePage>()
               .MapBasePageFields()
               .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse base map, writing only the shared tree-node fields onto a CMS page.
            this.CreateMap<Domain.BasePage, BasePage>()
               .MapBasePageTreeNodeFields()
               .ForAllOtherMembers(opt => opt.Ignore());

            // Contact page, CMS to domain: on top of the shared fields it copies the summary, the
            // six attention-card values and the phone, each by the same name on both sides.
            this.CreateMap<ContactPage, global::RalvaNix.Domain.Pages.ContactPage>()
               .MapBasePageFields()
               .ForMember(dst => dst.Summary, opt => opt.MapFrom(src => src.Summary))
               .ForMember(dst => dst.AttentionCardTitle, opt => opt.MapFrom(src => src.AttentionCardTitle))
               .ForMember(dst => dst.AttentionCardText, opt => opt.MapFrom(src => src.AttentionCardText))
               .ForMember(dst => dst.AttentionCardLinkLabel, opt => opt.MapFrom(src => src.AttentionCardLinkLabel))
               .ForMember(dst => dst.AttentionCardLinkUrl, opt => opt.MapFrom(src => src.AttentionCardLinkUrl))
               .ForMember(dst => dst.AttentionCardIsVisible, opt => opt.MapFrom(src => src.AttentionCardIsVisible))
               .ForMember(dst => dst.Phone, opt => opt.MapFrom(src => src.Phone))
               .ForAllOtherMembers(opt => opt.Ignore());

            // Contact page, domain to CMS. Unlike the forward map, Title is named here explicitly
            // next to the same card and phone fields, so the reverse direction carries the title
            // on its own list.
            this.CreateMap<global::RalvaNix.Domain.Pages.ContactPage, ContactPage>()
               .MapBasePageTreeNodeFields()
               .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
               .ForMember(dst => dst.Summary, opt => opt.MapFrom(src => src.Summary))
               .ForMember(dst => dst.AttentionCardTitle, opt => opt.MapFrom(src => src.AttentionCardTitle))
               .ForMember(dst => dst.AttentionCardText, opt => opt.MapFrom(src => src.AttentionCardText))
               .ForMember(dst => dst.AttentionCardLinkLabel, opt => opt.MapFrom(src => src.AttentionCardLinkLabel))
               .ForMember(dst => dst.AttentionCardLinkUrl, opt => opt.MapFrom(src => src.AttentionCardLinkUrl))
               .ForMember(dst => dst.AttentionCardIsVisible, opt => opt.MapFrom(src => src.AttentionCardIsVisible))
               .ForMember(dst => dst.Phone, opt => opt.MapFrom(src => src.Phone))
               .ForAllOtherMembers(opt => opt.Ignore());

            // Home page, CMS to domain: copies the latest-articles and favourite-products
            // settings. FavouriteProducts goes through MapFrom, so if its source and destination
            // types differ AutoMapper needs a map for that type elsewhere.
            this.CreateMap<HomePage, global::RalvaNix.Domain.Pages.HomePage>()
               .MapBasePageFields()
               .ForMember(dst => dst.LatestArticlesTitle, opt => opt.MapFrom(src => src.LatestArticlesTitle))
               .ForMember(dst => dst.LatestArticlesUrl, opt => opt.MapFrom(src => src.LatestArticlesUrl))
               .ForMember(dst => dst.LatestArticlesIsVisible, opt => opt.MapFrom(src => src.LatestArticlesIsVisible))
               .ForMember(dst => dst.FavouriteProductsTitle, opt => opt.MapFrom(src => src.FavouriteProductsTitle))
               .ForMember(dst => dst.FavouriteProductsUrl, opt => opt.MapFrom(src => src.FavouriteProductsUrl))
               .ForMember(dst => dst.FavouriteProducts, opt => opt.MapFrom(src => src.FavouriteProducts))
               .ForAllOtherMembers(opt => opt.Ignore());

            // Home page, domain to CMS: mirrors the forward member list and adds Title.
            this.CreateMap<global::RalvaNix.Domain.Pages.HomePage, HomePage>()
               .MapBasePageTreeNodeFields()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.LatestArticlesTitle, opt => opt.MapFrom(src => src.LatestArticlesTitle))
               .ForMember(dst => dst.LatestArticlesUrl, opt => opt.MapFrom(src => src.LatestArticlesUrl))
               .ForMember(dst => dst.LatestArticlesIsVisible, opt => opt.MapFrom(src => src.LatestArticlesIsVisible))
               .ForMember(dst => dst.FavouriteProductsTitle, opt => opt.MapFrom(src => src.FavouriteProductsTitle))
               .ForMember(dst => dst.FavouriteProductsUrl, opt => opt.MapFrom(src => src.FavouriteProductsUrl))
               .ForMember(dst => dst.FavouriteProducts, opt => opt.MapFrom(src => src.FavouriteProducts))
               .ForAllOtherMembers(opt => opt.Ignore());

            // About-us page carries only the shared base fields when read from the CMS.
            this.CreateMap<AboutUsPage, global::RalvaNix.Domain.Pages.AboutUsPage>()
               .MapBasePageFields()
               .ForAllOtherMembers(opt => opt.Ignore());

            // About-us page written back with the shared tree-node fields plus Title.
            this.CreateMap<global::RalvaNix.Domain.Pages.AboutUsPage, AboutUsPage>()
               .MapBasePageTreeNodeFields()
               .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
               .ForAllOtherMembers(opt => opt.Ignore());

            // History page, CMS to domain: the tree node's NodeOrder becomes the domain Order, so
            // a node with NodeOrder 3 yields Order 3.
            this.CreateMap<OurHistoryPage, global::RalvaNix.Domain.Pages.OurHistoryPage>()
                .MapBasePageFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.NodeOrder))
                .ForAllOtherMembers(opt => opt.Ignore());

            // History page, domain to CMS: Order is written back into NodeOrder, alongside Title,
            // Text and Image.
            this.CreateMap<global::RalvaNix.Domain.Pages.OurHistoryPage, OurHistoryPage>()
                .MapBasePageTreeNodeFields()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.NodeOrder, opt => opt.MapFrom(src => src.Order))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Sectors page, CMS to domain: besides text, image, alias (DocumentAlias) and order
            // (NodeOrder), it fills MetaTitle and MetaDescription from the document's page title
            // and description.
            this.CreateMap<OurSectorsPage, global::RalvaNix.Domain.Pages.OurSectorsPage>()
                .MapBasePageFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.MetaTitle, opt => opt.MapFrom(src => src.DocumentPageTitle))
                .ForMember(dst => dst.MetaDescription, opt => opt.MapFrom(src => src.DocumentPageDescription))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.Alias, opt => opt.MapFrom(src => src.DocumentAlias))
                .ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.NodeOrder))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Sectors page, domain to CMS: MetaTitle and MetaDescription have no entry here, so
            // DocumentPageTitle and DocumentPageDescription are not written from the domain
            // values. Alias and Order go back into DocumentAlias and NodeOrder.
            this.CreateMap<global::RalvaNix.Domain.Pages.OurSectorsPage, OurSectorsPage>()
                .MapBasePageTreeNodeFields()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.DocumentAlias, opt => opt.MapFrom(src => src.Alias))
                .ForMember(dst => dst.NodeOrder, opt => opt.MapFrom(src => src.Order))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Values page, CMS to domain: the same text, image, alias and order pattern as the
            // sectors page, without the meta fields.
            this.CreateMap<OurValuesPage, global::RalvaNix.Domain.Pages.OurValuesPage>()
                .MapBasePageFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.Alias, opt => opt.MapFrom(src => src.DocumentAlias))
                .ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.NodeOrder))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Values page written back, renaming Alias and Order to DocumentAlias and NodeOrder
            // and adding Title.
            this.CreateMap<global::RalvaNix.Domain.Pages.OurValuesPage, OurValuesPage>()
                .MapBasePageTreeNodeFields()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.DocumentAlias, opt => opt.MapFrom(src => src.Alias))
                .ForMember(dst => dst.NodeOrder, opt => opt.MapFrom(src => src.Order))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Franchise page, CMS to domain: DetailText is passed through HTMLHelper.ResolveUrls
            // (no application path, third argument true) so relative URLs in the HTML are resolved
            // before reaching the domain. Text is copied as is.
            this.CreateMap<OurFranchisePage, global::RalvaNix.Domain.Pages.OurFranchisePage>()
                .MapBasePageFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.DetailText, opt => opt.MapFrom(src => HTMLHelper.ResolveUrls(src.DetailText, null, true)))
                .ForMember(dst => dst.DetailImage, opt => opt.MapFrom(src => src.DetailImage))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.Alias, opt => opt.MapFrom(src => src.DocumentAlias))
                .ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.NodeOrder))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Franchise page, domain to CMS: DetailText is copied back without any URL conversion.
            // After a round trip the CMS field can therefore hold the resolved URLs rather than
            // the original relative ones.
            this.CreateMap<global::RalvaNix.Domain.Pages.OurFranchisePage, OurFranchisePage>()
                .MapBasePageTreeNodeFields()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.DetailText, opt => opt.MapFrom(src => src.DetailText))
                .ForMember(dst => dst.DetailImage, opt => opt.MapFrom(src => src.DetailImage))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.DocumentAlias, opt => opt.MapFrom(src => src.Alias))
                .ForMember(dst => dst.NodeOrder, opt => opt.MapFrom(src => src.Order))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Not-found page, CMS to domain: its Text is URL-resolved the same way as the
            // franchise detail text. Image and alias come along, but there is no order field.
            this.CreateMap<NotFoundPage, global::RalvaNix.Domain.Pages.NotFoundPage>()
                .MapBasePageFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => HTMLHelper.ResolveUrls(src.Text, null, true)))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.Alias, opt => opt.MapFrom(src => src.DocumentAlias))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Not-found page written back with Title, Text, Image and DocumentAlias. Text is
            // stored as received, without reversing the URL resolution.
            this.CreateMap<global::RalvaNix.Domain.Pages.NotFoundPage, NotFoundPage>()
                .MapBasePageTreeNodeFields()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.DocumentAlias, opt => opt.MapFrom(src => src.Alias))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Landing page, CMS to domain: only the shared fields plus the URL-resolved Text.
            this.CreateMap<LandingPage, global::RalvaNix.Domain.Pages.LandingPage>()
                .MapBasePageFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => HTMLHelper.ResolveUrls(src.Text, null, true)))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Landing page written back with Title and the raw Text.
            this.CreateMap<global::RalvaNix.Domain.Pages.LandingPage, LandingPage>()
                .MapBasePageTreeNodeFields()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The CMS article list type maps to the domain ArticleListPage with only the shared
            // base fields.
            this.CreateMap<ArticleList, Domain.Pages.ArticleListPage>()
               .MapBasePageFields()
               .ForAllOtherMembers(opt => opt.Ignore());

            // Article list written back with the tree-node fields and Title.
            this.CreateMap<Domain.Pages.ArticleListPage, ArticleList>()
               .MapBasePageTreeNodeFields()
               .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
               .ForAllOtherMembers(opt => opt.Ignore());

            // Loyalty programme page: shared base fields only when read.
            this.CreateMap<LoyaltyProgramPage, global::RalvaNix.Domain.Pages.LoyaltyProgramPage>()
               .MapBasePageFields()
               .ForAllOtherMembers(opt => opt.Ignore());

            // Loyalty programme page written back with the tree-node fields and Title.
            this.CreateMap<global::RalvaNix.Domain.Pages.LoyaltyProgramPage, LoyaltyProgramPage>()
               .MapBasePageTreeNodeFields()
               .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
               .ForAllOtherMembers(opt => opt.Ignore());

            // The CMS Stores type feeds StoresPage: map position (Latitude, Longitude) and Zoom
            // are copied unchanged.
            this.CreateMap<Stores, Domain.Pages.StoresPage>()
               .MapBasePageFields()
               .ForMember(dst => dst.Latitude, opt => opt.MapFrom(src => src.Latitude))
               .ForMember(dst => dst.Longitude, opt => opt.MapFrom(src => src.Longitude))
               .ForMember(dst => dst.Zoom, opt => opt.MapFrom(src => src.Zoom))
               .ForAllOtherMembers(opt => opt.Ignore());

            // StoresPage written back: the same map values plus Title.
            this.CreateMap<Domain.Pages.StoresPage, Stores>()
               .MapBasePageTreeNodeFields()
               .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
               .ForMember(dst => dst.Latitude, opt => opt.MapFrom(src => src.Latitude))
               .ForMember(dst => dst.Longitude, opt => opt.MapFrom(src => src.Longitude))
               .ForMember(dst => dst.Zoom, opt => opt.MapFrom(src => src.Zoom))
               .ForAllOtherMembers(opt => opt.Ignore());

            // Microsite, CMS to domain: the related-stores heading plus the same latitude,
            // longitude and zoom trio used by the stores page.
            this.CreateMap<Microsite, Domain.Pages.MicrositePage>()
               .MapBasePageFields()
               .ForMember(dst => dst.RelatedStoresTitle, opt => opt.MapFrom(src => src.RelatedStoresTitle))
               .ForMember(dst => dst.Latitude, opt => opt.MapFrom(src => src.Latitude))
               .ForMember(dst => dst.Longitude, opt => opt.MapFrom(src => src.Longitude))
               .ForMember(dst => dst.Zoom, opt => opt.MapFrom(src => src.Zoom))
               .ForAllOtherMembers(opt => opt.Ignore());

            // Microsite written back with Title and the same four fields.
            this.CreateMap<Domain.Pages.MicrositePage, Microsite>()
               .MapBasePageTreeNodeFields()
               .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
               .ForMember(dst => dst.RelatedStoresTitle, opt => opt.MapFrom(src => src.RelatedStoresTitle))
               .ForMember(dst => dst.Latitude, opt => opt.MapFrom(src => src.Latitude))
               .ForMember(dst => dst.Longitude, opt => opt.MapFrom(src => src.Longitude))
               .ForMember(dst => dst.Zoom, opt => opt.MapFrom(src => src.Zoom))
               .ForAllOtherMembers(opt => opt.Ignore());

            // Component page: shared base fields only when read from the CMS.
            this.CreateMap<ComponentPage, global::RalvaNix.Domain.Pages.ComponentPage>()
               .MapBasePageFields()
               .ForAllOtherMembers(opt => opt.Ignore());

            // Component page written back with the tree-node fields and Title. Every reverse map
            // in this profile follows that same base-plus-Title pattern.
            this.CreateMap<global::RalvaNix.Domain.Pages.ComponentPage, ComponentPage>()
               .MapBasePageTreeNodeFields()
               .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
               .ForAllOtherMembers(opt => opt.Ignore());
        }

        #endregion
    }
}
