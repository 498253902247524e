/*
 * Defines two-way AutoMapper maps between the Kentico Brands page type and the domain Brands. Text
 * and BrandsTitle are copied on top of the shared base fields.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.BakerySolutions;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class BrandsMappingProfile : Profile
    {
        public BrandsMappingProfile()
        {
            CreateMap<Brands, Domain.BakerySolutions.Pages.Brands>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.BrandsTitle, opt => opt.MapFrom(src => src.BrandsTitle))
                .ForAllOtherMembers(opt => opt.Ignore());
            // The reverse map starts from the tree-node base fields rather than the domain base
            // fields. It carries back only Text and BrandsTitle and ignores everything else.
            CreateMap<Domain.BakerySolutions.Pages.Brands, Brands>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.BrandsTitle, opt => opt.MapFrom(src => src.BrandsTitle))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
