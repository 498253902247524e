/*
 * AutoMapper profile that turns a BrandItem custom-table row into a BrandCodebookItem by copying
 * its ID, GUID, title, image and large image.
 */
using AutoMapper;
using CMS.CustomTables.Types.RalvaNix;
using RalvaNix.Domain.BakerySolutions.CodeBooks;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.CodeBooks
{
    public class BrandCodebookItemMappingProfile : Profile
    {
        public BrandCodebookItemMappingProfile()
        {
            // Only these five members are filled, because ForAllOtherMembers ignores the rest, so
            // a newly added BrandCodebookItem property stays at its default until it is mapped
            // here.
            CreateMap<BrandItem, BrandCodebookItem>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ItemID))
                .ForMember(dst => dst.Guid, opt => opt.MapFrom(src => src.ItemGUID))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.ItemTitle))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.ItemImage))
                .ForMember(dst => dst.ImageLarge, opt => opt.MapFrom(src => src.ItemImageLarge))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
