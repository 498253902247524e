/*
 * Defines the AutoMapper maps between the Kentico BrandsItem page type and the domain BrandsItem,
 * in both directions. Each map first applies a shared set of base fields, then copies the five
 * content fields by name and ignores every other destination member. As a result, a new member
 * stays at its default unless it is listed in both maps.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.BakerySolutions;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class BrandsItemMappingProfile : Profile
    {
        public BrandsItemMappingProfile()
        {
            // Kentico to domain: MapBaseFields supplies the shared page fields. The reverse map
            // below uses MapTreeNodeBaseFields instead, because it writes onto a Kentico node.
            CreateMap<BrandsItem, Domain.BakerySolutions.Pages.BrandsItem>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.LinkTitle, opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForAllOtherMembers(opt => opt.Ignore());
            // Reverse map (1 way only, Domain -> Kentico).
            CreateMap<Domain.BakerySolutions.Pages.BrandsItem, BrandsItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.LinkTitle, opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
