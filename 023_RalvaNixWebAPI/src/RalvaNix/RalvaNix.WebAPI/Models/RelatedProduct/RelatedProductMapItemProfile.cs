/*
 * Configures AutoMapper to turn a domain Product into a RelatedProductModel. Id becomes ProductId,
 * while Code and Title copy across by name. The closing ForAllOtherMembers ignore leaves any
 * destination property not configured here unset.
 */
using AutoMapper;
using RalvaNix.Domain.Products;

namespace RalvaNix.WebAPI.Models.RelatedProduct
{
    public class RelatedProductMappingProfile : Profile
    {
        public RelatedProductMappingProfile()
        {
            CreateMap<Product, RelatedProductModel>()
                .ForMember(dst => dst.ProductId, opt =>
                {
                    opt.MapFrom(src => src.Id);
                })
                .ForMember(dst => dst.Code, opt =>
                {
                    opt.MapFrom(src => src.Code);
                })
                .ForMember(dst => dst.Title, opt =>
                {
                    opt.MapFrom(src => src.Title);
                })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
