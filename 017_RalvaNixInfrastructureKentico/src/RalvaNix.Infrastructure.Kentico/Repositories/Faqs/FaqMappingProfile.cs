/*
 * Defines how a CMS FAQ page becomes the domain Faq. Shared page fields come from
 * MapBasePageFields, and each FAQ field is then copied by the same name. Every other destination
 * member is ignored. The rich-text body is the one field that is transformed: it passes through
 * HtmlHelper.ResolveRichTextHtml before it is stored.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Domain.Banners;
using RalvaNix.Domain.Carousels;
using RalvaNix.Domain.FeaturedProducts;
using RalvaNix.Domain.Dorbebex.Faqs;
using RalvaNix.Domain.Products;
using RalvaNix.Infrastructure.Kentico.Helpers;
using _FeaturedProduct = RalvaNix.Domain.FeaturedProducts.FeaturedProduct;
using _Faq = RalvaNix.Domain.Dorbebex.Faqs.Faq;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Faqs
{
    public class FaqMappingProfile : Profile
    {
        public FaqMappingProfile()
        {
            CreateMap<CMS.DocumentEngine.Types.Dorbebex.Faq, _Faq>()
                .MapBasePageFields()
                .ForMember(dst => dst.Descritpion, opt => opt.MapFrom(src => src.Descritpion))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => HtmlHelper.ResolveRichTextHtml(src.Text)))
                .ForMember(dst => dst.ReadingTime, opt => opt.MapFrom(src => src.ReadingTime))
                .ForMember(dst => dst.ReleasedDate, opt => opt.MapFrom(src => src.ReleasedDate))
                .ForMember(dst => dst.TeaserText, opt => opt.MapFrom(src => src.TeaserText))
                .ForMember(dst => dst.TeaserImage, opt => opt.MapFrom(src => src.TeaserImage))
                .ForMember(dst => dst.BackLinkTitle, opt => opt.MapFrom(src => src.BackLinkTitle))
                .ForMember(dst => dst.BackLinkUrl, opt => opt.MapFrom(src => src.BackLinkUrl))
                .ForMember(dst => dst.RelatedFaqsLinkTitle, opt => opt.MapFrom(src => src.RelatedFaqsLinkTitle))
                .ForMember(dst => dst.RelatedFaqsLinkUrl, opt => opt.MapFrom(src => src.RelatedFaqsLinkUrl))
                .ForMember(dst => dst.RelatedFaqs, opt => opt.MapFrom(src => src.RelatedFaqs))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
